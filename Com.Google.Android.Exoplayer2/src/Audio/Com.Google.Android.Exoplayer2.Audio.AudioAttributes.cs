/*
 * Wraps the Java AudioAttributes object and its nested Builder for C# through JNI. A Builder made
 * from C# creates a new Java builder through its no-argument constructor. SetContentType, SetFlags
 * and SetUsage each return a Builder wrapper, so calls can be chained, and Build turns the builder
 * into an AudioAttributes. That object, or the static Default instance, exposes contentType, flags
 * and usage as properties that read and write the Java fields directly through field IDs looked up
 * once and then reused.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Audio {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioAttributes']"
	[Register ("com/google/android/exoplayer2/audio/AudioAttributes", DoNotGenerateAcw=true)]
	public sealed class AudioAttributes : global::Java.Lang.Object {

		/// <summary>
		/// Field ID of the static DEFAULT field, resolved on the first read of Default and kept.
		/// </summary>
		static IntPtr DEFAULT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioAttributes']/field[@name='DEFAULT']"
		[Register ("DEFAULT")]
		public static global::Com.Google.Android.Exoplayer2.Audio.AudioAttributes Default {
			get {
				if (DEFAULT_jfieldId == IntPtr.Zero)
					DEFAULT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT", "Lcom/google/android/exoplayer2/audio/AudioAttributes;");
				// The static field is fetched from Java on every access instead of being held in a
				// managed field, then wrapped with ownership of the local reference.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEFAULT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Audio.AudioAttributes> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Instance field IDs are resolved on first use by either accessor and then shared by the
		/// getter and setter.
		/// </summary>
		static IntPtr contentType_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioAttributes']/field[@name='contentType']"
		[Register ("contentType")]
		public int ContentType {
			get {
				if (contentType_jfieldId == IntPtr.Zero)
					contentType_jfieldId = JNIEnv.GetFieldID (class_ref, "contentType", "I");
				// Reads the Java field on every call, so the value always matches the Java object.
				return JNIEnv.GetIntField (Handle, contentType_jfieldId);
			}
			set {
				if (contentType_jfieldId == IntPtr.Zero)
					contentType_jfieldId = JNIEnv.GetFieldID (class_ref, "contentType", "I");
				JNIEnv.SetField (Handle, contentType_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached ID for the int flags field, filled in by whichever accessor runs first.
		/// </summary>
		static IntPtr flags_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioAttributes']/field[@name='flags']"
		[Register ("flags")]
		public int Flags {
			get {
				if (flags_jfieldId == IntPtr.Zero)
					flags_jfieldId = JNIEnv.GetFieldID (class_ref, "flags", "I");
				return JNIEnv.GetIntField (Handle, flags_jfieldId);
			}
			set {
				if (flags_jfieldId == IntPtr.Zero)
					flags_jfieldId = JNIEnv.GetFieldID (class_ref, "flags", "I");
				JNIEnv.SetField (Handle, flags_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached ID for the int usage field, filled in lazily like the other two.
		/// </summary>
		static IntPtr usage_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioAttributes']/field[@name='usage']"
		[Register ("usage")]
		public int Usage {
			get {
				if (usage_jfieldId == IntPtr.Zero)
					usage_jfieldId = JNIEnv.GetFieldID (class_ref, "usage", "I");
				return JNIEnv.GetIntField (Handle, usage_jfieldId);
			}
			set {
				if (usage_jfieldId == IntPtr.Zero)
					usage_jfieldId = JNIEnv.GetFieldID (class_ref, "usage", "I");
				JNIEnv.SetField (Handle, usage_jfieldId, value);
			}
		}
		/// <summary>
		/// Class handle for AudioAttributes that FindClass fills in on first use; every member of
		/// this class shares it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/audio/AudioAttributes", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AudioAttributes); }
		}


		/// <summary>
		/// Lets the runtime wrap an existing Java AudioAttributes, such as the one Build or Default
		/// returns, without creating a new Java object.
		/// </summary>
		internal AudioAttributes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioAttributes.Builder']"
		[global::Android.Runtime.Register ("com/google/android/exoplayer2/audio/AudioAttributes$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// The nested Builder keeps its own class handle for the Java class
			/// AudioAttributes$Builder, apart from the outer class's.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/exoplayer2/audio/AudioAttributes$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}


			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Method ID of the Java no-argument constructor, resolved only the first time a
			/// Builder is created from C#.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioAttributes.Builder']/constructor[@name='AudioAttributes.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle means this wrapper is already bound to a Java object, so no
				// second Java builder is created.
				if (Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (Builder)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the Java object and SetHandle stores it first,
				// because FinishCreateInstance then runs the constructor on Handle.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			/// <summary>
			/// Method ID for build, shared by every Builder instance after the first call resolves
			/// it.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioAttributes.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/google/android/exoplayer2/audio/AudioAttributes;", "")]
			public unsafe global::Com.Google.Android.Exoplayer2.Audio.AudioAttributes Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/google/android/exoplayer2/audio/AudioAttributes;");
				// The AudioAttributes wrapper takes ownership of the local reference that build
				// returns.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Audio.AudioAttributes> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_setContentType_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioAttributes.Builder']/method[@name='setContentType' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setContentType", "(I)Lcom/google/android/exoplayer2/audio/AudioAttributes$Builder;", "")]
			public unsafe global::Com.Google.Android.Exoplayer2.Audio.AudioAttributes.Builder SetContentType (int contentType)
			{
				if (id_setContentType_I == IntPtr.Zero)
					id_setContentType_I = JNIEnv.GetMethodID (class_ref, "setContentType", "(I)Lcom/google/android/exoplayer2/audio/AudioAttributes$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (contentType);
				// Returns the Builder that Java hands back, wrapped, which lets callers chain
				// setters; contentType is passed through with no check on the managed side.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Audio.AudioAttributes.Builder> (JNIEnv.CallObjectMethod (Handle, id_setContentType_I, __args), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_setFlags_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioAttributes.Builder']/method[@name='setFlags' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setFlags", "(I)Lcom/google/android/exoplayer2/audio/AudioAttributes$Builder;", "")]
			public unsafe global::Com.Google.Android.Exoplayer2.Audio.AudioAttributes.Builder SetFlags (int flags)
			{
				if (id_setFlags_I == IntPtr.Zero)
					id_setFlags_I = JNIEnv.GetMethodID (class_ref, "setFlags", "(I)Lcom/google/android/exoplayer2/audio/AudioAttributes$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (flags);
				// Like SetContentType, this passes flags unchanged to Java and returns the wrapped
				// builder for chaining.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Audio.AudioAttributes.Builder> (JNIEnv.CallObjectMethod (Handle, id_setFlags_I, __args), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_setUsage_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioAttributes.Builder']/method[@name='setUsage' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setUsage", "(I)Lcom/google/android/exoplayer2/audio/AudioAttributes$Builder;", "")]
			public unsafe global::Com.Google.Android.Exoplayer2.Audio.AudioAttributes.Builder SetUsage (int usage)
			{
				if (id_setUsage_I == IntPtr.Zero)
					id_setUsage_I = JNIEnv.GetMethodID (class_ref, "setUsage", "(I)Lcom/google/android/exoplayer2/audio/AudioAttributes$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (usage);
				// Passes usage unchanged to Java and returns the wrapped builder, so SetUsage can
				// be chained before Build.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Audio.AudioAttributes.Builder> (JNIEnv.CallObjectMethod (Handle, id_setUsage_I, __args), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
