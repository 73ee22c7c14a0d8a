namespace PPT2VideoUI
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Windows.Forms.VisualStyles;

    public class PublishSettingsDialog : Form, IUIDialogNativeEventHandlerSupport
    {
        private Panel P2VBackgroundPanel;
        private Button PublishOkButton;
        private Button PublishCancelButton;
        private Panel YouTubeSwitchPanel;
        private Panel LocalFileSwitchPanel;
        private CheckBox DoNotCaptureSoundsCheckBox;
        private Panel _headerPanel;
        private static PublishSettingsDialog.PanelSwitchVisualParameters[] _panelSwitchesVisualParams;
        private static int SwitchControlSizeDelta;
        private static Bitmap _headerLogo;
        private static Icon _dialogIcon;
        private static Bitmap _destinationTabBackground;
        private static Bitmap _destinationTabBackgroundHot;
        private static Color _tabOutlineColor;
        private static Color _tabTitleColor;
        private static Color _innerBorderColor;
        private static int _tabImageXOffset;
        private static int _tabImageToTextGap;
        private static float _tabTitleFontSizePixels;
        private static string _tabFontName;
        private uint _unselectedSwitchButtonWidth;
        private int _unselectedSwitchButtonX;
        private PublishMode _currentPublishMode;

        private readonly UIDialogNativeEventHandlerSupport _nativeEventHandlerSupport;
        private PublishToFileGeneralTabPage _publishToFileGeneralTabPage;
        private PublishToYouTubeGeneralTabPage _publishToYouTubeGeneralTabPage;
        private SizeF _controlScaleFactors = new SizeF(1f, 1f);
        private Container components;
        /// <summary>
        /// Occurs when [sign in YouTube account].
        /// </summary>
        public event EventHandler YouTubeSignInRequested;

        /// <summary>
        /// Occurs when [sign out YouTube account].
        /// </summary>
        public event EventHandler YouTubeSignOutRequested;
        
        /// <summary>
        /// Occurs when the video profiles configuration is requested.
        /// </summary>
        public event EventHandler VideoProfilesConfigurationRequest;
        
        /// <summary>
        /// Occurs when the group of pages (ready for the publishing mode) was changed.
        /// </summary>
        public event EventHandler PageGroupChanged;

        /// <summary>
        /// Publish mode.
        /// </summary>
        public PublishMode CurrentPublishMode
        {
            get { return _currentPublishMode; }
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.OnDisposing();
                }
                finally
                {
                    base.Dispose(disposing);
                }
                return;
            }
            base.Dispose(disposing);
        }
            
        /// <summary>
        /// Gets the native event handler.
        /// </summary>
        /// <value>
        /// The native event handler.
        /// </value>
        public virtual unsafe IUIDialogNativeEventHandler* NativeEventHandler
        {
            get
            {
                return _nativeEventHandlerSupport.NativeEventHandler;
            }
            set
            {
                _nativeEventHandlerSupport.NativeEventHandler = value;
            }
        }

        /// <summary>
        /// Subscribes the event.
        /// </summary>
        /// <param name="eventName">
        /// Name of the event.
        /// </param>
        /// <returns>
        /// Returns <c>true</c> if event subscribed successfully, <c>false</c> otherwise
        /// </returns>
        [return : MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool SubscribeEvent(char* eventName)
        {
            return _nativeEventHandlerSupport.SubscribeEvent(eventName);
        }

        /// <summary>
        /// Gets general options control for local file publish mode.
        /// </summary>
        /// <value>
        /// The general options for local file publish mode.
        /// </value>
        public Control LocalFileGeneralOptions
        {
            get { return _publishToFileGeneralTabPage; }
        }

        /// <summary>
        /// Gets general options control for YouTube publish mode.
        /// </summary>
        /// <value>
        /// The general options for YouTube publish mode.
        /// </value>
        public Control YouTubeGeneralOptions
        {
            get { return _publishToYouTubeGeneralTabPage; }
        }

        /// <summary>
        /// Raises the <see cref="E:YouTubeSignInRequested"/> event.
        /// </summary>
        protected void RaiseYouTubeSignInRequested(object sender, EventArgs e)
        {
            EventHandler handler = this.YouTubeSignInRequested;
            if (handler != null) { handler(sender, e); }
        }
        
        /// <summary>
        /// Raises the <see cref="E:YouTubeSignOutRequested"/> event.
        /// </summary>
        protected void RaiseYouTubeSignOutRequested(object sender, EventArgs e)
        {
            EventHandler handler = this.YouTubeSignOutRequested;
            if (handler != null) { handler(sender, e); }
        }
        
        /// <summary>
        /// Raises the <see cref="E:VideoProfilesConfigurationRequest"/> event.
        /// </summary>
        protected void RaiseVideoProfilesConfigurationRequest(object sender, EventArgs e)
        {
            EventHandler handler = this.VideoProfilesConfigurationRequest;
            if (handler != null) { handler(sender, e); }
        }
        
        /// <summary>
        /// Raises the <see cref="E:PageGroupChanged"/> event.
        /// </summary>
        protected void RaisePageGroupChanged(object sender, EventArgs e)
        {
            EventHandler handler = this.PageGroupChanged;
            if (handler != null) { handler(sender, e); }
        }
        
        /// <summary>
        /// Executes tasks associated with disposal of the object.
        /// </summary>
        private void OnDisposing()
        {
            PublishSettingsDialog localDialog = this;
            if (localDialog.components != null)
            {
                localDialog.components.Dispose();
            }
        }
        
        /// <summary>
        /// Scales the control.
        /// </summary>
        /// <param name="factor">
        /// The factor.
        /// </param>
        /// <param name="specified">
        /// The specified.
        /// </param>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            this._controlScaleFactors = factor;
            base.ScaleControl(factor, specified);
        }

        static PublishSettingsDialog()
        {
            _tabImageToTextGap = 6;
            _tabImageXOffset = 20;
            SwitchControlSizeDelta = 3;
            Bitmap localBitmap;
            PublishSettingsDialog.PanelSwitchVisualParameters localPanelSwitchVisualParameters;
            Color localColor;
            Color localColor1 = Color.FromArgb(0xff, 0xa5, 0xab, 0xb9);
            _tabOutlineColor = localColor1;
            localColor = Color.FromArgb(0xff, 50, 50, 50);
            _tabTitleColor = localColor;
            Color localColor2 = Color.FromArgb(0xff, 0x89, 140, 0x95);
            _innerBorderColor = localColor2;
            _tabTitleFontSizePixels = 15f;
            _tabFontName = "Arial";
            _panelSwitchesVisualParams = new PanelSwitchVisualParameters[2];
            _headerLogo = EmbeddedResources.GetBitmap("PublishSettingsHeader");
            localBitmap = EmbeddedResources.GetBitmap("YouTube-42x42");
            PanelSwitchVisualParameters localPanelSwitchVisualParameters2 = new PanelSwitchVisualParameters("YouTube", localBitmap);
            _panelSwitchesVisualParams[1] = localPanelSwitchVisualParameters2;
            localBitmap = EmbeddedResources.GetBitmap("MyComputer-42x42");
            localPanelSwitchVisualParameters = new PanelSwitchVisualParameters("My Computer", localBitmap);
            _panelSwitchesVisualParams[0] = localPanelSwitchVisualParameters;
            _dialogIcon = EmbeddedResources.GetIcon("PublishSettingsIcon");
            _destinationTabBackground = EmbeddedResources.GetBitmap("DestinationTab");
            _destinationTabBackgroundHot = EmbeddedResources.GetBitmap("DestinationTabHot");
        }

        /// <summary>
        /// Constructs the dialog with the local file page shown.
        /// </summary>
        public PublishSettingsDialog()
        {
            this._nativeEventHandlerSupport = new UIDialogNativeEventHandlerSupport(this);
            this.InitializeComponent();
            base.Icon = _dialogIcon;
            this._headerPanel.BackgroundImage = _headerLogo;

            this._publishToFileGeneralTabPage = new PublishToFileGeneralTabPage();
            this._publishToYouTubeGeneralTabPage = new PublishToYouTubeGeneralTabPage();
            // The pages fill the inside of the inner border that P2VBackgroundPanel_Paint draws.
            Rectangle innerBorder = this._GetInnerBorderBounds();
            foreach (Control page in new Control[] { this._publishToFileGeneralTabPage, this._publishToYouTubeGeneralTabPage })
            {
                page.Bounds = new Rectangle(innerBorder.X + 1, innerBorder.Y + 1, innerBorder.Width - 1, innerBorder.Height - 1);
                this.P2VBackgroundPanel.Controls.Add(page);
            }
            this._publishToFileGeneralTabPage.PlaybackOptions.SetParentForm(this);
            this._publishToYouTubeGeneralTabPage.PlaybackOptions.SetParentForm(this);
            this._publishToFileGeneralTabPage.VideoProfilesConfigurationRequested += new EventHandler(this._OnVideoProfilesConfigurationRequest);
            this._publishToYouTubeGeneralTabPage.VideoProfilesConfigurationRequested += new EventHandler(this._OnVideoProfilesConfigurationRequest);
            this._publishToYouTubeGeneralTabPage.SignInRequested += new EventHandler(this._OnYouTubeSignInRequest);
            this._publishToYouTubeGeneralTabPage.SignOutRequested += new EventHandler(this._OnYouTubeSignOutRequest);

            this._unselectedSwitchButtonWidth = (uint) this.LocalFileSwitchPanel.Width;
            this._unselectedSwitchButtonX = this.LocalFileSwitchPanel.Location.X;

            this.DoNotCaptureSoundsCheckBox = new CheckBox();
            this.DoNotCaptureSoundsCheckBox.AutoSize = true;
            this.DoNotCaptureSoundsCheckBox.Location = new Point(0xbd, 0x206);
            this.DoNotCaptureSoundsCheckBox.Name = "DoNotCaptureSoundsCheckBox";
            this.DoNotCaptureSoundsCheckBox.TabIndex = 10;
            this.DoNotCaptureSoundsCheckBox.Text = "Don't capture sounds";
            this.DoNotCaptureSoundsCheckBox.UseVisualStyleBackColor = true;
            // The designer's controls are already scaled at this point.
            this.DoNotCaptureSoundsCheckBox.Scale(this._controlScaleFactors);
            base.Controls.Add(this.DoNotCaptureSoundsCheckBox);

            this._SyncUIWithSwitcher(PublishMode.LocalFile);
        }

        private void _SyncUIWithSwitcher(PublishMode requestedPublishMode)
        {
            bool isLocalFile = true;
            if (requestedPublishMode == PublishMode.LocalFile)
            {
                this._MakeSwitchControlSelected(this.LocalFileSwitchPanel);
                this._MakeSwitchControlUnselected(this.YouTubeSwitchPanel);
            }
            else
            {
                this._MakeSwitchControlSelected(this.YouTubeSwitchPanel);
                this._MakeSwitchControlUnselected(this.LocalFileSwitchPanel);
                isLocalFile = false;
            }
            this._publishToFileGeneralTabPage.Visible = isLocalFile;
            this._publishToYouTubeGeneralTabPage.Visible = (!isLocalFile);
            this._currentPublishMode = requestedPublishMode;
            base.Refresh();
            this.RaisePageGroupChanged(this, EventArgs.Empty);
        }

        private void _SwitchPanel_Paint(object sender, PaintEventArgs args)
        {
            bool expected = true;
            if (PublishSettingsDialog._AreVisualStylesActivated() == expected)
            {
                TabItemState tabState = TabItemState.Normal;
                if (this._IsSwitchPanelSelected((Panel) sender) == expected)
                {
                    tabState = TabItemState.Selected;
                }
                else
                {
                    Point screenMousePosition = Control.MousePosition;
                    Point clientMousePosition = ((Panel) sender).PointToClient(screenMousePosition);
                    if (new Rectangle(0, 0, ((Panel) sender).ClientRectangle.Width, ((Panel) sender).ClientRectangle.Height).Contains(clientMousePosition) == expected)
                    {
                        tabState = TabItemState.Hot;
                    }
                }
                PublishMode publishMode = this._GetPublishModeForSwitchControl((Panel) sender);
                PanelSwitchVisualParameters visualParameters = PublishSettingsDialog._panelSwitchesVisualParams[((int) publishMode)];
                this._PaintSwitchControl(args.Graphics, (Panel) sender, visualParameters.Title, visualParameters.Icon, tabState);
            }
            return;
        }

        private void _SwitchPanel_MouseClick(object sender, MouseEventArgs e)
        {
            PublishMode publishMode = new PublishMode();
            if (sender == this.YouTubeSwitchPanel)
            {
                publishMode = PublishMode.YouTube;
            }
            else
            {
                PublishMode clickedPublishMode;
                if (sender != this.LocalFileSwitchPanel)
                {
                    clickedPublishMode = publishMode;
                }
                else
                {
                    clickedPublishMode = PublishMode.LocalFile;
                }
                publishMode = clickedPublishMode;
            }
            if (this._currentPublishMode != ((PublishMode) publishMode))
            {
                this._SyncUIWithSwitcher(publishMode);
            }
            return;
        }

        private void _SwitchPanel_MouseEnter(object sender, EventArgs e)
        {
            ((Panel) sender).Refresh();
            return;
        }

        private void _SwitchPanel_MouseLeave(object sender, EventArgs e)
        {
            ((Panel) sender).Refresh();
            return;
        }

        [return : MarshalAs(UnmanagedType.U1)]
        private static bool _AreVisualStylesActivated()
        {
            int activated;
            if (((Application.VisualStyleState != VisualStyleState.ClientAreaEnabled) ? Application.VisualStyleState != VisualStyleState.ClientAndNonClientAreasEnabled : false))
            {
                activated = 0;
            }
            else
            {
                activated = 1;
            }
            return (activated != 0);
        }

        [return : MarshalAs(UnmanagedType.U1)]
        private bool _IsSwitchPanelSelected(Panel panel)
        {
            bool isSelected;
            if ((panel != this.YouTubeSwitchPanel ? false : this._currentPublishMode == PublishMode.YouTube))
            {
                isSelected = true;
            }
            else
            {
                isSelected = ((panel != this.LocalFileSwitchPanel ? true : this._currentPublishMode != PublishMode.LocalFile) ? false : true);
            }
            return isSelected;
        }

        private Panel _GetSwitchControlForPublishMode(PublishMode publishMode)
        {
            Panel switchControl;
            if (publishMode != PublishMode.YouTube)
            {
                switchControl = this.LocalFileSwitchPanel;
            }
            else
            {
                switchControl = this.YouTubeSwitchPanel;
            }
            return switchControl;
        }

        private PublishMode _GetPublishModeForSwitchControl(Panel switchControl)
        {
            PublishMode publishMode;
            if (switchControl != this.YouTubeSwitchPanel)
            {
                publishMode = PublishMode.LocalFile;
            }
            else
            {
                publishMode = PublishMode.YouTube;
            }
            return publishMode;
        }

        private void _MakeSwitchControlSelected(Panel control)
        {
            Size controlSize = control.Size;
            controlSize.Width = (int) this._unselectedSwitchButtonWidth + PublishSettingsDialog.SwitchControlSizeDelta;
            control.Size = controlSize;
            Point controlLocation = control.Location;
            controlLocation.X = this._unselectedSwitchButtonX - PublishSettingsDialog.SwitchControlSizeDelta;
            control.Location = controlLocation;
            return;
        }

        private void _MakeSwitchControlUnselected(Panel control)
        {
            Size controlSize = control.Size;
            controlSize.Width = (int) this._unselectedSwitchButtonWidth;
            control.Size = controlSize;
            Point controlLocation = control.Location;
            controlLocation.X = this._unselectedSwitchButtonX;
            control.Location = controlLocation;
            return;
        }

        private void _PaintSwitchControl(Graphics graphics, Panel panel, string title, Bitmap image, TabItemState state)
        {
            Pen outlinePen;
            if (state != TabItemState.Normal)
            {
                if (state != TabItemState.Hot)
                {
                    panel.BackColor = Color.White;
                    panel.BackgroundImage = null;
                }
                else
                {
                    panel.BackColor = Color.Transparent;
                    panel.BackgroundImage = PublishSettingsDialog._destinationTabBackgroundHot;
                }
            }
            else
            {
                panel.BackColor = Color.Transparent;
                panel.BackgroundImage = PublishSettingsDialog._destinationTabBackground;
            }
            Rectangle panelBounds = new Rectangle(0, 0, panel.Size.Width, panel.Size.Height);
            float imageHeight = (float) (image.Height * this._controlScaleFactors.Height);
            float imageY = (float) (((double) ((float) panelBounds.Height) - (double) imageHeight) * 0.5);
            float imageX = this._controlScaleFactors.Width * 20f;
            float imageWidth = (float) (image.Width * this._controlScaleFactors.Width);
            graphics.DrawImage(image, imageX, imageY, imageWidth, imageHeight);
            float imageToTextGap = this._controlScaleFactors.Width * 6f;
            Font titleFont = new Font(PublishSettingsDialog._tabFontName, (float) (PublishSettingsDialog._tabTitleFontSizePixels * this._controlScaleFactors.Height), FontStyle.Regular, GraphicsUnit.Pixel);
            SizeF titleSize = graphics.MeasureString(title, titleFont);
            float titleX = (float) (((double) imageWidth + (double) imageX) + (double) imageToTextGap);
            float panelHeight = (float) panel.Size.Height;
            float titleY = (float) ((panelHeight - titleSize.Height) * 0.5);
            using (SolidBrush titleBrush = new SolidBrush(PublishSettingsDialog._tabTitleColor))
            {
                graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                graphics.DrawString(title, titleFont, titleBrush, titleX, titleY);
                outlinePen = new Pen(PublishSettingsDialog._tabOutlineColor, 1f);
                if (state == TabItemState.Selected)
                {
                    graphics.DrawLine(outlinePen, panel.Size.Width - 1, 0, 0, 0);
                    graphics.DrawLine(outlinePen, 0, 1, 0, panel.Size.Height - 1);
                    graphics.DrawLine(outlinePen, 1, panel.Size.Height - 1, panel.Size.Width - 1, panel.Size.Height - 1);
                }
                else
                {
                    graphics.DrawRectangle(outlinePen, 0, 0, panelBounds.Width - 1, panelBounds.Height - 1);
                }
                outlinePen.Dispose();
            }
            titleFont.Dispose();
            return;
        }

        private void _OnYouTubeSignInRequest(object sender, EventArgs e)
        {
            this.RaiseYouTubeSignInRequested(this, EventArgs.Empty);
        }

        private void _OnYouTubeSignOutRequest(object sender, EventArgs e)
        {
            this.RaiseYouTubeSignOutRequested(this, EventArgs.Empty);
        }

        private void _OnVideoProfilesConfigurationRequest(object sender, EventArgs e)
        {
            this.RaiseVideoProfilesConfigurationRequest(this, EventArgs.Empty);
        }

        private void P2VBackgroundPanel_Paint(object sender, PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;
            Pen outlinePen = new Pen(PublishSettingsDialog._tabOutlineColor, 1f);
            graphics.DrawRectangle(outlinePen, 0, 0, ((Panel) sender).Width - 1, ((Panel) sender).Height - 1);
            outlinePen.Dispose();
            Pen innerBorderPen = new Pen(PublishSettingsDialog._innerBorderColor, 1f);
            graphics.DrawRectangle(innerBorderPen, this._GetInnerBorderBounds());
            innerBorderPen.Dispose();
            return;
        }

        /// <summary>
        /// The inner border of P2VBackgroundPanel, 15 scaled pixels inside its edges.
        /// </summary>
        private Rectangle _GetInnerBorderBounds()
        {
            return new Rectangle(Convert.ToInt32((float)(this._controlScaleFactors.Width * 15d)), Convert.ToInt32((float)(this._controlScaleFactors.Height * 15d)), this.P2VBackgroundPanel.Width - Convert.ToInt32((float)(this._controlScaleFactors.Width * 31d)), this.P2VBackgroundPanel.Height - Convert.ToInt32((float)(this._controlScaleFactors.Height * 31d)));
        }

        /// <summary>
        /// Initializes dialog's child controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.P2VBackgroundPanel = new Panel();
            this.PublishOkButton = new Button();
            this.PublishCancelButton = new Button();
            this.YouTubeSwitchPanel = new Panel();
            this.LocalFileSwitchPanel = new Panel();
            this._headerPanel = new Panel();
            base.SuspendLayout();
            this.P2VBackgroundPanel.BackColor = SystemColors.Window;
            this.P2VBackgroundPanel.ForeColor = SystemColors.ControlText;
            this.P2VBackgroundPanel.Location = new Point(0xbd, 0x4a);
            this.P2VBackgroundPanel.Name = "P2VBackgroundPanel";
            this.P2VBackgroundPanel.Size = new Size(0x264, 0x1af);
            this.P2VBackgroundPanel.TabIndex = 0;
            this.P2VBackgroundPanel.Paint += new PaintEventHandler(this.P2VBackgroundPanel_Paint);
            this.PublishOkButton.DialogResult = DialogResult.OK;
            this.PublishOkButton.Location = new Point(0x28b, 0x203);
            this.PublishOkButton.Name = "PublishOkButton";
            this.PublishOkButton.Size = new Size(0x48, 0x17);
            this.PublishOkButton.TabIndex = 20;
            this.PublishOkButton.Text = "Publish";
            this.PublishOkButton.UseVisualStyleBackColor = true;
            this.PublishCancelButton.DialogResult = DialogResult.Cancel;
            this.PublishCancelButton.Location = new Point(730, 0x203);
            this.PublishCancelButton.Name = "PublishCancelButton";
            this.PublishCancelButton.Size = new Size(0x48, 0x17);
            this.PublishCancelButton.TabIndex = 30;
            this.PublishCancelButton.Text = "Cancel";
            this.PublishCancelButton.UseVisualStyleBackColor = true;
            this.YouTubeSwitchPanel.BackColor = Color.Transparent;
            this.YouTubeSwitchPanel.BackgroundImageLayout = ImageLayout.Stretch;
            this.YouTubeSwitchPanel.Location = new Point(15, 0x8d);
            this.YouTubeSwitchPanel.Name = "YouTubeSwitchPanel";
            this.YouTubeSwitchPanel.Size = new Size(0xaf, 0x44);
            this.YouTubeSwitchPanel.TabIndex = 0;
            this.YouTubeSwitchPanel.Paint += new PaintEventHandler(this._SwitchPanel_Paint);
            this.YouTubeSwitchPanel.MouseClick += new MouseEventHandler(this._SwitchPanel_MouseClick);
            this.YouTubeSwitchPanel.MouseEnter += new EventHandler(this._SwitchPanel_MouseEnter);
            this.YouTubeSwitchPanel.MouseLeave += new EventHandler(this._SwitchPanel_MouseLeave);
            this.LocalFileSwitchPanel.BackColor = Color.Transparent;
            this.LocalFileSwitchPanel.BackgroundImageLayout = ImageLayout.Stretch;
            this.LocalFileSwitchPanel.Location = new Point(15, 0x4a);
            this.LocalFileSwitchPanel.Name = "LocalFileSwitchPanel";
            this.LocalFileSwitchPanel.Size = new Size(0xaf, 0x44);
            this.LocalFileSwitchPanel.TabIndex = 0;
            this.LocalFileSwitchPanel.Paint += new PaintEventHandler(this._SwitchPanel_Paint);
            this.LocalFileSwitchPanel.MouseClick += new MouseEventHandler(this._SwitchPanel_MouseClick);
            this.LocalFileSwitchPanel.MouseEnter += new EventHandler(this._SwitchPanel_MouseEnter);
            this.LocalFileSwitchPanel.MouseLeave += new EventHandler(this._SwitchPanel_MouseLeave);
            this._headerPanel.AutoSize = true;
            this._headerPanel.BackColor = Color.Transparent;
            this._headerPanel.BackgroundImageLayout = ImageLayout.Stretch;
            this._headerPanel.Location = new Point(0, 0);
            this._headerPanel.Name = "_headerPanel";
            this._headerPanel.Size = new Size(0x336, 0x3b);
            this._headerPanel.TabIndex = 0;
            AcceptButton = this.PublishOkButton;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xda, 0xde, 0xe4);
            CancelButton = this.PublishCancelButton;
            base.ClientSize = new Size(0x330, 0x224);
            base.Controls.Add(this._headerPanel);
            base.Controls.Add(this.LocalFileSwitchPanel);
            base.Controls.Add(this.YouTubeSwitchPanel);
            base.Controls.Add(this.PublishCancelButton);
            base.Controls.Add(this.PublishOkButton);
            base.Controls.Add(this.P2VBackgroundPanel);
            this.DoubleBuffered = true;
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "PublishSettingsDialog";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Publish Presentation";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Title and icon of a publish destination switch panel.
        /// </summary>
        private struct PanelSwitchVisualParameters
        {
            public string Title;
            public Bitmap Icon;
            
            public PanelSwitchVisualParameters(string title, Bitmap icon)
            {
                this.Title = title;
                this.Icon = icon;
            }
        }
    }
}
