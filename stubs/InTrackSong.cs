// Stand-in for the native host engine, which is not part of this project.

using System;
using syleNex.Sync;

namespace syleNex
{
    public unsafe struct InTrackSong
    {
        /// <summary>
        /// Indexed by StripeMode.
        /// </summary>
        public fixed Int32 channelCount[2];
        public ReadWriteLockWordTearing songLock;
    }
}
