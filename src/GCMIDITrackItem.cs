/*
 * Gives the managed track-item interface a MIDI item that is identified by a stored stripe mode
 * and order. Name, ZOrder and Speed each return a fixed value.
 */
using System;
using syleNex;
using syleNexDotNet;

public unsafe class GCMIDITrackItem : ITrackItem
{
    private InTrackSong* parentSong_;
    private StripeMode stripeMode_;
    private int stripeOrder_;

    /// <summary>
    /// Builds the ID into storage the caller supplies and returns that same pointer, so the caller
    /// owns the memory. GCSong.GetChannels, for example, allocates it with Native.New.
    /// </summary>
    public StripeID* GetChannelId(StripeID* id)
    {
        Native.ConstructStripeID(id, stripeMode_, stripeOrder_);
        return id;
    }
    public virtual ITimeUnit Offset
    {
        set
        {
        }
    }
    public virtual ITimeUnit Length
    {
        set
        {
        }
    }
    public virtual ITimeUnit Indent
    {
        set
        {
        }
    }

    public virtual System.String Name
    {
        get
        {
            return "";
        }
        set
        {
        }
    }
    public virtual Int32 ZOrder
    {
        get
        {
            return 0;
        }
        set
        {
        }
    }
    public virtual Single Speed
    {
        get
        {
            return 1.0f;
        }
        set
        {
        }
    }
}
