// Stand-in of the HLS binding's playlist classes that the HLS binding names but the first commit doesn't hold
// (declarations in the binding's form). Compiled into the HLS binding's assembly, as the full binding would hold them.
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source.Hls.Playlist
{
    [Register("com/google/android/exoplayer2/source/hls/playlist/HlsPlaylist", DoNotGenerateAcw = true)]
    public abstract class HlsPlaylist : global::Java.Lang.Object
    {
        protected HlsPlaylist(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/exoplayer2/source/hls/playlist/HlsMediaPlaylist", DoNotGenerateAcw = true)]
    public sealed class HlsMediaPlaylist : HlsPlaylist
    {
        internal HlsMediaPlaylist(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
