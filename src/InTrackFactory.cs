/*
 * Creates wave files by name, time units, and empty or bounded time spans.
 */
using System;

namespace syleNexDotNet
{
    public interface InTrackFactory
    {
        IWaveFile GetWaveFile(String fileName);
        ITimeUnit TimeUnit();
        ITimeUnitSpan TimeUnitSpan();
        ITimeUnitSpan TimeUnitSpan(ITimeUnit start, ITimeUnit end);
    }
}
