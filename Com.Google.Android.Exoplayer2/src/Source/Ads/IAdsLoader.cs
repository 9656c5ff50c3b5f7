/*
 * Binds a Java ads-loader type to C# so managed code can attach an ExoPlayer instance with an
 * event listener and a ViewGroup, detach it, and release the loader. Each member's Register
 * attribute names the Java method, its JNI signature and the handler on the invoker type that
 * carries calls across JNI.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source.Ads
{
	[Register("com/google/android/exoplayer2/source/ads/AdsLoader", "", "Com.Google.Android.Exoplayer2.Source.Ads.IAdsLoaderInvoker")]
	public interface IAdsLoader : IJavaObject, IDisposable
	{
		/// <summary>
		/// The JNI signature takes an ExoPlayer, an AdsLoader$EventListener and a ViewGroup and
		/// returns void. The arguments must be passed in that order as p0, p1 and p2, because the
		/// binding matches them by position.
		/// </summary>
		[Register("attachPlayer", "(Lcom/google/android/exoplayer2/ExoPlayer;Lcom/google/android/exoplayer2/source/ads/AdsLoader$EventListener;Landroid/view/ViewGroup;)V", "GetAttachPlayer_Lcom_google_android_exoplayer2_ExoPlayer_Lcom_google_android_exoplayer2_source_ads_AdsLoader_EventListener_Landroid_view_ViewGroup_Handler:Com.Google.Android.Exoplayer2.Source.Ads.IAdsLoaderInvoker, Amazon.Exoplayer.Core")]
		void AttachPlayer([global::Android.Runtime.Register("p0", "Lcom/google/android/exoplayer2/ExoPlayer;", "")] global::Com.Google.Android.Exoplayer2.IExoPlayer p0, [global::Android.Runtime.Register("p1", "Lcom/google/android/exoplayer2/source/ads/AdsLoader$EventListener;", "")] global::Com.Google.Android.Exoplayer2.Source.Ads.IAdsLoaderEventListener p1, [global::Android.Runtime.Register("p2", "Landroid/view/ViewGroup;", "")] global::Android.Views.ViewGroup p2);

		[Register("detachPlayer", "()V", "GetDetachPlayerHandler:Com.Google.Android.Exoplayer2.Source.Ads.IAdsLoaderInvoker, Amazon.Exoplayer.Core")]
		void DetachPlayer();

		[Register("release", "()V", "GetReleaseHandler:Com.Google.Android.Exoplayer2.Source.Ads.IAdsLoaderInvoker, Amazon.Exoplayer.Core")]
		void Release();
	}
}
