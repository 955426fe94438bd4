/*
 * Keeps one time value in natively allocated memory and exposes it as a long through Time. Each
 * constructor allocates the block and fills it from a native pointer, a copied struct or zero.
 * GetTimeUnit hands the raw pointer to native callers, and Dispose frees the block.
 */
using System;
using syleNexDotNet;

[Serializable]
public unsafe class GCTimeUnit : ITimeUnit, IDisposable
{
    private TimeUnit* t_;

    public GCTimeUnit(TimeUnit* tt)
    {
        TimeUnit* memory = (TimeUnit*)Native.New(sizeof(TimeUnit));
        // This is set only after TimeUnitSet returns. If TimeUnitSet throws, the finally block
        // frees the allocation so a failed constructor leaks nothing.
        bool constructed = false;
        try
        {
            // If New returns null, t_ stays null and the finally block has nothing to free.
            // Otherwise t_ takes the value TimeUnitSet returns.
            t_ = memory != null ? Native.TimeUnitSet(memory, tt) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Native.Delete(memory);
            }
        }
    }
    public GCTimeUnit(TimeUnit tt)
    {
        TimeUnit* memory = (TimeUnit*)Native.New(sizeof(TimeUnit));
        bool constructed = false;
        try
        {
            // tt is a by-value copy, so its address is valid only during this call.
            t_ = memory != null ? Native.TimeUnitSet(memory, &tt) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Native.Delete(memory);
            }
        }
    }
    public GCTimeUnit()
    {
        TimeUnit* memory = (TimeUnit*)Native.New(sizeof(TimeUnit));
        bool constructed = false;
        try
        {
            t_ = memory != null ? Native.TimeUnitSet(memory, 0L) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Native.Delete(memory);
            }
        }
    }

    public virtual long Time
    {
        get
        {
            return Native.GetTime(t_);
        }
        set
        {
            Native.SetTime(t_, value);
        }
    }

    private void FinalizeNative()
    {
        Native.Delete(t_);
    }

    public override bool Equals(object o)
    {
        ITimeUnit other = o as ITimeUnit;
        // For example, a unit holding 5 equals any ITimeUnit whose Time is 5. A null argument, or
        // one that isn't an ITimeUnit, gives false.
        return other != null && other.Time == this.Time;
    }
    public override String ToString()
    {
        return Convert.ToString(this.Time);
    }

    public TimeUnit* GetTimeUnit()
    {
        return t_;
    }

    protected virtual void Dispose(Boolean disposing)
    {
        if (disposing)
        {
            Native.Delete(t_);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }
}
