/*
 * Extends the sequenceable-loader callback with a prepared notification that receives the
 * IMediaPeriod, so every implementation must also provide OnContinueLoadingRequested from the base
 * interface.
 */
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source
{
	[Register("com/google/android/exoplayer2/source/MediaPeriod$Callback", "", "Com.Google.Android.Exoplayer2.Source.IMediaPeriodCallbackInvoker")]
	public interface IMediaPeriodCallback : ISequenceableLoaderCallback
	{
		[Register("onPrepared", "(Lcom/google/android/exoplayer2/source/MediaPeriod;)V", "GetOnPrepared_Lcom_google_android_exoplayer2_source_MediaPeriod_Handler:Com.Google.Android.Exoplayer2.Source.IMediaPeriodCallbackInvoker, Amazon.Exoplayer.Core")]
		void OnPrepared([global::Android.Runtime.Register("p0", "Lcom/google/android/exoplayer2/source/MediaPeriod;", "")] global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod p0);
	}
}
