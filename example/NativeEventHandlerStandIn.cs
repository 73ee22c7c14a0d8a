using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace PPT2VideoUI.Example
{
	/// <summary>
	/// Stand-in for the native UI library's event handler object (the host is not part of this
	/// repo): a C++-like object whose one virtual function passes each dialog event, with its
	/// sender and event args read back from their GCHandle values, to a managed callback.
	/// </summary>
	public unsafe sealed class NativeEventHandlerStandIn
	{
		private readonly IUIDialogNativeEventHandler.OnEventFunction _onEvent;
		private readonly Action<string, object, object> _callback;
		private readonly IUIDialogNativeEventHandler* _handler;

		public NativeEventHandlerStandIn(Action<string, object, object> callback)
		{
			_callback = callback;
			_onEvent = OnEvent;
			// Lives as long as the process, like the host's handler object.
			IntPtr* functionTable = (IntPtr*) Marshal.AllocHGlobal(IntPtr.Size);
			functionTable[0] = Marshal.GetFunctionPointerForDelegate(_onEvent);
			_handler = (IUIDialogNativeEventHandler*) Marshal.AllocHGlobal(sizeof(IUIDialogNativeEventHandler));
			_handler->VirtualFunctionTable = functionTable;
		}

		/// <summary>
		/// Hands the handler to the dialog and subscribes it to the dialog's own public events.
		/// </summary>
		public void Attach(IUIDialogNativeEventHandlerSupport dialog)
		{
			dialog.NativeEventHandler = _handler;
			foreach (EventInfo eventInfo in dialog.GetType().GetEvents(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
			{
				fixed (char* eventName = eventInfo.Name)
				{
					dialog.SubscribeEvent(eventName);
				}
			}
		}

		private void OnEvent(IUIDialogNativeEventHandler* self, char* eventName, int senderHandle, int eventArgsHandle)
		{
			_callback(new string(eventName), GCHandle.FromIntPtr(new IntPtr(senderHandle)).Target, GCHandle.FromIntPtr(new IntPtr(eventArgsHandle)).Target);
		}
	}
}
