/*
 * Holds a natively allocated time span built from a start and an end time, and frees it on
 * explicit disposal. Native code reaches the struct through GetTimeUnitSpan.
 */
using System;
using syleNexDotNet;

public unsafe partial class GCTimeUnitSpan : ITimeUnitSpan, IDisposable
{
    private TimeUnitSpan* wrapped;

    /// <summary>
    /// An empty span at time zero.
    /// </summary>
    public GCTimeUnitSpan()
    {
        wrapped = (TimeUnitSpan*)Native.New(sizeof(TimeUnitSpan));
        Native.SetSpan(wrapped, 0L, 0L);
    }
    public GCTimeUnitSpan(ITimeUnit start, ITimeUnit end)
    {
        wrapped = (TimeUnitSpan*)Native.New(sizeof(TimeUnitSpan));
        // Only the current Time values are passed, so later changes to start or end don't move
        // this span.
        Native.SetSpan(wrapped, start.Time, end.Time);
    }

    public TimeUnitSpan* GetTimeUnitSpan()
    {
        return wrapped;
    }

    public virtual Boolean IsEmpty()
    {
        // The emptiness test reads the span through its base type.
        return Native.IsSpanEmpty((TimeUnitSpanBase*)wrapped);
    }
    /// <summary>
    /// Frees the native span only on an explicit Dispose.
    /// </summary>
    protected virtual void Dispose(Boolean disposing)
    {
        if (disposing)
        {
            Native.Delete(wrapped);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }
}
