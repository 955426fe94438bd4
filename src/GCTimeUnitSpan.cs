using System;
using syleNexDotNet;

public unsafe partial class GCTimeUnitSpan : ITimeUnitSpan, IDisposable
{
    private TimeUnitSpan* wrapped;

    /// <summary>
    /// The pointer stays owned by this wrapper; callers must not free it.
    /// </summary>
    public TimeUnitSpan* GetTimeUnitSpan()
    {
        return wrapped;
    }

    public virtual Boolean IsEmpty()
    {
        // The pointer is cast to its base type because the emptiness test takes the base.
        return Native.IsSpanEmpty((TimeUnitSpanBase*)wrapped);
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }
}
