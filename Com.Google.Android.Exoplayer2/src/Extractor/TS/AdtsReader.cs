/*
 * Makes the Java AdtsReader usable from managed code. Each constructor creates the Java object and
 * binds it to this wrapper, and each method forwards its arguments through JNI to the Java method
 * with the same name and signature. The Java class reference and every method ID are looked up on
 * first use and cached in static fields that all instances share. The wrapper keeps no state of
 * its own except its object handle.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Extractor.TS
{
	[global::Android.Runtime.RegisterAttribute("com/google/android/exoplayer2/extractor/ts/AdtsReader", DoNotGenerateAcw = true)]
	public sealed class AdtsReader : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Extractor.TS.IElementaryStreamReader
	{
		/// <summary>
		/// Holds the Java class reference that FindClass fills in on first use of class_ref; zero
		/// until then.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Cached JNI method IDs, one per Java signature. Zero means "not looked up yet", and each
		/// is set the first time its member runs.
		/// </summary>
		static IntPtr id_ctor_Z;
		static IntPtr id_ctor_ZLjava_lang_String_;
		static IntPtr id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_;
		static IntPtr id_createTracks_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_;
		static IntPtr id_packetFinished;
		static IntPtr id_packetStarted_JZ;
		static IntPtr id_seek;

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/google/android/exoplayer2/extractor/ts/AdtsReader", ref java_class_handle); }
		}

		/// <summary>
		/// Gives the runtime this Java class, so calls made through this wrapper resolve against
		/// AdtsReader rather than a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType
		{
			get { return typeof(AdtsReader); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether this wrapper takes
		/// over the given reference.
		/// </summary>
		internal AdtsReader(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Z)V", "")]
		public unsafe AdtsReader(bool exposeId3) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, for example when Java code
			// created it and this peer is being attached, so creating a second one must be
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(exposeId3);

			// For a managed subclass, the instance is created from the subclass's own Java type
			// through the signature string, so its overrides are reachable from Java; the cached
			// ID below applies only to AdtsReader itself.
			if (GetType() != typeof(AdtsReader))
			{
				// Creation happens in two steps: StartCreateInstance allocates the object and
				// returns a local reference, which SetHandle takes over, and FinishCreateInstance
				// then runs the Java constructor on it.
				SetHandle(
						global::Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "(Z)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "(Z)V", __args);
				return;
			}

			if (id_ctor_Z == IntPtr.Zero)
				id_ctor_Z = JNIEnv.GetMethodID(class_ref, "<init>", "(Z)V");
			SetHandle(
					global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor_Z, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Z, __args);
		}

		[Register(".ctor", "(ZLjava/lang/String;)V", "")]
		public unsafe AdtsReader(bool exposeId3, string language) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference that is needed only while the constructor call
			// runs.
			IntPtr native_language = JNIEnv.NewString(language);
			try
			{
				JValue* __args = stackalloc JValue[2];
				__args[0] = new JValue(exposeId3);
				__args[1] = new JValue(native_language);

				if (GetType() != typeof(AdtsReader))
				{
					SetHandle(
							global::Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "(ZLjava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "(ZLjava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_ZLjava_lang_String_ == IntPtr.Zero)
					id_ctor_ZLjava_lang_String_ = JNIEnv.GetMethodID(class_ref, "<init>", "(ZLjava/lang/String;)V");
				SetHandle(
						global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor_ZLjava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_ZLjava_lang_String_, __args);
			}
			finally
			{
				// Runs even if creation throws, so the local string reference is released on every
				// path.
				JNIEnv.DeleteLocalRef(native_language);
			}
		}

		[Register("consume", "(Lcom/google/android/exoplayer2/util/ParsableByteArray;)V", "")]
		public unsafe void Consume(global::Com.Google.Android.Exoplayer2.Util.ParsableByteArray data)
		{
			if (id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ == IntPtr.Zero)
				id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ = JNIEnv.GetMethodID(class_ref, "consume", "(Lcom/google/android/exoplayer2/util/ParsableByteArray;)V");

			JValue* __args = stackalloc JValue[1];
			// The wrapper's Java handle is what gets passed here, not the managed object.
			__args[0] = new JValue(data);
			JNIEnv.CallVoidMethod(Handle, id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_, __args);
		}

		[Register("createTracks", "(Lcom/google/android/exoplayer2/extractor/ExtractorOutput;Lcom/google/android/exoplayer2/extractor/ts/TsPayloadReader$TrackIdGenerator;)V", "")]
		public unsafe void CreateTracks(global::Com.Google.Android.Exoplayer2.Extractor.IExtractorOutput extractorOutput, global::Com.Google.Android.Exoplayer2.Extractor.TS.TsPayloadReaderTrackIdGenerator idGenerator)
		{
			if (id_createTracks_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_ == IntPtr.Zero)
				id_createTracks_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_ = JNIEnv.GetMethodID(class_ref, "createTracks", "(Lcom/google/android/exoplayer2/extractor/ExtractorOutput;Lcom/google/android/exoplayer2/extractor/ts/TsPayloadReader$TrackIdGenerator;)V");

			// The argument order must match the signature: output first, then the ID generator.
			JValue* __args = stackalloc JValue[2];
			__args[0] = new JValue(extractorOutput);
			__args[1] = new JValue(idGenerator);
			JNIEnv.CallVoidMethod(Handle, id_createTracks_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_, __args);
		}

		[Register("packetFinished", "()V", "")]
		public void PacketFinished()
		{
			if (id_packetFinished == IntPtr.Zero)
				id_packetFinished = JNIEnv.GetMethodID(class_ref, "packetFinished", "()V");
			JNIEnv.CallVoidMethod(Handle, id_packetFinished);
		}
		[Register("packetStarted", "(JZ)V", "")]
		public unsafe void PacketStarted(long pesTimeUs, bool dataAlignmentIndicator)
		{
			if (id_packetStarted_JZ == IntPtr.Zero)
				id_packetStarted_JZ = JNIEnv.GetMethodID(class_ref, "packetStarted", "(JZ)V");

			// The long maps to J and the bool to Z, in the order the "(JZ)V" signature requires.
			JValue* __args = stackalloc JValue[2];
			__args[0] = new JValue(pesTimeUs);
			__args[1] = new JValue(dataAlignmentIndicator);
			JNIEnv.CallVoidMethod(Handle, id_packetStarted_JZ, __args);
		}

		[Register("seek", "()V", "")]
		public void Seek()
		{
			if (id_seek == IntPtr.Zero)
				id_seek = JNIEnv.GetMethodID(class_ref, "seek", "()V");
			// With no arguments, no JValue array is needed; the call goes straight to the cached
			// method ID.
			JNIEnv.CallVoidMethod(Handle, id_seek);
		}
	}
}
