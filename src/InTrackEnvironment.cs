/*
 * An empty interface whose instance sylenex exposes through its Environment field.
 */
namespace syleNexDotNet
{
    public interface InTrackEnvironment
    {
    }
}
