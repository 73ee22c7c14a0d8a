/*
 * Forwards clicks on the two link labels to the AccountCreationRequested and
 * PasswordRecoveryRequested events, holds the dialog's control fields and disposes its components.
 * The dialog does no account work itself: Sign In and Cancel close it with OK or Cancel through
 * the buttons' DialogResult settings.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PPT2VideoUI
{
	public partial class YouTubeAccountDialog : System.Windows.Forms.Form, IUIDialogNativeEventHandlerSupport {
		//=========================================================================
		private readonly UIDialogNativeEventHandlerSupport _nativeEventHandlerSupport;
		private void _createNewAccountLinkLabel_Click(object sender, System.EventArgs args) {
			// The link label, not the dialog, is passed on as the sender.
			RaiseAccountCreationRequested(sender, args);
		}
		//=========================================================================
		private void _forgotPasswordLinkLabel_Click(object sender, System.EventArgs args) {
			RaisePasswordRecoveryRequested(sender, args);
		}
		#region YouTubeAccountDialog : instance data
		//=========================================================================
		protected void RaiseAccountCreationRequested(object sender, System.EventArgs e) { var handler = AccountCreationRequested; if (handler != null) handler(sender, e); }
		
		/// <summary>
		/// Does nothing when no handler is subscribed.
		/// </summary>
		protected void RaisePasswordRecoveryRequested(object sender, System.EventArgs e) { var handler = PasswordRecoveryRequested; if (handler != null) handler(sender, e); }

		/// <summary>
		/// Its DialogResult is OK and it is the AcceptButton, so pressing Enter closes the dialog
		/// with OK.
		/// </summary>
		private System.Windows.Forms.Button SignInButton;
		private System.Windows.Forms.Button _cancelButton;
		/// <summary>
		/// Limited to 256 characters.
		/// </summary>
		private System.Windows.Forms.TextBox EmailTextBox;
		private System.Windows.Forms.Label EmailLabel;
		private System.Windows.Forms.Label PasswordLabel;
		/// <summary>
		/// Masked with a bullet character and limited to 128 characters.
		/// </summary>
		private System.Windows.Forms.TextBox PasswordTextBox;
		private System.Windows.Forms.CheckBox SavePasswordCheckBox;
		private System.Windows.Forms.LinkLabel CreateNewAccountLinkLabel;
		private System.Windows.Forms.LinkLabel ForgotPasswordLinkLabel;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;
		#endregion
		#region YouTubeAccountDialog : Clean up any resources being used
		//=========================================================================
		private void components_Dispose() {
			if (null != components) components.Dispose();
		}
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
		protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {

			// base.Dispose is in finally, so the form is released even when disposing components
			// throws.
			if (disposing) {
				try { components_Dispose(); }
				finally { base.Dispose(true); }
			} else {
				base.Dispose(false);
			}
		}
		#endregion
	}
}
