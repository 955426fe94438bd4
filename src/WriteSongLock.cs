using System;
using syleNexDotNet;
using syleNex.Sync;

internal unsafe class WriteSongLock : ISongLock
{
	private ReadWriteLockWordTearing* underLying_;

    public WriteSongLock(ReadWriteLockWordTearing* underLying)
    {
        underLying_ = underLying;
        Native.AcquireWriteLock(underLying_);
    }

	private void FinalizeNative()
    {
        // Disposing releases the write lock taken on the song.
        Native.ReleaseWriteLock(underLying_);
    }

    protected virtual void Dispose(Boolean disposing)
    {
        if (disposing)
        {
            // Releases only on an explicit Dispose, so an undisposed lock stays held.
            Native.ReleaseWriteLock(underLying_);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }
}
