/*
 * Takes the write lock on the native song lock as soon as it is constructed and releases it on an
 * explicit Dispose. The code between construction and Dispose therefore runs under that write
 * lock.
 */
using System;
using syleNexDotNet;
using syleNex.Sync;

internal unsafe class WriteSongLock : ISongLock
{
	private ReadWriteLockWordTearing* underlying_;

    public WriteSongLock(ReadWriteLockWordTearing* underlying)
    {
        underlying_ = underlying;
        Native.AcquireWriteLock(underlying_);
    }

	private void FinalizeNative()
    {
        Native.ReleaseWriteLock(underlying_);
    }

    protected virtual void Dispose(Boolean disposing)
    {
        if (disposing)
        {
            Native.ReleaseWriteLock(underlying_);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }
}
