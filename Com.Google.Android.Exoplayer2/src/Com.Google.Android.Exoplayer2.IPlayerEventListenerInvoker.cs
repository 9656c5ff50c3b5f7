/*
 * Declares the C# side of the Java Player$EventListener callback interface so that managed code
 * can receive player events. Each method has a Register attribute with three parts: the Java
 * method name, its JNI signature and a connector string that names a handler getter on the invoker
 * type. The runtime uses these to route calls made in Java into a C# implementation. The
 * type-level Register names the Java interface and the invoker type that wraps Java objects
 * implementing it. Listeners reach the player through IPlayer.AddListener and leave through
 * RemoveListener.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {
	/// <summary>
	/// The first argument must match the Java interface's binary name, where $ marks the nested
	/// EventListener. The third names the invoker type that wraps Java-side implementations.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/Player$EventListener", "", "Com.Google.Android.Exoplayer2.IPlayerEventListenerInvoker")]
	public interface IPlayerEventListener : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// In "(Z)V", Z is a Java boolean and V is a void return, so p0 maps to a C# bool and
		/// nothing comes back.
		/// </summary>
		[Register ("onLoadingChanged", "(Z)V", "GetOnLoadingChanged_ZHandler:Com.Google.Android.Exoplayer2.IPlayerEventListenerInvoker, Amazon.Exoplayer.Core")]
		void OnLoadingChanged (bool p0);

		[Register ("onPlaybackParametersChanged", "(Lcom/google/android/exoplayer2/PlaybackParameters;)V", "GetOnPlaybackParametersChanged_Lcom_google_android_exoplayer2_PlaybackParameters_Handler:Com.Google.Android.Exoplayer2.IPlayerEventListenerInvoker, Amazon.Exoplayer.Core")]
		void OnPlaybackParametersChanged (PlaybackParameters p0);

		[Register ("onPlayerError", "(Lcom/google/android/exoplayer2/ExoPlaybackException;)V", "GetOnPlayerError_Lcom_google_android_exoplayer2_ExoPlaybackException_Handler:Com.Google.Android.Exoplayer2.IPlayerEventListenerInvoker, Amazon.Exoplayer.Core")]
		void OnPlayerError (ExoPlaybackException p0);

		/// <summary>
		/// "(ZI)V" takes a boolean and then an int, so p0 must stay the bool and p1 the int.
		/// Swapping them here without changing the signature would break the mapping.
		/// </summary>
		[Register ("onPlayerStateChanged", "(ZI)V", "GetOnPlayerStateChanged_ZIHandler:Com.Google.Android.Exoplayer2.IPlayerEventListenerInvoker, Amazon.Exoplayer.Core")]
		void OnPlayerStateChanged (bool p0, int p1);

		[Register ("onPositionDiscontinuity", "(I)V", "GetOnPositionDiscontinuity_IHandler:Com.Google.Android.Exoplayer2.IPlayerEventListenerInvoker, Amazon.Exoplayer.Core")]
		void OnPositionDiscontinuity (int p0);

		[Register ("onRepeatModeChanged", "(I)V", "GetOnRepeatModeChanged_IHandler:Com.Google.Android.Exoplayer2.IPlayerEventListenerInvoker, Amazon.Exoplayer.Core")]
		void OnRepeatModeChanged (int p0);

		/// <summary>
		/// "()V" takes no arguments and returns nothing, so the handler only has to forward the
		/// call.
		/// </summary>
		[Register ("onSeekProcessed", "()V", "GetOnSeekProcessedHandler:Com.Google.Android.Exoplayer2.IPlayerEventListenerInvoker, Amazon.Exoplayer.Core")]
		void OnSeekProcessed ();

		[Register ("onShuffleModeEnabledChanged", "(Z)V", "GetOnShuffleModeEnabledChanged_ZHandler:Com.Google.Android.Exoplayer2.IPlayerEventListenerInvoker, Amazon.Exoplayer.Core")]
		void OnShuffleModeEnabledChanged (bool p0);

		/// <summary>
		/// The second parameter is a plain java.lang.Object in the signature and is exposed as
		/// Java.Lang.Object, so implementations must cast it themselves.
		/// </summary>
		[Register ("onTimelineChanged", "(Lcom/google/android/exoplayer2/Timeline;Ljava/lang/Object;I)V", "GetOnTimelineChanged_Lcom_google_android_exoplayer2_Timeline_Ljava_lang_Object_IHandler:Com.Google.Android.Exoplayer2.IPlayerEventListenerInvoker, Amazon.Exoplayer.Core")]
		void OnTimelineChanged (Timeline p0, Java.Lang.Object p1, int p2);

		/// <summary>
		/// Both parameters are Java object types from other packages, written with L...; in the
		/// signature. They arrive as the matching bound C# wrapper types.
		/// </summary>
		[Register ("onTracksChanged", "(Lcom/google/android/exoplayer2/source/TrackGroupArray;Lcom/google/android/exoplayer2/trackselection/TrackSelectionArray;)V", "GetOnTracksChanged_Lcom_google_android_exoplayer2_source_TrackGroupArray_Lcom_google_android_exoplayer2_trackselection_TrackSelectionArray_Handler:Com.Google.Android.Exoplayer2.IPlayerEventListenerInvoker, Amazon.Exoplayer.Core")]
		void OnTracksChanged (global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray p0, global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelectionArray p1);

	}
}
