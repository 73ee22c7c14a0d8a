/*
 * Tests the progress dialog across threads. Reports and a close sent by a worker while the dialog
 * is modal must show up and end ShowDialog with OK. Reports sent after the user cancelled must
 * return instead of waiting.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PPT2VideoUI.Tests
{
	public class PublishProgressTests
	{
		[Fact]
		public void WorkerThreadReportsProgressAndClosesTheDialog()
		{
			using (PublishProgressDialog progress = new PublishProgressDialog())
			using (System.Windows.Forms.Timer guard = new System.Windows.Forms.Timer())
			{
				Exception workerFault = null;
				// Exceptions are caught here and asserted on the test thread, so a failure on the
				// worker fails the test instead of ending the process.
				Thread worker = new Thread(delegate() {
					try
					{
						progress.SetProgress("Encoding", 60, 40);
						progress.CloseDialog((uint) DialogResult.OK);
					}
					catch (Exception fault)
					{
						workerFault = fault;
					}
				});
				worker.IsBackground = true;
				progress.Shown += delegate {
					// The UI thread reports first: the worker gets the mutex only once it is released.
					progress.SetProgress("Preparing", 10, 5);
					worker.Start();
				};
				// Ends a hung worker's test instead of the test run.
				guard.Interval = 10000;
				guard.Tick += delegate { progress.DialogResult = DialogResult.Abort; };
				guard.Start();

				Assert.Equal(DialogResult.OK, progress.ShowDialog());
				Assert.Null(workerFault);
				Assert.Equal("Encoding", Ui.Find<Label>(progress, "PublishCurrentStepProgressLabel").Text);
				// SetProgress's second argument drives the current step bar and its third the
				// total bar, here 60 and 40.
				Assert.Equal(60, Ui.Find<ProgressBar>(progress, "PublishCurrentStepProgressBar").Value);
				Assert.Equal(40, Ui.Find<ProgressBar>(progress, "PublishTotalProgressBar").Value);
			}
		}

		[Fact]
		public void ReportsAfterTheUserCancelledReturn()
		{
			Thread uiThread = new Thread(delegate() {
				using (PublishProgressDialog progress = new PublishProgressDialog())
				{
					progress.Shown += delegate { Ui.Click(progress, "PublishCancelButton"); };
					progress.ShowDialog();
					progress.SetProgress("Encoding", 60, 40);
					progress.CloseDialog((uint) DialogResult.OK);
				}
			});
			uiThread.IsBackground = true;
			uiThread.Start();
			// Running the dialog on its own thread means a report that blocks after the close
			// fails this Join after five seconds, instead of hanging the run.
			Assert.True(uiThread.Join(5000), "the closed dialog waits for a window handle");
		}
	}
}
