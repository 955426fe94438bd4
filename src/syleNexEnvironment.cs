/*
 * Stores the native context pointer it is given, for the environment role.
 */
using syleNex;
using syleNexDotNet;


public unsafe class syleNexEnvironment : InTrackEnvironment
{
    private syleNexNativeContext* nativeContext;

    public syleNexEnvironment(syleNexNativeContext* _nativeContext)
    {
        nativeContext = _nativeContext;
    }
}
