/*
 * Exposes the Java Ac3Util parsing helpers and their nested Ac3SyncFrameInfo result type to C#
 * through JNI. Each static method looks up its Java method ID the first time it runs and keeps it
 * in a static field. It then packs its arguments into a stack buffer of JValue slots, creating
 * temporary Java strings or arrays where needed, and calls the Java static method on the class
 * handle from class_ref. Managed byte arrays are copied into Java before the call and copied back
 * afterwards, so the caller's array holds whatever the Java side left in it. Ac3SyncFrameInfo
 * objects returned by ParseAc3SyncframeInfo expose their Java fields as read/write properties that
 * use the same cache-on-first-use pattern for field IDs.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Audio {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='Ac3Util']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/audio/Ac3Util", DoNotGenerateAcw=true)]
	public sealed class Ac3Util : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='Ac3Util']/field[@name='TRUEHD_RECHUNK_SAMPLE_COUNT']"
		[Register ("TRUEHD_RECHUNK_SAMPLE_COUNT")]
		public const int TruehdRechunkSampleCount = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='Ac3Util']/field[@name='TRUEHD_SYNCFRAME_PREFIX_LENGTH']"
		[Register ("TRUEHD_SYNCFRAME_PREFIX_LENGTH")]
		public const int TruehdSyncframePrefixLength = (int) 12;
		/// <summary>
		/// Java class handle that JNIEnv.FindClass fills in on first use and every member of
		/// Ac3Util then shares; new hides the base class's own handle so the two never mix.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass looks the class up only while java_class_handle is still zero and
				// afterwards returns the stored handle, so later calls do no lookup.
				return JNIEnv.FindClass ("com/google/android/exoplayer2/audio/Ac3Util", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Ac3Util); }
		}


		/// <summary>
		/// Wraps an existing Java reference, with transfer saying whether this wrapper takes over
		/// releasing it; GetObject uses this form when it wraps Ac3Util objects coming back from
		/// Java.
		/// </summary>
		internal Ac3Util (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// IntPtr.Zero here means the method ID has not been resolved yet; the first read of the
		/// property resolves it and later reads reuse it.
		/// </summary>
		static IntPtr id_getAc3SyncframeAudioSampleCount;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='Ac3Util']/method[@name='getAc3SyncframeAudioSampleCount' and count(parameter)=0]"
		public static unsafe int Ac3SyncframeAudioSampleCount {
			[Register ("getAc3SyncframeAudioSampleCount", "()I", "GetGetAc3SyncframeAudioSampleCountHandler")]
			get {
				if (id_getAc3SyncframeAudioSampleCount == IntPtr.Zero)
					id_getAc3SyncframeAudioSampleCount = JNIEnv.GetStaticMethodID (class_ref, "getAc3SyncframeAudioSampleCount", "()I");
				// Calls into Java on every read, because the sample count is never stored on the
				// managed side.
				return JNIEnv.CallStaticIntMethod  (class_ref, id_getAc3SyncframeAudioSampleCount);
			}
		}

		/// <summary>
		/// The long field name spells out the Java parameter types, so each overload gets its own
		/// cached method ID.
		/// </summary>
		static IntPtr id_parseAc3AnnexFFormat_Lcom_google_android_exoplayer2_util_ParsableByteArray_Ljava_lang_String_Ljava_lang_String_Lcom_google_android_exoplayer2_drm_DrmInitData_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='Ac3Util']/method[@name='parseAc3AnnexFFormat' and count(parameter)=4 and parameter[1][@type='com.google.android.exoplayer2.util.ParsableByteArray'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.google.android.exoplayer2.drm.DrmInitData']]"
		[Register ("parseAc3AnnexFFormat", "(Lcom/google/android/exoplayer2/util/ParsableByteArray;Ljava/lang/String;Ljava/lang/String;Lcom/google/android/exoplayer2/drm/DrmInitData;)Lcom/google/android/exoplayer2/Format;", "")]
		public static unsafe global::Com.Google.Android.Exoplayer2.Format ParseAc3AnnexFFormat (global::Com.Google.Android.Exoplayer2.Util.ParsableByteArray data, string trackId, string language, global::Com.Google.Android.Exoplayer2.Drm.DrmInitData drmInitData)
		{
			if (id_parseAc3AnnexFFormat_Lcom_google_android_exoplayer2_util_ParsableByteArray_Ljava_lang_String_Ljava_lang_String_Lcom_google_android_exoplayer2_drm_DrmInitData_ == IntPtr.Zero)
				id_parseAc3AnnexFFormat_Lcom_google_android_exoplayer2_util_ParsableByteArray_Ljava_lang_String_Ljava_lang_String_Lcom_google_android_exoplayer2_drm_DrmInitData_ = JNIEnv.GetStaticMethodID (class_ref, "parseAc3AnnexFFormat", "(Lcom/google/android/exoplayer2/util/ParsableByteArray;Ljava/lang/String;Ljava/lang/String;Lcom/google/android/exoplayer2/drm/DrmInitData;)Lcom/google/android/exoplayer2/Format;");
			// Both strings become Java local references here and are deleted in the finally block,
			// so they are released even when the Java call throws.
			IntPtr native_trackId = JNIEnv.NewString (trackId);
			IntPtr native_language = JNIEnv.NewString (language);
			try {
				// Slot order must match the JNI signature: byte array, track id, language, DRM
				// data; swapping slots would pass the wrong Java types.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (data);
				__args [1] = new JValue (native_trackId);
				__args [2] = new JValue (native_language);
				__args [3] = new JValue (drmInitData);
				// TransferLocalRef hands the returned local reference to the Format wrapper, which
				// becomes responsible for releasing it.
				global::Com.Google.Android.Exoplayer2.Format __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (JNIEnv.CallStaticObjectMethod  (class_ref, id_parseAc3AnnexFFormat_Lcom_google_android_exoplayer2_util_ParsableByteArray_Ljava_lang_String_Ljava_lang_String_Lcom_google_android_exoplayer2_drm_DrmInitData_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_trackId);
				JNIEnv.DeleteLocalRef (native_language);
			}
		}

		/// <summary>
		/// Method ID for the single-argument ParsableBitArray overload; it is resolved on the first
		/// call and reused afterwards.
		/// </summary>
		static IntPtr id_parseAc3SyncframeInfo_Lcom_google_android_exoplayer2_util_ParsableBitArray_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='Ac3Util']/method[@name='parseAc3SyncframeInfo' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.util.ParsableBitArray']]"
		[Register ("parseAc3SyncframeInfo", "(Lcom/google/android/exoplayer2/util/ParsableBitArray;)Lcom/google/android/exoplayer2/audio/Ac3Util$Ac3SyncFrameInfo;", "")]
		public static unsafe global::Com.Google.Android.Exoplayer2.Audio.Ac3Util.Ac3SyncFrameInfo ParseAc3SyncframeInfo (global::Com.Google.Android.Exoplayer2.Util.ParsableBitArray data)
		{
			if (id_parseAc3SyncframeInfo_Lcom_google_android_exoplayer2_util_ParsableBitArray_ == IntPtr.Zero)
				id_parseAc3SyncframeInfo_Lcom_google_android_exoplayer2_util_ParsableBitArray_ = JNIEnv.GetStaticMethodID (class_ref, "parseAc3SyncframeInfo", "(Lcom/google/android/exoplayer2/util/ParsableBitArray;)Lcom/google/android/exoplayer2/audio/Ac3Util$Ac3SyncFrameInfo;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (data);
			// The result is wrapped as an Ac3SyncFrameInfo whose properties read the Java fields
			// on each access rather than copying them now.
			global::Com.Google.Android.Exoplayer2.Audio.Ac3Util.Ac3SyncFrameInfo __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Audio.Ac3Util.Ac3SyncFrameInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_parseAc3SyncframeInfo_Lcom_google_android_exoplayer2_util_ParsableBitArray_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// The arrayB suffix marks the byte[] parameter in the cached method ID's name.
		/// </summary>
		static IntPtr id_parseAc3SyncframeSize_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='Ac3Util']/method[@name='parseAc3SyncframeSize' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("parseAc3SyncframeSize", "([B)I", "")]
		public static unsafe int ParseAc3SyncframeSize (byte[] data)
		{
			if (id_parseAc3SyncframeSize_arrayB == IntPtr.Zero)
				id_parseAc3SyncframeSize_arrayB = JNIEnv.GetStaticMethodID (class_ref, "parseAc3SyncframeSize", "([B)I");
			// NewArray copies the managed bytes into a new Java byte array, so the Java method
			// works on that copy and not on data itself.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_data);
				// The int comes straight back from Java with no further check or conversion here.
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_parseAc3SyncframeSize_arrayB, __args);
				return __ret;
			} finally {
				// When data is null nothing is copied back or deleted. Otherwise CopyArray writes
				// the Java array back into data, so any bytes the Java method changed show up for
				// the caller, and only then is the local reference dropped.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		/// <summary>
		/// Follows the same marshaling steps as ParseAc3AnnexFFormat and differs only in the Java
		/// method it calls.
		/// </summary>
		static IntPtr id_parseEAc3AnnexFFormat_Lcom_google_android_exoplayer2_util_ParsableByteArray_Ljava_lang_String_Ljava_lang_String_Lcom_google_android_exoplayer2_drm_DrmInitData_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='Ac3Util']/method[@name='parseEAc3AnnexFFormat' and count(parameter)=4 and parameter[1][@type='com.google.android.exoplayer2.util.ParsableByteArray'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.google.android.exoplayer2.drm.DrmInitData']]"
		[Register ("parseEAc3AnnexFFormat", "(Lcom/google/android/exoplayer2/util/ParsableByteArray;Ljava/lang/String;Ljava/lang/String;Lcom/google/android/exoplayer2/drm/DrmInitData;)Lcom/google/android/exoplayer2/Format;", "")]
		public static unsafe global::Com.Google.Android.Exoplayer2.Format ParseEAc3AnnexFFormat (global::Com.Google.Android.Exoplayer2.Util.ParsableByteArray data, string trackId, string language, global::Com.Google.Android.Exoplayer2.Drm.DrmInitData drmInitData)
		{
			if (id_parseEAc3AnnexFFormat_Lcom_google_android_exoplayer2_util_ParsableByteArray_Ljava_lang_String_Ljava_lang_String_Lcom_google_android_exoplayer2_drm_DrmInitData_ == IntPtr.Zero)
				id_parseEAc3AnnexFFormat_Lcom_google_android_exoplayer2_util_ParsableByteArray_Ljava_lang_String_Ljava_lang_String_Lcom_google_android_exoplayer2_drm_DrmInitData_ = JNIEnv.GetStaticMethodID (class_ref, "parseEAc3AnnexFFormat", "(Lcom/google/android/exoplayer2/util/ParsableByteArray;Ljava/lang/String;Ljava/lang/String;Lcom/google/android/exoplayer2/drm/DrmInitData;)Lcom/google/android/exoplayer2/Format;");
			// These temporary Java strings are also deleted in the finally block, whatever the
			// outcome of the call.
			IntPtr native_trackId = JNIEnv.NewString (trackId);
			IntPtr native_language = JNIEnv.NewString (language);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (data);
				__args [1] = new JValue (native_trackId);
				__args [2] = new JValue (native_language);
				__args [3] = new JValue (drmInitData);
				global::Com.Google.Android.Exoplayer2.Format __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (JNIEnv.CallStaticObjectMethod  (class_ref, id_parseEAc3AnnexFFormat_Lcom_google_android_exoplayer2_util_ParsableByteArray_Ljava_lang_String_Ljava_lang_String_Lcom_google_android_exoplayer2_drm_DrmInitData_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_trackId);
				JNIEnv.DeleteLocalRef (native_language);
			}
		}

		/// <summary>
		/// Method ID for the ByteBuffer overload; it is cached on its own, apart from the TrueHD
		/// ByteBuffer method below.
		/// </summary>
		static IntPtr id_parseEAc3SyncframeAudioSampleCount_Ljava_nio_ByteBuffer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='Ac3Util']/method[@name='parseEAc3SyncframeAudioSampleCount' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[Register ("parseEAc3SyncframeAudioSampleCount", "(Ljava/nio/ByteBuffer;)I", "")]
		public static unsafe int ParseEAc3SyncframeAudioSampleCount (global::Java.Nio.ByteBuffer buffer)
		{
			if (id_parseEAc3SyncframeAudioSampleCount_Ljava_nio_ByteBuffer_ == IntPtr.Zero)
				id_parseEAc3SyncframeAudioSampleCount_Ljava_nio_ByteBuffer_ = JNIEnv.GetStaticMethodID (class_ref, "parseEAc3SyncframeAudioSampleCount", "(Ljava/nio/ByteBuffer;)I");
			JValue* __args = stackalloc JValue [1];
			// The ByteBuffer wrapper is passed by its existing handle, with no copy, so the Java
			// method works on the same buffer object the caller holds.
			__args [0] = new JValue (buffer);
			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_parseEAc3SyncframeAudioSampleCount_Ljava_nio_ByteBuffer_, __args);
			return __ret;
		}

		/// <summary>
		/// This overload and the ByteBuffer one below share the Java name
		/// parseTrueHdSyncframeAudioSampleCount, so each keeps its own method ID keyed by its
		/// parameter type.
		/// </summary>
		static IntPtr id_parseTrueHdSyncframeAudioSampleCount_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='Ac3Util']/method[@name='parseTrueHdSyncframeAudioSampleCount' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("parseTrueHdSyncframeAudioSampleCount", "([B)I", "")]
		public static unsafe int ParseTrueHdSyncframeAudioSampleCount (byte[] syncframe)
		{
			if (id_parseTrueHdSyncframeAudioSampleCount_arrayB == IntPtr.Zero)
				id_parseTrueHdSyncframeAudioSampleCount_arrayB = JNIEnv.GetStaticMethodID (class_ref, "parseTrueHdSyncframeAudioSampleCount", "([B)I");
			// The syncframe bytes are copied into a new Java array before the call, as in
			// ParseAc3SyncframeSize.
			IntPtr native_syncframe = JNIEnv.NewArray (syncframe);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_syncframe);
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_parseTrueHdSyncframeAudioSampleCount_arrayB, __args);
				return __ret;
			} finally {
				// The Java array's contents are copied back into syncframe before the reference is
				// dropped; both steps are skipped for a null array.
				if (syncframe != null) {
					JNIEnv.CopyArray (native_syncframe, syncframe);
					JNIEnv.DeleteLocalRef (native_syncframe);
				}
			}
		}

		/// <summary>
		/// Method ID for the ByteBuffer form of the TrueHD sample-count call, kept apart from the
		/// byte[] form above.
		/// </summary>
		static IntPtr id_parseTrueHdSyncframeAudioSampleCount_Ljava_nio_ByteBuffer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='Ac3Util']/method[@name='parseTrueHdSyncframeAudioSampleCount' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[Register ("parseTrueHdSyncframeAudioSampleCount", "(Ljava/nio/ByteBuffer;)I", "")]
		public static unsafe int ParseTrueHdSyncframeAudioSampleCount (global::Java.Nio.ByteBuffer buffer)
		{
			if (id_parseTrueHdSyncframeAudioSampleCount_Ljava_nio_ByteBuffer_ == IntPtr.Zero)
				id_parseTrueHdSyncframeAudioSampleCount_Ljava_nio_ByteBuffer_ = JNIEnv.GetStaticMethodID (class_ref, "parseTrueHdSyncframeAudioSampleCount", "(Ljava/nio/ByteBuffer;)I");
			JValue* __args = stackalloc JValue [1];
			// The buffer is passed by handle, not copied, so this overload needs no copy-back step
			// like the byte[] one.
			__args [0] = new JValue (buffer);
			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_parseTrueHdSyncframeAudioSampleCount_Ljava_nio_ByteBuffer_, __args);
			return __ret;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='Ac3Util.Ac3SyncFrameInfo']"
		[global::Android.Runtime.Register ("com/google/android/exoplayer2/audio/Ac3Util$Ac3SyncFrameInfo", DoNotGenerateAcw=true)]
		public sealed class Ac3SyncFrameInfo : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='Ac3Util.Ac3SyncFrameInfo']/field[@name='STREAM_TYPE_TYPE0']"
			[Register ("STREAM_TYPE_TYPE0")]
			public const int StreamTypeType0 = (int) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='Ac3Util.Ac3SyncFrameInfo']/field[@name='STREAM_TYPE_TYPE1']"
			[Register ("STREAM_TYPE_TYPE1")]
			public const int StreamTypeType1 = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='Ac3Util.Ac3SyncFrameInfo']/field[@name='STREAM_TYPE_TYPE2']"
			[Register ("STREAM_TYPE_TYPE2")]
			public const int StreamTypeType2 = (int) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='Ac3Util.Ac3SyncFrameInfo']/field[@name='STREAM_TYPE_UNDEFINED']"
			[Register ("STREAM_TYPE_UNDEFINED")]
			public const int StreamTypeUndefined = (int) -1;
			/// <summary>
			/// The nested class has its own handle because its Java binary name uses $,
			/// Ac3Util$Ac3SyncFrameInfo, and differs from the outer class's.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/exoplayer2/audio/Ac3Util$Ac3SyncFrameInfo", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Ac3SyncFrameInfo); }
			}


			/// <summary>
			/// Used when Java hands back an existing Ac3SyncFrameInfo, as in ParseAc3SyncframeInfo,
			/// so no new Java object is created.
			/// </summary>
			internal Ac3SyncFrameInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Each field ID is shared by its getter and setter; whichever runs first resolves it.
			/// </summary>
			static IntPtr channelCount_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='Ac3Util.Ac3SyncFrameInfo']/field[@name='channelCount']"
			[Register ("channelCount")]
			public int ChannelCount {
				get {
					if (channelCount_jfieldId == IntPtr.Zero)
						channelCount_jfieldId = JNIEnv.GetFieldID (class_ref, "channelCount", "I");
					// The Java field is read on every access, so a value changed from Java or
					// through the setter shows up at once.
					return JNIEnv.GetIntField (Handle, channelCount_jfieldId);
				}
				set {
					if (channelCount_jfieldId == IntPtr.Zero)
						channelCount_jfieldId = JNIEnv.GetFieldID (class_ref, "channelCount", "I");
					// Writes straight into the Java object; no managed copy of the field exists to
					// keep in step.
					JNIEnv.SetField (Handle, channelCount_jfieldId, value);
				}
			}

			/// <summary>
			/// Cached ID for the int frameSize field, filled in lazily like channelCount_jfieldId.
			/// </summary>
			static IntPtr frameSize_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='Ac3Util.Ac3SyncFrameInfo']/field[@name='frameSize']"
			[Register ("frameSize")]
			public int FrameSize {
				get {
					if (frameSize_jfieldId == IntPtr.Zero)
						frameSize_jfieldId = JNIEnv.GetFieldID (class_ref, "frameSize", "I");
					return JNIEnv.GetIntField (Handle, frameSize_jfieldId);
				}
				set {
					if (frameSize_jfieldId == IntPtr.Zero)
						frameSize_jfieldId = JNIEnv.GetFieldID (class_ref, "frameSize", "I");
					JNIEnv.SetField (Handle, frameSize_jfieldId, value);
				}
			}

			/// <summary>
			/// The mimeType field holds a Java String, so it needs a string-typed field ID and
			/// string conversion in both directions.
			/// </summary>
			static IntPtr mimeType_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='Ac3Util.Ac3SyncFrameInfo']/field[@name='mimeType']"
			[Register ("mimeType")]
			public string MimeType {
				get {
					if (mimeType_jfieldId == IntPtr.Zero)
						mimeType_jfieldId = JNIEnv.GetFieldID (class_ref, "mimeType", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, mimeType_jfieldId);
					// GetString turns the Java string into a managed string, and TransferLocalRef
					// lets it release the local reference afterwards.
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (mimeType_jfieldId == IntPtr.Zero)
						mimeType_jfieldId = JNIEnv.GetFieldID (class_ref, "mimeType", "Ljava/lang/String;");
					// A temporary Java string carries the value. The field keeps its own reference
					// to it, so the local one is deleted right after the store, even if SetField
					// throws.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, mimeType_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Cached ID for the int sampleCount field, resolved by whichever accessor runs first.
			/// </summary>
			static IntPtr sampleCount_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='Ac3Util.Ac3SyncFrameInfo']/field[@name='sampleCount']"
			[Register ("sampleCount")]
			public int SampleCount {
				get {
					if (sampleCount_jfieldId == IntPtr.Zero)
						sampleCount_jfieldId = JNIEnv.GetFieldID (class_ref, "sampleCount", "I");
					return JNIEnv.GetIntField (Handle, sampleCount_jfieldId);
				}
				set {
					if (sampleCount_jfieldId == IntPtr.Zero)
						sampleCount_jfieldId = JNIEnv.GetFieldID (class_ref, "sampleCount", "I");
					JNIEnv.SetField (Handle, sampleCount_jfieldId, value);
				}
			}

			/// <summary>
			/// Cached ID for the int sampleRate field, resolved on first use.
			/// </summary>
			static IntPtr sampleRate_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='Ac3Util.Ac3SyncFrameInfo']/field[@name='sampleRate']"
			[Register ("sampleRate")]
			public int SampleRate {
				get {
					if (sampleRate_jfieldId == IntPtr.Zero)
						sampleRate_jfieldId = JNIEnv.GetFieldID (class_ref, "sampleRate", "I");
					return JNIEnv.GetIntField (Handle, sampleRate_jfieldId);
				}
				set {
					if (sampleRate_jfieldId == IntPtr.Zero)
						sampleRate_jfieldId = JNIEnv.GetFieldID (class_ref, "sampleRate", "I");
					JNIEnv.SetField (Handle, sampleRate_jfieldId, value);
				}
			}

			/// <summary>
			/// Cached ID for the int streamType field, resolved on first use.
			/// </summary>
			static IntPtr streamType_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='Ac3Util.Ac3SyncFrameInfo']/field[@name='streamType']"
			[Register ("streamType")]
			public int StreamType {
				get {
					if (streamType_jfieldId == IntPtr.Zero)
						streamType_jfieldId = JNIEnv.GetFieldID (class_ref, "streamType", "I");
					return JNIEnv.GetIntField (Handle, streamType_jfieldId);
				}
				set {
					if (streamType_jfieldId == IntPtr.Zero)
						streamType_jfieldId = JNIEnv.GetFieldID (class_ref, "streamType", "I");
					JNIEnv.SetField (Handle, streamType_jfieldId, value);
				}
			}
		}
	}
}
