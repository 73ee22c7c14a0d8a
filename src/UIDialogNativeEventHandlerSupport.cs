using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

namespace PPT2VideoUI
{
	/// <summary>
	/// Implements <see cref="IUIDialogNativeEventHandlerSupport"/> interface
	/// for C# managed dialogs.
	/// </summary>
	internal unsafe partial class UIDialogNativeEventHandlerSupport :
			IUIDialogNativeEventHandlerSupport
	{
		/// <summary>
		/// Raw native pointer that is stored without any lifetime check; the native side must clear
		/// it before the object it points to is destroyed.
		/// </summary>
		private IUIDialogNativeEventHandler* m_nativeHandler;

		private Control m_owner;
		private List<EventRedirector> m_eventRedirectors;
		/// <summary>
		/// A count rather than a flag, so nested or re-entrant events keep EventBeingHandled true
		/// until the outermost one finishes.
		/// </summary>
		private int m_currentlyHandledEventsCount;

		/// <summary>
		/// Constructs the object.
		/// </summary>
		/// <param name="owner">Dialog for which we support event handerling.</param>
		public UIDialogNativeEventHandlerSupport(Control owner)
		{
			m_owner = owner;
			m_eventRedirectors = new List<EventRedirector>();
			m_currentlyHandledEventsCount = 0;

			NativeEventHandler = null;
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
				m_nativeHandler = value;
			}

			get
			{
				return m_nativeHandler;
			}
		}

		/// <see cref="IUIDialogNativeEventHandlerSupport.EventBeingHandled" />
		public bool EventBeingHandled
		{
			get
			{
				// True while at least one event is being handled, for example 2 while one event is
				// nested inside another.
				return (m_currentlyHandledEventsCount != 0);
			}
		}

		/// <see cref="IUIDialogNativeEventHandlerSupport.SubscribeEvent" />
		public bool SubscribeEvent(char* eventName)
		{
			if (eventName == null)
				throw new ArgumentNullException("eventName");

			string name = new string(eventName);
			EventInfo eventInfo = m_owner.GetType().GetEvent(name);
			if (eventInfo == null)
				return false;

			EventRedirector redirector = new EventRedirector(this, name);
			MethodInfo onEvent = typeof(EventRedirector).GetMethod("OnEvent", BindingFlags.Instance | BindingFlags.NonPublic);
			eventInfo.AddEventHandler(m_owner, Delegate.CreateDelegate(eventInfo.EventHandlerType, redirector, onEvent));
			m_eventRedirectors.Add(redirector);
			return true;
		}

		/// <summary>
		/// Passes a subscribed event to the native handler's slot 0, with the sender and the event
		/// args as GCHandle values that are freed when the call returns.
		/// </summary>
		private void OnAnyEvent(object sender, string eventName, EventArgs args)
		{
			++m_currentlyHandledEventsCount;
			try
			{
				IUIDialogNativeEventHandler* handler = m_nativeHandler;
				if (handler == null)
					return;

				IUIDialogNativeEventHandler.OnEventFunction onEvent = (IUIDialogNativeEventHandler.OnEventFunction)Marshal.GetDelegateForFunctionPointer(
					handler->VirtualFunctionTable[0], typeof(IUIDialogNativeEventHandler.OnEventFunction));
				GCHandle senderHandle = GCHandle.Alloc(sender);
				GCHandle argsHandle = GCHandle.Alloc(args);
				try
				{
					fixed (char* name = eventName)
					{
						onEvent(handler, name, GCHandle.ToIntPtr(senderHandle).ToInt32(), GCHandle.ToIntPtr(argsHandle).ToInt32());
					}
				}
				finally
				{
					senderHandle.Free();
					argsHandle.Free();
				}
			}
			finally
			{
				--m_currentlyHandledEventsCount;
			}
		}

		/// <summary>
		/// Binds an event name to one handler so that every subscribed event can go through
		/// OnAnyEvent with its name attached.
		/// </summary>
		private class EventRedirector
		{
			private UIDialogNativeEventHandlerSupport m_owner;
			private string m_eventName;

			public EventRedirector(UIDialogNativeEventHandlerSupport owner, string eventName)
			{
				m_owner = owner;
				m_eventName = eventName;
			}

			/// <summary>
			/// The name captured at construction lets a single OnAnyEvent tell apart events that
			/// share an EventHandler signature.
			/// </summary>
			private void OnEvent(object sender, EventArgs args)
			{
				m_owner.OnAnyEvent(sender, m_eventName, args);
			}
		}
	}
}
