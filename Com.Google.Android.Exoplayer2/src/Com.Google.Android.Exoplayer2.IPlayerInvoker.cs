/*
 * Declares the C# side of the Java Player interface, the main control surface of an ExoPlayer
 * instance. Read-only state is exposed as properties with one registered getter, and settable
 * state as properties whose get and set map to separate Java methods. Actions such as seeking,
 * stopping and releasing are methods. Java overloads are kept apart only by their JNI signatures.
 * Listeners that implement IPlayerEventListener are attached and detached here. The text and video
 * sub-interfaces are reached through the TextComponent and VideoComponent properties.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {
	/// <summary>
	/// The connector names the invoker type that wraps a Java Player object when no managed
	/// subclass exists for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/Player", "", "Com.Google.Android.Exoplayer2.IPlayerInvoker")]
	public interface IPlayer : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// An int getter whose Java signature "()I" takes no arguments and returns a Java int.
		/// </summary>
		int BufferedPercentage {
			[Register ("getBufferedPercentage", "()I", "GetGetBufferedPercentageHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Amazon.Exoplayer.Core")] get;
		}

		/// <summary>
		/// J in "()J" is a Java long, so positions and durations arrive as 64-bit C# long values.
		/// </summary>
		long BufferedPosition {
			[Register ("getBufferedPosition", "()J", "GetGetBufferedPositionHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Amazon.Exoplayer.Core")] get;
		}

		long ContentPosition {
			[Register ("getContentPosition", "()J", "GetGetContentPositionHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Amazon.Exoplayer.Core")] get;
		}

		int CurrentAdGroupIndex {
			[Register ("getCurrentAdGroupIndex", "()I", "GetGetCurrentAdGroupIndexHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Amazon.Exoplayer.Core")] get;
		}

		int CurrentAdIndexInAdGroup {
			[Register ("getCurrentAdIndexInAdGroup", "()I", "GetGetCurrentAdIndexInAdGroupHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Amazon.Exoplayer.Core")] get;
		}

		/// <summary>
		/// The Java getter returns java.lang.Object, so the manifest is exposed untyped, and
		/// callers must cast it to the type they expect.
		/// </summary>
		Java.Lang.Object CurrentManifest {
			[Register ("getCurrentManifest", "()Ljava/lang/Object;", "GetGetCurrentManifestHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Amazon.Exoplayer.Core")] get;
		}

		int CurrentPeriodIndex {
			[Register ("getCurrentPeriodIndex", "()I", "GetGetCurrentPeriodIndexHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Amazon.Exoplayer.Core")] get;
		}

		long CurrentPosition {
			[Register ("getCurrentPosition", "()J", "GetGetCurrentPositionHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Amazon.Exoplayer.Core")] get;
		}

		/// <summary>
		/// Object return types such as Timeline come back as bound C# wrappers of the Java object
		/// that the getter returns.
		/// </summary>
		Timeline CurrentTimeline {
			[Register ("getCurrentTimeline", "()Lcom/google/android/exoplayer2/Timeline;", "GetGetCurrentTimelineHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Amazon.Exoplayer.Core")] get;
		}

		global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray CurrentTrackGroups {
			[Register ("getCurrentTrackGroups", "()Lcom/google/android/exoplayer2/source/TrackGroupArray;", "GetGetCurrentTrackGroupsHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Amazon.Exoplayer.Core")] get;
		}

		global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelectionArray CurrentTrackSelections {
			[Register ("getCurrentTrackSelections", "()Lcom/google/android/exoplayer2/trackselection/TrackSelectionArray;", "GetGetCurrentTrackSelectionsHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Amazon.Exoplayer.Core")] get;
		}

		int CurrentWindowIndex {
			[Register ("getCurrentWindowIndex", "()I", "GetGetCurrentWindowIndexHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Amazon.Exoplayer.Core")] get;
		}

		long Duration {
			[Register ("getDuration", "()J", "GetGetDurationHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Amazon.Exoplayer.Core")] get;
		}

		bool IsCurrentWindowDynamic {
			[Register ("isCurrentWindowDynamic", "()Z", "GetIsCurrentWindowDynamicHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Amazon.Exoplayer.Core")] get;
		}

		bool IsCurrentWindowSeekable {
			[Register ("isCurrentWindowSeekable", "()Z", "GetIsCurrentWindowSeekableHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Amazon.Exoplayer.Core")] get;
		}

		bool IsLoading {
			[Register ("isLoading", "()Z", "GetIsLoadingHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Amazon.Exoplayer.Core")] get;
		}

		bool IsPlayingAd {
			[Register ("isPlayingAd", "()Z", "GetIsPlayingAdHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Amazon.Exoplayer.Core")] get;
		}

		int NextWindowIndex {
			[Register ("getNextWindowIndex", "()I", "GetGetNextWindowIndexHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Amazon.Exoplayer.Core")] get;
		}

		/// <summary>
		/// Get and set are registered separately to getPlayWhenReady and setPlayWhenReady, so each
		/// read or write is its own call into Java.
		/// </summary>
		bool PlayWhenReady {
			[Register ("getPlayWhenReady", "()Z", "GetGetPlayWhenReadyHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Amazon.Exoplayer.Core")] get;
			[Register ("setPlayWhenReady", "(Z)V", "GetSetPlayWhenReady_ZHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Amazon.Exoplayer.Core")] set;
		}

		/// <summary>
		/// The setter's signature takes a PlaybackParameters object and returns void, while the
		/// getter returns one.
		/// </summary>
		PlaybackParameters PlaybackParameters {
			[Register ("getPlaybackParameters", "()Lcom/google/android/exoplayer2/PlaybackParameters;", "GetGetPlaybackParametersHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Amazon.Exoplayer.Core")] get;
			[Register ("setPlaybackParameters", "(Lcom/google/android/exoplayer2/PlaybackParameters;)V", "GetSetPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_Handler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Amazon.Exoplayer.Core")] set;
		}

		/// <summary>
		/// The state is passed through as a raw int, with no C# enum mapping.
		/// </summary>
		int PlaybackState {
			[Register ("getPlaybackState", "()I", "GetGetPlaybackStateHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Amazon.Exoplayer.Core")] get;
		}

		int PreviousWindowIndex {
			[Register ("getPreviousWindowIndex", "()I", "GetGetPreviousWindowIndexHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Amazon.Exoplayer.Core")] get;
		}

		int RendererCount {
			[Register ("getRendererCount", "()I", "GetGetRendererCountHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Amazon.Exoplayer.Core")] get;
		}

		/// <summary>
		/// Like PlaybackState, the repeat mode is a raw int in both directions, per "()I" and
		/// "(I)V".
		/// </summary>
		int RepeatMode {
			[Register ("getRepeatMode", "()I", "GetGetRepeatModeHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Amazon.Exoplayer.Core")] get;
			[Register ("setRepeatMode", "(I)V", "GetSetRepeatMode_IHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Amazon.Exoplayer.Core")] set;
		}

		bool ShuffleModeEnabled {
			[Register ("getShuffleModeEnabled", "()Z", "GetGetShuffleModeEnabledHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Amazon.Exoplayer.Core")] get;
			[Register ("setShuffleModeEnabled", "(Z)V", "GetSetShuffleModeEnabled_ZHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Amazon.Exoplayer.Core")] set;
		}

		/// <summary>
		/// Returns the Player$TextComponent sub-interface wrapped as IPlayerTextComponent.
		/// VideoComponent below works the same way.
		/// </summary>
		global::Com.Google.Android.Exoplayer2.IPlayerTextComponent TextComponent {
			[Register ("getTextComponent", "()Lcom/google/android/exoplayer2/Player$TextComponent;", "GetGetTextComponentHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Amazon.Exoplayer.Core")] get;
		}

		global::Com.Google.Android.Exoplayer2.IPlayerVideoComponent VideoComponent {
			[Register ("getVideoComponent", "()Lcom/google/android/exoplayer2/Player$VideoComponent;", "GetGetVideoComponentHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Amazon.Exoplayer.Core")] get;
		}

		/// <summary>
		/// Takes the same interface type as RemoveListener, so the object added here is the one to
		/// pass back there to detach it.
		/// </summary>
		[Register ("addListener", "(Lcom/google/android/exoplayer2/Player$EventListener;)V", "GetAddListener_Lcom_google_android_exoplayer2_Player_EventListener_Handler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Amazon.Exoplayer.Core")]
		void AddListener (IPlayerEventListener p0);

		/// <summary>
		/// "(I)I" takes one int and returns one int, both as raw values.
		/// </summary>
		[Register ("getRendererType", "(I)I", "GetGetRendererType_IHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Amazon.Exoplayer.Core")]
		int GetRendererType (int p0);

		[Register ("release", "()V", "GetReleaseHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Amazon.Exoplayer.Core")]
		void Release ();

		[Register ("removeListener", "(Lcom/google/android/exoplayer2/Player$EventListener;)V", "GetRemoveListener_Lcom_google_android_exoplayer2_Player_EventListener_Handler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Amazon.Exoplayer.Core")]
		void RemoveListener (IPlayerEventListener p0);

		/// <summary>
		/// Two Java overloads named seekTo are told apart only by signature. For example, SeekTo(2,
		/// 5000L) binds to "(IJ)V", and SeekTo(5000) widens the int to long and binds to "(J)V".
		/// </summary>
		[Register ("seekTo", "(IJ)V", "GetSeekTo_IJHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Amazon.Exoplayer.Core")]
		void SeekTo (int p0, long p1);

		[Register ("seekTo", "(J)V", "GetSeekTo_JHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Amazon.Exoplayer.Core")]
		void SeekTo (long p0);

		/// <summary>
		/// The no-argument overload maps to "()V". The int overload below maps to "(I)V", and C#
		/// picks between them by argument count.
		/// </summary>
		[Register ("seekToDefaultPosition", "()V", "GetSeekToDefaultPositionHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Amazon.Exoplayer.Core")]
		void SeekToDefaultPosition ();

		[Register ("seekToDefaultPosition", "(I)V", "GetSeekToDefaultPosition_IHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Amazon.Exoplayer.Core")]
		void SeekToDefaultPosition (int p0);

		/// <summary>
		/// Stop() maps to "()V" and Stop(bool) to "(Z)V". Both Java overloads keep the name stop.
		/// </summary>
		[Register ("stop", "()V", "GetStopHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Amazon.Exoplayer.Core")]
		void Stop ();

		[Register ("stop", "(Z)V", "GetStop_ZHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Amazon.Exoplayer.Core")]
		void Stop (bool p0);

	}
}
