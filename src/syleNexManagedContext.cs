/*
 * Init makes this object the shared sylenex instance and wires loading, factory and environment to
 * one native context. Instance casts that shared object back to this type, so Init must run first.
 */
using System;
using syleNex;
using syleNexDotNet;

public unsafe class syleNexManagedContext : sylenex
{
    private syleNexNativeContext* nativeContext;

    public static syleNexManagedContext Instance()
    {
        return (syleNexManagedContext)sylenex.instance;
    }

    public syleNexManagedContext(syleNexNativeContext* nativeContext)
    {
        this.nativeContext = nativeContext;
    }

    public virtual void Init()
    {
        sylenex.instance = this;
        loading = new syleNexLoading(nativeContext);
        editing = null;
        factory = new syleNexFactory(nativeContext);
        Environment = new syleNexEnvironment(nativeContext);
    }
}
