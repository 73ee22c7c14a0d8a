using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using PPT2VideoUI.Example;
using Xunit;

// Windows Forms under Mono wants one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PPT2VideoUI.Tests
{
	/// <summary>
	/// Reaches the dialogs as the host does: controls by name, and user input raised on them.
	/// </summary>
	internal static class Ui
	{
		public static T Find<T>(Control root, string name) where T : Control
		{
			return (T) root.Controls.Find(name, true)[0];
		}

		/// <summary>
		/// Calls the control's protected On... method, as the control does on user input.
		/// </summary>
		public static void Raise(Control control, string onMethodName, EventArgs args)
		{
			MethodInfo onMethod = control.GetType().GetMethod(onMethodName, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { args.GetType() }, null);
			onMethod.Invoke(control, new object[] { args });
		}

		public static void Click(Control root, string name)
		{
			Raise(Find<Control>(root, name), "OnClick", EventArgs.Empty);
		}
	}

	/// <summary>
	/// What the host's native event handler received: each event's name and sender.
	/// </summary>
	internal sealed class HostEvents
	{
		public readonly List<string> Names = new List<string>();
		public readonly List<object> Senders = new List<object>();
		public readonly NativeEventHandlerStandIn Handler;

		public HostEvents(Action<string> onEvent = null)
		{
			Handler = new NativeEventHandlerStandIn(delegate(string eventName, object sender, object eventArgs) {
				Names.Add(eventName);
				Senders.Add(sender);
				if (onEvent != null)
					onEvent(eventName);
			});
		}

		public static HostEvents AttachedTo(IUIDialogNativeEventHandlerSupport dialog)
		{
			HostEvents hostEvents = new HostEvents();
			hostEvents.Handler.Attach(dialog);
			return hostEvents;
		}
	}
}
