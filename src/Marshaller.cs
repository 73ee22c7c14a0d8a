/*
 * Converts one native value into a managed object and reports its managed type through the ref
 * parameter, so a caller can fill a value list and a type list in one pass.
 */
namespace PPT2VideoUI
{
	internal unsafe class Marshaller {
		#region Marshaller : construction
		//=========================================================================
		public Marshaller() {
		}
		#endregion
		//=========================================================================
		/// <summary>
		/// Returns the managed value of a native value and sets type to the value's type.
		/// </summary>
		public static object ToManaged(NativeValue* nativeValue, ref System.Type type) {
			switch (nativeValue->Kind) {
				case NativeValueKind.String:
					type = typeof(string);
					// A null string pointer still reports typeof(string); otherwise the
					// null-terminated UTF-16 text is copied into a new managed string.
					return (null == nativeValue->String) ? null : new string(nativeValue->String);
				case NativeValueKind.Int32:
					type = typeof(int);
					return nativeValue->Int32;
				case NativeValueKind.UInt32:
					type = typeof(uint);
					return nativeValue->UInt32;
				case NativeValueKind.ObjectHandle:
					object managedObject = Auxiliary.ConvertHandleToObject(nativeValue->Int32);
					// A handle that resolves to null reports typeof(object), since GetType cannot
					// be called on null.
					type = (null == managedObject) ? typeof(object) : managedObject.GetType();
					return managedObject;
				default:
					throw new System.ArgumentException("Unknown native value kind", "nativeValue");
			}
		}
	}
}
