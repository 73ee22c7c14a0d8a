/*
 * Presents a raw window handle as an IWin32Window, returning it unchanged from Handle.
 */
using System;

namespace PPT2VideoUI
{
	public class HWNDAdaptor : System.Windows.Forms.IWin32Window {
		private IntPtr _hwnd;
		public HWNDAdaptor(IntPtr hwnd) {
			_hwnd = hwnd;
		}
		public virtual IntPtr Handle { get { return _hwnd; } }
	}
}
