using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace PPT2VideoUI
{
	public partial class YouTubeAccountDialog : System.Windows.Forms.Form, IUIDialogNativeEventHandlerSupport {
		public YouTubeAccountDialog() {
			_nativeEventHandlerSupport = new UIDialogNativeEventHandlerSupport(this);
			bool bInitFailed = false;
			try {
				InitializeComponent();
			} catch {
				bInitFailed = true;
				throw;
			} finally {
				if (bInitFailed) base.Dispose(true);
			}
		}

		#region YouTubeAccountDialog : IUIDialogNativeEventHandlerSupport methods
		//=========================================================================
		public virtual unsafe IUIDialogNativeEventHandler* NativeEventHandler {
			get { return _nativeEventHandlerSupport.NativeEventHandler; }
			set { _nativeEventHandlerSupport.NativeEventHandler = value; }
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public virtual unsafe bool SubscribeEvent(char* eventName) {
			return _nativeEventHandlerSupport.SubscribeEvent(eventName);
		}
		#endregion
		#region YouTubeAccountDialog : events
		//=========================================================================
		public event System.EventHandler AccountCreationRequested;

		public event System.EventHandler PasswordRecoveryRequested;
		#endregion
		#region YouTubeAccountDialog : Windows Forms Designer support
		//=========================================================================
		private void InitializeComponent() {
			this.SignInButton = new System.Windows.Forms.Button();
			this._cancelButton = new System.Windows.Forms.Button();
			this.EmailTextBox = new System.Windows.Forms.TextBox();
			this.EmailLabel = new System.Windows.Forms.Label();
			this.PasswordLabel = new System.Windows.Forms.Label();
			this.PasswordTextBox = new System.Windows.Forms.TextBox();
			this.SavePasswordCheckBox = new System.Windows.Forms.CheckBox();
			this.CreateNewAccountLinkLabel = new System.Windows.Forms.LinkLabel();
			this.ForgotPasswordLinkLabel = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// SignInButton
			//
			SignInButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			SignInButton.Location = new System.Drawing.Point(192, 131);
			SignInButton.Name = "SignInButton";
			SignInButton.Size = new System.Drawing.Size(87, 25);
			SignInButton.TabIndex = 60;
			SignInButton.Text = "Sign In";
			SignInButton.UseVisualStyleBackColor = true;
			// 
			// _cancelButton
			//
			this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._cancelButton.Location = new System.Drawing.Point(285, 131);
			this._cancelButton.Name = "_cancelButton";
			this._cancelButton.Size = new System.Drawing.Size(87, 25);
			this._cancelButton.TabIndex = 70;
			this._cancelButton.Text = "Cancel";
			this._cancelButton.UseVisualStyleBackColor = true;
			// 
			// EmailTextBox
			//
			this.EmailTextBox.Location = new System.Drawing.Point(66, 15);
			this.EmailTextBox.MaxLength = 256;
			this.EmailTextBox.Name = "EmailTextBox";
			this.EmailTextBox.Size = new System.Drawing.Size(305, 20);
			this.EmailTextBox.TabIndex = 10;
			// 
			// EmailLabel
			//
			this.EmailLabel.AutoSize = true;
			this.EmailLabel.Location = new System.Drawing.Point(28, 18);
			this.EmailLabel.Name = "EmailLabel";
			this.EmailLabel.Size = new System.Drawing.Size(35, 13);
			this.EmailLabel.TabIndex = 3;
			this.EmailLabel.Text = "Email:";
			// 
			// PasswordLabel
			//
			this.PasswordLabel.AutoSize = true;
			this.PasswordLabel.Location = new System.Drawing.Point(7, 72);
			this.PasswordLabel.Name = "PasswordLabel";
			this.PasswordLabel.Size = new System.Drawing.Size(56, 13);
			this.PasswordLabel.TabIndex = 4;
			this.PasswordLabel.Text = "Password:";
			// 
			// PasswordTextBox
			//
			this.PasswordTextBox.Location = new System.Drawing.Point(66, 69);
			this.PasswordTextBox.MaxLength = 128;
			this.PasswordTextBox.Name = "PasswordTextBox";
			this.PasswordTextBox.PasswordChar = '●';
			this.PasswordTextBox.Size = new System.Drawing.Size(305, 20);
			this.PasswordTextBox.TabIndex = 30;
			// 
			// SavePasswordCheckBox
			//
			this.SavePasswordCheckBox.AutoSize = true;
			this.SavePasswordCheckBox.Location = new System.Drawing.Point(66, 96);
			this.SavePasswordCheckBox.Name = "SavePasswordCheckBox";
			this.SavePasswordCheckBox.Size = new System.Drawing.Size(99, 17);
			this.SavePasswordCheckBox.TabIndex = 40;
			this.SavePasswordCheckBox.Text = "Save password";
			this.SavePasswordCheckBox.UseVisualStyleBackColor = true;
			//
			// CreateNewAccountLinkLabel
			//
			this.CreateNewAccountLinkLabel.AutoSize = true;
			this.CreateNewAccountLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.CreateNewAccountLinkLabel.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
			this.CreateNewAccountLinkLabel.Location = new System.Drawing.Point(236, 43);
			this.CreateNewAccountLinkLabel.Name = "CreateNewAccountLinkLabel";
			this.CreateNewAccountLinkLabel.Size = new System.Drawing.Size(132, 13);
			this.CreateNewAccountLinkLabel.TabIndex = 20;
			this.CreateNewAccountLinkLabel.TabStop = true;
			this.CreateNewAccountLinkLabel.Text = "Sign up for a new account";
			this.CreateNewAccountLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.CreateNewAccountLinkLabel.Click += new System.EventHandler(this._createNewAccountLinkLabel_Click);
			//
			// ForgotPasswordLinkLabel
			//
			this.ForgotPasswordLinkLabel.AutoSize = true;
			this.ForgotPasswordLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.ForgotPasswordLinkLabel.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
			this.ForgotPasswordLinkLabel.Location = new System.Drawing.Point(254, 97);
			this.ForgotPasswordLinkLabel.Name = "ForgotPasswordLinkLabel";
			this.ForgotPasswordLinkLabel.Size = new System.Drawing.Size(114, 13);
			this.ForgotPasswordLinkLabel.TabIndex = 50;
			this.ForgotPasswordLinkLabel.TabStop = true;
			this.ForgotPasswordLinkLabel.Text = "Forgot your password?";
			this.ForgotPasswordLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ForgotPasswordLinkLabel.Click += new System.EventHandler(this._forgotPasswordLinkLabel_Click);
			// 
			// YouTubeAccountDialog
			//
			this.AcceptButton = this.SignInButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.CancelButton = this._cancelButton;
			this.ClientSize = new System.Drawing.Size(382, 166);
			this.Controls.Add(this.ForgotPasswordLinkLabel);
			this.Controls.Add(this.CreateNewAccountLinkLabel);
			this.Controls.Add(this.SavePasswordCheckBox);
			this.Controls.Add(this.PasswordTextBox);
			this.Controls.Add(this.PasswordLabel);
			this.Controls.Add(this.EmailLabel);
			this.Controls.Add(this.EmailTextBox);
			this.Controls.Add(this._cancelButton);
			this.Controls.Add(this.SignInButton);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "YouTubeAccountDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "YouTube Account";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion // Windows Forms Designer support
	}
}
