using System;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PPT2VideoUI
{
	public partial class PublishProgressDialog : System.Windows.Forms.Form, IUIDialogNativeEventHandlerSupport {
		public PublishProgressDialog() {
			_nativeEventHandlerSupport = new UIDialogNativeEventHandlerSupport(this);
			_updateMutex = new System.Threading.Mutex(false);
			bool bInitFailed = false;
			try {
				InitializeComponent();
				this.Icon = EmbeddedResources.GetIcon("SlideAlloyMultiResIcon");
			} catch {
				bInitFailed = true;
				throw;
			} finally {
				if (bInitFailed) base.Dispose(true);
			}
		}

		//=========================================================================
		public void SetProgress(string currentStepText, int currentStepProgress, int totalProgress) {
			using (MutexAutoLocker autoUpdateMutexLocker = new MutexAutoLocker(_updateMutex)) {
				if (_MakeSureInvokeNotRequired()) {
					_SetProgressDirectly(currentStepText, currentStepProgress, totalProgress);
					return;
				}
				SetProgressDelegate setProgressDelegate = new SetProgressDelegate(_SetProgressDirectly);
				while (_nativeEventHandlerSupport.EventBeingHandled) System.Threading.Thread.Sleep(1);
				this.Invoke(setProgressDelegate, new object[] { currentStepText, currentStepProgress, totalProgress });
			}
		}
		//=========================================================================
		public void CloseDialog(System.UInt32 dialogResult) {
			using (MutexAutoLocker autoUpdateMutexLocker = new MutexAutoLocker(_updateMutex)) {
				if (_MakeSureInvokeNotRequired()) {
					_SetDialogResultDirectly((DialogResult) dialogResult);
					return;
				}
				SetDialogResultDelegate setDialogResultDelegate = new SetDialogResultDelegate(_SetDialogResultDirectly);
				Invoke(setDialogResultDelegate, new object[] { (DialogResult) dialogResult });
				while (Visible) System.Threading.Thread.Sleep(1);
			}
		}
		//=========================================================================
		public virtual unsafe IUIDialogNativeEventHandler* NativeEventHandler {
			get { return _nativeEventHandlerSupport.NativeEventHandler; }
			set { _nativeEventHandlerSupport.NativeEventHandler = value; }
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool SubscribeEvent(char* eventName) {
			return _nativeEventHandlerSupport.SubscribeEvent(eventName);
		}
		//=========================================================================
		#region PublishProgressDialog : prevent close window on X button pressed
		protected override CreateParams CreateParams {
			get {
				const int CS_NOCLOSE = 0x200;

				CreateParams createParams = base.CreateParams;
				createParams.ClassStyle = createParams.ClassStyle | CS_NOCLOSE;
				return createParams;
			}
		}
		#endregion
		#region PublishProgressDialog : private methods
		//=========================================================================
		[return: MarshalAs(UnmanagedType.U1)]
		private bool _MakeSureInvokeNotRequired() {

			if (false == InvokeRequired) {
				while (false == IsHandleCreated && DialogResult.None == DialogResult) System.Threading.Thread.Sleep(1);
				return !InvokeRequired;
			}
			return false;
		}
		private void _SetProgressDirectly(string currentStepText, int currentStepProgress, int totalProgress) {

			if (null != currentStepText) PublishCurrentStepProgressLabel.Text = currentStepText;
			if (-1 != currentStepProgress) PublishCurrentStepProgressBar.Value = currentStepProgress;
			if (-1 != totalProgress) PublishTotalProgressBar.Value = totalProgress;
		}
		private void _SetDialogResultDirectly(DialogResult dialogResult) {

			DialogResult = dialogResult;
		}
		#endregion
		#region PublishProgressDialog : Windows Forms Designer support
		private void InitializeComponent() {
			this.PublishCancelButton = new System.Windows.Forms.Button();
			this.PublishTotalProgressLabel = new System.Windows.Forms.Label();
			this.PublishTotalProgressBar = new System.Windows.Forms.ProgressBar();
			this.PublishCurrentStepProgressLabel = new System.Windows.Forms.Label();
			this.PublishCurrentStepProgressBar = new System.Windows.Forms.ProgressBar();
			this.SuspendLayout();
			//
			// PublishCancelButton
			//
			this.PublishCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.PublishCancelButton.Location = new System.Drawing.Point(260, 121);
			this.PublishCancelButton.Name = "PublishCancelButton";
			this.PublishCancelButton.Size = new System.Drawing.Size(72, 23);
			this.PublishCancelButton.TabIndex = 0;
			this.PublishCancelButton.Text = "Cancel";
			this.PublishCancelButton.UseVisualStyleBackColor = true;
			//
			// PublishTotalProgressLabel
			//
			this.PublishTotalProgressLabel.Location = new System.Drawing.Point(7, 59);
			this.PublishTotalProgressLabel.Name = "PublishTotalProgressLabel";
			this.PublishTotalProgressLabel.Size = new System.Drawing.Size(214, 13);
			this.PublishTotalProgressLabel.TabIndex = 12;
			this.PublishTotalProgressLabel.Text = "Total progress";
			//
			// PublishTotalProgressBar
			//
			this.PublishTotalProgressBar.Location = new System.Drawing.Point(10, 77);
			this.PublishTotalProgressBar.Name = "PublishTotalProgressBar";
			this.PublishTotalProgressBar.Size = new System.Drawing.Size(321, 23);
			this.PublishTotalProgressBar.Step = 1;
			this.PublishTotalProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.PublishTotalProgressBar.TabIndex = 11;
			//
			// PublishCurrentStepProgressLabel
			//
			this.PublishCurrentStepProgressLabel.Location = new System.Drawing.Point(7, 12);
			this.PublishCurrentStepProgressLabel.Name = "PublishCurrentStepProgressLabel";
			this.PublishCurrentStepProgressLabel.Size = new System.Drawing.Size(328, 13);
			this.PublishCurrentStepProgressLabel.TabIndex = 10;
			this.PublishCurrentStepProgressLabel.Text = "Capturing...";
			//
			// PublishCurrentStepProgressBar
			//
			this.PublishCurrentStepProgressBar.Location = new System.Drawing.Point(10, 30);
			this.PublishCurrentStepProgressBar.Name = "PublishCurrentStepProgressBar";
			this.PublishCurrentStepProgressBar.Size = new System.Drawing.Size(321, 17);
			this.PublishCurrentStepProgressBar.Step = 1;
			this.PublishCurrentStepProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.PublishCurrentStepProgressBar.TabIndex = 9;
			//
			// PublishProgressDialog
			//
			this.AcceptButton = this.PublishCancelButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.CancelButton = this.PublishCancelButton;
			this.ClientSize = new System.Drawing.Size(341, 154);
			this.Controls.Add(this.PublishTotalProgressLabel);
			this.Controls.Add(this.PublishTotalProgressBar);
			this.Controls.Add(this.PublishCurrentStepProgressLabel);
			this.Controls.Add(this.PublishCurrentStepProgressBar);
			this.Controls.Add(this.PublishCancelButton);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PublishProgressDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Publishing";
			this.ResumeLayout(false);
		}
		#endregion // Windows Forms Designer support
	}
}
