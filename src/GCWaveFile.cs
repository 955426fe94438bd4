/*
 * Holds a wave file's name, which can be changed after construction, together with the native
 * context that syleNexFactory.GetWaveFile passes in.
 */
using System;
using syleNex;
using syleNexDotNet;

[Serializable]
internal unsafe class GCWaveFile : IWaveFile
{
    private string fileName;
    private syleNexNativeContext* nativeContext;

    public GCWaveFile(string filename, syleNexNativeContext* _nativeContext)
    {
        nativeContext = _nativeContext;
        fileName = filename;
    }

    public virtual String FileName
    {
        get
        {
            return fileName;
        }
        set
        {
            fileName = value;
        }
    }
}
