using System;
using syleNexDotNet;
using syleNex.Sync;

internal unsafe class ReadSongLock : ISongLock
{
	private ReadWriteLockWordTearing* underLying_;

    public ReadSongLock(ReadWriteLockWordTearing* underLying)
    {
        underLying_ = underLying;
        Native.AcquireReadLock(underLying_);
    }

	private void FinalizeNative()
    {
        // Disposing releases the read lock taken on the song.
        Native.ReleaseReadLock(underLying_);
    }

    protected virtual void Dispose(Boolean disposing)
    {
        if (disposing)
        {
            // Releases only on an explicit Dispose, so an undisposed lock stays held.
            Native.ReleaseReadLock(underLying_);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }
}
