/*
 * Describes a track item by stripe mode and order, and builds its channel ID into storage the
 * caller supplies.
 */
using syleNex;
using syleNexDotNet;

internal unsafe class GCTrackItem : ITrackItem
{
	private StripeMode stripeMode_;
	private int stripeOrder_;
	private int partId_;
	private InTrackSong* parentSong_;

    public StripeID* GetChannelId(StripeID* id)
    {
        Native.ConstructStripeID(id, stripeMode_, stripeOrder_);
        return id;
    }
}
