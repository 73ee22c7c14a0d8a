/*
 * Holds the local-file publish options and turns its two buttons into requests for whoever owns
 * the page. Browse hands a fresh BrowseOutputFolderEventArgs to the BrowseOutputFolderRequested
 * handlers and copies any folder they set into the output folder box. Video Profiles passes its
 * click on unchanged as VideoProfilesConfigurationRequested, with the page as sender. The page
 * itself never picks a folder.
 */
using System;
using System.Windows.Forms;

namespace PPT2VideoUI
{
/// <summary>
/// General options of the publish settings dialog for publishing to a local file.
/// </summary>
public partial class PublishToFileGeneralTabPage : UserControl
{
    public PublishToFileGeneralTabPage()
    {
        InitializeComponent();
    }

    #region Public interface
    /// <summary>
    /// Occurs when the user asks to browse for the output folder. A handler that sets FolderName
    /// puts it into the output folder box.
    /// </summary>
    public event EventHandler<BrowseOutputFolderEventArgs> BrowseOutputFolderRequested;

    /// <summary>
    /// Occurs when the video profiles configuration is requested.
    /// </summary>
    public event EventHandler VideoProfilesConfigurationRequested;
    #endregion

    #region Members initialized in the VS designer
    private System.Windows.Forms.Label _outputFolderLabel;
    private System.Windows.Forms.TextBox OutputFolderTextBox;
    private System.Windows.Forms.Button _browseButton;
    internal PlaybackOptionsControl PlaybackOptions;
    private System.Windows.Forms.Button _videoProfilesButton;
    #endregion

    #region Component Designer generated code
    private void InitializeComponent()
    {
        this._outputFolderLabel = new System.Windows.Forms.Label();
        this.OutputFolderTextBox = new System.Windows.Forms.TextBox();
        this._browseButton = new System.Windows.Forms.Button();
        this.PlaybackOptions = new PPT2VideoUI.PlaybackOptionsControl();
        this._videoProfilesButton = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // _outputFolderLabel
        // 
        this._outputFolderLabel.AutoSize = true;
        this._outputFolderLabel.Location = new System.Drawing.Point(8, 12);
        this._outputFolderLabel.Name = "_outputFolderLabel";
        this._outputFolderLabel.Size = new System.Drawing.Size(71, 13);
        this._outputFolderLabel.TabIndex = 0;
        this._outputFolderLabel.Text = "Output folder:";
        // 
        // OutputFolderTextBox
        // 
        this.OutputFolderTextBox.Location = new System.Drawing.Point(8, 30);
        this.OutputFolderTextBox.Name = "OutputFolderTextBox";
        this.OutputFolderTextBox.Size = new System.Drawing.Size(470, 20);
        this.OutputFolderTextBox.TabIndex = 10;
        // 
        // _browseButton
        // 
        this._browseButton.Location = new System.Drawing.Point(484, 28);
        this._browseButton.Name = "_browseButton";
        this._browseButton.Size = new System.Drawing.Size(87, 23);
        this._browseButton.TabIndex = 20;
        this._browseButton.Text = "Browse...";
        this._browseButton.UseVisualStyleBackColor = true;
        this._browseButton.Click += new System.EventHandler(this._browseButton_Click);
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
        // PublishToFileGeneralTabPage
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.SystemColors.Window;
        this.Controls.Add(this._outputFolderLabel);
        this.Controls.Add(this.OutputFolderTextBox);
        this.Controls.Add(this._browseButton);
        this.Controls.Add(this.PlaybackOptions);
        this.Controls.Add(this._videoProfilesButton);
        this.Name = "PublishToFileGeneralTabPage";
        this.Size = new System.Drawing.Size(580, 399);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion

    #region Event processing code
    private void _browseButton_Click(object sender, EventArgs e)
    {
        BrowseOutputFolderEventArgs args = new BrowseOutputFolderEventArgs();
        // Copying the delegate first keeps the null check and the call on the same invocation
        // list, even if a handler is removed in between.
        EventHandler<BrowseOutputFolderEventArgs> handler = BrowseOutputFolderRequested;
        if (handler != null)
        {
            // Every subscriber gets the same args object, in subscription order, so the last one
            // to set FolderName decides: handlers setting A and then B leave B.
            handler(this, args);
        }
        // A folder name still null means that no folder was chosen.
        if (args.FolderName != null)
        {
            OutputFolderTextBox.Text = args.FolderName;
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
