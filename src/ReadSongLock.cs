/*
 * Takes a read lock on the native song lock as soon as it is constructed and releases it on an
 * explicit Dispose. The code between construction and Dispose therefore runs under that read lock.
 */
using System;
using syleNexDotNet;
using syleNex.Sync;

internal unsafe class ReadSongLock : ISongLock
{
	private ReadWriteLockWordTearing* underlying_;

    public ReadSongLock(ReadWriteLockWordTearing* underlying)
    {
        underlying_ = underlying;
        Native.AcquireReadLock(underlying_);
    }

	private void FinalizeNative()
    {
        Native.ReleaseReadLock(underlying_);
    }

    protected virtual void Dispose(Boolean disposing)
    {
        if (disposing)
        {
            Native.ReleaseReadLock(underlying_);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }
}
