namespace PPT2VideoUI
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Windows.Forms.VisualStyles;

    /// <summary>
    /// Publish dialog with two destination switch tabs on the left and one general options page per
    /// destination, stacked inside P2VBackgroundPanel. Exactly one page is visible at a time, and
    /// it matches CurrentPublishMode.
    /// </summary>
    public class PublishSettingsDialog : Form, IUIDialogNativeEventHandlerSupport
    {
        private Panel P2VBackgroundPanel;
        private Button PublishOkButton;
        private Button PublishCancelButton;
        private Panel YouTubeSwitchPanel;
        private Panel LocalFileSwitchPanel;
        private CheckBox DoNotCaptureSoundsCheckBox;
        private Panel _headerPanel;
        /// <summary>
        /// Indexed by (int)PublishMode and has length 2, so PublishMode.YouTube and
        /// PublishMode.LocalFile must cast to 0 and 1, in some order.
        /// </summary>
        private static PanelSwitchVisualParameters[] _panelSwitchesVisualParams;
        /// <summary>
        /// The selected tab is this many pixels wider and starts this many pixels further left. Its
        /// right edge therefore stays where the unselected tab's right edge is.
        /// </summary>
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
        /// <summary>
        /// Width and X of an unselected switch panel after autoscaling. Both switch panels share
        /// them, so they are read once from LocalFileSwitchPanel.
        /// </summary>
        private uint _unselectedSwitchButtonWidth;
        private int _unselectedSwitchButtonX;
        private PublishMode _currentPublishMode;

        private readonly UIDialogNativeEventHandlerSupport _nativeEventHandlerSupport;
        private PublishToFileGeneralTabPage _publishToFileGeneralTabPage;
        private PublishToYouTubeGeneralTabPage _publishToYouTubeGeneralTabPage;
        /// <summary>
        /// Stays 1 by 1 until autoscaling calls ScaleControl. All custom painting and the inner
        /// border multiply their designer-unit offsets by it.
        /// </summary>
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
            // OnDisposing runs inside try so that base.Dispose still runs if it throws.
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
            // Copied to a local so that an unsubscribe between the null check and the call cannot
            // leave a null delegate.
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
            if (this.components != null)
            {
                this.components.Dispose();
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
            // Records the autoscale factor. The constructor relies on this having run during
            // InitializeComponent, so code reading _controlScaleFactors must come after that call.
            this._controlScaleFactors = factor;
            base.ScaleControl(factor, specified);
        }

        /// <summary>
        /// Bitmaps, icon, colors and tab visuals are loaded once and shared by every dialog
        /// instance.
        /// </summary>
        static PublishSettingsDialog()
        {
            _tabImageToTextGap = 6;
            _tabImageXOffset = 20;
            SwitchControlSizeDelta = 3;
            _tabOutlineColor = Color.FromArgb(255, 165, 171, 185);
            _tabTitleColor = Color.FromArgb(255, 50, 50, 50);
            _innerBorderColor = Color.FromArgb(255, 137, 140, 149);
            _tabTitleFontSizePixels = 15f;
            _tabFontName = "Arial";
            // Length 2 matches the two publish modes used as indices below.
            _panelSwitchesVisualParams = new PanelSwitchVisualParameters[2];
            _headerLogo = EmbeddedResources.GetBitmap("PublishSettingsHeader");
            _panelSwitchesVisualParams[(int) PublishMode.YouTube] = new PanelSwitchVisualParameters("YouTube", EmbeddedResources.GetBitmap("YouTube-42x42"));
            _panelSwitchesVisualParams[(int) PublishMode.LocalFile] = new PanelSwitchVisualParameters("My Computer", EmbeddedResources.GetBitmap("MyComputer-42x42"));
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
            this.Icon = _dialogIcon;
            this._headerPanel.BackgroundImage = _headerLogo;

            // Pages are created after InitializeComponent so that _GetInnerBorderBounds already
            // sees the scaled factors and the scaled panel size.
            this._publishToFileGeneralTabPage = new PublishToFileGeneralTabPage();
            this._publishToYouTubeGeneralTabPage = new PublishToYouTubeGeneralTabPage();
            // The pages fill the inside of the inner border that P2VBackgroundPanel_Paint draws.
            Rectangle innerBorder = this._GetInnerBorderBounds();
            foreach (Control page in new Control[] { this._publishToFileGeneralTabPage, this._publishToYouTubeGeneralTabPage })
            {
                // Inset by one pixel so the page starts just inside the drawn inner border line.
                // At scale 1 the border is (15, 15, 581, 400), and the page gets (16, 16, 580,
                // 399), the pages' designer size.
                page.Bounds = new Rectangle(innerBorder.X + 1, innerBorder.Y + 1, innerBorder.Width - 1, innerBorder.Height - 1);
                this.P2VBackgroundPanel.Controls.Add(page);
            }
            this._publishToFileGeneralTabPage.PlaybackOptions.SetParentForm(this);
            this._publishToYouTubeGeneralTabPage.PlaybackOptions.SetParentForm(this);
            this._publishToFileGeneralTabPage.VideoProfilesConfigurationRequested += new EventHandler(this._OnVideoProfilesConfigurationRequest);
            this._publishToYouTubeGeneralTabPage.VideoProfilesConfigurationRequested += new EventHandler(this._OnVideoProfilesConfigurationRequest);
            this._publishToYouTubeGeneralTabPage.SignInRequested += new EventHandler(this._OnYouTubeSignInRequest);
            this._publishToYouTubeGeneralTabPage.SignOutRequested += new EventHandler(this._OnYouTubeSignOutRequest);

            // Taken after autoscaling and before _SyncUIWithSwitcher resizes either switch panel,
            // so it holds the unselected size. Reading it later could pick up a widened, selected
            // panel.
            this._unselectedSwitchButtonWidth = (uint) this.LocalFileSwitchPanel.Width;
            this._unselectedSwitchButtonX = this.LocalFileSwitchPanel.Location.X;

            this.DoNotCaptureSoundsCheckBox = new CheckBox();
            this.DoNotCaptureSoundsCheckBox.AutoSize = true;
            // Designer-unit coordinates. X 189 lines up with P2VBackgroundPanel's left edge before
            // scaling.
            this.DoNotCaptureSoundsCheckBox.Location = new Point(189, 518);
            this.DoNotCaptureSoundsCheckBox.Name = "DoNotCaptureSoundsCheckBox";
            this.DoNotCaptureSoundsCheckBox.TabIndex = 10;
            this.DoNotCaptureSoundsCheckBox.Text = "Don't capture sounds";
            this.DoNotCaptureSoundsCheckBox.UseVisualStyleBackColor = true;
            // The designer's controls are already scaled at this point.
            this.DoNotCaptureSoundsCheckBox.Scale(this._controlScaleFactors);
            this.Controls.Add(this.DoNotCaptureSoundsCheckBox);

            // Starts in local file mode. The PageGroupChanged raised here reaches no handler,
            // since nothing can subscribe before the constructor returns.
            this._SyncUIWithSwitcher(PublishMode.LocalFile);
        }

        /// <summary>
        /// The mode is stored before Refresh and before PageGroupChanged. That way the switch paint
        /// handlers and any handler reading CurrentPublishMode see the new mode.
        /// </summary>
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
            this.Refresh();
            this.RaisePageGroupChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Draws only when visual styles cover the client area; otherwise the panel keeps its plain
        /// back color.
        /// </summary>
        private void _SwitchPanel_Paint(object sender, PaintEventArgs args)
        {
            if (_AreVisualStylesActivated())
            {
                TabItemState tabState = TabItemState.Normal;
                if (this._IsSwitchPanelSelected((Panel) sender))
                {
                    tabState = TabItemState.Selected;
                }
                else
                {
                    // The hot state comes from the cursor position at paint time, which is why
                    // MouseEnter and MouseLeave only repaint.
                    Point screenMousePosition = Control.MousePosition;
                    Point clientMousePosition = ((Panel) sender).PointToClient(screenMousePosition);
                    if (((Panel) sender).ClientRectangle.Contains(clientMousePosition))
                    {
                        tabState = TabItemState.Hot;
                    }
                }
                PublishMode publishMode = this._GetPublishModeForSwitchControl((Panel) sender);
                PanelSwitchVisualParameters visualParameters = _panelSwitchesVisualParams[(int) publishMode];
                this._PaintSwitchControl(args.Graphics, (Panel) sender, visualParameters.Title, visualParameters.Icon, tabState);
            }
        }

        private void _SwitchPanel_MouseClick(object sender, MouseEventArgs e)
        {
            PublishMode publishMode = this._GetPublishModeForSwitchControl((Panel) sender);
            // Clicking the tab that is already selected neither repaints nor raises
            // PageGroupChanged.
            if (this._currentPublishMode != publishMode)
            {
                this._SyncUIWithSwitcher(publishMode);
            }
        }

        private void _SwitchPanel_MouseEnter(object sender, EventArgs e)
        {
            ((Panel) sender).Refresh();
        }

        private void _SwitchPanel_MouseLeave(object sender, EventArgs e)
        {
            ((Panel) sender).Refresh();
        }

        [return : MarshalAs(UnmanagedType.U1)]
        private static bool _AreVisualStylesActivated()
        {
            return (Application.VisualStyleState == VisualStyleState.ClientAreaEnabled || Application.VisualStyleState == VisualStyleState.ClientAndNonClientAreasEnabled);
        }

        [return : MarshalAs(UnmanagedType.U1)]
        private bool _IsSwitchPanelSelected(Panel panel)
        {
            bool isSelected;
            if (panel == this.YouTubeSwitchPanel && this._currentPublishMode == PublishMode.YouTube)
            {
                isSelected = true;
            }
            else
            {
                isSelected = (panel == this.LocalFileSwitchPanel && this._currentPublishMode == PublishMode.LocalFile);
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

        /// <summary>
        /// Any panel other than YouTubeSwitchPanel maps to LocalFile.
        /// </summary>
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

        /// <summary>
        /// With designer values, width 175 + 3 = 178 and X 15 - 3 = 12. The right edge stays at 190
        /// and the tab grows to the left.
        /// </summary>
        private void _MakeSwitchControlSelected(Panel control)
        {
            Size controlSize = control.Size;
            controlSize.Width = (int) this._unselectedSwitchButtonWidth + SwitchControlSizeDelta;
            control.Size = controlSize;
            Point controlLocation = control.Location;
            controlLocation.X = this._unselectedSwitchButtonX - SwitchControlSizeDelta;
            control.Location = controlLocation;
        }

        private void _MakeSwitchControlUnselected(Panel control)
        {
            Size controlSize = control.Size;
            controlSize.Width = (int) this._unselectedSwitchButtonWidth;
            control.Size = controlSize;
            Point controlLocation = control.Location;
            controlLocation.X = this._unselectedSwitchButtonX;
            control.Location = controlLocation;
        }

        /// <summary>
        /// Selected tabs get a white background to match the page area; hot and normal tabs get
        /// stretched bitmaps. Icon size, offsets and font size are multiplied by
        /// _controlScaleFactors because this painting is in pixels.
        /// </summary>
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
                    panel.BackgroundImage = _destinationTabBackgroundHot;
                }
            }
            else
            {
                panel.BackColor = Color.Transparent;
                panel.BackgroundImage = _destinationTabBackground;
            }
            Rectangle panelBounds = new Rectangle(0, 0, panel.Size.Width, panel.Size.Height);
            float imageHeight = image.Height * this._controlScaleFactors.Height;
            // Centers the icon vertically: a 42-pixel icon in a 68-pixel panel at scale 1 gets Y =
            // (68 - 42) / 2 = 13.
            float imageY = (panelBounds.Height - imageHeight) * 0.5f;
            float imageX = this._controlScaleFactors.Width * _tabImageXOffset;
            float imageWidth = image.Width * this._controlScaleFactors.Width;
            graphics.DrawImage(image, imageX, imageY, imageWidth, imageHeight);
            float imageToTextGap = this._controlScaleFactors.Width * _tabImageToTextGap;
            // Pixel units, so the size is scaled here by hand: 15 px at scale 1, 18.75 px at 1.25.
            // The font is created per paint and disposed at the end of the method.
            Font titleFont = new Font(_tabFontName, _tabTitleFontSizePixels * this._controlScaleFactors.Height, FontStyle.Regular, GraphicsUnit.Pixel);
            SizeF titleSize = graphics.MeasureString(title, titleFont);
            // At scale 1 the title starts 20 + icon width + 6 pixels from the left.
            float titleX = imageWidth + imageX + imageToTextGap;
            float panelHeight = panel.Size.Height;
            float titleY = (panelHeight - titleSize.Height) * 0.5f;
            using (SolidBrush titleBrush = new SolidBrush(_tabTitleColor))
            {
                graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                graphics.DrawString(title, titleFont, titleBrush, titleX, titleY);
                outlinePen = new Pen(_tabOutlineColor, 1f);
                // The selected tab leaves out its right line. It lies above P2VBackgroundPanel and
                // covers that panel's left outline column with its white fill, so the tab opens
                // into the page.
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
        }

        private void _OnYouTubeSignInRequest(object sender, EventArgs e)
        {
            // Re-raised with the dialog as sender and empty args, so subscribers never see the
            // page as sender.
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

        /// <summary>
        /// Outer outline on the panel's edges, plus the inner border around the visible page.
        /// </summary>
        private void P2VBackgroundPanel_Paint(object sender, PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;
            Pen outlinePen = new Pen(_tabOutlineColor, 1f);
            graphics.DrawRectangle(outlinePen, 0, 0, ((Panel) sender).Width - 1, ((Panel) sender).Height - 1);
            outlinePen.Dispose();
            Pen innerBorderPen = new Pen(_innerBorderColor, 1f);
            graphics.DrawRectangle(innerBorderPen, this._GetInnerBorderBounds());
            innerBorderPen.Dispose();
        }

        /// <summary>
        /// The inner border of P2VBackgroundPanel, 15 scaled pixels inside its edges.
        /// </summary>
        private Rectangle _GetInnerBorderBounds()
        {
            // Insets 15 on the left and top and 31 in total, so DrawRectangle's right and bottom
            // lines land 16 from the far edges. At scale 1 with the 612 by 431 panel this gives
            // (15, 15, 581, 400), with the right line at 596. Convert.ToInt32 rounds the scaled
            // values.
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
            this.SuspendLayout();
            this.P2VBackgroundPanel.BackColor = SystemColors.Window;
            this.P2VBackgroundPanel.ForeColor = SystemColors.ControlText;
            this.P2VBackgroundPanel.Location = new Point(189, 74);
            this.P2VBackgroundPanel.Name = "P2VBackgroundPanel";
            this.P2VBackgroundPanel.Size = new Size(612, 431);
            this.P2VBackgroundPanel.TabIndex = 0;
            this.P2VBackgroundPanel.Paint += new PaintEventHandler(this.P2VBackgroundPanel_Paint);
            this.PublishOkButton.DialogResult = DialogResult.OK;
            this.PublishOkButton.Location = new Point(651, 515);
            this.PublishOkButton.Name = "PublishOkButton";
            this.PublishOkButton.Size = new Size(72, 23);
            this.PublishOkButton.TabIndex = 20;
            this.PublishOkButton.Text = "Publish";
            this.PublishOkButton.UseVisualStyleBackColor = true;
            this.PublishCancelButton.DialogResult = DialogResult.Cancel;
            this.PublishCancelButton.Location = new Point(730, 515);
            this.PublishCancelButton.Name = "PublishCancelButton";
            this.PublishCancelButton.Size = new Size(72, 23);
            this.PublishCancelButton.TabIndex = 30;
            this.PublishCancelButton.Text = "Cancel";
            this.PublishCancelButton.UseVisualStyleBackColor = true;
            this.YouTubeSwitchPanel.BackColor = Color.Transparent;
            this.YouTubeSwitchPanel.BackgroundImageLayout = ImageLayout.Stretch;
            this.YouTubeSwitchPanel.Location = new Point(15, 141);
            this.YouTubeSwitchPanel.Name = "YouTubeSwitchPanel";
            this.YouTubeSwitchPanel.Size = new Size(175, 68);
            this.YouTubeSwitchPanel.TabIndex = 0;
            this.YouTubeSwitchPanel.Paint += new PaintEventHandler(this._SwitchPanel_Paint);
            this.YouTubeSwitchPanel.MouseClick += new MouseEventHandler(this._SwitchPanel_MouseClick);
            this.YouTubeSwitchPanel.MouseEnter += new EventHandler(this._SwitchPanel_MouseEnter);
            this.YouTubeSwitchPanel.MouseLeave += new EventHandler(this._SwitchPanel_MouseLeave);
            this.LocalFileSwitchPanel.BackColor = Color.Transparent;
            this.LocalFileSwitchPanel.BackgroundImageLayout = ImageLayout.Stretch;
            this.LocalFileSwitchPanel.Location = new Point(15, 74);
            this.LocalFileSwitchPanel.Name = "LocalFileSwitchPanel";
            this.LocalFileSwitchPanel.Size = new Size(175, 68);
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
            this._headerPanel.Size = new Size(822, 59);
            this._headerPanel.TabIndex = 0;
            AcceptButton = this.PublishOkButton;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(218, 222, 228);
            CancelButton = this.PublishCancelButton;
            this.ClientSize = new Size(816, 548);
            this.Controls.Add(this._headerPanel);
            this.Controls.Add(this.LocalFileSwitchPanel);
            this.Controls.Add(this.YouTubeSwitchPanel);
            this.Controls.Add(this.PublishCancelButton);
            this.Controls.Add(this.PublishOkButton);
            this.Controls.Add(this.P2VBackgroundPanel);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PublishSettingsDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Publish Presentation";
            this.ResumeLayout(false);
            this.PerformLayout();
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
