/*
 * Loads a song by string, with an optional extra Boolean flag.
 */
using System;

namespace syleNexDotNet
{
    public interface InTrackLoading
    {
        void LoadSong(String song);
        void LoadSong(String song, Boolean flag);
    }
}
