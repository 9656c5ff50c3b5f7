// Stand-in of the ExoPlayer binding's classes that the binding names but the first commit doesn't hold
// (declarations in the binding's form; their Java side is the stand-in VM's, see stubs/Android/JavaInterop.cs).
// Compiled into the binding's assembly, as the full binding would hold them.
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2
{
    [Register("com/google/android/exoplayer2/BaseRenderer", DoNotGenerateAcw = true)]
    public abstract class BaseRenderer : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.IRenderer
    {
        protected BaseRenderer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public abstract bool IsEnded { get; }
        public abstract bool IsReady { get; }
        public abstract void Render(long positionUs, long elapsedRealtimeUs);
        public abstract int SupportsFormat(global::Com.Google.Android.Exoplayer2.Format format);
    }

    /// <summary>
    /// ExoPlaybackException declares only its handle constructor here. The binding's class also
    /// exposes the Java exception's fields and methods, so code that reads them cannot compile
    /// against this stub.
    /// </summary>
    [Register("com/google/android/exoplayer2/ExoPlaybackException", DoNotGenerateAcw = true)]
    public class ExoPlaybackException : global::Java.Lang.Exception
    {
        protected ExoPlaybackException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/exoplayer2/ExoPlayer$ExoPlayerMessage", DoNotGenerateAcw = true)]
    public class ExoPlayerExoPlayerMessage : global::Java.Lang.Object
    {
        protected ExoPlayerExoPlayerMessage(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    /// <summary>
    /// Format declares only its handle constructor in this stub, while the binding's Format exposes
    /// the Java class's fields and methods.
    /// </summary>
    [Register("com/google/android/exoplayer2/Format", DoNotGenerateAcw = true)]
    public class Format : global::Java.Lang.Object
    {
        protected Format(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/exoplayer2/PlaybackParameters", DoNotGenerateAcw = true)]
    public class PlaybackParameters : global::Java.Lang.Object
    {
        protected PlaybackParameters(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/exoplayer2/PlayerMessage", DoNotGenerateAcw = true)]
    public class PlayerMessage : global::Java.Lang.Object
    {
        protected PlayerMessage(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register("com/google/android/exoplayer2/PlayerMessage$Target", "", "Com.Google.Android.Exoplayer2.PlayerMessage/ITargetInvoker")]
        public interface ITarget : IJavaObject { }
    }

    [Register("com/google/android/exoplayer2/ControlDispatcher", "", "Com.Google.Android.Exoplayer2.IControlDispatcherInvoker")]
    public interface IControlDispatcher : IJavaObject
    {
        [Register("dispatchSeekTo", "(Lcom/google/android/exoplayer2/Player;IJ)Z", "GetDispatchSeekTo_Lcom_google_android_exoplayer2_Player_IJHandler:Com.Google.Android.Exoplayer2.IControlDispatcherInvoker, Amazon.Exoplayer.Core")]
        bool DispatchSeekTo(global::Com.Google.Android.Exoplayer2.IPlayer p0, int p1, long p2);

        [Register("dispatchSetPlayWhenReady", "(Lcom/google/android/exoplayer2/Player;Z)Z", "GetDispatchSetPlayWhenReady_Lcom_google_android_exoplayer2_Player_ZHandler:Com.Google.Android.Exoplayer2.IControlDispatcherInvoker, Amazon.Exoplayer.Core")]
        bool DispatchSetPlayWhenReady(global::Com.Google.Android.Exoplayer2.IPlayer p0, bool p1);

        [Register("dispatchSetRepeatMode", "(Lcom/google/android/exoplayer2/Player;I)Z", "GetDispatchSetRepeatMode_Lcom_google_android_exoplayer2_Player_IHandler:Com.Google.Android.Exoplayer2.IControlDispatcherInvoker, Amazon.Exoplayer.Core")]
        bool DispatchSetRepeatMode(global::Com.Google.Android.Exoplayer2.IPlayer p0, int p1);

        [Register("dispatchSetShuffleModeEnabled", "(Lcom/google/android/exoplayer2/Player;Z)Z", "GetDispatchSetShuffleModeEnabled_Lcom_google_android_exoplayer2_Player_ZHandler:Com.Google.Android.Exoplayer2.IControlDispatcherInvoker, Amazon.Exoplayer.Core")]
        bool DispatchSetShuffleModeEnabled(global::Com.Google.Android.Exoplayer2.IPlayer p0, bool p1);
    }

    /// <summary>
    /// IRenderer declares no methods in this stub. The binding's Renderer interface carries the
    /// methods of the Java interface.
    /// </summary>
    [Register("com/google/android/exoplayer2/Renderer", "", "Com.Google.Android.Exoplayer2.IRendererInvoker")]
    public interface IRenderer : IJavaObject { }
}

namespace Com.Google.Android.Exoplayer2.Decoder
{
    [Register("com/google/android/exoplayer2/decoder/DecoderInputBuffer", DoNotGenerateAcw = true)]
    public class DecoderInputBuffer : global::Java.Lang.Object
    {
        protected DecoderInputBuffer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/exoplayer2/decoder/OutputBuffer", DoNotGenerateAcw = true)]
    public abstract class OutputBuffer : global::Java.Lang.Object
    {
        protected OutputBuffer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public abstract void Release();
    }

    [Register("com/google/android/exoplayer2/decoder/SimpleDecoder", DoNotGenerateAcw = true)]
    public abstract class SimpleDecoder : global::Java.Lang.Object
    {
        protected SimpleDecoder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Com.Google.Android.Exoplayer2.Drm
{
    [Register("com/google/android/exoplayer2/drm/DrmInitData", DoNotGenerateAcw = true)]
    public class DrmInitData : global::Java.Lang.Object
    {
        protected DrmInitData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    /// <summary>
    /// IDrmSession is empty here, unlike the binding's interface, which declares the Java
    /// interface's methods.
    /// </summary>
    [Register("com/google/android/exoplayer2/drm/DrmSession", "", "Com.Google.Android.Exoplayer2.Drm.IDrmSessionInvoker")]
    public interface IDrmSession : IJavaObject { }
}

namespace Com.Google.Android.Exoplayer2.Extractor
{
    [Register("com/google/android/exoplayer2/extractor/ChunkIndex", DoNotGenerateAcw = true)]
    public class ChunkIndex : global::Java.Lang.Object
    {
        protected ChunkIndex(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/exoplayer2/extractor/PositionHolder", DoNotGenerateAcw = true)]
    public class PositionHolder : global::Java.Lang.Object
    {
        protected PositionHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/exoplayer2/extractor/SeekMap$SeekPoints", DoNotGenerateAcw = true)]
    public class SeekMapSeekPoints : global::Java.Lang.Object
    {
        protected SeekMapSeekPoints(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/exoplayer2/extractor/TrackOutput$CryptoData", DoNotGenerateAcw = true)]
    public class TrackOutputCryptoData : global::Java.Lang.Object
    {
        protected TrackOutputCryptoData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Com.Google.Android.Exoplayer2.Extractor.TS
{
    [Register("com/google/android/exoplayer2/extractor/ts/TsPayloadReader$EsInfo", DoNotGenerateAcw = true)]
    public class TsPayloadReaderEsInfo : global::Java.Lang.Object
    {
        protected TsPayloadReaderEsInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/exoplayer2/extractor/ts/TsPayloadReader$TrackIdGenerator", DoNotGenerateAcw = true)]
    public class TsPayloadReaderTrackIdGenerator : global::Java.Lang.Object
    {
        protected TsPayloadReaderTrackIdGenerator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Com.Google.Android.Exoplayer2.Mediacodec
{
    [Register("com/google/android/exoplayer2/mediacodec/MediaCodecInfo", DoNotGenerateAcw = true)]
    public class MediaCodecInfo : global::Java.Lang.Object
    {
        protected MediaCodecInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Com.Google.Android.Exoplayer2.Metadata
{
    [Register("com/google/android/exoplayer2/metadata/Metadata", DoNotGenerateAcw = true)]
    public class Metadata : global::Java.Lang.Object
    {
        protected Metadata(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/exoplayer2/metadata/MetadataInputBuffer", DoNotGenerateAcw = true)]
    public class MetadataInputBuffer : global::Com.Google.Android.Exoplayer2.Decoder.DecoderInputBuffer
    {
        protected MetadataInputBuffer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Com.Google.Android.Exoplayer2.Offline
{
    [Register("com/google/android/exoplayer2/offline/DownloaderConstructorHelper", DoNotGenerateAcw = true)]
    public class DownloaderConstructorHelper : global::Java.Lang.Object
    {
        protected DownloaderConstructorHelper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/exoplayer2/offline/SegmentDownloader", DoNotGenerateAcw = true)]
    public abstract class SegmentDownloader : global::Java.Lang.Object
    {
        protected SegmentDownloader(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        internal static IntPtr class_ref => JNIEnv.FindClass("com/google/android/exoplayer2/offline/SegmentDownloader");
        public abstract global::Java.Lang.Object[] GetAllRepresentationKeys();
        public abstract global::Java.Lang.Object GetManifest(global::Com.Google.Android.Exoplayer2.Upstream.IDataSource p0, global::Android.Net.Uri p1);
        protected abstract global::System.Collections.Generic.IList<Segment> GetSegments(global::Com.Google.Android.Exoplayer2.Upstream.IDataSource p0, global::Java.Lang.Object p1, global::Java.Lang.Object[] p2, bool p3);

        [Register("com/google/android/exoplayer2/offline/SegmentDownloader$Segment", DoNotGenerateAcw = true)]
        public class Segment : global::Java.Lang.Object
        {
            protected Segment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        }
    }
}

namespace Com.Google.Android.Exoplayer2.Source
{
    [Register("com/google/android/exoplayer2/source/MediaSourceEventListener$EventDispatcher", DoNotGenerateAcw = true)]
    public class MediaSourceEventListenerEventDispatcher : global::Java.Lang.Object
    {
        protected MediaSourceEventListenerEventDispatcher(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/exoplayer2/source/MediaSource$MediaPeriodId", DoNotGenerateAcw = true)]
    public class MediaSourceMediaPeriodId : global::Java.Lang.Object
    {
        protected MediaSourceMediaPeriodId(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/exoplayer2/source/TrackGroup", DoNotGenerateAcw = true)]
    public class TrackGroup : global::Java.Lang.Object
    {
        protected TrackGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    /// <summary>
    /// TrackGroupArray has only its handle constructor here. The binding's class also exposes the
    /// Java class's members.
    /// </summary>
    [Register("com/google/android/exoplayer2/source/TrackGroupArray", DoNotGenerateAcw = true)]
    public class TrackGroupArray : global::Java.Lang.Object
    {
        protected TrackGroupArray(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    /// <summary>
    /// IMediaPeriod declares no methods in this stub, while the binding's interface carries those
    /// of the Java MediaPeriod.
    /// </summary>
    [Register("com/google/android/exoplayer2/source/MediaPeriod", "", "Com.Google.Android.Exoplayer2.Source.IMediaPeriodInvoker")]
    public interface IMediaPeriod : IJavaObject { }
}

namespace Com.Google.Android.Exoplayer2.Source.Ads
{
    [Register("com/google/android/exoplayer2/source/ads/AdPlaybackState", DoNotGenerateAcw = true)]
    public class AdPlaybackState : global::Java.Lang.Object
    {
        protected AdPlaybackState(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Com.Google.Android.Exoplayer2.Source.Chunk
{
    [Register("com/google/android/exoplayer2/source/chunk/Chunk", DoNotGenerateAcw = true)]
    public abstract class Chunk : global::Java.Lang.Object
    {
        protected Chunk(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/exoplayer2/source/chunk/ChunkHolder", DoNotGenerateAcw = true)]
    public class ChunkHolder : global::Java.Lang.Object
    {
        protected ChunkHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/exoplayer2/source/chunk/MediaChunk", DoNotGenerateAcw = true)]
    public abstract class MediaChunk : global::Com.Google.Android.Exoplayer2.Source.Chunk.Chunk
    {
        protected MediaChunk(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Com.Google.Android.Exoplayer2.Text
{
    [Register("com/google/android/exoplayer2/text/SimpleSubtitleDecoder", DoNotGenerateAcw = true)]
    public abstract class SimpleSubtitleDecoder : global::Com.Google.Android.Exoplayer2.Decoder.SimpleDecoder
    {
        protected SimpleSubtitleDecoder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        protected abstract global::Com.Google.Android.Exoplayer2.Text.ISubtitle Decode(byte[] bytes, int length, bool reset);
    }
}

namespace Com.Google.Android.Exoplayer2.Trackselection
{
    [Register("com/google/android/exoplayer2/trackselection/TrackSelectionArray", DoNotGenerateAcw = true)]
    public class TrackSelectionArray : global::Java.Lang.Object
    {
        protected TrackSelectionArray(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Com.Google.Android.Exoplayer2.Upstream
{
    [Register("com/google/android/exoplayer2/upstream/ParsingLoadable", DoNotGenerateAcw = true)]
    public class ParsingLoadable : global::Java.Lang.Object
    {
        protected ParsingLoadable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register("com/google/android/exoplayer2/upstream/ParsingLoadable$Parser", "", "Com.Google.Android.Exoplayer2.Upstream.ParsingLoadable/IParserInvoker")]
        public interface IParser : IJavaObject { }
    }

    [Register("com/google/android/exoplayer2/upstream/Loader", DoNotGenerateAcw = true)]
    public class Loader : global::Java.Lang.Object
    {
        protected Loader(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register("com/google/android/exoplayer2/upstream/Loader$Callback", "", "Com.Google.Android.Exoplayer2.Upstream.Loader/ICallbackInvoker")]
        public interface ICallback : IJavaObject { }
    }

    [Register("com/google/android/exoplayer2/upstream/Allocation", DoNotGenerateAcw = true)]
    public class Allocation : global::Java.Lang.Object
    {
        protected Allocation(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    /// <summary>
    /// DataSpec has only its handle constructor here, while the binding's class exposes the Java
    /// class's fields and constructors.
    /// </summary>
    [Register("com/google/android/exoplayer2/upstream/DataSpec", DoNotGenerateAcw = true)]
    public class DataSpec : global::Java.Lang.Object
    {
        protected DataSpec(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/exoplayer2/upstream/HttpDataSource$BaseFactory", DoNotGenerateAcw = true)]
    public abstract class HttpDataSourceBaseFactory : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Upstream.IHttpDataSourceFactory
    {
        protected HttpDataSourceBaseFactory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public HttpDataSourceRequestProperties DefaultRequestProperties =>
            GetObject<HttpDataSourceRequestProperties>(JavaVM.Invoke(this, "getDefaultRequestProperties", "()Lcom/google/android/exoplayer2/upstream/HttpDataSource$RequestProperties;"), JniHandleOwnership.TransferLocalRef);

        public void ClearAllDefaultRequestProperties() => JavaVM.Invoke(this, "clearAllDefaultRequestProperties", "()V");

        public void ClearDefaultRequestProperty(string p0) =>
            JavaVM.Invoke(this, "clearDefaultRequestProperty", "(Ljava/lang/String;)V", new JValue(JNIEnv.NewString(p0)));

        public IDataSource CreateDataSource() =>
            GetObject<IDataSource>(JavaVM.Invoke(this, "createDataSource", "()Lcom/google/android/exoplayer2/upstream/DataSource;"), JniHandleOwnership.TransferLocalRef);

        public void SetDefaultRequestProperty(string p0, string p1) =>
            JavaVM.Invoke(this, "setDefaultRequestProperty", "(Ljava/lang/String;Ljava/lang/String;)V", new JValue(JNIEnv.NewString(p0)), new JValue(JNIEnv.NewString(p1)));
        protected abstract global::Com.Google.Android.Exoplayer2.Upstream.IHttpDataSource CreateDataSourceInternal(global::Com.Google.Android.Exoplayer2.Upstream.HttpDataSourceRequestProperties defaultRequestProperties);
    }

    [Register("com/google/android/exoplayer2/upstream/HttpDataSource$RequestProperties", DoNotGenerateAcw = true)]
    public class HttpDataSourceRequestProperties : global::Java.Lang.Object
    {
        protected HttpDataSourceRequestProperties(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Com.Google.Android.Exoplayer2.Upstream.Cache
{
    [Register("com/google/android/exoplayer2/upstream/cache/CacheSpan", DoNotGenerateAcw = true)]
    public class CacheSpan : global::Java.Lang.Object
    {
        protected CacheSpan(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    /// <summary>
    /// ICache is empty here. The binding's interface declares the Java Cache interface's methods.
    /// </summary>
    [Register("com/google/android/exoplayer2/upstream/cache/Cache", "", "Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheInvoker")]
    public interface ICache : IJavaObject { }

    [Register("com/google/android/exoplayer2/upstream/cache/Cache$Listener", "", "Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheListenerInvoker")]
    public interface ICacheListener : IJavaObject { }
}

namespace Com.Google.Android.Exoplayer2.Util
{
    [Register("com/google/android/exoplayer2/util/ParsableBitArray", DoNotGenerateAcw = true)]
    public class ParsableBitArray : global::Java.Lang.Object
    {
        protected ParsableBitArray(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/exoplayer2/util/ParsableByteArray", DoNotGenerateAcw = true)]
    public class ParsableByteArray : global::Java.Lang.Object
    {
        protected ParsableByteArray(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/exoplayer2/util/PriorityTaskManager", DoNotGenerateAcw = true)]
    public class PriorityTaskManager : global::Java.Lang.Object
    {
        protected PriorityTaskManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/exoplayer2/util/TimestampAdjuster", DoNotGenerateAcw = true)]
    public class TimestampAdjuster : global::Java.Lang.Object
    {
        protected TimestampAdjuster(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    /// <summary>
    /// IClock declares no methods in this stub, unlike the binding's interface for the Java Clock.
    /// </summary>
    [Register("com/google/android/exoplayer2/util/Clock", "", "Com.Google.Android.Exoplayer2.Util.IClockInvoker")]
    public interface IClock : IJavaObject { }

    [Register("com/google/android/exoplayer2/util/MediaClock", "", "Com.Google.Android.Exoplayer2.Util.IMediaClockInvoker")]
    public interface IMediaClock : IJavaObject { }
}

namespace Com.Google.Android.Exoplayer2.Video
{
    /// <summary>
    /// The connector strings in this interface and on its methods are empty. The binding's
    /// generated interface names its invoker type and a handler for each method.
    /// </summary>
    [Register("com/google/android/exoplayer2/video/VideoListener", "", "")]
    public interface IVideoListener : IJavaObject
    {
        [Register("onRenderedFirstFrame", "()V", "")]
        void OnRenderedFirstFrame();

        [Register("onVideoSizeChanged", "(IIIF)V", "")]
        void OnVideoSizeChanged(int p0, int p1, int p2, float p3);
    }
}

namespace Com.Google.Android.Exoplayer2.Trackselection
{
    [Register("com/google/android/exoplayer2/trackselection/MappingTrackSelector", DoNotGenerateAcw = true)]
    public abstract class MappingTrackSelector : TrackSelector
    {
        protected MappingTrackSelector(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public override void OnSelectionActivated(global::Java.Lang.Object p0) =>
            JavaVM.Invoke(this, "onSelectionActivated", "(Ljava/lang/Object;)V", new JValue(p0));

        public override TrackSelectorResult SelectTracks(global::Com.Google.Android.Exoplayer2.IRendererCapabilities[] p0, global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray p1) =>
            global::Java.Lang.Object.GetObject<TrackSelectorResult>(JavaVM.Invoke(this, "selectTracks", "([Lcom/google/android/exoplayer2/RendererCapabilities;Lcom/google/android/exoplayer2/source/TrackGroupArray;)Lcom/google/android/exoplayer2/trackselection/TrackSelectorResult;", new JValue(JNIEnv.NewArray(p0)), new JValue(p1)), JniHandleOwnership.TransferLocalRef);
    }

    [Register("com/google/android/exoplayer2/trackselection/DefaultTrackSelector", DoNotGenerateAcw = true)]
    public class DefaultTrackSelector : MappingTrackSelector
    {
        protected DefaultTrackSelector(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public DefaultTrackSelector(ITrackSelectionFactory adaptiveTrackSelectionFactory)
            : base(JavaVM.Construct("com/google/android/exoplayer2/trackselection/DefaultTrackSelector", "(Lcom/google/android/exoplayer2/trackselection/TrackSelection$Factory;)V", new JValue(adaptiveTrackSelectionFactory)), JniHandleOwnership.TransferLocalRef) { }
    }

    [Register("com/google/android/exoplayer2/trackselection/AdaptiveTrackSelection", DoNotGenerateAcw = true)]
    public class AdaptiveTrackSelection : global::Java.Lang.Object
    {
        protected AdaptiveTrackSelection(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register("com/google/android/exoplayer2/trackselection/AdaptiveTrackSelection$Factory", DoNotGenerateAcw = true)]
        public sealed class Factory : global::Java.Lang.Object, ITrackSelectionFactory
        {
            /// <summary>
            /// The Java side is made by JavaVM.Construct, not through JNIEnv as the binding's
            /// constructor does it.
            /// </summary>
            public Factory(global::Com.Google.Android.Exoplayer2.Upstream.IBandwidthMeter bandwidthMeter)
                : base(JavaVM.Construct("com/google/android/exoplayer2/trackselection/AdaptiveTrackSelection$Factory", "(Lcom/google/android/exoplayer2/upstream/BandwidthMeter;)V", new JValue(bandwidthMeter)), JniHandleOwnership.TransferLocalRef) { }

            public ITrackSelection CreateTrackSelection(global::Com.Google.Android.Exoplayer2.Source.TrackGroup p0, params int[] p1) =>
                global::Java.Lang.Object.GetObject<ITrackSelection>(JavaVM.Invoke(this, "createTrackSelection", "(Lcom/google/android/exoplayer2/source/TrackGroup;[I)Lcom/google/android/exoplayer2/trackselection/TrackSelection;", new JValue(p0), new JValue(JNIEnv.NewArray(p1))), JniHandleOwnership.TransferLocalRef);
        }
    }
}

namespace Com.Google.Android.Exoplayer2.Util
{
    [Register("com/google/android/exoplayer2/util/EventLogger", DoNotGenerateAcw = true)]
    public class EventLogger : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Source.IMediaSourceEventListener
    {
        protected EventLogger(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// JavaVM.Construct builds the Java object in this stub. The binding creates the peer
        /// through JNIEnv, with its own path for a C# subclass.
        /// </summary>
        public EventLogger(global::Com.Google.Android.Exoplayer2.Trackselection.MappingTrackSelector trackSelector)
            : base(JavaVM.Construct("com/google/android/exoplayer2/util/EventLogger", "(Lcom/google/android/exoplayer2/trackselection/MappingTrackSelector;)V", new JValue(trackSelector)), JniHandleOwnership.TransferLocalRef) { }

        public void OnDownstreamFormatChanged(int p0, global::Com.Google.Android.Exoplayer2.Format p1, int p2, global::Java.Lang.Object p3, long p4) =>
            JavaVM.Invoke(this, "onDownstreamFormatChanged", "(ILcom/google/android/exoplayer2/Format;ILjava/lang/Object;J)V", new JValue(p0), new JValue(p1), new JValue(p2), new JValue(p3), new JValue(p4));

        public void OnLoadCanceled(global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0, int p1, int p2, global::Com.Google.Android.Exoplayer2.Format p3, int p4, global::Java.Lang.Object p5, long p6, long p7, long p8, long p9, long p10) =>
            JavaVM.Invoke(this, "onLoadCanceled", "(Lcom/google/android/exoplayer2/upstream/DataSpec;IILcom/google/android/exoplayer2/Format;ILjava/lang/Object;JJJJJ)V", new JValue(p0), new JValue(p1), new JValue(p2), new JValue(p3), new JValue(p4), new JValue(p5), new JValue(p6), new JValue(p7), new JValue(p8), new JValue(p9), new JValue(p10));

        public void OnLoadCompleted(global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0, int p1, int p2, global::Com.Google.Android.Exoplayer2.Format p3, int p4, global::Java.Lang.Object p5, long p6, long p7, long p8, long p9, long p10) =>
            JavaVM.Invoke(this, "onLoadCompleted", "(Lcom/google/android/exoplayer2/upstream/DataSpec;IILcom/google/android/exoplayer2/Format;ILjava/lang/Object;JJJJJ)V", new JValue(p0), new JValue(p1), new JValue(p2), new JValue(p3), new JValue(p4), new JValue(p5), new JValue(p6), new JValue(p7), new JValue(p8), new JValue(p9), new JValue(p10));

        public void OnLoadError(global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0, int p1, int p2, global::Com.Google.Android.Exoplayer2.Format p3, int p4, global::Java.Lang.Object p5, long p6, long p7, long p8, long p9, long p10, global::Java.IO.IOException p11, bool p12) =>
            JavaVM.Invoke(this, "onLoadError", "(Lcom/google/android/exoplayer2/upstream/DataSpec;IILcom/google/android/exoplayer2/Format;ILjava/lang/Object;JJJJJLjava/io/IOException;Z)V", new JValue(p0), new JValue(p1), new JValue(p2), new JValue(p3), new JValue(p4), new JValue(p5), new JValue(p6), new JValue(p7), new JValue(p8), new JValue(p9), new JValue(p10), new JValue(p11), new JValue(p12));

        public void OnLoadStarted(global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0, int p1, int p2, global::Com.Google.Android.Exoplayer2.Format p3, int p4, global::Java.Lang.Object p5, long p6, long p7, long p8) =>
            JavaVM.Invoke(this, "onLoadStarted", "(Lcom/google/android/exoplayer2/upstream/DataSpec;IILcom/google/android/exoplayer2/Format;ILjava/lang/Object;JJJ)V", new JValue(p0), new JValue(p1), new JValue(p2), new JValue(p3), new JValue(p4), new JValue(p5), new JValue(p6), new JValue(p7), new JValue(p8));

        public void OnUpstreamDiscarded(int p0, long p1, long p2) =>
            JavaVM.Invoke(this, "onUpstreamDiscarded", "(IJJ)V", new JValue(p0), new JValue(p1), new JValue(p2));
    }
}
