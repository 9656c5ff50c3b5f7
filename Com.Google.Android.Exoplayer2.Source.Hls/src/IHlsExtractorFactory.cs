/*
 * Declares the managed contract for the Java factory that builds media extractors for HLS
 * segments. Java implementations reach managed code through the invoker type named in the Register
 * attribute.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source.Hls {

  [Register("com/google/android/exoplayer2/source/hls/HlsExtractorFactory", "", "Com.Google.Android.Exoplayer2.Source.Hls.IHlsExtractorFactoryInvoker")]
  public interface IHlsExtractorFactory : global::Android.Runtime.IJavaObject, System.IDisposable {

		/// <summary>
		/// Takes an extractor, a URI, a format, a list of formats, DRM init data and a timestamp
		/// adjuster. It returns an untyped Android Pair, so callers must cast its members.
		/// </summary>
		[Register ("createExtractor", "(Lcom/google/android/exoplayer2/extractor/Extractor;Landroid/net/Uri;Lcom/google/android/exoplayer2/Format;Ljava/util/List;Lcom/google/android/exoplayer2/drm/DrmInitData;Lcom/google/android/exoplayer2/util/TimestampAdjuster;)Landroid/util/Pair;", "GetCreateExtractor_Lcom_google_android_exoplayer2_extractor_Extractor_Landroid_net_Uri_Lcom_google_android_exoplayer2_Format_Ljava_util_List_Lcom_google_android_exoplayer2_drm_DrmInitData_Lcom_google_android_exoplayer2_util_TimestampAdjuster_Handler:Com.Google.Android.Exoplayer2.Source.Hls.IHlsExtractorFactoryInvoker, Amazon.Exoplayer.Library.Hls")]
		global::Android.Util.Pair CreateExtractor (Exoplayer2.Extractor.IExtractor p0, global::Android.Net.Uri p1, Exoplayer2.Format p2, IList<Exoplayer2.Format> p3, Exoplayer2.Drm.DrmInitData p4, Exoplayer2.Util.TimestampAdjuster p5);

	}

}
