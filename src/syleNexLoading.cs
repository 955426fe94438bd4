/*
 * Loads songs by name through the stored native context. The one-argument overload passes false as
 * the flag.
 */
using System;
using syleNex;
using syleNexDotNet;

public unsafe partial class syleNexLoading : InTrackLoading
{
    private syleNexNativeContext* nativeContext;

    public syleNexLoading(syleNexNativeContext* _nativeContext)
    {
        nativeContext = _nativeContext;
    }

    public virtual void LoadSong(System.String song)
    {
        LoadSong(song, false);
    }
    public virtual void LoadSong(System.String song, Boolean flag)
    {
        Native.LoadSong(nativeContext, song, flag);
    }
}
