/*
 * Checks, dialog by dialog, what the attached host learns and what the user sees. Links and panel
 * buttons must reach the host as named events with the dialog as sender, and the launch panel must
 * close the launch screen with OK. The notice box and the progress dialog must lack a close
 * button, and the success dialog must draw a different number of text lines for each publish mode.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PPT2VideoUI.Tests
{
	public class DialogTests
	{
		[Fact]
		public void LaunchScreenPassesTheHomeSiteLinkOnAndClosesWithOkOnLaunch()
		{
			using (LaunchScreen launchScreen = new LaunchScreen())
			{
				HostEvents host = HostEvents.AttachedTo(launchScreen);
				Ui.Click(launchScreen, "_homeSiteLinkLabel");
				Assert.Equal(new[] { "BrowseHomeSiteRequested" }, host.Names);

				Ui.Click(launchScreen, "_launchPPTPanel");
				Assert.Equal(DialogResult.OK, launchScreen.DialogResult);
			}
		}

		/// <summary>
		/// Both purchase links map to one event name, so two rows expect PurchaseLicenseRequested.
		/// </summary>
		[Theory]
		[InlineData("_ixtenorSiteLinkLabel", "BrowseHomeSiteRequested")]
		[InlineData("ChangeOrRenewLicenseKeyLinkLabel", "LicenseKeyChangeRequested")]
		[InlineData("_techSupportEmailLabel", "GetTechSupportRequested")]
		[InlineData("_purchaseLicenseTrialLinkLabel", "PurchaseLicenseRequested")]
		[InlineData("PurchaseLicenseExpiredLinkLabel", "PurchaseLicenseRequested")]
		public void AboutLinksReachTheHostAsTheirEvents(string linkName, string eventName)
		{
			using (AboutDialog about = new AboutDialog())
			{
				HostEvents host = HostEvents.AttachedTo(about);
				LinkLabel link = Ui.Find<LinkLabel>(about, linkName);
				// The args carry the label's first link, as a real click on it would.
				Ui.Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));

				Assert.Equal(new[] { eventName }, host.Names);
				Assert.Equal(new object[] { about }, host.Senders);
			}
		}

		[Fact]
		public void NoticeBoxAndProgressDialogDisableTheCloseButton()
		{
			const int CS_NOCLOSE = 0x200;
			// CreateParams is protected, so it is read by reflection. Masking ClassStyle with the
			// no-close bit isolates that one style from the rest.
			PropertyInfo createParams = typeof(Control).GetProperty("CreateParams", BindingFlags.Instance | BindingFlags.NonPublic);
			foreach (Form form in new Form[] { new ComplexMessageBox(), new PublishProgressDialog() })
			{
				using (form)
				{
					Assert.Equal(CS_NOCLOSE, ((CreateParams) createParams.GetValue(form)).ClassStyle & CS_NOCLOSE);
				}
			}
		}

		[Fact]
		public void YouTubeAccountLinksRequestAccountCreationAndPasswordRecovery()
		{
			using (YouTubeAccountDialog account = new YouTubeAccountDialog())
			{
				HostEvents host = HostEvents.AttachedTo(account);
				Ui.Click(account, "CreateNewAccountLinkLabel");
				Ui.Click(account, "ForgotPasswordLinkLabel");

				Assert.Equal(new[] { "AccountCreationRequested", "PasswordRecoveryRequested" }, host.Names);
			}
		}

		[Fact]
		public void PublishSuccessfulButtonsRequestTheirActions()
		{
			using (PublishSuccessfulDialog successful = new PublishSuccessfulDialog(PublishMode.LocalFile))
			{
				HostEvents host = HostEvents.AttachedTo(successful);
				Ui.Click(successful, "_1stButtonPanel");
				Ui.Click(successful, "_2ndButtonPanel");

				Assert.Equal(new[] { "FirstButtonActionRequested", "SecondButtonActionRequested" }, host.Names);
			}
		}

		/// <summary>
		/// The second button is "Open folder to view file" over an aux line after a local publish,
		/// and "Save on computer" alone after a YouTube publish.
		/// </summary>
		[Theory]
		[InlineData(PublishMode.LocalFile, 2)]
		[InlineData(PublishMode.YouTube, 1)]
		public void PublishSuccessfulDrawsTheNextStepsOfThePublishMode(PublishMode publishMode, int textLineCount)
		{
			using (PublishSuccessfulDialog successful = new PublishSuccessfulDialog(publishMode))
			{
				Control secondButton = Ui.Find<Control>(successful, "_2ndButtonPanel");
				using (Bitmap drawing = new Bitmap(secondButton.Width, secondButton.Height))
				{
					secondButton.DrawToBitmap(drawing, new Rectangle(Point.Empty, secondButton.Size));

					// Counts separate bands of rows that hold any dark pixel. For example, rows 4
					// to 10 inked, 11 to 14 blank and 15 to 20 inked give two bands, one per text
					// line.
					int inkedRowRuns = 0;
					bool previousRowInked = false;
					for (int y = 0; y < drawing.Height; y++)
					{
						bool rowInked = false;
						for (int x = 0; x < drawing.Width && !rowInked; x++)
						{
							Color pixel = drawing.GetPixel(x, y);
							// A pixel counts as ink only when it is not transparent and its red
							// part is below 200, so a light pixel with red 200 or more never
							// counts.
							rowInked = pixel.A > 0 && pixel.R < 200;
						}
						if (rowInked && !previousRowInked)
							inkedRowRuns++;
						previousRowInked = rowInked;
					}
					Assert.Equal(textLineCount, inkedRowRuns);
				}
			}
		}
	}
}
