using System;
using System.Threading;
using System.Windows.Forms;

namespace PPT2VideoUI.Example
{
	/// <summary>
	/// Plays the part of the native PowerPoint add-in that hosts the dialogs: creates them, hands
	/// each the native event handler stand-in, shows them and drives them.
	/// </summary>
	internal static class Program
	{
		private static NativeEventHandlerStandIn _handler;

		[STAThread]
		private static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			// One line per event: this is what the host learns of the dialogs' events.
			_handler = new NativeEventHandlerStandIn(delegate(string eventName, object sender, object eventArgs) {
				Console.WriteLine("event " + eventName + " from " + sender.GetType().Name);
			});

			if (args.Length > 0 && args[0] == "about")
			{
				using (AboutDialog about = new AboutDialog())
				{
					_handler.Attach(about);
					Print("AboutDialog", about.ShowDialog());
				}
			}
			else if (args.Length > 1 && args[0] == "notice")
			{
				using (ComplexMessageBox notice = new ComplexMessageBox())
				{
					notice.Controls.Find("messageLabel", true)[0].Text = args[1];
					Print("ComplexMessageBox", notice.ShowDialog());
					CheckBox dontRemindMe = (CheckBox) notice.Controls.Find("DontRemindMeCheckBox", true)[0];
					Console.WriteLine("Don't remind me again: " + dontRemindMe.Checked);
				}
			}
			else
			{
				PublishFlow();
			}
		}

		private static DialogResult Print(string dialogName, DialogResult result)
		{
			Console.WriteLine(dialogName + " closed: " + result);
			return result;
		}

		private static void PublishFlow()
		{
			using (LaunchScreen launchScreen = new LaunchScreen())
			{
				_handler.Attach(launchScreen);
				if (Print("LaunchScreen", launchScreen.ShowDialog()) != DialogResult.OK)
					return;
			}

			PublishMode publishMode;
			using (PublishSettingsDialog settings = new PublishSettingsDialog())
			{
				_handler.Attach(settings);
				settings.YouTubeSignInRequested += delegate { SignIn(settings); };
				PublishToFileGeneralTabPage filePage = (PublishToFileGeneralTabPage) settings.LocalFileGeneralOptions;
				filePage.BrowseOutputFolderRequested += delegate(object sender, BrowseOutputFolderEventArgs e) {
					using (FolderBrowserDialog folderBrowser = new FolderBrowserDialog())
					{
						if (folderBrowser.ShowDialog(settings) == DialogResult.OK)
							e.FolderName = folderBrowser.SelectedPath;
					}
				};
				if (Print("PublishSettingsDialog", settings.ShowDialog()) != DialogResult.OK)
					return;
				publishMode = settings.CurrentPublishMode;
			}

			if (Publish() != DialogResult.OK)
				return;

			using (PublishSuccessfulDialog successful = new PublishSuccessfulDialog(publishMode))
			{
				_handler.Attach(successful);
				Print("PublishSuccessfulDialog", successful.ShowDialog());
			}
		}

		private static void SignIn(IWin32Window owner)
		{
			using (YouTubeAccountDialog account = new YouTubeAccountDialog())
			{
				_handler.Attach(account);
				if (Print("YouTubeAccountDialog", account.ShowDialog(owner)) == DialogResult.OK)
					Console.WriteLine("Signed in as " + account.Controls.Find("EmailTextBox", true)[0].Text);
			}
		}

		/// <summary>
		/// A worker thread reports a few steps, as the host's publishing does, and closes the
		/// dialog unless the user cancelled it.
		/// </summary>
		private static DialogResult Publish()
		{
			using (PublishProgressDialog progress = new PublishProgressDialog())
			using (ManualResetEvent cancelled = new ManualResetEvent(false))
			{
				_handler.Attach(progress);
				Thread worker = new Thread(delegate() {
					const int stepCount = 5;
					for (int step = 1; step <= stepCount; step++)
					{
						if (cancelled.WaitOne(500))
							return;
						progress.SetProgress("Step " + step + " of " + stepCount, 100, step * 100 / stepCount);
					}
					progress.CloseDialog((uint) DialogResult.OK);
				});
				progress.Shown += delegate { worker.Start(); };

				DialogResult result = Print("PublishProgressDialog", progress.ShowDialog());
				cancelled.Set();
				// The worker may still be inside SetProgress, which invokes onto this thread.
				while (!worker.Join(10))
					Application.DoEvents();
				return result;
			}
		}
	}
}
