/*
 * Checks the managed wrappers against the Native host functions. Tests needing factory or loading
 * go through Start, while song tests wrap a local InTrackSong in GCSong by address. Native keeps
 * only the last loaded song and added audio track in static fields, so those assertions see just
 * the latest call.
 */
using System;
using syleNex;
using syleNexDotNet;
using Xunit;

/// <summary>
/// Start() does the host's part: a native context, a syleNexManagedContext over it, Init.
/// </summary>
public unsafe class syleNexTests
{
    private static syleNexManagedContext Start()
    {
        syleNexManagedContext context = new syleNexManagedContext((syleNexNativeContext*)Native.New(sizeof(syleNexNativeContext)));
        context.Init();
        return context;
    }

    [Fact]
    public void InitRegistersTheInstanceAndBuildsItsMembers()
    {
        syleNexManagedContext context = Start();
        Assert.Same(context, syleNexManagedContext.Instance());
        Assert.IsType<syleNexLoading>(context.loading);
        Assert.IsType<syleNexFactory>(context.factory);
        Assert.IsType<syleNexEnvironment>(context.Environment);
        Assert.Null(context.editing);
    }

    [Fact]
    public void TimeUnitsKeepTheirTimeAndCopiesDoNotShareIt()
    {
        InTrackFactory factory = Start().factory;
        ITimeUnit a = factory.TimeUnit();
        ITimeUnit b = factory.TimeUnit();
        a.Time = 480;
        Assert.Equal(480L, a.Time);
        // Two fresh units differ and become equal once both hold 480, so Equals compares held
        // times rather than references.
        Assert.False(a.Equals(b));
        b.Time = 480;
        Assert.True(a.Equals(b));

        // Three copies are taken while a holds 480; setting a to 960 afterwards leaves each at
        // 480, so neither constructor nor Assign shares a's storage.
        TimeUnit* native = ((GCTimeUnit)a).GetTimeUnit();
        GCTimeUnit fromPointer = new GCTimeUnit(native);
        GCTimeUnit fromValue = new GCTimeUnit(*native);
        TimeUnit assigned;
        TimeUnit.Assign(&assigned, native);
        a.Time = 960;
        Assert.Equal(480L, fromPointer.Time);
        Assert.Equal(480L, fromValue.Time);
        Assert.Equal(480L, Native.GetTime(&assigned));
    }

    [Fact]
    public void SpansAreEmptyUnlessTheEndIsAfterTheStart()
    {
        InTrackFactory factory = Start().factory;
        ITimeUnit early = factory.TimeUnit();
        ITimeUnit late = factory.TimeUnit();
        late.Time = 100;
        // Native.IsSpanEmpty counts end <= start as empty, so only early-to-late is non-empty; the
        // default span is empty too.
        Assert.True(factory.TimeUnitSpan().IsEmpty());
        Assert.False(factory.TimeUnitSpan(early, late).IsEmpty());
        Assert.True(factory.TimeUnitSpan(late, early).IsEmpty());
        Assert.True(factory.TimeUnitSpan(late, late).IsEmpty());
    }

    [Fact]
    public void WaveFilesKeepAndChangeTheirName()
    {
        IWaveFile wave = Start().factory.GetWaveFile("kick.wav");
        Assert.Equal("kick.wav", wave.FileName);
        wave.FileName = "snare.wav";
        Assert.Equal("snare.wav", wave.FileName);
    }

    [Fact]
    public void LoadSongReachesTheHostWithFalse()
    {
        InTrackLoading loading = Start().loading;
        // The true from this call is overwritten: Native keeps only the last values, and the
        // one-argument overload sends false.
        loading.LoadSong("first.song", true);
        loading.LoadSong("second.song");
        Assert.Equal("second.song", Native.LoadedSong);
        Assert.False(Native.LoadedFlag);
    }

    [Fact]
    public void GetTrackIndexesTheNormalChannelsOnly()
    {
        InTrackSong native = new InTrackSong();
        // MStripeID.StripeMode shares these indexes, so AUX reports 3 channels while GetTrack
        // reaches only the 2 normal ones, making index 2 out of range.
        native.channelCount[(Int32)StripeMode.STRIPE_NORMAL] = 2;
        native.channelCount[(Int32)StripeMode.STRIPE_AUX] = 3;
        ISong song = new GCSong(&native);
        Assert.Equal(3, song.GetChannels(MStripeID.StripeMode.STRIPE_AUX).Count);
        Assert.IsType<GCChannel>(song.GetTrack(1));
        Assert.Throws<ArgumentOutOfRangeException>(() => song.GetTrack(2));
    }

    [Fact]
    public void AddAudioTrackAddsANormalChannelAtTimeZero()
    {
        ITimeUnit later = Start().factory.TimeUnit();
        later.Time = 240;
        InTrackSong native = new InTrackSong();
        ISong song = new GCSong(&native);
        // Native.AddAudioTrack adds one normal channel per call and the one-argument overload is
        // expected to send time 0, giving 2 channels.
        song.AddAudioTrack("late.wav", later);
        Assert.Equal(240L, Native.AddedTrackTime);
        song.AddAudioTrack("kick.wav");
        Assert.Equal("kick.wav", Native.AddedWaveFile);
        Assert.Equal(0L, Native.AddedTrackTime);
        Assert.Equal(2, song.GetChannels(MStripeID.StripeMode.STRIPE_NORMAL).Count);
    }

    [Fact]
    public void AddChannelThrows()
    {
        InTrackSong native = new InTrackSong();
        native.channelCount[(Int32)StripeMode.STRIPE_NORMAL] = 1;
        ISong song = new GCSong(&native);
        // AddChannel is expected to throw even for a channel this song itself returned.
        Assert.Throws<InvalidOperationException>(() => song.AddChannel(song.GetTrack(0)));
    }

    [Fact]
    public void SongLocksAreHeldUntilDisposed()
    {
        InTrackSong native = new InTrackSong();
        ISong song = new GCSong(&native);
        // A reader lifts the lock word from 0 to 1, a writer sets -1, and disposing either must
        // restore 0.
        using (song.ReadLock())
        {
            Assert.Equal(1, native.songLock.word);
        }
        Assert.Equal(0, native.songLock.word);
        using (song.WriteLock())
        {
            Assert.Equal(-1, native.songLock.word);
        }
        Assert.Equal(0, native.songLock.word);
    }

    [Fact]
    public void GetChannelIdFillsTheCallersStripeID()
    {
        // Non-default fields let the test see GetChannelId overwrite both and return the caller's
        // own pointer.
        StripeID id = new StripeID { mode = StripeMode.STRIPE_AUX, order = 5 };
        Assert.True(new GCMIDITrackItem().GetChannelId(&id) == &id);
        Assert.Equal(StripeMode.STRIPE_NORMAL, id.mode);
        Assert.Equal(0, id.order);
    }
}
