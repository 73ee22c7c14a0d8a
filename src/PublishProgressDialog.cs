/*
 * Declares the progress dialog's fields, the delegates that SetProgress and CloseDialog pass to
 * Invoke when they are called off the UI thread, and its disposal. _updateMutex serializes those
 * two calls across threads. Dispose frees the mutex and components before the form itself.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PPT2VideoUI
{
	public partial class PublishProgressDialog : System.Windows.Forms.Form, IUIDialogNativeEventHandlerSupport {
		//=========================================================================
		private delegate void SetProgressDelegate(string currentStepText, int currentStepProgress, int totalProgress);

		/// <summary>
		/// Takes DialogResult rather than uint, because CloseDialog casts the native value before
		/// invoking.
		/// </summary>
		private delegate void SetDialogResultDelegate(DialogResult dialogResult);

		//=========================================================================
		private readonly UIDialogNativeEventHandlerSupport _nativeEventHandlerSupport;
		#region PublishProgressDialog : instance data
		//=========================================================================
		private System.Threading.Mutex _updateMutex;
		private System.Windows.Forms.Button PublishCancelButton;
		private System.Windows.Forms.Label PublishTotalProgressLabel;
		private System.Windows.Forms.ProgressBar PublishTotalProgressBar;
		private System.Windows.Forms.Label PublishCurrentStepProgressLabel;
		private System.Windows.Forms.ProgressBar PublishCurrentStepProgressBar;
		private System.ComponentModel.Container components;
		#endregion
		#region PublishProgressDialog : Clean up any resources being used
		//=========================================================================
		private void _Destruct() {

			// The mutex is null-checked because Dispose can run after a constructor failure.
			if (null != _updateMutex) _updateMutex.Dispose();
			if (null != components) components.Dispose();
		}
		/// <summary>
		/// base.Dispose sits in finally, so the form's handle and controls are still released when
		/// _Destruct throws.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
		protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {

			if (disposing) {
				try { _Destruct(); }
				finally { base.Dispose(true); }
			} else {
				// When disposing is false, only the base class cleans up; the mutex and components
				// are not touched.
				base.Dispose(false);
			}
		}
		#endregion
	}
}
