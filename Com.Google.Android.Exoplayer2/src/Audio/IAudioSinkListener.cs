/*
 * Binds a Java listener interface with three callbacks, so managed code can receive audio sink
 * events; a managed class that implements it is exposed to Java through the handler connectors in
 * each Register attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Audio
{
	[Register ("com/google/android/exoplayer2/audio/AudioSink$Listener", "", "Com.Google.Android.Exoplayer2.Audio.IAudioSinkListenerInvoker")]
	public interface IAudioSinkListener : IJavaObject, IDisposable
	{
		[Register ("onAudioSessionId", "(I)V", "GetOnAudioSessionId_IHandler:Com.Google.Android.Exoplayer2.Audio.IAudioSinkListenerInvoker, Amazon.Exoplayer.Core")]
		void OnAudioSessionId (int p0);

		[Register ("onPositionDiscontinuity", "()V", "GetOnPositionDiscontinuityHandler:Com.Google.Android.Exoplayer2.Audio.IAudioSinkListenerInvoker, Amazon.Exoplayer.Core")]
		void OnPositionDiscontinuity ();

		/// <summary>
		/// Descriptor (IJJ)V maps to one int and two longs, matching p0, p1 and p2 in that order.
		/// </summary>
		[Register ("onUnderrun", "(IJJ)V", "GetOnUnderrun_IJJHandler:Com.Google.Android.Exoplayer2.Audio.IAudioSinkListenerInvoker, Amazon.Exoplayer.Core")]
		void OnUnderrun (int p0, long p1, long p2);
	}
}
