/*
 * Lets Java code notify managed code when a media source's information is refreshed, passing the
 * IMediaSource involved, a Timeline and a Java object.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source
{
	[Register("com/google/android/exoplayer2/source/MediaSource$Listener", "", "Com.Google.Android.Exoplayer2.Source.IMediaSourceListenerInvoker")]
	public interface IMediaSourceListener : IJavaObject, IDisposable
	{
		/// <summary>
		/// The third argument is typed only as Java.Lang.Object, so this binding places no
		/// constraint on what it holds.
		/// </summary>
		[Register("onSourceInfoRefreshed", "(Lcom/google/android/exoplayer2/source/MediaSource;Lcom/google/android/exoplayer2/Timeline;Ljava/lang/Object;)V", "GetOnSourceInfoRefreshed_Lcom_google_android_exoplayer2_source_MediaSource_Lcom_google_android_exoplayer2_Timeline_Ljava_lang_Object_Handler:Com.Google.Android.Exoplayer2.Source.IMediaSourceListenerInvoker, Amazon.Exoplayer.Core")]
		void OnSourceInfoRefreshed([global::Android.Runtime.Register("p0", "Lcom/google/android/exoplayer2/source/MediaSource;", "")] global::Com.Google.Android.Exoplayer2.Source.IMediaSource p0, [global::Android.Runtime.Register("p1", "Lcom/google/android/exoplayer2/Timeline;", "")] global::Com.Google.Android.Exoplayer2.Timeline p1, [global::Android.Runtime.Register("p2", "Ljava/lang/Object;", "")] global::Java.Lang.Object p2);
	}
}
