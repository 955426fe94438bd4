/*
 * A wave file exposed only through its read-write FileName string.
 */
using System;

namespace syleNexDotNet
{
    public interface IWaveFile
    {
        String FileName { get; set; }
    }
}
