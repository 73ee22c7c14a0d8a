/*
 * Holds the YouTube publish options and forwards each of its three buttons as an event of the
 * page. Sign In becomes SignInRequested, Sign Out becomes SignOutRequested and Video Profiles
 * becomes VideoProfilesConfigurationRequested, each with the page as sender and the click's own
 * args. Nothing in this class signs in or changes the account label.
 */
using System;
using System.Windows.Forms;

namespace PPT2VideoUI
{
/// <summary>
/// General options of the publish settings dialog for publishing to YouTube.
/// </summary>
public partial class PublishToYouTubeGeneralTabPage : UserControl
{
    public PublishToYouTubeGeneralTabPage()
    {
        InitializeComponent();
    }

    #region Public interface
    public event EventHandler SignInRequested;

    public event EventHandler SignOutRequested;

    /// <summary>
    /// Occurs when the video profiles configuration is requested.
    /// </summary>
    public event EventHandler VideoProfilesConfigurationRequested;
    #endregion

    #region Members initialized in the VS designer
    private System.Windows.Forms.Label YouTubeAccountLabel;
    private System.Windows.Forms.Button _signInButton;
    private System.Windows.Forms.Button _signOutButton;
    internal PlaybackOptionsControl PlaybackOptions;
    private System.Windows.Forms.Button _videoProfilesButton;
    #endregion

    #region Component Designer generated code
    private void InitializeComponent()
    {
        this.YouTubeAccountLabel = new System.Windows.Forms.Label();
        this._signInButton = new System.Windows.Forms.Button();
        this._signOutButton = new System.Windows.Forms.Button();
        this.PlaybackOptions = new PPT2VideoUI.PlaybackOptionsControl();
        this._videoProfilesButton = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // YouTubeAccountLabel
        // 
        this.YouTubeAccountLabel.AutoSize = true;
        this.YouTubeAccountLabel.Location = new System.Drawing.Point(8, 12);
        this.YouTubeAccountLabel.Name = "YouTubeAccountLabel";
        this.YouTubeAccountLabel.Size = new System.Drawing.Size(71, 13);
        this.YouTubeAccountLabel.TabIndex = 0;
        this.YouTubeAccountLabel.Text = "Not signed in";
        // 
        // _signInButton
        // 
        this._signInButton.Location = new System.Drawing.Point(8, 30);
        this._signInButton.Name = "_signInButton";
        this._signInButton.Size = new System.Drawing.Size(87, 23);
        this._signInButton.TabIndex = 10;
        this._signInButton.Text = "Sign In...";
        this._signInButton.UseVisualStyleBackColor = true;
        this._signInButton.Click += new System.EventHandler(this._signInButton_Click);
        // 
        // _signOutButton
        // 
        this._signOutButton.Location = new System.Drawing.Point(101, 30);
        this._signOutButton.Name = "_signOutButton";
        this._signOutButton.Size = new System.Drawing.Size(87, 23);
        this._signOutButton.TabIndex = 20;
        this._signOutButton.Text = "Sign Out";
        this._signOutButton.UseVisualStyleBackColor = true;
        this._signOutButton.Click += new System.EventHandler(this._signOutButton_Click);
        // 
        // PlaybackOptions
        // 
        this.PlaybackOptions.Location = new System.Drawing.Point(8, 64);
        this.PlaybackOptions.Name = "PlaybackOptions";
        this.PlaybackOptions.TabIndex = 30;
        // 
        // _videoProfilesButton
        // 
        this._videoProfilesButton.Location = new System.Drawing.Point(8, 150);
        this._videoProfilesButton.Name = "_videoProfilesButton";
        this._videoProfilesButton.Size = new System.Drawing.Size(110, 23);
        this._videoProfilesButton.TabIndex = 40;
        this._videoProfilesButton.Text = "Video Profiles...";
        this._videoProfilesButton.UseVisualStyleBackColor = true;
        this._videoProfilesButton.Click += new System.EventHandler(this._videoProfilesButton_Click);
        // 
        // PublishToYouTubeGeneralTabPage
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.SystemColors.Window;
        this.Controls.Add(this.YouTubeAccountLabel);
        this.Controls.Add(this._signInButton);
        this.Controls.Add(this._signOutButton);
        this.Controls.Add(this.PlaybackOptions);
        this.Controls.Add(this._videoProfilesButton);
        this.Name = "PublishToYouTubeGeneralTabPage";
        this.Size = new System.Drawing.Size(580, 399);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion

    #region Event processing code
    private void _signInButton_Click(object sender, EventArgs e)
    {
        // Read once into a local, so a subscriber dropping out between the check and the call
        // cannot leave a null delegate to invoke.
        EventHandler handler = SignInRequested;
        if (handler != null)
        {
            handler(this, e);
        }
    }

    private void _signOutButton_Click(object sender, EventArgs e)
    {
        EventHandler handler = SignOutRequested;
        if (handler != null)
        {
            handler(this, e);
        }
    }

    private void _videoProfilesButton_Click(object sender, EventArgs e)
    {
        EventHandler handler = VideoProfilesConfigurationRequested;
        if (handler != null)
        {
            handler(this, e);
        }
    }
    #endregion
}
}
