/*
 * Declares ITrackItem, an interface with no members of its own.
 */
namespace syleNexDotNet
{
    public interface ITrackItem
    {
    }
}
