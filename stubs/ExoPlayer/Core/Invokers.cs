// Stand-in of the ExoPlayer binding's IPlayerEventListenerInvoker, which the binding's IPlayerEventListener names
// in its connectors but the first commit doesn't hold (binding form): it wraps a Java listener, and its
// handler is what a Java call of onPlayerStateChanged on a listener made in C# runs.
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2
{
    [Register("com/google/android/exoplayer2/Player$EventListener", DoNotGenerateAcw = true)]
    internal class IPlayerEventListenerInvoker : global::Java.Lang.Object, IPlayerEventListener
    {
        public IPlayerEventListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        static Delegate cb_onPlayerStateChanged_ZI;

        /// <summary>
        /// Only onPlayerStateChanged has a native callback delegate and handler in this stub
        /// invoker. The binding's generated invoker holds one for each method of the listener
        /// interface, so Java calls of the other methods reach no C# code here.
        /// </summary>
        static Delegate GetOnPlayerStateChanged_ZIHandler()
        {
            if (cb_onPlayerStateChanged_ZI == null)
                cb_onPlayerStateChanged_ZI = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool, int>)n_OnPlayerStateChanged_ZI);
            return cb_onPlayerStateChanged_ZI;
        }

        static void n_OnPlayerStateChanged_ZI(IntPtr jnienv, IntPtr native__this, bool p0, int p1)
        {
            var __this = global::Java.Lang.Object.GetObject<IPlayerEventListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnPlayerStateChanged(p0, p1);
        }

        public void OnLoadingChanged(bool p0) => JavaVM.Invoke(this, "onLoadingChanged", "(Z)V", new JValue(p0));
        public void OnPlaybackParametersChanged(PlaybackParameters p0) => JavaVM.Invoke(this, "onPlaybackParametersChanged", "(Lcom/google/android/exoplayer2/PlaybackParameters;)V", new JValue(p0));
        public void OnPlayerError(ExoPlaybackException p0) => JavaVM.Invoke(this, "onPlayerError", "(Lcom/google/android/exoplayer2/ExoPlaybackException;)V", new JValue(p0));
        public void OnPlayerStateChanged(bool p0, int p1) => JavaVM.Invoke(this, "onPlayerStateChanged", "(ZI)V", new JValue(p0), new JValue(p1));
        public void OnPositionDiscontinuity(int p0) => JavaVM.Invoke(this, "onPositionDiscontinuity", "(I)V", new JValue(p0));
        public void OnRepeatModeChanged(int p0) => JavaVM.Invoke(this, "onRepeatModeChanged", "(I)V", new JValue(p0));
        public void OnSeekProcessed() => JavaVM.Invoke(this, "onSeekProcessed", "()V");
        public void OnShuffleModeEnabledChanged(bool p0) => JavaVM.Invoke(this, "onShuffleModeEnabledChanged", "(Z)V", new JValue(p0));
        public void OnTimelineChanged(Timeline p0, global::Java.Lang.Object p1, int p2) => JavaVM.Invoke(this, "onTimelineChanged", "(Lcom/google/android/exoplayer2/Timeline;Ljava/lang/Object;I)V", new JValue(p0), new JValue(p1), new JValue(p2));
        public void OnTracksChanged(global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray p0, global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelectionArray p1) => JavaVM.Invoke(this, "onTracksChanged", "(Lcom/google/android/exoplayer2/source/TrackGroupArray;Lcom/google/android/exoplayer2/trackselection/TrackSelectionArray;)V", new JValue(p0), new JValue(p1));
    }
}
