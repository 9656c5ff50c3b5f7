/*
 * Exposes three Java media-source operations to C#: a call that may raise a source-info refresh
 * error, releasing a single IMediaPeriod, and releasing the whole source. Each is routed through
 * the handler named in its Register attribute.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source
{
	[Register("com/google/android/exoplayer2/source/MediaSource", "", "Com.Google.Android.Exoplayer2.Source.IMediaSourceInvoker")]
	public interface IMediaSource : IJavaObject, IDisposable
	{
		[Register("maybeThrowSourceInfoRefreshError", "()V", "GetMaybeThrowSourceInfoRefreshErrorHandler:Com.Google.Android.Exoplayer2.Source.IMediaSourceInvoker, Amazon.Exoplayer.Core")]
		void MaybeThrowSourceInfoRefreshError();
		/// <summary>
		/// Takes the IMediaPeriod to release as its only argument, following the signature
		/// (LMediaPeriod;)V.
		/// </summary>
		[Register("releasePeriod", "(Lcom/google/android/exoplayer2/source/MediaPeriod;)V", "GetReleasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_Handler:Com.Google.Android.Exoplayer2.Source.IMediaSourceInvoker, Amazon.Exoplayer.Core")]
		void ReleasePeriod([global::Android.Runtime.Register("p0", "Lcom/google/android/exoplayer2/source/MediaPeriod;", "")] global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod p0);
		[Register("releaseSource", "()V", "GetReleaseSourceHandler:Com.Google.Android.Exoplayer2.Source.IMediaSourceInvoker, Amazon.Exoplayer.Core")]
		void ReleaseSource();
	}
}
