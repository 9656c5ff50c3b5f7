// Stand-in of the HLS binding's HlsMediaSource, which the HLS binding doesn't hold, and of its Java side: the Java
// object keeps the playlist URI it was made with, which the stand-in player (Core/JavaPlayer.cs) plays.
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source.Hls
{
    [Register("com/google/android/exoplayer2/source/hls/HlsMediaSource", DoNotGenerateAcw = true)]
    public sealed class HlsMediaSource : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Source.IMediaSource
    {
        internal HlsMediaSource(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public HlsMediaSource(global::Android.Net.Uri manifestUri, global::Com.Google.Android.Exoplayer2.Upstream.IDataSourceFactory dataSourceFactory, global::Android.OS.Handler eventHandler, global::Com.Google.Android.Exoplayer2.Source.IMediaSourceEventListener eventListener)
            : base(JavaVM.Construct("com/google/android/exoplayer2/source/hls/HlsMediaSource", "(Landroid/net/Uri;Lcom/google/android/exoplayer2/upstream/DataSource$Factory;Landroid/os/Handler;Lcom/google/android/exoplayer2/source/MediaSourceEventListener;)V",
                new JValue(manifestUri), new JValue(dataSourceFactory), new JValue(eventHandler), new JValue(eventListener)), JniHandleOwnership.TransferLocalRef) { }

        public void MaybeThrowSourceInfoRefreshError() => JavaVM.Invoke(this, "maybeThrowSourceInfoRefreshError", "()V");

        public void ReleasePeriod(global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod p0) =>
            JavaVM.Invoke(this, "releasePeriod", "(Lcom/google/android/exoplayer2/source/MediaPeriod;)V", new JValue(p0));

        public void ReleaseSource() => JavaVM.Invoke(this, "releaseSource", "()V");
    }

    /// <summary>The Java side of HlsMediaSource.</summary>
    [JavaClass("com/google/android/exoplayer2/source/hls/HlsMediaSource", "com/google/android/exoplayer2/source/MediaSource")]
    public sealed class JavaHlsMediaSource : global::Com.Google.Android.Exoplayer2.IJavaMediaSource
    {
        /// <summary>
        /// Keeps only the URI: the factory, handler and listener are ignored, while ExoPlayer's
        /// HlsMediaSource loads the playlist through the factory and reports to the listener.
        /// </summary>
        public JavaHlsMediaSource(IntPtr manifestUri, IntPtr dataSourceFactory, IntPtr eventHandler, IntPtr eventListener)
        {
            Uri = JavaVM.Get(manifestUri).Peer.ToString();
        }

        public string Uri { get; }

        /// <summary>
        /// Never throws here, unlike ExoPlayer, which rethrows a playlist load failure.
        /// </summary>
        public void maybeThrowSourceInfoRefreshError() { }
        public void releasePeriod(IntPtr period) { }
        public void releaseSource() { }
    }
}
