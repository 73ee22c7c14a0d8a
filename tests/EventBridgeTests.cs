/*
 * Tests the event bridge. SubscribeEvent must accept an inherited event by its exact name, refuse
 * a wrong-case or unknown name and throw on null. EventBeingHandled must be true only while the
 * host's callback runs.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace PPT2VideoUI.Tests
{
	public unsafe class EventBridgeTests
	{
		[Fact]
		public void SubscribeEventAcceptsOnlyTheOwnersPublicEventsByExactName()
		{
			using (AboutDialog about = new AboutDialog())
			{
				HostEvents host = HostEvents.AttachedTo(about);
				fixed (char* inherited = "FormClosing", wrongCase = "formClosing", unknown = "NoSuchEvent")
				{
					Assert.True(about.SubscribeEvent(inherited));
					Assert.False(about.SubscribeEvent(wrongCase));
					Assert.False(about.SubscribeEvent(unknown));
				}
				Assert.Throws<ArgumentNullException>(() => about.SubscribeEvent(null));

				// An inherited event of another handler type reaches the host too.
				Ui.Raise(about, "OnFormClosing", new FormClosingEventArgs(CloseReason.UserClosing, false));
				Assert.Equal(new[] { "FormClosing" }, host.Names);
			}
		}

		[Fact]
		public void EventBeingHandledLastsForTheHostsCall()
		{
			using (Button button = new Button())
			{
				// A plain Button is wrapped in the support object, so its own Click reaches the
				// host with the button as sender.
				UIDialogNativeEventHandlerSupport support = new UIDialogNativeEventHandlerSupport(button);
				bool handledDuringCall = false;
				// The callback samples EventBeingHandled during the host's call, to compare with
				// its value once the call is over.
				HostEvents host = new HostEvents(delegate { handledDuringCall = support.EventBeingHandled; });
				host.Handler.Attach(support);
				fixed (char* click = "Click")
				{
					support.SubscribeEvent(click);
				}

				Ui.Raise(button, "OnClick", EventArgs.Empty);

				Assert.Equal(new object[] { button }, host.Senders);
				Assert.True(handledDuringCall);
				Assert.False(support.EventBeingHandled);
			}
		}
	}
}
