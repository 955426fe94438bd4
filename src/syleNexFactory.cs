/*
 * Creates the managed wrappers. Wave files carry the shared native context, and time units start
 * at zero. Spans are either empty at zero or built from the current times of two units.
 */
using System;
using syleNex;
using syleNexDotNet;


public unsafe class syleNexFactory : InTrackFactory
{
    private syleNexNativeContext* nativeContext;

    public syleNexFactory(syleNexNativeContext* _nativeContext)
    {
        nativeContext = _nativeContext;
    }

    public virtual IWaveFile GetWaveFile(System.String fileName)
    {
        return new GCWaveFile(fileName, nativeContext);
    }

    public virtual ITimeUnit TimeUnit()
    {
        return new GCTimeUnit();
    }
    public virtual ITimeUnitSpan TimeUnitSpan()
    {
        return new GCTimeUnitSpan();
    }
    public virtual ITimeUnitSpan TimeUnitSpan(ITimeUnit start, ITimeUnit end)
    {
        return new GCTimeUnitSpan(start, end);
    }
}
