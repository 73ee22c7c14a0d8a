using System.Runtime.InteropServices;

namespace PPT2VideoUI
{
	/// <summary>
	/// Kinds of the values that the native UI library passes to the dialogs.
	/// </summary>
	internal enum NativeValueKind {
		String,			// null terminated UTF-16 string
		Int32,
		UInt32,
		ObjectHandle	// GCHandle value of a managed object
	}

	/// <summary>
	/// A value tagged with its kind, as the native UI library lays it out.
	/// </summary>
	[StructLayout(LayoutKind.Explicit)]
	internal unsafe struct NativeValue {
		[FieldOffset(0)] public NativeValueKind Kind;
		[FieldOffset(8)] public char* String;
		[FieldOffset(8)] public int Int32;
		[FieldOffset(8)] public uint UInt32;
	}
}
