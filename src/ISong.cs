/*
 * Declares a song's operations: reading tracks and channel lists, adding audio tracks or channels,
 * and taking read or write locks.
 */
using System;
using System.Collections;

namespace syleNexDotNet
{
    public interface ISong
    {
        IChannel GetTrack(Int32 track);
        ArrayList GetChannels(MStripeID.StripeMode mode);
        void AddAudioTrack(String waveFile);
        void AddAudioTrack(String waveFile, ITimeUnit time);
        void AddChannel(IChannel ch);
        ISongLock ReadLock();
        ISongLock WriteLock();
    }
}
