// Stand-in of ExoPlayer's Java side for ExoPlayerFactory and SimpleExoPlayer (a device: nothing is
// fetched, decoded or drawn). The player keeps the media source it was prepared with, its play/pause
// state and volume, moves its position with the clock while it plays, and tells its listeners of each
// state change through their Java methods, as ExoPlayer does on the app's thread.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2
{
    /// <summary>The Java side of a media source: the URI it plays.</summary>
    public interface IJavaMediaSource
    {
        string Uri { get; }
    }

    [JavaClass("com/google/android/exoplayer2/ExoPlayerFactory")]
    public static class JavaExoPlayerFactory
    {
        public static IntPtr newSimpleInstance(IntPtr context, IntPtr trackSelector) =>
            JavaVM.Add(new JavaVM.JObject("com/google/android/exoplayer2/SimpleExoPlayer") { Value = new JavaSimpleExoPlayer() });
    }

    [JavaClass("com/google/android/exoplayer2/SimpleExoPlayer", "com/google/android/exoplayer2/ExoPlayer", "com/google/android/exoplayer2/Player")]
    public sealed class JavaSimpleExoPlayer
    {
        private readonly List<IntPtr> mListeners = new List<IntPtr>();
        private readonly Stopwatch mClock = new Stopwatch();
        private long mPositionMs;

        public bool PlayWhenReady { get; private set; }
        public int PlaybackState { get; private set; } = SimpleExoPlayer.StateIdle;
        public float Volume { get; private set; } = 1f;
        /// <summary>The URI of the media source the player was last prepared with.</summary>
        public string MediaUri { get; private set; }

        public void addListener(IntPtr listener) => mListeners.Add(listener);
        public void removeListener(IntPtr listener) => mListeners.Remove(listener);

        public void prepare(IntPtr mediaSource)
        {
            MediaUri = (JavaVM.Get(mediaSource)?.Value as IJavaMediaSource)?.Uri;
            mPositionMs = 0;
            SetState(MediaUri == null ? SimpleExoPlayer.StateIdle : SimpleExoPlayer.StateReady);
        }

        public bool getPlayWhenReady() => PlayWhenReady;

        public void setPlayWhenReady(bool playWhenReady)
        {
            mPositionMs = getCurrentPosition();
            PlayWhenReady = playWhenReady;
            SetState(PlaybackState);
        }

        public int getPlaybackState() => PlaybackState;

        public long getCurrentPosition() =>
            mPositionMs + (mClock.IsRunning ? mClock.ElapsedMilliseconds : 0);

        public void seekTo(long positionMs)
        {
            mPositionMs = positionMs;
            SetState(PlaybackState);
        }

        public void stop()
        {
            mPositionMs = 0;
            SetState(SimpleExoPlayer.StateIdle);
        }

        /// <summary>Frees the player: it stops, forgets its listeners and its media source.</summary>
        public void release()
        {
            mListeners.Clear();
            MediaUri = null;
            stop();
        }

        public float getVolume() => Volume;
        public void setVolume(float volume) => Volume = volume;

        private void SetState(int state)
        {
            PlaybackState = state;
            mClock.Reset();
            if (PlayWhenReady && state == SimpleExoPlayer.StateReady)
                mClock.Start();
            foreach (var listener in mListeners.ToArray())
                JavaVM.Invoke(JavaVM.Get(listener).Peer, "onPlayerStateChanged", "(ZI)V", new JValue(PlayWhenReady), new JValue(state));
        }
    }
}
