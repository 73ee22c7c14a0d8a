/*
 * Shows a fixed-size About form with product, license and trial information, and turns its link
 * clicks into four public events for the host to handle. Shared header, icon and trial images are
 * loaded once per process by the static constructor and assigned to every instance after the
 * designer layout is built. Native code hooks in through a helper object: it sets the
 * NativeEventHandler pointer and calls SubscribeEvent with an event name. The helper then uses
 * reflection to attach a redirector to the public event of that name on this form, so each raise
 * reaches the native handler's callback.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace PPT2VideoUI
{
	/// <summary>
	/// Shows information about the product.
	/// </summary>
	public unsafe class AboutDialog : Form, IUIDialogNativeEventHandlerSupport
	{
		private Button _closeButton;
		private Label _copyrightLabel;
		private Button ActivateButton;
		private Label ProductVersionLabel;
		private Panel m_headerPanel;
		private LinkLabel _ixtenorSiteLinkLabel;
		private Label _getTechSupportLabel;
		private LinkLabel _techSupportEmailLabel;
		private Panel TrialVersionInfoPanel;
		private Panel ActivatedVersionInfoPanel;
		private LinkLabel ChangeOrRenewLicenseKeyLinkLabel;
		private Label LicenseKeyLabel;
		private Label LicenseTypeLabel;
		private Label CompanyLabel;
		private Label NameLabel;
		private Label ProductActivationStatusLabel;
		private Panel m_trialVersionPointerPanel;
		private Label TrialDaysLeftLabel;
		private Label m_trialVersionLabel;
		private LinkLabel PurchaseLicenseExpiredLinkLabel;
		private LinkLabel _purchaseLicenseTrialLinkLabel;

		/// <summary>
		/// Created before InitializeComponent, so native event support exists even if building the
		/// layout later throws.
		/// </summary>
		private readonly UIDialogNativeEventHandlerSupport m_nativeEventHandlerSupport;

		/// <summary>
		/// Static, so every dialog instance shares one bitmap or icon object, and Dispose on an
		/// instance does not release them.
		/// </summary>
		private static Bitmap s_headerImage;
		private static Icon s_dialogIcon;
		private static Bitmap s_trialVersionInfoPanelImage;

		private System.ComponentModel.Container components;

		static AboutDialog()
		{
			s_headerImage = EmbeddedResources.GetBitmap("AboutHeader");
			s_dialogIcon = EmbeddedResources.GetIcon("AboutIcon");
			s_trialVersionInfoPanelImage = EmbeddedResources.GetBitmap("TrialVersionLabel");
		}

		/// <summary>
		/// Constructs the object.
		/// </summary>
		public AboutDialog()
		{
			m_nativeEventHandlerSupport = new UIDialogNativeEventHandlerSupport(this);

			// If layout or image assignment fails, the catch disposes the partly built form so
			// controls created so far release their handles, then rethrows the original exception.
			try
			{
				InitializeComponent();

				Icon = s_dialogIcon;
				m_headerPanel.BackgroundImage = s_headerImage;
				m_trialVersionPointerPanel.BackgroundImage = s_trialVersionInfoPanelImage;

				m_trialVersionLabel.ForeColor = Color.White;
				TrialDaysLeftLabel.ForeColor = Color.White;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

        /// <summary>
        /// Gets or sets instance of IUIDialogNativeEventHandler interface provided by
        /// native UI implementation.
        /// </summary>
        /// <remarks>
        /// <para>
        /// <b>IMPORTANT:</b> It is the responsibility of the native implementation
        /// to ensure that the object does not unexpectedly get deleted, because setting
        /// this property to an invalid pointer would result in access violations when
        /// the object tries to access members of the already deleted object.
        /// </para>
        /// <para>
        /// Native UI library must set this property on the object when it gets created
        /// and clear it to NULL when the default event handler instane is destroyed.
        /// </para>
        /// </remarks>
        public virtual IUIDialogNativeEventHandler* NativeEventHandler
        {
            set
            {
                // The pointer is stored as given, and the helper reads it again on every raised
                // event, so clearing it to null makes later events return without a native call.
                m_nativeEventHandlerSupport.NativeEventHandler = value;
            }

            get
            {
                return m_nativeEventHandlerSupport.NativeEventHandler;
            }
        }

		/// <summary>
		/// Subscribes a handler of to the event with the name
		/// provided by the null terminated Unicode C string.
		/// </summary>
		/// <param name="eventName">
		/// Name of the event (case sensitive, see ssUIDialogEvents.h for details).
		/// </param>
		/// <returns>
		/// 'true' if the event with such name exists and subscription went successfully.
		/// 'false' if the event with such name does not exist.
		/// </returns>
		/// <exception cref="ArgumentNullException">
		/// If the provided 'eventName' is null pointer.
		/// </exception>
		/// <remarks>
		/// This method may be called multiple times to subscribe to multiple events.
		/// </remarks>
        public virtual bool SubscribeEvent(
            char* eventName
            )
		{
			// Returns false when this form type has no public event with that exact name. Each
			// successful call adds another redirector, so subscribing the same name twice delivers
			// that event to native code twice.
			return m_nativeEventHandlerSupport.SubscribeEvent(eventName);
		}

        /// <summary>
        /// Occurs when user clicks change license key
        /// </summary>
        public event EventHandler LicenseKeyChangeRequested;

        /// <summary>
        /// Occurs when user requests customer support
        /// </summary>
        public event EventHandler GetTechSupportRequested;

        /// <summary>
        /// Occurs when user requests the home website
        /// </summary>
        public event EventHandler BrowseHomeSiteRequested;

        /// <summary>
        /// Occurs when user requests to purchase extended license key
        /// </summary>
        public event EventHandler PurchaseLicenseRequested;

		private void _ixtenorSiteLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs args)
		{
			// The delegate is copied to a local first, so a handler removed between the null check
			// and the call cannot cause a null dereference.
			EventHandler handler = BrowseHomeSiteRequested;
			if (handler != null)
				handler(this, args);
		}

        private void ChangeLicenseKeyLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs args)
        {
            EventHandler handler = LicenseKeyChangeRequested;
            if (handler != null)
                handler(this, args);
        }

        private void _techSupportEmailLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs args)
		{
			EventHandler handler = GetTechSupportRequested;
			if (handler != null)
				handler(this, args);
		}

		/// <summary>
		/// Both purchase links use this handler, so clicks on the trial link and on the
		/// expired-license link both raise PurchaseLicenseRequested.
		/// </summary>
		private void _purchaseLicenceLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs args)
		{
			EventHandler handler = PurchaseLicenseRequested;
			if (handler != null)
				handler(this, args);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The finally block runs base disposal even if disposing the component container
				// throws.
				try
				{
					if (components != null)
						components.Dispose();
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

		/// <summary>
		/// The trial panel (y 249 to 286) lies inside the activated panel's area (y 200 to 330).
		/// Because the trial panel is added to Controls first, it is drawn above the activated
		/// panel. The Activate button returns DialogResult.OK from ShowDialog, and Close or Esc
		/// returns Cancel.
		/// </summary>
		private void InitializeComponent()
		{
			this._closeButton = new System.Windows.Forms.Button();
			this._copyrightLabel = new System.Windows.Forms.Label();
			this.ActivateButton = new System.Windows.Forms.Button();
			this.ProductVersionLabel = new System.Windows.Forms.Label();
			this.m_headerPanel = new System.Windows.Forms.Panel();
			this._ixtenorSiteLinkLabel = new System.Windows.Forms.LinkLabel();
			this._getTechSupportLabel = new System.Windows.Forms.Label();
			this._techSupportEmailLabel = new System.Windows.Forms.LinkLabel();
			this.TrialVersionInfoPanel = new System.Windows.Forms.Panel();
			this.m_trialVersionPointerPanel = new System.Windows.Forms.Panel();
			this.TrialDaysLeftLabel = new System.Windows.Forms.Label();
			this.m_trialVersionLabel = new System.Windows.Forms.Label();
			this._purchaseLicenseTrialLinkLabel = new System.Windows.Forms.LinkLabel();
			this.ActivatedVersionInfoPanel = new System.Windows.Forms.Panel();
			this.PurchaseLicenseExpiredLinkLabel = new System.Windows.Forms.LinkLabel();
			this.ChangeOrRenewLicenseKeyLinkLabel = new System.Windows.Forms.LinkLabel();
			this.LicenseKeyLabel = new System.Windows.Forms.Label();
			this.LicenseTypeLabel = new System.Windows.Forms.Label();
			this.CompanyLabel = new System.Windows.Forms.Label();
			this.NameLabel = new System.Windows.Forms.Label();
			this.ProductActivationStatusLabel = new System.Windows.Forms.Label();
			this.TrialVersionInfoPanel.SuspendLayout();
			this.m_trialVersionPointerPanel.SuspendLayout();
			this.ActivatedVersionInfoPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// _closeButton
			// 
			this._closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._closeButton.Location = new System.Drawing.Point(496, 386);
			this._closeButton.Name = "_closeButton";
			this._closeButton.Size = new System.Drawing.Size(80, 23);
			this._closeButton.TabIndex = 70;
			this._closeButton.Text = "Close";
			this._closeButton.UseVisualStyleBackColor = true;
			// 
			// _copyrightLabel
			// 
			this._copyrightLabel.AutoSize = true;
			this._copyrightLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this._copyrightLabel.ForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
			this._copyrightLabel.Location = new System.Drawing.Point(29, 377);
			this._copyrightLabel.Name = "_copyrightLabel";
			this._copyrightLabel.Size = new System.Drawing.Size(311, 13);
			this._copyrightLabel.TabIndex = 2;
			this._copyrightLabel.Text = "Copyright © 2005-2014 Vendor Software, Inc. All rights reserved.";
			// 
			// ActivateButton
			// 
			this.ActivateButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ActivateButton.Location = new System.Drawing.Point(415, 386);
			this.ActivateButton.Name = "ActivateButton";
			this.ActivateButton.Size = new System.Drawing.Size(75, 23);
			this.ActivateButton.TabIndex = 60;
			this.ActivateButton.Text = "Activate...";
			this.ActivateButton.UseVisualStyleBackColor = true;
			// 
			// ProductVersionLabel
			// 
			this.ProductVersionLabel.AutoSize = true;
			this.ProductVersionLabel.BackColor = System.Drawing.Color.FromArgb(157, 43, 45);
			this.ProductVersionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.ProductVersionLabel.ForeColor = System.Drawing.Color.FromArgb(214, 180, 180);
			this.ProductVersionLabel.Location = new System.Drawing.Point(107, 95);
			this.ProductVersionLabel.Name = "ProductVersionLabel";
			this.ProductVersionLabel.Size = new System.Drawing.Size(56, 17);
			this.ProductVersionLabel.TabIndex = 100;
			this.ProductVersionLabel.Text = "Version";
			// 
			// m_headerPanel
			// 
			this.m_headerPanel.BackColor = System.Drawing.Color.Transparent;
			this.m_headerPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.m_headerPanel.Location = new System.Drawing.Point(0, 0);
			this.m_headerPanel.Name = "_headerPanel";
			this.m_headerPanel.Size = new System.Drawing.Size(600, 192);
			this.m_headerPanel.TabIndex = 0;
			// 
			// _ixtenorSiteLinkLabel
			// 
			this._ixtenorSiteLinkLabel.ActiveLinkColor = System.Drawing.Color.FromArgb(100, 100, 100);
			this._ixtenorSiteLinkLabel.AutoSize = true;
			this._ixtenorSiteLinkLabel.DisabledLinkColor = System.Drawing.Color.FromArgb(100, 100, 100);
			this._ixtenorSiteLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this._ixtenorSiteLinkLabel.ForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
			this._ixtenorSiteLinkLabel.LinkColor = System.Drawing.Color.FromArgb(100, 100, 100);
			this._ixtenorSiteLinkLabel.Location = new System.Drawing.Point(29, 394);
			this._ixtenorSiteLinkLabel.Name = "_ixtenorSiteLinkLabel";
			this._ixtenorSiteLinkLabel.Size = new System.Drawing.Size(128, 13);
			this._ixtenorSiteLinkLabel.TabIndex = 50;
			this._ixtenorSiteLinkLabel.TabStop = true;
			this._ixtenorSiteLinkLabel.Text = "www.vendor.example";
			this._ixtenorSiteLinkLabel.VisitedLinkColor = System.Drawing.Color.FromArgb(100, 100, 100);
			this._ixtenorSiteLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._ixtenorSiteLinkLabel_LinkClicked);
			// 
			// _getTechSupportLabel
			// 
			this._getTechSupportLabel.AutoSize = true;
			this._getTechSupportLabel.ForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
			this._getTechSupportLabel.Location = new System.Drawing.Point(29, 347);
			this._getTechSupportLabel.Name = "_getTechSupportLabel";
			this._getTechSupportLabel.Size = new System.Drawing.Size(111, 13);
			this._getTechSupportLabel.TabIndex = 11;
			this._getTechSupportLabel.Text = "Get technical support:";
			// 
			// _techSupportEmailLabel
			// 
			this._techSupportEmailLabel.ActiveLinkColor = System.Drawing.Color.FromArgb(100, 100, 100);
			this._techSupportEmailLabel.AutoSize = true;
			this._techSupportEmailLabel.DisabledLinkColor = System.Drawing.Color.FromArgb(100, 100, 100);
			this._techSupportEmailLabel.ForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
			this._techSupportEmailLabel.LinkColor = System.Drawing.Color.FromArgb(100, 100, 100);
			this._techSupportEmailLabel.Location = new System.Drawing.Point(141, 347);
			this._techSupportEmailLabel.Name = "_techSupportEmailLabel";
			this._techSupportEmailLabel.Size = new System.Drawing.Size(147, 13);
			this._techSupportEmailLabel.TabIndex = 40;
			this._techSupportEmailLabel.TabStop = true;
			this._techSupportEmailLabel.Text = "support@vendor.example";
			this._techSupportEmailLabel.VisitedLinkColor = System.Drawing.Color.FromArgb(100, 100, 100);
			this._techSupportEmailLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._techSupportEmailLabel_LinkClicked);
			// 
			// TrialVersionInfoPanel
			// 
			this.TrialVersionInfoPanel.BackColor = System.Drawing.Color.Transparent;
			this.TrialVersionInfoPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.TrialVersionInfoPanel.Controls.Add(this.m_trialVersionPointerPanel);
			this.TrialVersionInfoPanel.Controls.Add(this._purchaseLicenseTrialLinkLabel);
			this.TrialVersionInfoPanel.Location = new System.Drawing.Point(35, 249);
			this.TrialVersionInfoPanel.Name = "TrialVersionInfoPanel";
			this.TrialVersionInfoPanel.Size = new System.Drawing.Size(331, 37);
			this.TrialVersionInfoPanel.TabIndex = 17;
			// 
			// m_trialVersionPointerPanel
			// 
			this.m_trialVersionPointerPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.m_trialVersionPointerPanel.Controls.Add(this.TrialDaysLeftLabel);
			this.m_trialVersionPointerPanel.Controls.Add(this.m_trialVersionLabel);
			this.m_trialVersionPointerPanel.Location = new System.Drawing.Point(0, 0);
			this.m_trialVersionPointerPanel.Name = "_trialVersionPointerPanel";
			this.m_trialVersionPointerPanel.Size = new System.Drawing.Size(202, 37);
			this.m_trialVersionPointerPanel.TabIndex = 21;
			// 
			// TrialDaysLeftLabel
			// 
			this.TrialDaysLeftLabel.AutoSize = true;
			this.TrialDaysLeftLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.TrialDaysLeftLabel.Location = new System.Drawing.Point(96, 11);
			this.TrialDaysLeftLabel.Name = "TrialDaysLeftLabel";
			this.TrialDaysLeftLabel.Size = new System.Drawing.Size(97, 16);
			this.TrialDaysLeftLabel.TabIndex = 20;
			this.TrialDaysLeftLabel.Text = "99 day(s) left";
			// 
			// m_trialVersionLabel
			// 
			this.m_trialVersionLabel.AutoSize = true;
			this.m_trialVersionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F);
			this.m_trialVersionLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.m_trialVersionLabel.Location = new System.Drawing.Point(15, 11);
			this.m_trialVersionLabel.Name = "_trialVersionLabel";
			this.m_trialVersionLabel.Size = new System.Drawing.Size(85, 16);
			this.m_trialVersionLabel.TabIndex = 21;
			this.m_trialVersionLabel.Text = "Trial version:";
			// 
			// _purchaseLicenseTrialLinkLabel
			// 
			this._purchaseLicenseTrialLinkLabel.AutoSize = true;
			this._purchaseLicenseTrialLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F);
			this._purchaseLicenseTrialLinkLabel.Location = new System.Drawing.Point(208, 10);
			this._purchaseLicenseTrialLinkLabel.Name = "_purchaseLicenseTrialLinkLabel";
			this._purchaseLicenseTrialLinkLabel.Size = new System.Drawing.Size(115, 16);
			this._purchaseLicenseTrialLinkLabel.TabIndex = 20;
			this._purchaseLicenseTrialLinkLabel.TabStop = true;
			this._purchaseLicenseTrialLinkLabel.Text = "Purchase License";
			this._purchaseLicenseTrialLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._purchaseLicenceLinkLabel_LinkClicked);
			// 
			// ActivatedVersionInfoPanel
			// 
			this.ActivatedVersionInfoPanel.BackColor = System.Drawing.Color.Transparent;
			this.ActivatedVersionInfoPanel.Controls.Add(this.PurchaseLicenseExpiredLinkLabel);
			this.ActivatedVersionInfoPanel.Controls.Add(this.ChangeOrRenewLicenseKeyLinkLabel);
			this.ActivatedVersionInfoPanel.Controls.Add(this.LicenseKeyLabel);
			this.ActivatedVersionInfoPanel.Controls.Add(this.LicenseTypeLabel);
			this.ActivatedVersionInfoPanel.Controls.Add(this.CompanyLabel);
			this.ActivatedVersionInfoPanel.Controls.Add(this.NameLabel);
			this.ActivatedVersionInfoPanel.Controls.Add(this.ProductActivationStatusLabel);
			this.ActivatedVersionInfoPanel.Location = new System.Drawing.Point(29, 200);
			this.ActivatedVersionInfoPanel.Name = "ActivatedVersionInfoPanel";
			this.ActivatedVersionInfoPanel.Size = new System.Drawing.Size(545, 130);
			this.ActivatedVersionInfoPanel.TabIndex = 0;
			// 
			// PurchaseLicenseExpiredLinkLabel
			// 
			this.PurchaseLicenseExpiredLinkLabel.AutoSize = true;
			this.PurchaseLicenseExpiredLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F);
			this.PurchaseLicenseExpiredLinkLabel.Location = new System.Drawing.Point(188, 108);
			this.PurchaseLicenseExpiredLinkLabel.Name = "PurchaseLicenseExpiredLinkLabel";
			this.PurchaseLicenseExpiredLinkLabel.Size = new System.Drawing.Size(115, 16);
			this.PurchaseLicenseExpiredLinkLabel.TabIndex = 30;
			this.PurchaseLicenseExpiredLinkLabel.TabStop = true;
			this.PurchaseLicenseExpiredLinkLabel.Text = "Purchase License";
			this.PurchaseLicenseExpiredLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._purchaseLicenceLinkLabel_LinkClicked);
			// 
			// ChangeOrRenewLicenseKeyLinkLabel
			// 
			this.ChangeOrRenewLicenseKeyLinkLabel.AutoSize = true;
			this.ChangeOrRenewLicenseKeyLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F);
			this.ChangeOrRenewLicenseKeyLinkLabel.Location = new System.Drawing.Point(3, 74);
			this.ChangeOrRenewLicenseKeyLinkLabel.Name = "ChangeOrRenewLicenseKeyLinkLabel";
			this.ChangeOrRenewLicenseKeyLinkLabel.Size = new System.Drawing.Size(131, 16);
			this.ChangeOrRenewLicenseKeyLinkLabel.TabIndex = 10;
			this.ChangeOrRenewLicenseKeyLinkLabel.TabStop = true;
			this.ChangeOrRenewLicenseKeyLinkLabel.Text = "Change License Key";
			this.ChangeOrRenewLicenseKeyLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ChangeLicenseKeyLinkLabel_LinkClicked);
			// 
			// LicenseKeyLabel
			// 
			this.LicenseKeyLabel.AutoSize = true;
			this.LicenseKeyLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F);
			this.LicenseKeyLabel.Location = new System.Drawing.Point(3, 56);
			this.LicenseKeyLabel.Name = "LicenseKeyLabel";
			this.LicenseKeyLabel.Size = new System.Drawing.Size(94, 16);
			this.LicenseKeyLabel.TabIndex = 21;
			this.LicenseKeyLabel.Text = "LICENSE-KEY";
			// 
			// LicenseTypeLabel
			// 
			this.LicenseTypeLabel.AutoSize = true;
			this.LicenseTypeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F);
			this.LicenseTypeLabel.Location = new System.Drawing.Point(3, 39);
			this.LicenseTypeLabel.Name = "LicenseTypeLabel";
			this.LicenseTypeLabel.Size = new System.Drawing.Size(55, 16);
			this.LicenseTypeLabel.TabIndex = 19;
			this.LicenseTypeLabel.Text = "License";
			// 
			// CompanyLabel
			// 
			this.CompanyLabel.AutoSize = true;
			this.CompanyLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F);
			this.CompanyLabel.Location = new System.Drawing.Point(3, 23);
			this.CompanyLabel.Name = "CompanyLabel";
			this.CompanyLabel.Size = new System.Drawing.Size(66, 16);
			this.CompanyLabel.TabIndex = 18;
			this.CompanyLabel.Text = "Company";
			// 
			// NameLabel
			// 
			this.NameLabel.AutoSize = true;
			this.NameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F);
			this.NameLabel.Location = new System.Drawing.Point(3, 7);
			this.NameLabel.Name = "NameLabel";
			this.NameLabel.Size = new System.Drawing.Size(66, 16);
			this.NameLabel.TabIndex = 17;
			this.NameLabel.Text = "John Doe";
			// 
			// ProductActivationStatusLabel
			// 
			this.ProductActivationStatusLabel.AutoSize = true;
			this.ProductActivationStatusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.ProductActivationStatusLabel.Location = new System.Drawing.Point(3, 108);
			this.ProductActivationStatusLabel.Name = "ProductActivationStatusLabel";
			this.ProductActivationStatusLabel.Size = new System.Drawing.Size(205, 16);
			this.ProductActivationStatusLabel.TabIndex = 16;
			this.ProductActivationStatusLabel.Text = "License period has expired -";
			// 
			// AboutDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.CancelButton = this._closeButton;
			this.ClientSize = new System.Drawing.Size(600, 432);
			this.Controls.Add(this._techSupportEmailLabel);
			this.Controls.Add(this._getTechSupportLabel);
			this.Controls.Add(this._ixtenorSiteLinkLabel);
			this.Controls.Add(this.ProductVersionLabel);
			this.Controls.Add(this.ActivateButton);
			this.Controls.Add(this._copyrightLabel);
			this.Controls.Add(this._closeButton);
			this.Controls.Add(this.m_headerPanel);
			this.Controls.Add(this.TrialVersionInfoPanel);
			this.Controls.Add(this.ActivatedVersionInfoPanel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "About";
			this.TrialVersionInfoPanel.ResumeLayout(false);
			this.TrialVersionInfoPanel.PerformLayout();
			this.m_trialVersionPointerPanel.ResumeLayout(false);
			this.m_trialVersionPointerPanel.PerformLayout();
			this.ActivatedVersionInfoPanel.ResumeLayout(false);
			this.ActivatedVersionInfoPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
