using System;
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

    public virtual void AddAudioTrack(System.String waveFile)
    {
        // Places the track at time zero.
        AddAudioTrack(waveFile, new GCTimeUnit());
    }
    public virtual void AddChannel(IChannel ch)
    {
        // Channels cannot be added directly; this always throws.
        throw new InvalidOperationException();
    }
}
