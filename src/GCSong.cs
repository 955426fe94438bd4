using System;
using System.Collections;
using syleNex;
using syleNexDotNet;

public unsafe partial class GCSong : ISong
{
    private InTrackSong* theSong;

    /// <summary>
    /// The song pointer is not owned and is never freed here.
    /// </summary>
    public GCSong(InTrackSong* s)
    {
        theSong = s;
    }

    /// <summary>
    /// Indexes the normal-mode channels only; an index outside that list throws.
    /// </summary>
    public virtual IChannel GetTrack(Int32 track)
    {
        return (IChannel)GetChannels(MStripeID.StripeMode.STRIPE_NORMAL)[track];
    }

    /// <summary>
    /// One new channel for each of the native song's channels of that mode, in order.
    /// </summary>
    public virtual ArrayList GetChannels(MStripeID.StripeMode mode)
    {
        ArrayList channels = new ArrayList();
        Int32 count = Native.GetChannelCount(theSong, (StripeMode)mode);
        for (Int32 order = 0; order < count; order++)
        {
            StripeID* id = (StripeID*)Native.New(sizeof(StripeID));
            Native.ConstructStripeID(id, (StripeMode)mode, order);
            channels.Add(new GCChannel(id, theSong));
        }
        return channels;
    }

    public virtual void AddAudioTrack(System.String waveFile)
    {
        // Places the track at time zero.
        AddAudioTrack(waveFile, new GCTimeUnit());
    }
    /// <summary>
    /// The native song adds the file as a new normal channel.
    /// </summary>
    public virtual void AddAudioTrack(System.String waveFile, ITimeUnit time)
    {
        Native.AddAudioTrack(theSong, waveFile, time.Time);
    }
    public virtual void AddChannel(IChannel ch)
    {
        // Channels cannot be added directly; this always throws.
        throw new InvalidOperationException();
    }

    /// <summary>
    /// Each lock is held on the native song until it is disposed.
    /// </summary>
    public virtual ISongLock ReadLock()
    {
        return new ReadSongLock(&theSong->songLock);
    }
    public virtual ISongLock WriteLock()
    {
        return new WriteSongLock(&theSong->songLock);
    }
}
