/*
 * Drives the publish settings dialog and its pages as a user would. It covers switching between
 * the local-file and YouTube pages, page buttons coming out as events of the dialog, the browse
 * request filling the output folder, and how the seconds box handles typed keys and being emptied.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PPT2VideoUI.Tests
{
	public class PublishSettingsTests
	{
		private static void ClickSwitch(PublishSettingsDialog settings, string switchPanelName)
		{
			// A single left-button click at 10,10 inside the panel.
			Ui.Raise(Ui.Find<Control>(settings, switchPanelName), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
		}

		[Fact]
		public void SwitchPanelsShowTheirPageAndChangeThePublishMode()
		{
			using (PublishSettingsDialog settings = new PublishSettingsDialog())
			{
				// Shown first because Visible reports false for any control whose form is not
				// shown, which would make the visibility checks meaningless.
				settings.Show();
				int pageGroupChanges = 0;
				settings.PageGroupChanged += delegate { pageGroupChanges++; };
				Assert.Equal(PublishMode.LocalFile, settings.CurrentPublishMode);
				Assert.True(settings.LocalFileGeneralOptions.Visible);

				ClickSwitch(settings, "YouTubeSwitchPanel");
				Assert.Equal(PublishMode.YouTube, settings.CurrentPublishMode);
				Assert.True(settings.YouTubeGeneralOptions.Visible);
				Assert.False(settings.LocalFileGeneralOptions.Visible);
				Assert.Equal(1, pageGroupChanges);

				// The selected switch changes nothing.
				ClickSwitch(settings, "YouTubeSwitchPanel");
				Assert.Equal(1, pageGroupChanges);

				ClickSwitch(settings, "LocalFileSwitchPanel");
				Assert.Equal(PublishMode.LocalFile, settings.CurrentPublishMode);
				Assert.True(settings.LocalFileGeneralOptions.Visible);
				Assert.Equal(2, pageGroupChanges);
			}
		}

		[Fact]
		public void PageRequestsComeOutAsTheDialogsEvents()
		{
			using (PublishSettingsDialog settings = new PublishSettingsDialog())
			{
				HostEvents host = HostEvents.AttachedTo(settings);
				Ui.Click(settings.YouTubeGeneralOptions, "_signInButton");
				Ui.Click(settings.YouTubeGeneralOptions, "_signOutButton");
				Ui.Click(settings.YouTubeGeneralOptions, "_videoProfilesButton");
				Ui.Click(settings.LocalFileGeneralOptions, "_videoProfilesButton");

				// Both pages' profile buttons come out under one event name,
				// VideoProfilesConfigurationRequest, and every sender is the dialog rather than
				// the page.
				Assert.Equal(new[] { "YouTubeSignInRequested", "YouTubeSignOutRequested", "VideoProfilesConfigurationRequest", "VideoProfilesConfigurationRequest" }, host.Names);
				Assert.All(host.Senders, sender => Assert.Same(settings, sender));
			}
		}

		[Fact]
		public void BrowseFillsTheOutputFolderOnlyWhenAHandlerChoseOne()
		{
			using (PublishSettingsDialog settings = new PublishSettingsDialog())
			{
				PublishToFileGeneralTabPage filePage = (PublishToFileGeneralTabPage) settings.LocalFileGeneralOptions;
				TextBox outputFolder = Ui.Find<TextBox>(filePage, "OutputFolderTextBox");
				outputFolder.Text = "/videos/earlier";
				string chosenFolder = null;
				filePage.BrowseOutputFolderRequested += delegate(object sender, BrowseOutputFolderEventArgs e) { e.FolderName = chosenFolder; };

				// Because chosenFolder is still null here, the handler leaves FolderName null and
				// the earlier text stays.
				Ui.Click(filePage, "_browseButton");
				Assert.Equal("/videos/earlier", outputFolder.Text);

				chosenFolder = "/videos/chosen";
				Ui.Click(filePage, "_browseButton");
				Assert.Equal("/videos/chosen", outputFolder.Text);
			}
		}

		[Fact]
		public void SecondsBoxTypesTheCulturesSeparatorAndRefusesMinus()
		{
			CultureInfo savedCulture = Thread.CurrentThread.CurrentCulture;
			// de-DE uses a comma as its decimal separator, so a typed point must be rewritten to
			// it.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
			try
			{
				using (PublishSettingsDialog settings = new PublishSettingsDialog())
				{
					Control seconds = Ui.Find<Control>(settings.LocalFileGeneralOptions, "SlideAutoAdvanceNumericUpDown");
					KeyPressEventArgs point = new KeyPressEventArgs('.');
					KeyPressEventArgs minus = new KeyPressEventArgs('-');
					Ui.Raise(seconds, "OnKeyPress", point);
					Ui.Raise(seconds, "OnKeyPress", minus);

					// The point is let through as a comma, while the minus is swallowed because
					// Handled is true.
					Assert.Equal(',', point.KeyChar);
					Assert.False(point.Handled);
					Assert.True(minus.Handled);
				}
			}
			finally
			{
				// Restored so that later tests on this thread do not run under de-DE.
				Thread.CurrentThread.CurrentCulture = savedCulture;
			}
		}

		/// <summary>
		/// Empties the box's edit part, as a user deleting the number does.
		/// </summary>
		private static void Empty(NumericUpDown numericUpDown)
		{
			foreach (Control part in numericUpDown.Controls)
			{
				// The NumericUpDown's edit part is its TextBox child, and emptying it empties the
				// box's Text, which the assert confirms.
				if (part is TextBox)
					part.Text = string.Empty;
			}
			Assert.Equal(string.Empty, numericUpDown.Text);
		}

		[Fact]
		public void EmptiedSecondsBoxShowsItsNumberAgainOnLeaveAndOnActivation()
		{
			using (PublishSettingsDialog settings = new PublishSettingsDialog())
			{
				NumericUpDown seconds = Ui.Find<NumericUpDown>(settings.LocalFileGeneralOptions, "SlideAutoAdvanceNumericUpDown");
				seconds.Value = 2.5m;
				// The text for 2.5 as the box formats it, which both refills below must bring
				// back.
				string shownNumber = seconds.Text;

				Empty(seconds);
				Ui.Raise(seconds, "OnLeave", EventArgs.Empty);
				Assert.Equal(shownNumber, seconds.Text);

				Empty(seconds);
				// Activating the whole dialog, not only leaving the box, must refill it.
				Ui.Raise(settings, "OnActivated", EventArgs.Empty);
				Assert.Equal(shownNumber, seconds.Text);
			}
		}
	}
}
