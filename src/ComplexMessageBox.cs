/*
 * A fixed-size notice dialog with a message label, a 32-pixel picture box, a "Don't remind me
 * again" check box and an OK button. OK is also the AcceptButton, so pressing Enter closes the
 * form with DialogResult.OK.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace PPT2VideoUI
{
    public class ComplexMessageBox : Form
    {
        private System.Windows.Forms.Label messageLabel;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.CheckBox DontRemindMeCheckBox;

        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.Panel separationLine;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ComplexMessageBox()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.messageLabel = new System.Windows.Forms.Label();
            this.buttonOk = new System.Windows.Forms.Button();
            this.DontRemindMeCheckBox = new System.Windows.Forms.CheckBox();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.separationLine = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)
             (this.pictureBox)).BeginInit();
            this.SuspendLayout();
            //
            // messageLabel
            //
            this.messageLabel.Location = new System.Drawing.Point(64, 12);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(418, 157);
            this.messageLabel.TabIndex = 0;
            this.messageLabel.Text = "Message";
            //
            // buttonOk
            //
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(405, 199);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 10;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            //
            // DontRemindMeCheckBox
            //
            this.DontRemindMeCheckBox.AutoSize = true;
            this.DontRemindMeCheckBox.Location = new System.Drawing.Point(14, 202);
            this.DontRemindMeCheckBox.Name = "DontRemindMeCheckBox";
            this.DontRemindMeCheckBox.Size = new System.Drawing.Size(131, 17);
            this.DontRemindMeCheckBox.TabIndex = 20;
            this.DontRemindMeCheckBox.Text = "Don\'t remind me again";
            this.DontRemindMeCheckBox.UseVisualStyleBackColor = true;
            //
            // pictureBox
            //
            this.pictureBox.Location = new System.Drawing.Point(14, 68);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(32, 32);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox.TabIndex = 3;
            this.pictureBox.TabStop = false;
            //
            // separationLine
            //
            this.separationLine.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.separationLine.Location = new System.Drawing.Point(13, 187);
            this.separationLine.Name = "separationLine";
            this.separationLine.Size = new System.Drawing.Size(466, 1);
            this.separationLine.TabIndex = 21;
            //
            // ComplexMessageBox
            //
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(491, 232);
            this.Controls.Add(this.separationLine);
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.DontRemindMeCheckBox);
            this.Controls.Add(this.messageLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ComplexMessageBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Recommendations";
            ((System.ComponentModel.ISupportInitialize)
             (this.pictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Overridden base class methods
        protected override CreateParams CreateParams
        {
            get
            {
                // CS_NOCLOSE is the Win32 window-class style bit that greys out the title-bar
                // close box and the Close item of the system menu.
                const int CS_NOCLOSE = 0x200;

                // The bit is OR-ed into the base parameters rather than replacing them. This keeps
                // the styles the form already derives from FixedDialog and its disabled minimize
                // and maximize boxes.
                CreateParams mainParams = base.CreateParams;
                mainParams.ClassStyle |= CS_NOCLOSE;       // Disable the dialog's Close button

                return mainParams;
            }
        }
        #endregion
    }
}
