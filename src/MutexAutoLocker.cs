/*
 * Holds a mutex for the span of a using block: the constructor blocks in WaitOne until it owns the
 * mutex, and Dispose releases it.
 */
using System;
using System.Threading;

namespace PPT2VideoUI
{
	internal partial class MutexAutoLocker : System.IDisposable {
		private Mutex _mutex;
		//=========================================================================
		public MutexAutoLocker(Mutex mutex) {
			_mutex = mutex;
			_mutex.WaitOne();
		}
		#region MutexAutoLocker : destruction
		//=========================================================================
		private void _Destruct() {
			// ReleaseMutex must run on the thread that acquired the mutex, so dispose on that same
			// thread.
			_mutex.ReleaseMutex();
		}
		protected virtual void Dispose(bool disposing) {

			if (disposing) {
				_Destruct();
			}
		}
		public void Dispose() {
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		#endregion // MutexAutoLocker : destruction
	}
}
