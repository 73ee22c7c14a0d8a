/*
 * A start-up dialog whose custom-painted panel acts as a launch button. Mouse events move the
 * panel between normal, hot and pressed states, and each real change repaints it with the matching
 * bitmap and a two-layer caption. Clicking the panel sets DialogResult.OK, while clicking the link
 * label raises BrowseHomeSiteRequested. The native event members forward to a
 * UIDialogNativeEventHandlerSupport object. The icon and bitmaps are loaded once by the static
 * constructor and shared by all instances.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace PPT2VideoUI
{
    public class LaunchScreen : Form, IUIDialogNativeEventHandlerSupport
    {
        /// <summary>
        /// Visual state of the painted launch button; Paint picks a bitmap from it.
        /// </summary>
        private enum ButtonState
        {
            Normal,
            Hot,
            Pressed
        }

        public event EventHandler BrowseHomeSiteRequested;

        private static Icon _dialogIcon;
        private static Bitmap _backgroundImage;

        private static Bitmap _launchPPTButtonImage;
        private static Bitmap _launchPPTHoveredButtonImage;
        private static Bitmap _launchPPTClickedButtonImage;

        readonly UIDialogNativeEventHandlerSupport _nativeEventHandlerSupport;

        private System.Windows.Forms.Panel _launchPPTPanel;
        private System.Windows.Forms.LinkLabel _homeSiteLinkLabel;

        public virtual unsafe IUIDialogNativeEventHandler* NativeEventHandler
        {
            get { return _nativeEventHandlerSupport.NativeEventHandler; }
            set { _nativeEventHandlerSupport.NativeEventHandler = value; }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool SubscribeEvent(char* eventName)
        {
            return _nativeEventHandlerSupport.SubscribeEvent(eventName);
        }

        /// <summary>
        /// The delegate is copied into a local first, so a handler removed on another thread
        /// between the null check and the call cannot cause a NullReferenceException.
        /// </summary>
        protected void RaiseBrowseHomeSiteRequested(object sender, EventArgs e)
        {
            EventHandler handler = BrowseHomeSiteRequested;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        /// <summary>
        /// Runs once, before the first instance is built. A name missing from the resources makes
        /// GetObject return null, which leaves the matching field null.
        /// </summary>
        static LaunchScreen()
        {
            _dialogIcon = EmbeddedResources.GetIcon( "SlideAlloyMultiResIcon" );
            _backgroundImage = EmbeddedResources.GetBitmap("LaunchScreenBackground");
            _launchPPTButtonImage = EmbeddedResources.GetBitmap("LaunchPPTButton");
            _launchPPTHoveredButtonImage = EmbeddedResources.GetBitmap("LaunchPPTButtonHovered");
            _launchPPTClickedButtonImage = EmbeddedResources.GetBitmap("LaunchPPTButtonClicked");
        }

        public LaunchScreen()
        {
            // The support object is built before InitializeComponent, so the readonly field is set
            // before any control is created.
            _nativeEventHandlerSupport = new UIDialogNativeEventHandlerSupport(this);

            InitializeComponent();

            Icon = _dialogIcon;
            BackgroundImage = _backgroundImage;
            // DoubleBuffered is a protected property, so reflection is used to set it. It stops
            // the panel flickering when Refresh redraws it on each state change.
            Auxiliary.TurnDoubleBufferingOnOff(_launchPPTPanel, true);
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        protected override void Dispose( bool disposing )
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

        #region VS designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._launchPPTPanel = new System.Windows.Forms.Panel();
            this._homeSiteLinkLabel = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // _launchPPTPanel
            // 
            this._launchPPTPanel.BackColor = System.Drawing.Color.Transparent;
            this._launchPPTPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._launchPPTPanel.ForeColor = System.Drawing.Color.Transparent;
            this._launchPPTPanel.Location = new System.Drawing.Point(63, 283);
            this._launchPPTPanel.Name = "_launchPPTPanel";
            this._launchPPTPanel.Size = new System.Drawing.Size(198, 37);
            this._launchPPTPanel.TabIndex = 0;
            this._launchPPTPanel.Click += new System.EventHandler(this._launchPPTPanel_Click);
            this._launchPPTPanel.Paint += new System.Windows.Forms.PaintEventHandler(this._launchPPTPanel_Paint);
            this._launchPPTPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this._launchPPTPanel_MouseDown);
            this._launchPPTPanel.MouseEnter += new System.EventHandler(this._launchPPTPanel_MouseEnter);
            this._launchPPTPanel.MouseLeave += new System.EventHandler(this._launchPPTPanel_MouseLeave);
            this._launchPPTPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this._launchPPTPanel_MouseUp);
            // 
            // _homeSiteLinkLabel
            // 
            this._homeSiteLinkLabel.ActiveLinkColor = System.Drawing.Color.Transparent;
            this._homeSiteLinkLabel.AutoSize = true;
            this._homeSiteLinkLabel.BackColor = System.Drawing.Color.Transparent;
            this._homeSiteLinkLabel.DisabledLinkColor = System.Drawing.Color.Transparent;
            this._homeSiteLinkLabel.Font = new System.Drawing.Font("Arial", 8.25F);
            this._homeSiteLinkLabel.ForeColor = System.Drawing.Color.Transparent;
            this._homeSiteLinkLabel.LinkColor = System.Drawing.Color.Transparent;
            this._homeSiteLinkLabel.Location = new System.Drawing.Point(61, 368);
            this._homeSiteLinkLabel.Name = "_homeSiteLinkLabel";
            this._homeSiteLinkLabel.Size = new System.Drawing.Size(137, 14);
            this._homeSiteLinkLabel.TabIndex = 1;
            this._homeSiteLinkLabel.TabStop = true;
            this._homeSiteLinkLabel.Text = "www.vendor-site.example";
            this._homeSiteLinkLabel.VisitedLinkColor = System.Drawing.Color.Transparent;
            this._homeSiteLinkLabel.Click += new System.EventHandler(this._homeSiteLinkLabel_Click);
            // 
            // LaunchScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(740, 440);
            this.Controls.Add(this._homeSiteLinkLabel);
            this.Controls.Add(this._launchPPTPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LaunchScreen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Welcome to ixteNor SlideAlloy";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Overridden base class methods
        /// <summary>
        /// Autoscaling passes the factor from the design-time 6x13 font to the current font, and
        /// Paint scales its fixed offsets and font size by it. For example, with a factor of 1.25
        /// the caption starts 23.75 pixels in and uses a 22.5-pixel font. A later call overwrites
        /// the stored factor.
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            _controlScaleFactors = factor;

            base.ScaleControl(factor, specified);
        }
        #endregion

        #region Event handling methods
        private void _launchPPTPanel_Click(object sender, EventArgs e)
        {
            // Assigning DialogResult closes the form when it was shown with ShowDialog, which
            // tells the caller that launch was chosen.
            DialogResult = DialogResult.OK;
        }

        private void _launchPPTPanel_MouseEnter(object sender, EventArgs e)
        {
            // Each handler calls Refresh only on a real state change, because Refresh forces an
            // immediate repaint.
            if (_launchPPTButtonState != ButtonState.Hot)
            {
                _launchPPTButtonState = ButtonState.Hot;
                Control control = (Control)sender;
                control.Refresh();
            }
        }

        private void _launchPPTPanel_MouseLeave(object sender, EventArgs e)
        {
            if (_launchPPTButtonState != ButtonState.Normal)
            {
                _launchPPTButtonState = ButtonState.Normal;
                Control control = (Control)sender;
                control.Refresh();
            }
        }

        private void _launchPPTPanel_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the button goes back to Hot rather than Normal, since the pointer is
            // normally still over the panel; MouseLeave resets the state later.
            if (_launchPPTButtonState != ButtonState.Hot)
            {
                _launchPPTButtonState = ButtonState.Hot;
                Control control = (Control)sender;
                control.Refresh();
            }
        }

        private void _launchPPTPanel_MouseDown(object sender, MouseEventArgs e)
        {
            if (_launchPPTButtonState != ButtonState.Pressed)
            {
                _launchPPTButtonState = ButtonState.Pressed;
                Control control = (Control)sender;
                control.Refresh();
            }
        }

        private void _homeSiteLinkLabel_Click(object sender, EventArgs e)
        {
            // Subscribers receive the form as the sender, not the link label.
            RaiseBrowseHomeSiteRequested(this, e);
        }

        private void _launchPPTPanel_Paint(object sender, PaintEventArgs e)
        {
            Rectangle buttonRect = _launchPPTPanel.DisplayRectangle;
            Graphics graphics = e.Graphics;

            // Normal keeps this default bitmap; only Hot and Pressed replace it.
            Bitmap buttonBitmap = _launchPPTButtonImage;
            switch (_launchPPTButtonState)
            {
                case ButtonState.Hot:
                    buttonBitmap = _launchPPTHoveredButtonImage;
                    break;
                case ButtonState.Pressed:
                    buttonBitmap = _launchPPTClickedButtonImage;
                    break;
            }
            graphics.DrawImage(buttonBitmap, buttonRect);

            const float text3DOffset = 1f;
            // 19, 7 and 18 are design-time pixel values multiplied by the stored scale factor.
            // This factor is one until ScaleControl has run.
            float xOffset = _controlScaleFactors.Width * 19;
            float yOffset = _controlScaleFactors.Height * 7;

            // The font and brushes are made anew for each paint and released by the using blocks.
            // The font size follows only the width factor.
            using (Font font = new Font("Tahoma", _controlScaleFactors.Width * 18, GraphicsUnit.Pixel))
            using (SolidBrush whiteBrush = new SolidBrush(Color.FromArgb(255, 255, 255, 255)))
            {
                // The white copy is drawn one pixel lower and first, then the dark copy over it,
                // leaving a light edge below the text. The one-pixel offset is not scaled.
                graphics.DrawString("Launch PowerPoint", font, whiteBrush, xOffset, yOffset + text3DOffset);

                using (SolidBrush darkBrush = new SolidBrush(Color.FromArgb(255, 32, 32, 32)))
                {
                    graphics.DrawString("Launch PowerPoint", font, darkBrush, xOffset, yOffset);
                }
            }

        }

        #endregion

        #region Data members
        private SizeF _controlScaleFactors = new SizeF(1f, 1f);
        /// <summary>
        /// Shared by the mouse handlers and Paint; only the mouse handlers change it.
        /// </summary>
        private ButtonState _launchPPTButtonState = ButtonState.Normal;
        #endregion
    }
}
