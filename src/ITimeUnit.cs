/*
 * Exposes a time unit's position as a read-write long Time value.
 */
namespace syleNexDotNet
{
    public interface ITimeUnit
    {
        long Time { get; set; }
    }
}
