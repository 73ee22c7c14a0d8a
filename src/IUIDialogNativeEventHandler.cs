using System;
using System.Runtime.InteropServices;

namespace PPT2VideoUI
{
	/// <summary>
	/// The native UI library's event handler object, laid out like a C++ object: its first field
	/// points to its table of virtual functions, whose slot 0 is <see cref="OnEventFunction"/>.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct IUIDialogNativeEventHandler
	{
		public IntPtr* VirtualFunctionTable;

		/// <summary>
		/// Slot 0: called with the name of the raised event and the GCHandle values of its sender
		/// and its event args, which stay alive for the time of the call.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.ThisCall)]
		public delegate void OnEventFunction(IUIDialogNativeEventHandler* self, char* eventName, int senderHandle, int eventArgsHandle);
	}
}
