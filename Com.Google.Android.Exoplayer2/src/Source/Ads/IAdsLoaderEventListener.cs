/*
 * Declares the callbacks that Java ad-loading code invokes on a managed listener: a click, a tap,
 * an ad playback-state update and two kinds of load error. Register maps each one to a Java method
 * and to a handler on the invoker type, which lets Java call into C# implementations.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source.Ads
{
	[Register("com/google/android/exoplayer2/source/ads/AdsLoader$EventListener", "", "Com.Google.Android.Exoplayer2.Source.Ads.IAdsLoaderEventListenerInvoker")]
	public interface IAdsLoaderEventListener : IJavaObject, IDisposable
	{
		[Register("onAdClicked", "()V", "GetOnAdClickedHandler:Com.Google.Android.Exoplayer2.Source.Ads.IAdsLoaderEventListenerInvoker, Amazon.Exoplayer.Core")]
		void OnAdClicked();

		/// <summary>
		/// The JNI signature delivers a java.io.IOException here, while OnInternalAdLoadError
		/// receives a java.lang.RuntimeException, so the two error paths carry different Java
		/// exception types.
		/// </summary>
		[Register("onAdLoadError", "(Ljava/io/IOException;)V", "GetOnAdLoadError_Ljava_io_IOException_Handler:Com.Google.Android.Exoplayer2.Source.Ads.IAdsLoaderEventListenerInvoker, Amazon.Exoplayer.Core")]
		void OnAdLoadError([global::Android.Runtime.Register("p0", "Ljava/io/IOException;", "")] global::Java.IO.IOException p0);

		/// <summary>
		/// The AdPlaybackState argument arrives as the managed wrapper of the Java object named in
		/// the signature.
		/// </summary>
		[Register("onAdPlaybackState", "(Lcom/google/android/exoplayer2/source/ads/AdPlaybackState;)V", "GetOnAdPlaybackState_Lcom_google_android_exoplayer2_source_ads_AdPlaybackState_Handler:Com.Google.Android.Exoplayer2.Source.Ads.IAdsLoaderEventListenerInvoker, Amazon.Exoplayer.Core")]
		void OnAdPlaybackState([global::Android.Runtime.Register("p0", "Lcom/google/android/exoplayer2/source/ads/AdPlaybackState;", "")] global::Com.Google.Android.Exoplayer2.Source.Ads.AdPlaybackState p0);

		[Register("onAdTapped", "()V", "GetOnAdTappedHandler:Com.Google.Android.Exoplayer2.Source.Ads.IAdsLoaderEventListenerInvoker, Amazon.Exoplayer.Core")]
		void OnAdTapped();

		[Register("onInternalAdLoadError", "(Ljava/lang/RuntimeException;)V", "GetOnInternalAdLoadError_Ljava_lang_RuntimeException_Handler:Com.Google.Android.Exoplayer2.Source.Ads.IAdsLoaderEventListenerInvoker, Amazon.Exoplayer.Core")]
		void OnInternalAdLoadError([global::Android.Runtime.Register("p0", "Ljava/lang/RuntimeException;", "")] global::Java.Lang.RuntimeException p0);
	}
}
