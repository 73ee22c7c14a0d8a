/*
 * Shows a post-publish dialog with two transparent panels that act as next-step buttons, each
 * painted by hand. Mouse handlers set hover and press flags and call Refresh. The Paint handler
 * turns those flags into a button state, picks one of four static layouts from the panel and the
 * publish mode, and draws it scaled by the factor recorded in ScaleControl. A click on a panel
 * raises FirstButtonActionRequested or SecondButtonActionRequested. Native event handling is
 * passed on to a helper object created in the constructor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PPT2VideoUI
{
  /// <summary>
  /// Confirmation dialog with two owner-drawn panels acting as next-step buttons. What they show
  /// depends on _publishMode: LocalFile mode shows the local-file actions, any other mode shows the
  /// online actions.
  /// </summary>
  public class PublishSuccessfulDialog : Form, IUIDialogNativeEventHandlerSupport
  {
    /// <summary>
    /// Reads and writes go straight to _nativeEventHandlerSupport, the helper built in the
    /// constructor for this form.
    /// </summary>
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
    /// The return value is marshaled as a one-byte boolean for native callers, and the call is
    /// passed on to the helper unchanged.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public virtual unsafe bool SubscribeEvent(char* eventName)
    {
      return (_nativeEventHandlerSupport.SubscribeEvent(eventName));
    }

    public event System.EventHandler FirstButtonActionRequested;

    protected void RaiseFirstButtonActionRequested(object sender, System.EventArgs e)
    {

      // The delegate is copied to a local first, so a subscriber removed between the null check
      // and the call cannot leave a null to invoke.
      System.EventHandler handler = FirstButtonActionRequested;
      if (handler != null)
        handler(sender, e);
    }

    public event System.EventHandler SecondButtonActionRequested;

    protected void RaiseSecondButtonActionRequested(object sender, System.EventArgs e)
    {

      System.EventHandler handler = SecondButtonActionRequested;
      if (handler != null)
        handler(sender, e);
    }

    /// <summary>
    /// Disposes the component container only when one was assigned.
    /// </summary>
    private void DisposeComponents()
    {
      if (components != null)
        components.Dispose();
    }

    /// <summary>
    /// Keeps the latest factor so the hand-drawn icon and text scale with the auto-scaled panels.
    /// With AutoScaleDimensions 6x13 and a font that measures 7x15, the factor is about 1.167 by
    /// 1.154. Each call replaces the stored value rather than multiplying it.
    /// </summary>
    protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
    {
      _controlScaleFactors = factor;
      base.ScaleControl(factor, specified);
    }

    /// <summary>
    /// Runs once before the first instance is created. The fonts, colors, bitmaps and layout table
    /// it builds are shared by every dialog.
    /// </summary>
    static PublishSuccessfulDialog()
    {
      _buttonFontName       = "Segoe UI";
      _buttonTextFontSize   = 9.0f;
      _buttonMainTextColor  = Color.FromArgb(0xFF, 0x00, 0x00, 0x00);
      _buttonAuxTextColor   = Color.FromArgb(0xFF, 0x7F, 0x7F, 0x7F);

      _dialogIcon        = EmbeddedResources.GetIcon("SlideAlloyMultiResIcon");
      _playVideoImage    = EmbeddedResources.GetBitmap("Play");
      _openFolderImage   = EmbeddedResources.GetBitmap("Folder");
      _openInBrowserImage= EmbeddedResources.GetBitmap("YouTube");
      _saveOnComputerImage=EmbeddedResources.GetBitmap("Computer");
      _backgroundImage   = EmbeddedResources.GetBitmap("PublishSuccessfulBackground");
      _buttonHotImage    = EmbeddedResources.GetBitmap("PublishSuccessButtonHovered");
      _buttonPressedImage= EmbeddedResources.GetBitmap("PublishSuccessButtonClicked");

      // The four slots are indexed by ButtonID. Every image position and text position is in
      // unscaled panel pixels.
      _buttonsPaintParameters = new ButtonPaintParameters[4];
      
      _buttonsPaintParameters[ButtonID.FileFirst] =
       new ButtonPaintParameters(_playVideoImage,     2, 2, "Play video",                 42,  1, "using default media player",   42, 16);
       
      _buttonsPaintParameters[ButtonID.YouTubeFirst] =
       new ButtonPaintParameters(_openInBrowserImage, 5, 3, "View on YouTube",            41,  1, "using default web browser",    41, 16);
       
      _buttonsPaintParameters[ButtonID.FileSecond] =
       new ButtonPaintParameters(_openFolderImage,    6, 5, "Open folder to view file",   42,  1, "using Windows Explorer",      42, 16);
       
      // This layout has no second line, so AuxText is null and the main text sits lower, at y=8
      // instead of y=1.
      _buttonsPaintParameters[ButtonID.YouTubeSecond] =
       new ButtonPaintParameters(_saveOnComputerImage,5, 5, "Save on computer",           42,  8, null,                            0,  0);
    }

    /// <summary>
    /// Constructs the dialog for the mode the presentation was published with.
    /// </summary>
    public PublishSuccessfulDialog(PublishMode publishMode)
    {
      // The mode is stored before the controls are built and wired, so that any Paint that follows
      // already sees the right layout choice.
      _nativeEventHandlerSupport = new UIDialogNativeEventHandlerSupport(this);
      _publishMode = publishMode;

      InitializeComponent();

      Icon = _dialogIcon;
      BackgroundImage = _backgroundImage;
      // Both panels are redrawn on every hover and press change, so double buffering is turned on
      // for each.
      Auxiliary.TurnDoubleBufferingOnOff(_1stButtonPanel, true);
      Auxiliary.TurnDoubleBufferingOnOff(_2ndButtonPanel, true);
    }

    /// <summary>
    /// A layout for one button: an icon and up to two text lines, each with an offset inside the
    /// panel that is scaled at paint time.
    /// </summary>
    public struct ButtonPaintParameters
    {
      public ButtonPaintParameters(Bitmap image, int imageX, int imageY, string mainText, int mainTextX, int mainTextY, string auxText, int auxTextX, int auxTextY)
      {
        Image      = image;
        ImageX     = imageX;
        ImageY     = imageY;
        MainText   = mainText;
        MainTextX  = mainTextX;
        MainTextY  = mainTextY;
        AuxText    = auxText;
        AuxTextX   = auxTextX;
        AuxTextY   = auxTextY;
      }

      public Bitmap Image;
      public int    ImageX;
      public int    ImageY;
      public string MainText;
      public int    MainTextX;
      public int    MainTextY;
      public string AuxText;
      public int    AuxTextX;
      public int    AuxTextY;
    }

    /// <summary>
    /// Holds static int fields rather than an enum, so the values can be used directly as array
    /// indexes.
    /// </summary>
    private struct ButtonID
    {
      public static int FileFirst       = 0;
      public static int YouTubeFirst    = 1;
      public static int FileSecond      = 2;
      public static int YouTubeSecond   = 3;
    }

    /// <summary>
    /// Worked out in _button_Paint from the hover flags and the shared pressed flag.
    /// </summary>
    private enum ButtonState
    {
      Normal  = 0,
      Hot     = 1,
      Pressed = 2
    }

    private void _1stButton_Click(object sender, EventArgs args)
    {
      RaiseFirstButtonActionRequested(this, System.EventArgs.Empty);
    }

    private void _2ndButton_Click(object sender, EventArgs args)
    {
      RaiseSecondButtonActionRequested(this, System.EventArgs.Empty);
    }

    /// <summary>
    /// Normal draws no background, so the form's background shows through the transparent panel.
    /// Hot and Pressed stretch their image over the whole panel. The icon, the main text and any
    /// aux text follow. The font and brushes are made on each paint and disposed in finally blocks.
    /// </summary>
    private void _PaintButton(
        Graphics           graphics,
        Panel              panel,
        ValueType          paintParameters,
        ButtonState        state)
    {
      SolidBrush mainTextBrush = null;
      SolidBrush auxTextBrush = null;

      Font font;
      Rectangle rect = panel.DisplayRectangle;

      if (state == ButtonState.Hot)
        graphics.DrawImage(_buttonHotImage, rect);
      else 
        if (state == ButtonState.Pressed)
          graphics.DrawImage(_buttonPressedImage, rect);

      ButtonPaintParameters parameters = (ButtonPaintParameters)paintParameters;
      float x, y, width, height;
      // With factor 1.25, the Play icon at (2,2) is drawn at (2.5,2.5), and its width and height
      // are 1.25 times the bitmap's.
      width        = _controlScaleFactors.Width * parameters.Image.Width;
      height       = _controlScaleFactors.Height * parameters.Image.Height;
      x            = _controlScaleFactors.Width * parameters.ImageX;
      y            = _controlScaleFactors.Height * parameters.ImageY;

      graphics.DrawImage(parameters.Image, x, y, width, height);
      
      font = new Font(_buttonFontName, _buttonTextFontSize);
      
      x            = _controlScaleFactors.Width * parameters.MainTextX;
      y            = _controlScaleFactors.Height * parameters.MainTextY;
      mainTextBrush = new SolidBrush(_buttonMainTextColor);
      try
      {
        graphics.DrawString(parameters.MainText, font, mainTextBrush, x, y);

        // Only the YouTubeSecond layout leaves this null, and then the grey second line is
        // skipped.
        if (parameters.AuxText != null)
        {
          x            = _controlScaleFactors.Width * parameters.AuxTextX;
          y            = _controlScaleFactors.Height * parameters.AuxTextY;
          auxTextBrush = new SolidBrush(_buttonAuxTextColor);
          try
          {
            graphics.DrawString(parameters.AuxText, font, auxTextBrush, x, y);
          }
          finally
          {
            auxTextBrush.Dispose();
          }
        }
      }
      finally
      {
        mainTextBrush.Dispose();
        font.Dispose();
      }
    }

    /// <summary>
    /// Any sender other than the first panel is treated as the second. Refresh runs only when the
    /// flag actually changes.
    /// </summary>
    private void _button_MouseEnter(object sender, EventArgs args)
    {
      if (sender == _1stButtonPanel)
      {
        if (!_1stButtonHovered)
        {
          _1stButtonHovered = true;
          _1stButtonPanel.Refresh();
        }
      }
      else
      {
        if (!_2ndButtonHovered)
        {
          _2ndButtonHovered = true;
          _2ndButtonPanel.Refresh();
        }
      }
    }

    private void _button_MouseLeave(object sender, EventArgs args)
    {
      if (sender == _1stButtonPanel)
      {
        if (_1stButtonHovered)
        {
          _1stButtonHovered = false;
          _1stButtonPanel.Refresh();
        }
      }
      else
      {
        if (_2ndButtonHovered)
        {
          _2ndButtonHovered = false;
          _2ndButtonPanel.Refresh();
        }
      }
    }

    /// <summary>
    /// One flag serves both panels. Paint counts it only for a hovered panel, so a press dragged
    /// off the panel shows Normal.
    /// </summary>
    private void _button_MouseDown(object sender, MouseEventArgs args)
    {
      _hoveredButtonClicked = true;
      ((Control)sender).Refresh();
    }

    /// <summary>
    /// Only the pressed look is cleared here. The Click event comes separately from the panel.
    /// </summary>
    private void _button_MouseUp(object sender, MouseEventArgs args)
    {
      _hoveredButtonClicked = false;
      ((Control)sender).Refresh();
    }

    private void _button_Paint(object sender, PaintEventArgs args)
    {
      bool isHovered;
      ValueType paintParameters;
      ButtonState state;

      if (sender == _1stButtonPanel)
        isHovered = _1stButtonHovered;
      else
        isHovered = _2ndButtonHovered;

      // Pressed requires hover. For example, hovered=false with clicked=true gives Normal, and
      // hovered=true with clicked=true gives Pressed.
      state = ButtonState.Normal;

      if (isHovered)
      {
        state = ButtonState.Hot;

        if (_hoveredButtonClicked)
          state = ButtonState.Pressed;
      }

      // The first panel gets slot 0 in LocalFile mode and slot 1 otherwise. The second panel gets
      // slot 2 or 3 in the same way.
      if (sender == _1stButtonPanel)
      {
        // Any mode other than PublishMode.LocalFile selects the online-action layouts.
        if (_publishMode == PublishMode.LocalFile)
          paintParameters = _buttonsPaintParameters[ButtonID.FileFirst];
        else
          paintParameters = _buttonsPaintParameters[ButtonID.YouTubeFirst];
      }
      else if (sender == _2ndButtonPanel)
      {
        if (_publishMode == PublishMode.LocalFile)
          paintParameters = _buttonsPaintParameters[ButtonID.FileSecond];
        else
          paintParameters = _buttonsPaintParameters[ButtonID.YouTubeSecond];
      }
      else
        paintParameters = null;

      _PaintButton(args.Graphics, (Panel)sender, paintParameters, state);
    }

    private System.Windows.Forms.Button _closeButton;
    private System.Windows.Forms.Label _successfullyPublishedLabel;
    private System.Windows.Forms.Panel _1stButtonPanel;
    private System.Windows.Forms.Panel _2ndButtonPanel;
    private System.Windows.Forms.Label _chooseYourNextStepLabel;
    private System.ComponentModel.Container components;

    private PublishMode _publishMode;

    /// <summary>
    /// Stays at 1x1, which means unscaled drawing, until ScaleControl records a factor.
    /// </summary>
    private SizeF _controlScaleFactors = new SizeF(1f, 1f);

    /// <summary>
    /// Shared press flag, set on MouseDown and cleared on MouseUp for either panel.
    /// </summary>
    private bool _hoveredButtonClicked;
    private bool _1stButtonHovered;
    private bool _2ndButtonHovered;
    private readonly UIDialogNativeEventHandlerSupport _nativeEventHandlerSupport;

    private static string   _buttonFontName;
    private static float    _buttonTextFontSize;
    private static Color    _buttonMainTextColor;
    private static Color    _buttonAuxTextColor;
    
    private static ButtonPaintParameters[] _buttonsPaintParameters;

    private static System.Drawing.Icon      _dialogIcon;
    private static System.Drawing.Bitmap    _playVideoImage;
    private static System.Drawing.Bitmap    _openFolderImage;
    private static System.Drawing.Bitmap    _openInBrowserImage;
    private static System.Drawing.Bitmap    _saveOnComputerImage;
    private static System.Drawing.Bitmap    _backgroundImage;
    private static System.Drawing.Bitmap    _buttonHotImage;
    private static System.Drawing.Bitmap    _buttonPressedImage;

    /// <summary>
    /// Both panels share the same paint and mouse handlers and differ only in their Click target.
    /// The close button is both AcceptButton and CancelButton with DialogResult.OK, so Enter, Esc
    /// and a click on it all close the dialog with OK.
    /// </summary>
    private void InitializeComponent()
    {
      _closeButton = new System.Windows.Forms.Button();
      _successfullyPublishedLabel = new System.Windows.Forms.Label();
      _1stButtonPanel = new System.Windows.Forms.Panel();
      _2ndButtonPanel = new System.Windows.Forms.Panel();
      _chooseYourNextStepLabel = new System.Windows.Forms.Label();
      this.SuspendLayout();

      // 
      // _closeButton
      // 

      this._closeButton.DialogResult = System.Windows.Forms.DialogResult.OK;
      this._closeButton.Location = new System.Drawing.Point(233, 207);
      this._closeButton.Name = "CloseButton";
      this._closeButton.Size = new System.Drawing.Size(75, 23);
      this._closeButton.TabIndex = 0;
      this._closeButton.Text = "Close";
      this._closeButton.UseVisualStyleBackColor = true;

      // 
      // _successfullyPublishedLabel
      // 

      this._successfullyPublishedLabel.BackColor = System.Drawing.Color.Transparent;
      this._successfullyPublishedLabel.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this._successfullyPublishedLabel.ForeColor = System.Drawing.Color.FromArgb(31, 37, 116);
      this._successfullyPublishedLabel.Location = new System.Drawing.Point(17, 14);
      this._successfullyPublishedLabel.Name = "_successfullyPublishedLabel";
      this._successfullyPublishedLabel.Size = new System.Drawing.Size(288, 54);
      this._successfullyPublishedLabel.TabIndex = 1;
      this._successfullyPublishedLabel.Text = "The presentation has been published successfully.";
      
      // 
      // _1stButtonPanel
      // 
      
      this._1stButtonPanel.BackColor = System.Drawing.Color.Transparent;
      this._1stButtonPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this._1stButtonPanel.Location = new System.Drawing.Point(14, 91);
      this._1stButtonPanel.Name = "_1stButtonPanel";
      this._1stButtonPanel.Size = new System.Drawing.Size(266, 34);
      this._1stButtonPanel.TabIndex = 5;
      this._1stButtonPanel.Click += new System.EventHandler(_1stButton_Click);
      this._1stButtonPanel.Paint += new System.Windows.Forms.PaintEventHandler(_button_Paint);
      this._1stButtonPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(_button_MouseDown);
      this._1stButtonPanel.MouseEnter += new System.EventHandler(_button_MouseEnter);
      this._1stButtonPanel.MouseLeave += new System.EventHandler(_button_MouseLeave);
      this._1stButtonPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(_button_MouseUp);
      //
      // 2ndButtonPanel
      //
      this._2ndButtonPanel.BackColor = System.Drawing.Color.Transparent;
      this._2ndButtonPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this._2ndButtonPanel.Location = new System.Drawing.Point(14, 135);
      this._2ndButtonPanel.Name = "_2ndButtonPanel";
      this._2ndButtonPanel.Size = new System.Drawing.Size(266, 34);
      this._2ndButtonPanel.TabIndex = 6;
      this._2ndButtonPanel.Click += new System.EventHandler(_2ndButton_Click);
      this._2ndButtonPanel.Paint += new System.Windows.Forms.PaintEventHandler(_button_Paint);
      this._2ndButtonPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(_button_MouseDown);
      this._2ndButtonPanel.MouseEnter += new System.EventHandler(_button_MouseEnter);
      this._2ndButtonPanel.MouseLeave += new System.EventHandler(_button_MouseLeave);
      this._2ndButtonPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(_button_MouseUp);
      
      // 
      // _chooseYourNextStepLabel
      // 

      this._chooseYourNextStepLabel.AutoSize = true;
      this._chooseYourNextStepLabel.BackColor = System.Drawing.Color.Transparent;
      this._chooseYourNextStepLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this._chooseYourNextStepLabel.ForeColor = System.Drawing.Color.FromArgb(31, 37, 116);
      this._chooseYourNextStepLabel.Location = new System.Drawing.Point(23, 70);
      this._chooseYourNextStepLabel.Name = "_chooseYourNextStepLabel";
      this._chooseYourNextStepLabel.Size = new System.Drawing.Size(124, 15);
      this._chooseYourNextStepLabel.TabIndex = 7;
      this._chooseYourNextStepLabel.Text = "Choose your next step";

      // 
      // PublishSuccessfulDialog
      // 

      this.AcceptButton = this._closeButton;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.ControlLightLight;
      this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.CancelButton = this._closeButton;
      this.ClientSize = new System.Drawing.Size(317, 239);
      this.Controls.Add(this._chooseYourNextStepLabel);
      this.Controls.Add(this._2ndButtonPanel);
      this.Controls.Add(this._1stButtonPanel);
      this.Controls.Add(this._successfullyPublishedLabel);
      this.Controls.Add(this._closeButton);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "PublishSuccessfulDialog";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "SlideAlloy";
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      // When disposing, the finally block makes sure the base form is disposed even if disposing
      // the components throws.
      if (disposing)
      {
        try
        {
          DisposeComponents();
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
      {
        base.Dispose(false);
      }
    }
  }

}
