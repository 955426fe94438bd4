/*
 * Declares InTrackEditing, an empty interface; sylenex holds one as editing.
 */
namespace syleNexDotNet
{
    public interface InTrackEditing
    {
    }
}
