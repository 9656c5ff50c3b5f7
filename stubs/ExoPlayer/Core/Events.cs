// Stand-in of the ExoPlayer binding's event arguments, listener implementor and nested annotation
// and listener interfaces that the binding's classes name but the first commit doesn't hold (binding form).
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2
{
    /// <summary>
    /// This stub's event argument classes keep only what their constructor gets as P0 to Pn, and
    /// that matches the form of the binding's generated listener event arguments, so they need no
    /// further note.
    /// </summary>
    public class LoadingChangedEventArgs : global::System.EventArgs
    {
        public LoadingChangedEventArgs(bool p0)
        {
            P0 = p0;
        }

        public bool P0 { get; }
    }

    public class PlaybackParametersChangedEventArgs : global::System.EventArgs
    {
        public PlaybackParametersChangedEventArgs(global::Com.Google.Android.Exoplayer2.PlaybackParameters p0)
        {
            P0 = p0;
        }

        public global::Com.Google.Android.Exoplayer2.PlaybackParameters P0 { get; }
    }

    public class PlayerErrorEventArgs : global::System.EventArgs
    {
        public PlayerErrorEventArgs(global::Com.Google.Android.Exoplayer2.ExoPlaybackException p0)
        {
            P0 = p0;
        }

        public global::Com.Google.Android.Exoplayer2.ExoPlaybackException P0 { get; }
    }

    public class PlayerStateChangedEventArgs : global::System.EventArgs
    {
        public PlayerStateChangedEventArgs(bool p0, int p1)
        {
            P0 = p0;
            P1 = p1;
        }

        public bool P0 { get; }
        public int P1 { get; }
    }

    public class PositionDiscontinuityEventArgs : global::System.EventArgs
    {
        public PositionDiscontinuityEventArgs(int p0)
        {
            P0 = p0;
        }

        public int P0 { get; }
    }

    public class RepeatModeChangedEventArgs : global::System.EventArgs
    {
        public RepeatModeChangedEventArgs(int p0)
        {
            P0 = p0;
        }

        public int P0 { get; }
    }

    public class ShuffleModeEnabledChangedEventArgs : global::System.EventArgs
    {
        public ShuffleModeEnabledChangedEventArgs(bool p0)
        {
            P0 = p0;
        }

        public bool P0 { get; }
    }

    public class TimelineChangedEventArgs : global::System.EventArgs
    {
        public TimelineChangedEventArgs(global::Com.Google.Android.Exoplayer2.Timeline p0, global::Java.Lang.Object p1, int p2)
        {
            P0 = p0;
            P1 = p1;
            P2 = p2;
        }

        public global::Com.Google.Android.Exoplayer2.Timeline P0 { get; }
        public global::Java.Lang.Object P1 { get; }
        public int P2 { get; }
    }

    public class TracksChangedEventArgs : global::System.EventArgs
    {
        public TracksChangedEventArgs(global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray p0, global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelectionArray p1)
        {
            P0 = p0;
            P1 = p1;
        }

        public global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray P0 { get; }
        public global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelectionArray P1 { get; }
    }

    public partial class SimpleExoPlayer
    {
        [Register("com/google/android/exoplayer2/SimpleExoPlayer$VideoListener", "", "Com.Google.Android.Exoplayer2.SimpleExoPlayer/IVideoListenerInvoker")]
        public interface IVideoListener : global::Com.Google.Android.Exoplayer2.Video.IVideoListener { }
    }

    public partial class DefaultRenderersFactory
    {
        [Register("com/google/android/exoplayer2/DefaultRenderersFactory$ExtensionRendererMode", "", "Com.Google.Android.Exoplayer2.DefaultRenderersFactory/IExtensionRendererModeInvoker")]
        public interface IExtensionRendererMode : global::Java.Lang.Annotation.IAnnotation { }
    }
}

namespace Com.Google.Android.Exoplayer2.Drm
{
    public partial class DefaultDrmSessionManager
    {
        [Register("com/google/android/exoplayer2/drm/DefaultDrmSessionManager$Mode", "", "Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager/IModeInvoker")]
        public interface IMode : global::Java.Lang.Annotation.IAnnotation { }
    }
}

namespace Com.Google.Android.Exoplayer2.Text
{
    public partial class Cue
    {
        [Register("com/google/android/exoplayer2/text/Cue$AnchorType", "", "Com.Google.Android.Exoplayer2.Text.Cue/IAnchorTypeInvoker")]
        public interface IAnchorType : global::Java.Lang.Annotation.IAnnotation { }

        [Register("com/google/android/exoplayer2/text/Cue$LineType", "", "Com.Google.Android.Exoplayer2.Text.Cue/ILineTypeInvoker")]
        public interface ILineType : global::Java.Lang.Annotation.IAnnotation { }
    }

    public sealed partial class TextRenderer
    {
        [Register("com/google/android/exoplayer2/text/TextRenderer$Output", "", "Com.Google.Android.Exoplayer2.Text.TextRenderer/IOutputInvoker")]
        public interface IOutput : IJavaObject
        {
            /// <summary>
            /// OnCues has no Register attribute here. The binding's generated interface method has
            /// one, naming the Java method, its signature and the handler that connects it.
            /// </summary>
            void OnCues(global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Text.Cue> p0);
        }
    }
}

namespace Com.Google.Android.Exoplayer2.Video
{
    [Register("mono/com/google/android/exoplayer2/video/VideoListenerImplementor")]
    internal sealed class IVideoListenerImplementor : global::Java.Lang.Object, IVideoListener
    {
        object sender;

        /// <summary>
        /// No JNIEnv.FinishCreateInstance call follows the base constructor here. The binding's
        /// generated implementor makes that call on its handle before it stores the sender.
        /// </summary>
        public IVideoListenerImplementor(object sender) : base(JNIEnv.StartCreateInstance("mono/com/google/android/exoplayer2/video/VideoListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
        {
            this.sender = sender;
        }

        public EventHandler OnRenderedFirstFrameHandler;

        public void OnRenderedFirstFrame()
        {
            OnRenderedFirstFrameHandler?.Invoke(sender, EventArgs.Empty);
        }

        public EventHandler<VideoSizeChangedEventArgs> OnVideoSizeChangedHandler;

        public void OnVideoSizeChanged(int p0, int p1, int p2, float p3)
        {
            OnVideoSizeChangedHandler?.Invoke(sender, new VideoSizeChangedEventArgs(p0, p1, p2, p3));
        }

        internal static bool __IsEmpty(IVideoListenerImplementor value)
        {
            return value.OnRenderedFirstFrameHandler == null && value.OnVideoSizeChangedHandler == null;
        }
    }

    public class VideoSizeChangedEventArgs : global::System.EventArgs
    {
        public VideoSizeChangedEventArgs(int p0, int p1, int p2, float p3)
        {
            P0 = p0;
            P1 = p1;
            P2 = p2;
            P3 = p3;
        }

        public int P0 { get; }
        public int P1 { get; }
        public int P2 { get; }
        public float P3 { get; }
    }
}
