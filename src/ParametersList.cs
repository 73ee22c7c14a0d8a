/*
 * Turns a native array of NativeValue pointers into a managed object array, and optionally a
 * matching Type array, by passing each element through Marshaller.ToManaged. Create must run
 * before Parameters or Types are read; a null array or null element leaves both lists null.
 */
using System;
using System.Runtime.InteropServices;

namespace PPT2VideoUI
{
	internal unsafe class ParametersList : System.IDisposable {
		//=========================================================================
		public ParametersList() {
			_typeList = null;
			_parametersList = null;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool Create(System.UInt32 nativeParamsCount, NativeValue** nativeParams, [MarshalAs(UnmanagedType.U1)] bool createTypeList) {
			Clear();
			if (0 == nativeParamsCount) {
				// With zero parameters Types becomes an empty array while Parameters stays null.
				_typeList = Type.EmptyTypes;
				return true;
			}
			if (null == nativeParams) return false;
			// When no type list is requested, Types stays null and the loop below skips filling
			// it.
			if (createTypeList) {
				_typeList = new Type[(int) nativeParamsCount];
			}
			_parametersList = new object[(int) nativeParamsCount];
			if (!_ProcessNativeParametersList(nativeParamsCount, nativeParams)) {
				Clear();
				return false;
			}

			return true;
		}
		public System.Type[] Types { get { return _typeList; } }

		public object[] Parameters { get { return _parametersList; } }

		public void Clear() {
			_typeList = null;
			_parametersList = null;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		private bool _ProcessNativeParametersList(System.UInt32 paramsCount, NativeValue** @params) {
			System.UInt32 paramIdx;
			NativeValue* currentValue;
			object currentManagedValue;
			System.Type currentType = null;

			paramIdx = 0;
			if (0 == paramsCount)
						return true; // no parameters to process
			for (;;) {
				currentValue = *(@params + paramIdx);
				// A null entry stops processing; Create then clears both lists, so no partial
				// result is kept.
				if (null == currentValue) return false;
				// Each call overwrites currentType. For example, entries [String "a", Int32 5]
				// give Parameters {"a", 5} and Types {string, int}.
				currentManagedValue = Marshaller.ToManaged(currentValue, ref currentType);
				if (null != _typeList) {
					_typeList[(int) paramIdx] = currentType;
				}
				_parametersList[(int) paramIdx] = currentManagedValue;
				++paramIdx;
				if (paramIdx == paramsCount) break;
			}
			return true;
		}
		//=========================================================================
		#region ParametersList : instance data
		//=========================================================================
		private System.Type[] _typeList;
		private object[] _parametersList;
		#endregion
		#region ParametersList : destruction
		//=========================================================================
		private void _Destruct() {
			Clear();
		}
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {

			if (disposing) {
				_Destruct();
			}
		}
		public void Dispose() {
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		#endregion // ParametersList : destruction
	}
}
