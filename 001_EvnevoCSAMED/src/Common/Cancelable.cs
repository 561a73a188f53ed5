/*
 * Holds a one-way cancellation flag in a ManualResetEvent. Cancel sets it, IsCancellationRequested
 * polls it without blocking, and CancellationWaitHandle lets other threads block until it is set.
 * Nothing resets the event, so once cancelled the object stays cancelled. After Dispose, every
 * other public member throws ObjectDisposedException.
 */
using System;
using System.Threading;

namespace Evnevo.CSAMED.Common
{
    internal class Cancelable: IDisposable 
    {
        object _syncLock = new object();
        /// <summary>
        /// Created unsignalled and closed only by Dispose(true).
        /// </summary>
        ManualResetEvent _cancellationEvent = new ManualResetEvent(false);
        bool _disposed = false;
        

        public WaitHandle CancellationWaitHandle
        {
            get
            {
                ThrowIfDisposed();

                WaitHandle waitHanlde;
                lock (_syncLock)
                {
                    waitHanlde = _cancellationEvent;
                }
                return waitHanlde;
            }
        }

        public bool IsCancellationRequested
        {
            get
            {
                ThrowIfDisposed();

                bool result;
                lock (_syncLock)
                {
                    // A timeout of 0 makes WaitOne return at once: true only after Cancel has run.
                    result = _cancellationEvent.WaitOne(0, false);
                }
                return result;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!this._disposed)
            {
                if (disposing)
                {
                    _cancellationEvent.Close();
                }
            }
            // The flag is set on every call, but Close runs only on the first disposing call, so
            // calling Dispose twice does nothing more.
            this._disposed = true;
        }

        public void Cancel()
        {
            ThrowIfDisposed();

            lock (_syncLock)
            {
                _cancellationEvent.Set();
            }
        }

        private void ThrowIfDisposed()
        {
            if (_disposed)
            {
                throw new ObjectDisposedException("already disposed");
            }
        }

        /// <summary>
        /// Does not look at the event. It always throws: ObjectDisposedException after disposal,
        /// otherwise CancelledException.
        /// </summary>
        public void ThrowCancelledException()
        {
            ThrowIfDisposed();
            throw new CancelledException("operation cancelled");
        }
    }
}
