/*
 * Declares the events a Java media source reports to a managed listener: a load starting,
 * completing, being canceled or failing, a downstream format change, and an upstream discard. The
 * four load callbacks share a leading layout of DataSpec, int, int, Format, int and Object, and
 * each then adds long values. All parameters are positional from p0 onward, so an implementation
 * must read them by position against the JNI signature.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source
{
	[Register("com/google/android/exoplayer2/source/MediaSourceEventListener", "", "Com.Google.Android.Exoplayer2.Source.IMediaSourceEventListenerInvoker")]
	public interface IMediaSourceEventListener : IJavaObject, IDisposable
	{
		/// <summary>
		/// The signature (ILFormat;ILjava/lang/Object;J)V maps to int, Format, int, Object and long
		/// in that order. The Object parameter is an untyped Java.Lang.Object, so the implementer
		/// must cast it to use anything more specific.
		/// </summary>
		[Register("onDownstreamFormatChanged", "(ILcom/google/android/exoplayer2/Format;ILjava/lang/Object;J)V", "GetOnDownstreamFormatChanged_ILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JHandler:Com.Google.Android.Exoplayer2.Source.IMediaSourceEventListenerInvoker, Amazon.Exoplayer.Core")]
		void OnDownstreamFormatChanged(int p0, Com.Google.Android.Exoplayer2.Format p1, int p2, Java.Lang.Object p3, long p4);
		/// <summary>
		/// After the six shared leading parameters, the signature ends in five J values, which map
		/// to p6 through p10. OnLoadCompleted uses this same eleven-parameter layout.
		/// </summary>
		[Register("onLoadCanceled", "(Lcom/google/android/exoplayer2/upstream/DataSpec;IILcom/google/android/exoplayer2/Format;ILjava/lang/Object;JJJJJ)V", "GetOnLoadCanceled_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJHandler:Com.Google.Android.Exoplayer2.Source.IMediaSourceEventListenerInvoker, Amazon.Exoplayer.Core")]
		void OnLoadCanceled([global::Android.Runtime.Register("p0", "Lcom/google/android/exoplayer2/upstream/DataSpec;", "")] global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0, int p1, int p2, [global::Android.Runtime.Register("p3", "Lcom/google/android/exoplayer2/Format;", "")] global::Com.Google.Android.Exoplayer2.Format p3, int p4, [global::Android.Runtime.Register("p5", "Ljava/lang/Object;", "")] global::Java.Lang.Object p5, long p6, long p7, long p8, long p9, long p10);
		/// <summary>
		/// Has the same eleven-parameter layout as OnLoadCanceled, so the same positional reading
		/// applies to p0 through p10.
		/// </summary>
		[Register("onLoadCompleted", "(Lcom/google/android/exoplayer2/upstream/DataSpec;IILcom/google/android/exoplayer2/Format;ILjava/lang/Object;JJJJJ)V", "GetOnLoadCompleted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJHandler:Com.Google.Android.Exoplayer2.Source.IMediaSourceEventListenerInvoker, Amazon.Exoplayer.Core")]
		void OnLoadCompleted([global::Android.Runtime.Register("p0", "Lcom/google/android/exoplayer2/upstream/DataSpec;", "")] global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0, int p1, int p2, [global::Android.Runtime.Register("p3", "Lcom/google/android/exoplayer2/Format;", "")] global::Com.Google.Android.Exoplayer2.Format p3, int p4, [global::Android.Runtime.Register("p5", "Ljava/lang/Object;", "")] global::Java.Lang.Object p5, long p6, long p7, long p8, long p9, long p10);
		/// <summary>
		/// Extends the canceled/completed layout with an IOException at p11 and a boolean at p12,
		/// giving thirteen parameters that match the trailing Ljava/io/IOException;Z in the
		/// signature.
		/// </summary>
		[Register("onLoadError", "(Lcom/google/android/exoplayer2/upstream/DataSpec;IILcom/google/android/exoplayer2/Format;ILjava/lang/Object;JJJJJLjava/io/IOException;Z)V", "GetOnLoadError_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJLjava_io_IOException_ZHandler:Com.Google.Android.Exoplayer2.Source.IMediaSourceEventListenerInvoker, Amazon.Exoplayer.Core")]
		void OnLoadError([global::Android.Runtime.Register("p0", "Lcom/google/android/exoplayer2/upstream/DataSpec;", "")] global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0, int p1, int p2, [global::Android.Runtime.Register("p3", "Lcom/google/android/exoplayer2/Format;", "")] global::Com.Google.Android.Exoplayer2.Format p3, int p4, [global::Android.Runtime.Register("p5", "Ljava/lang/Object;", "")] global::Java.Lang.Object p5, long p6, long p7, long p8, long p9, long p10, [global::Android.Runtime.Register("p11", "Ljava/io/IOException;", "")] global::Java.IO.IOException p11, bool p12);
		/// <summary>
		/// Ends in three longs rather than five, so p6 to p8 are the only long values here. Code
		/// shared with the other load callbacks cannot assume that p9 and p10 exist.
		/// </summary>
		[Register("onLoadStarted", "(Lcom/google/android/exoplayer2/upstream/DataSpec;IILcom/google/android/exoplayer2/Format;ILjava/lang/Object;JJJ)V", "GetOnLoadStarted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJHandler:Com.Google.Android.Exoplayer2.Source.IMediaSourceEventListenerInvoker, Amazon.Exoplayer.Core")]
		void OnLoadStarted([global::Android.Runtime.Register("p0", "Lcom/google/android/exoplayer2/upstream/DataSpec;", "")] global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0, int p1, int p2, [global::Android.Runtime.Register("p3", "Lcom/google/android/exoplayer2/Format;", "")] global::Com.Google.Android.Exoplayer2.Format p3, int p4, [global::Android.Runtime.Register("p5", "Ljava/lang/Object;", "")] global::Java.Lang.Object p5, long p6, long p7, long p8);
		/// <summary>
		/// The signature (IJJ)V maps to one int followed by two longs.
		/// </summary>
		[Register("onUpstreamDiscarded", "(IJJ)V", "GetOnUpstreamDiscarded_IJJHandler:Com.Google.Android.Exoplayer2.Source.IMediaSourceEventListenerInvoker, Amazon.Exoplayer.Core")]
		void OnUpstreamDiscarded(int p0, long p1, long p2);
	}
}
