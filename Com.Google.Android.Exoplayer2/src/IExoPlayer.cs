/*
 * Declares the C# face of the Java ExoPlayer interface so .NET code can drive a player object that
 * lives in the Android runtime. Each member's Register attribute pairs it with a Java method name
 * and JNI descriptor, plus a handler on the invoker type that carries the call across JNI.
 */
using Android.Runtime;
using System;
using Android.OS;
using Com.Google.Android.Exoplayer2.Source;

namespace Com.Google.Android.Exoplayer2
{
	/// <summary>
	/// The third argument names the invoker class that wraps a Java object implementing this
	/// interface when no managed class backs it; extending IPlayer adds the base player members.
	/// </summary>
	[Register("com/google/android/exoplayer2/ExoPlayer", "", "Com.Google.Android.Exoplayer2.IExoPlayerInvoker")]
	public interface IExoPlayer : Com.Google.Android.Exoplayer2.IPlayer {

		Looper PlaybackLooper {
			// The descriptor ()Landroid/os/Looper; is a Java method with no parameters returning
			// android.os.Looper, exposed here as a read-only property.
			[Register ("getPlaybackLooper", "()Landroid/os/Looper;", "GetGetPlaybackLooperHandler:Com.Google.Android.Exoplayer2.IExoPlayerInvoker, Amazon.Exoplayer.Core")]
			get;
		}

		/// <summary>
		/// With params, callers can list messages one by one and they still reach Java as one
		/// array, as the leading [ in the descriptor shows; Obsolete makes the compiler warn at
		/// each use.
		/// </summary>
		[Register ("blockingSendMessages", "([Lcom/google/android/exoplayer2/ExoPlayer$ExoPlayerMessage;)V", "GetBlockingSendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_Handler:Com.Google.Android.Exoplayer2.IExoPlayerInvoker, Amazon.Exoplayer.Core")]
		[Obsolete("deprecated")]
		void BlockingSendMessages(params Com.Google.Android.Exoplayer2.ExoPlayerExoPlayerMessage[] p0);

		[Register ("createMessage", "(Lcom/google/android/exoplayer2/PlayerMessage$Target;)Lcom/google/android/exoplayer2/PlayerMessage;", "GetCreateMessage_Lcom_google_android_exoplayer2_PlayerMessage_Target_Handler:Com.Google.Android.Exoplayer2.IExoPlayerInvoker, Amazon.Exoplayer.Core")]

		PlayerMessage CreateMessage (PlayerMessage.ITarget p0);

		[Register ("prepare", "(Lcom/google/android/exoplayer2/source/MediaSource;)V", "GetPrepare_Lcom_google_android_exoplayer2_source_MediaSource_Handler:Com.Google.Android.Exoplayer2.IExoPlayerInvoker, Amazon.Exoplayer.Core")]

		void Prepare (Com.Google.Android.Exoplayer2.Source.IMediaSource p0);

		/// <summary>
		/// Shares the Java name prepare with the overload above; JNI tells them apart by
		/// descriptor, where ZZ adds two Java booleans that map to p1 and p2.
		/// </summary>
		[Register ("prepare", "(Lcom/google/android/exoplayer2/source/MediaSource;ZZ)V", "GetPrepare_Lcom_google_android_exoplayer2_source_MediaSource_ZZHandler:Com.Google.Android.Exoplayer2.IExoPlayerInvoker, Amazon.Exoplayer.Core")]

		void Prepare (Com.Google.Android.Exoplayer2.Source.IMediaSource p0, bool p1, bool p2);

		[Register ("sendMessages", "([Lcom/google/android/exoplayer2/ExoPlayer$ExoPlayerMessage;)V", "GetSendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_Handler:Com.Google.Android.Exoplayer2.IExoPlayerInvoker, Amazon.Exoplayer.Core")]
		[Obsolete ("deprecated")]
		void SendMessages (params Com.Google.Android.Exoplayer2.ExoPlayerExoPlayerMessage[] p0);

		/// <summary>
		/// V in the descriptor means the Java setter returns nothing.
		/// </summary>
		[Register ("setSeekParameters", "(Lcom/google/android/exoplayer2/SeekParameters;)V", "GetSetSeekParameters_Lcom_google_android_exoplayer2_SeekParameters_Handler:Com.Google.Android.Exoplayer2.IExoPlayerInvoker, Amazon.Exoplayer.Core")]

		void SetSeekParameters (Com.Google.Android.Exoplayer2.SeekParameters p0);
	}
}
