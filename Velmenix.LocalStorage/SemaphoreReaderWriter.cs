/*
 * Takes several slots of a shared Semaphore at once and returns them all when disposed, for use in
 * a using block. The constructor blocks until it holds count slots.
 */
using System;
using System.Threading;

namespace Velmenix.LocalStorage {
	class SemaphoreReaderWriter: IDisposable  {
        private static object _lock_object = new object();
		bool disposed;
		Semaphore _semaphore;
		int _count;
		public SemaphoreReaderWriter(Semaphore sem, int count) {
			_semaphore = sem;
			_count = count;
            // A static lock makes each constructor take all of its slots before another
            // constructor starts. Two instances then can't each hold part of the slots while both
            // wait for the rest.
            lock (_lock_object) {
                for (int i = 0; i < count; ++i)
                    _semaphore.WaitOne();
            }
		}

		public void Dispose() {
			if (!disposed) {
				// Any exception from Release is ignored. The disposed flag means a second Dispose
				// releases nothing.
				try {
					_semaphore.Release(_count);
				} catch {
				}
				disposed = true;
			}			
		}
	}
}
