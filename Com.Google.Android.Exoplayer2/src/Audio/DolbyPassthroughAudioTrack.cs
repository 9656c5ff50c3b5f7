/*
 * Exposes a Java audio track class to managed code as a subclass of the Android AudioTrack
 * wrapper; the managed object only holds a reference to a Java object. Each public constructor
 * packs its arguments into a JNI value array, creates the Java instance and binds the resulting
 * handle to this managed object. The Java class reference and each constructor's method ID are
 * looked up on first use and kept in static fields shared by all instances.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Audio
{
	[Register ("com/google/android/exoplayer2/audio/DolbyPassthroughAudioTrack", DoNotGenerateAcw = true)]
	public sealed class DolbyPassthroughAudioTrack : global::Android.Media.AudioTrack
	{
		/// <summary>
		/// Holds the Java class reference once FindClass has filled it on the first read of
		/// class_ref; later reads reuse it. The new modifier hides the base class member of the
		/// same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/audio/DolbyPassthroughAudioTrack", ref java_class_handle);
			}
		}

		/// <summary>
		/// Lets the binding runtime resolve members against this Java class and managed type rather
		/// than against AudioTrack.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (DolbyPassthroughAudioTrack); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// given JNI reference.
		/// </summary>
		internal DolbyPassthroughAudioTrack (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID for the five-argument Java constructor, zero until the first direct
		/// construction looks it up.
		/// </summary>
		static IntPtr id_ctor_Landroid_media_AudioAttributes_Landroid_media_AudioFormat_III;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='DolbyPassthroughAudioTrack']/constructor[@name='DolbyPassthroughAudioTrack' and count(parameter)=5 and parameter[1][@type='android.media.AudioAttributes'] and parameter[2][@type='android.media.AudioFormat'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register (".ctor", "(Landroid/media/AudioAttributes;Landroid/media/AudioFormat;III)V", "")]
		public unsafe DolbyPassthroughAudioTrack (global::Android.Media.AudioAttributes attributes, global::Android.Media.AudioFormat format, int bufferSizeInBytes, int mode, int sessionId)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, so the
			// constructor stops here instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/media/AudioAttributes;Landroid/media/AudioFormat;III)V";
			try {
				// Arguments are stored in the same order as the Java signature; the stack array
				// lives only for this call.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (attributes);
				__args [1] = new JValue (format);
				__args [2] = new JValue (bufferSizeInBytes);
				__args [3] = new JValue (mode);
				__args [4] = new JValue (sessionId);

				// For a managed subclass, the Java object is created from the subclass's own type,
				// so the cached method ID of this class is skipped.
				if (GetType () != typeof (DolbyPassthroughAudioTrack)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// The lookup runs only while the cached ID is still zero; afterwards the stored ID
				// is reused.
				if (id_ctor_Landroid_media_AudioAttributes_Landroid_media_AudioFormat_III == IntPtr.Zero)
					id_ctor_Landroid_media_AudioAttributes_Landroid_media_AudioFormat_III = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/media/AudioAttributes;Landroid/media/AudioFormat;III)V");
				// StartCreateInstance returns a local reference that SetHandle takes over
				// (TransferLocalRef), and FinishCreateInstance then runs the Java constructor on
				// that object.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_media_AudioAttributes_Landroid_media_AudioFormat_III, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_media_AudioAttributes_Landroid_media_AudioFormat_III, __args);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for the six-int constructor, which takes a stream type and raw format integers
		/// in place of AudioAttributes and AudioFormat objects.
		/// </summary>
		static IntPtr id_ctor_IIIIII;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='DolbyPassthroughAudioTrack']/constructor[@name='DolbyPassthroughAudioTrack' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register (".ctor", "(IIIIII)V", "")]
		public unsafe DolbyPassthroughAudioTrack (int streamType, int sampleRateInHz, int channelConfig, int audioFormat, int bufferSizeInBytes, int mode)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(IIIIII)V";
			try {
				// Six slots, one per int in the (IIIIII)V signature.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (streamType);
				__args [1] = new JValue (sampleRateInHz);
				__args [2] = new JValue (channelConfig);
				__args [3] = new JValue (audioFormat);
				__args [4] = new JValue (bufferSizeInBytes);
				__args [5] = new JValue (mode);

				if (GetType () != typeof (DolbyPassthroughAudioTrack)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_IIIIII == IntPtr.Zero)
					id_ctor_IIIIII = JNIEnv.GetMethodID (class_ref, "<init>", "(IIIIII)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_IIIIII, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIIIII, __args);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for the seven-int constructor, which adds sessionId as the last Java argument.
		/// </summary>
		static IntPtr id_ctor_IIIIIII;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='DolbyPassthroughAudioTrack']/constructor[@name='DolbyPassthroughAudioTrack' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
		[Register (".ctor", "(IIIIIII)V", "")]
		public unsafe DolbyPassthroughAudioTrack (int streamType, int sampleRateInHz, int channelConfig, int audioFormat, int bufferSizeInBytes, int mode, int sessionId)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The signature string must match the order of values in __args, because the same
			// string drives both the subclass path and the method ID lookup.
			const string __id = "(IIIIIII)V";
			try {
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (streamType);
				__args [1] = new JValue (sampleRateInHz);
				__args [2] = new JValue (channelConfig);
				__args [3] = new JValue (audioFormat);
				__args [4] = new JValue (bufferSizeInBytes);
				__args [5] = new JValue (mode);
				__args [6] = new JValue (sessionId);

				// Same subclass branch as in the other constructors: the runtime type, not
				// class_ref, decides which Java class is instantiated.
				if (GetType () != typeof (DolbyPassthroughAudioTrack)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_IIIIIII == IntPtr.Zero)
					id_ctor_IIIIIII = JNIEnv.GetMethodID (class_ref, "<init>", "(IIIIIII)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_IIIIIII, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIIIIII, __args);
			} finally {
			}
		}

	}
}
