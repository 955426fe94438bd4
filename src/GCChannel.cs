/*
 * Wraps a native channel ID and the native song it belongs to. Disposing frees the ID through
 * Native.Delete, but the song pointer is only held and is never freed here.
 */
using System;
using syleNex;
using syleNexDotNet;

public unsafe class GCChannel : IChannel, IDisposable
{
    private StripeID* channelID;
    private InTrackSong* songParent;

    public GCChannel(StripeID* id, InTrackSong* song)
    {
        channelID = id;
        songParent = song;
    }

    private void FinalizeNative()
    {
        Native.Delete(channelID);
    }

    public void AssertChannelExists()
    {
    }

    protected virtual void Dispose(Boolean disposing)
    {
        // Only an explicit Dispose frees the ID; Dispose(false) leaves the native memory alone.
        if (disposing)
        {
            Native.Delete(channelID);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }
}
