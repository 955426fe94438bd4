/*
 * An empty interface that ISong's GetTrack returns and AddChannel accepts.
 */
namespace syleNexDotNet
{
    public interface IChannel
    {
    }
}
