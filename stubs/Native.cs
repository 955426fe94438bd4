// Stand-in for the native host engine, which is not part of this project.

using System;
using System.Runtime.InteropServices;
using System.Threading;
using syleNex;
using syleNex.Sync;

public static unsafe class Native
{
    /// <summary>
    /// What the host was last asked to load, and the audio track it last added.
    /// </summary>
    public static String LoadedSong;
    public static Boolean LoadedFlag;
    public static String AddedWaveFile;
    public static long AddedTrackTime;

    public static void* New(Int32 size)
    {
        return (void*)Marshal.AllocHGlobal(size);
    }
    public static void Delete(void* p)
    {
        Marshal.FreeHGlobal((IntPtr)p);
    }

    public static TimeUnit* TimeUnitSet(TimeUnit* a, TimeUnit* b)
    {
        *a = *b;
        return a;
    }
    public static TimeUnit* TimeUnitSet(TimeUnit* a, long time)
    {
        SetTime(a, time);
        return a;
    }
    public static long GetTime(TimeUnit* t)
    {
        return *(long*)t;
    }
    public static void SetTime(TimeUnit* t, long time)
    {
        *(long*)t = time;
    }

    public static void SetSpan(TimeUnitSpan* span, long start, long end)
    {
        SetTime(&span->bounds.start, start);
        SetTime(&span->bounds.end, end);
    }
    public static Boolean IsSpanEmpty(TimeUnitSpanBase* span)
    {
        return GetTime(&span->end) <= GetTime(&span->start);
    }

    public static void ConstructStripeID(StripeID* id, StripeMode mode, Int32 order)
    {
        id->mode = mode;
        id->order = order;
    }

    public static Int32 GetChannelCount(InTrackSong* song, StripeMode mode)
    {
        return song->channelCount[(Int32)mode];
    }
    public static void AddAudioTrack(InTrackSong* song, String waveFile, long time)
    {
        song->channelCount[(Int32)StripeMode.STRIPE_NORMAL]++;
        AddedWaveFile = waveFile;
        AddedTrackTime = time;
    }

    public static void LoadSong(syleNexNativeContext* context, String song, Boolean flag)
    {
        LoadedSong = song;
        LoadedFlag = flag;
    }

    /// <summary>
    /// Readers share the lock and wait while a writer holds it.
    /// </summary>
    public static void AcquireReadLock(ReadWriteLockWordTearing* l)
    {
        Int32 word;
        while ((word = Volatile.Read(ref l->word)) < 0 || Interlocked.CompareExchange(ref l->word, word + 1, word) != word)
        {
            Thread.Yield();
        }
    }
    /// <summary>
    /// A writer waits until the lock is free, then keeps out everyone else.
    /// </summary>
    public static void AcquireWriteLock(ReadWriteLockWordTearing* l)
    {
        while (Interlocked.CompareExchange(ref l->word, -1, 0) != 0)
        {
            Thread.Yield();
        }
    }
    public static void ReleaseReadLock(ReadWriteLockWordTearing* l)
    {
        Interlocked.Decrement(ref l->word);
    }
    public static void ReleaseWriteLock(ReadWriteLockWordTearing* l)
    {
        Interlocked.Exchange(ref l->word, 0);
    }
}
