/*
 * Gives C# access to a Java factory that picks and builds a media extractor for an HLS segment,
 * along with the file extension constants that factory exposes. CreateExtractor converts the C#
 * caption format list to a Java list, packs six JNI arguments, calls the Java method and wraps the
 * returned Java Pair. The temporary list reference is deleted in a finally block, so it is
 * released even when the call throws. InterfaceConsts reads the Java static DEFAULT field and
 * returns it as an IHlsExtractorFactory instance. The class reference and every method and field
 * ID are cached in static fields after the first lookup.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source.Hls {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='DefaultHlsExtractorFactory']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/hls/DefaultHlsExtractorFactory", DoNotGenerateAcw=true)]
	public sealed class DefaultHlsExtractorFactory : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Source.Hls.IHlsExtractorFactory {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='DefaultHlsExtractorFactory']/field[@name='AAC_FILE_EXTENSION']"
		[Register ("AAC_FILE_EXTENSION")]
		public const string AacFileExtension = (string) ".aac";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='DefaultHlsExtractorFactory']/field[@name='AC3_FILE_EXTENSION']"
		[Register ("AC3_FILE_EXTENSION")]
		public const string Ac3FileExtension = (string) ".ac3";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='DefaultHlsExtractorFactory']/field[@name='EC3_FILE_EXTENSION']"
		[Register ("EC3_FILE_EXTENSION")]
		public const string Ec3FileExtension = (string) ".ec3";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='DefaultHlsExtractorFactory']/field[@name='M4_FILE_EXTENSION_PREFIX']"
		[Register ("M4_FILE_EXTENSION_PREFIX")]
		public const string M4FileExtensionPrefix = (string) ".m4";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='DefaultHlsExtractorFactory']/field[@name='MP3_FILE_EXTENSION']"
		[Register ("MP3_FILE_EXTENSION")]
		public const string Mp3FileExtension = (string) ".mp3";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='DefaultHlsExtractorFactory']/field[@name='MP4_FILE_EXTENSION']"
		[Register ("MP4_FILE_EXTENSION")]
		public const string Mp4FileExtension = (string) ".mp4";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='DefaultHlsExtractorFactory']/field[@name='MP4_FILE_EXTENSION_PREFIX']"
		[Register ("MP4_FILE_EXTENSION_PREFIX")]
		public const string Mp4FileExtensionPrefix = (string) ".mp4";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='DefaultHlsExtractorFactory']/field[@name='VTT_FILE_EXTENSION']"
		[Register ("VTT_FILE_EXTENSION")]
		public const string VttFileExtension = (string) ".vtt";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='DefaultHlsExtractorFactory']/field[@name='WEBVTT_FILE_EXTENSION']"
		[Register ("WEBVTT_FILE_EXTENSION")]
		public const string WebvttFileExtension = (string) ".webvtt";
		/// <summary>
		/// Zero until class_ref first runs FindClass, which stores the class here.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// InterfaceConsts.Default also reads this property, so its static field lookup shares the
		/// same cached class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/source/hls/DefaultHlsExtractorFactory", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base object which Java class and C# type this
		/// wrapper matches.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultHlsExtractorFactory); }
		}

		/// <summary>
		/// Wraps a Java reference that Java code already holds, and transfer says whether this
		/// wrapper takes over the handle.
		/// </summary>
		internal DefaultHlsExtractorFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='DefaultHlsExtractorFactory']/constructor[@name='DefaultHlsExtractorFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DefaultHlsExtractorFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already bound means a Java object exists, so no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A C# subclass needs its own Java peer, so this path creates the object by
				// runtime type and signature and returns before the cached-ID path runs.
				if (GetType () != typeof (DefaultHlsExtractorFactory)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is fetched on the first construction and reused after that.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for createExtractor, resolved lazily on the first call; the field name spells
		/// out the six parameter types.
		/// </summary>
		static IntPtr id_createExtractor_Lcom_google_android_exoplayer2_extractor_Extractor_Landroid_net_Uri_Lcom_google_android_exoplayer2_Format_Ljava_util_List_Lcom_google_android_exoplayer2_drm_DrmInitData_Lcom_google_android_exoplayer2_util_TimestampAdjuster_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='DefaultHlsExtractorFactory']/method[@name='createExtractor' and count(parameter)=6 and parameter[1][@type='com.google.android.exoplayer2.extractor.Extractor'] and parameter[2][@type='android.net.Uri'] and parameter[3][@type='com.google.android.exoplayer2.Format'] and parameter[4][@type='java.util.List&lt;com.google.android.exoplayer2.Format&gt;'] and parameter[5][@type='com.google.android.exoplayer2.drm.DrmInitData'] and parameter[6][@type='com.google.android.exoplayer2.util.TimestampAdjuster']]"
		[Register ("createExtractor", "(Lcom/google/android/exoplayer2/extractor/Extractor;Landroid/net/Uri;Lcom/google/android/exoplayer2/Format;Ljava/util/List;Lcom/google/android/exoplayer2/drm/DrmInitData;Lcom/google/android/exoplayer2/util/TimestampAdjuster;)Landroid/util/Pair;", "")]
		public unsafe global::Android.Util.Pair CreateExtractor (global::Com.Google.Android.Exoplayer2.Extractor.IExtractor previousExtractor, global::Android.Net.Uri uri, global::Com.Google.Android.Exoplayer2.Format format, IList<global::Com.Google.Android.Exoplayer2.Format> muxedCaptionFormats, global::Com.Google.Android.Exoplayer2.Drm.DrmInitData drmInitData, global::Com.Google.Android.Exoplayer2.Util.TimestampAdjuster timestampAdjuster)
		{
			// The JNI signature must match the Java method exactly, with these six parameters in
			// this order and an android.util.Pair return type, or the method lookup fails.
			if (id_createExtractor_Lcom_google_android_exoplayer2_extractor_Extractor_Landroid_net_Uri_Lcom_google_android_exoplayer2_Format_Ljava_util_List_Lcom_google_android_exoplayer2_drm_DrmInitData_Lcom_google_android_exoplayer2_util_TimestampAdjuster_ == IntPtr.Zero)
				id_createExtractor_Lcom_google_android_exoplayer2_extractor_Extractor_Landroid_net_Uri_Lcom_google_android_exoplayer2_Format_Ljava_util_List_Lcom_google_android_exoplayer2_drm_DrmInitData_Lcom_google_android_exoplayer2_util_TimestampAdjuster_ = JNIEnv.GetMethodID (class_ref, "createExtractor", "(Lcom/google/android/exoplayer2/extractor/Extractor;Landroid/net/Uri;Lcom/google/android/exoplayer2/Format;Ljava/util/List;Lcom/google/android/exoplayer2/drm/DrmInitData;Lcom/google/android/exoplayer2/util/TimestampAdjuster;)Landroid/util/Pair;");
			// A C# IList is not a Java object, so it is turned into a local reference to a Java
			// list before it can be passed; this method owns that reference and frees it in the
			// finally block.
			IntPtr native_muxedCaptionFormats = global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.Format>.ToLocalJniHandle (muxedCaptionFormats);
			try {
				// Slot order must follow the Java parameter order: previous extractor, uri,
				// format, caption format list, DRM data, timestamp adjuster.
				var __args = stackalloc JValue [6];
				__args [0] = new JValue (previousExtractor);
				__args [1] = new JValue (uri);
				__args [2] = new JValue (format);
				__args [3] = new JValue (native_muxedCaptionFormats);
				__args [4] = new JValue (drmInitData);
				__args [5] = new JValue (timestampAdjuster);
				// The returned Pair arrives as a local reference and goes to its wrapper with
				// TransferLocalRef, so the wrapper owns it and it is not deleted here.
				var __rm = global::Java.Lang.Object.GetObject<global::Android.Util.Pair> (JNIEnv.CallObjectMethod  (Handle, id_createExtractor_Lcom_google_android_exoplayer2_extractor_Extractor_Landroid_net_Uri_Lcom_google_android_exoplayer2_Format_Ljava_util_List_Lcom_google_android_exoplayer2_drm_DrmInitData_Lcom_google_android_exoplayer2_util_TimestampAdjuster_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Runs after the call whether it returns or throws, so the list reference created
				// above never outlives this method.
				JNIEnv.DeleteLocalRef (native_muxedCaptionFormats);
			}
		}

		/// <summary>
		/// Holds the Java class's static members as C# static properties.
		/// </summary>
		public static class InterfaceConsts {

			/// <summary>
			/// Field ID of DEFAULT, which stays zero until Default is first read.
			/// </summary>
			static IntPtr DEFAULT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='DefaultHlsExtractorFactory']/field[@name='DEFAULT']"
			[Register ("DEFAULT")]
			public static global::Com.Google.Android.Exoplayer2.Source.Hls.IHlsExtractorFactory Default {
				get {
					// Uses DefaultHlsExtractorFactory.class_ref, so the static field is read from
					// that Java class even though this property sits in a nested C# class.
					if (DEFAULT_jfieldId == IntPtr.Zero)
						DEFAULT_jfieldId = JNIEnv.GetStaticFieldID (DefaultHlsExtractorFactory.class_ref, "DEFAULT", "Lcom/google/android/exoplayer2/source/hls/HlsExtractorFactory;");
					// Each read fetches the field from Java again, and only the field ID is cached
					// on the C# side.
					IntPtr __ret = JNIEnv.GetStaticObjectField (DefaultHlsExtractorFactory.class_ref, DEFAULT_jfieldId);
					// Wraps the local reference as the interface type, and TransferLocalRef gives
					// the wrapper ownership of that reference.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Hls.IHlsExtractorFactory> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
