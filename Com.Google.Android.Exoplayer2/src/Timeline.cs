/*
 * Exposes the Java timeline, with its nested Period and Window holders, to managed code through
 * JNI. Each property and method looks up its Java field or method ID on first use, keeps it in a
 * static IntPtr, and then reads, writes or calls through the object's Handle, wrapping any
 * returned Java reference in a managed peer. Period and Window are reusable holders that
 * Timeline's GetPeriod and GetWindow fill in place through their Set methods and return. Timeline
 * is abstract: a managed subclass supplies the counts, period lookup and filling overloads, and
 * Java reaches those overrides through the n_ callbacks that the Get…Handler methods hand to the
 * runtime.
 */
using Android.Runtime;
using Android.Util;
using System;

namespace Com.Google.Android.Exoplayer2
{
    /// <summary>
    /// Binds this managed type to the existing Java class; DoNotGenerateAcw stops the build from
    /// emitting a Java wrapper for the binding type itself.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/google/android/exoplayer2/Timeline", DoNotGenerateAcw = true)]
    public abstract class Timeline : global::Java.Lang.Object
    {
		/// <summary>
		/// Managed peer of a Java Period holder: the period's identifiers, the index of the window
		/// that contains it, its duration, its offset within that window and its ad groups. Callers
		/// usually pass one instance to Timeline.GetPeriod again and again, so a single holder
		/// serves many lookups without a new allocation each time.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("com/google/android/exoplayer2/Timeline$Period", DoNotGenerateAcw = true)]
		public sealed class Period : global::Java.Lang.Object
		{
			/// <summary>
			/// No value is kept on the managed side; every get and set goes straight to the Java
			/// field, so a change made by Java shows up on the next read.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("id")]
			public global::Java.Lang.Object Id
			{
				get
				{
					// The field ID is resolved once and reused by every instance. JNI IDs stay
					// valid while the class is loaded, and the global class reference behind
					// class_ref keeps it loaded. Two threads racing here only repeat the lookup
					// and store the same value.
					if ((id_jfieldId == IntPtr.Zero))
						id_jfieldId = JNIEnv.GetFieldID(class_ref, "id", "Ljava/lang/Object;");
					IntPtr __ret = JNIEnv.GetObjectField(Handle, id_jfieldId);
					// GetObjectField returns a local reference; TransferLocalRef gives it to the
					// wrapper, which releases it, so nothing is left for the caller to delete. A
					// null Java field comes back as null.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if ((id_jfieldId == IntPtr.Zero))
						id_jfieldId = JNIEnv.GetFieldID(class_ref, "id", "Ljava/lang/Object;");
					// A local reference to the value is made only for the SetField call. The
					// finally block deletes it even when SetField throws, so repeated sets in a
					// loop cannot fill the JNI local reference table. A null value is passed as a
					// zero handle and stores a Java null.
					IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
					try
					{
						JNIEnv.SetField(Handle, id_jfieldId, native_value);
					}
					finally
					{
						JNIEnv.DeleteLocalRef(native_value);
					}
				}
			}
			/// <summary>
			/// Same access pattern as Id but on the separate uid field; both Set overloads write Id
			/// and Uid together.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("uid")]
			public global::Java.Lang.Object Uid
			{
				get
				{
					if ((uid_jfieldId == IntPtr.Zero))
						uid_jfieldId = JNIEnv.GetFieldID(class_ref, "uid", "Ljava/lang/Object;");
					IntPtr __ret = JNIEnv.GetObjectField(Handle, uid_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if ((uid_jfieldId == IntPtr.Zero))
						uid_jfieldId = JNIEnv.GetFieldID(class_ref, "uid", "Ljava/lang/Object;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
					try
					{
						JNIEnv.SetField(Handle, uid_jfieldId, native_value);
					}
					finally
					{
						JNIEnv.DeleteLocalRef(native_value);
					}
				}
			}
			/// <summary>
			/// Index, within the timeline that filled this holder, of the window containing the
			/// period. A period whose index lies between a window's FirstPeriodIndex and
			/// LastPeriodIndex carries that window's index here, for example 2 for any period of
			/// window 2.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("windowIndex")]
			public int WindowIndex
			{
				get
				{
					if ((windowIndex_jfieldId == IntPtr.Zero))
						windowIndex_jfieldId = JNIEnv.GetFieldID(class_ref, "windowIndex", "I");
					// A primitive field, so there is no reference to wrap or release.
					return JNIEnv.GetIntField(Handle, windowIndex_jfieldId);
				}
				set
				{
					if ((windowIndex_jfieldId == IntPtr.Zero))
						windowIndex_jfieldId = JNIEnv.GetFieldID(class_ref, "windowIndex", "I");
					JNIEnv.SetField(Handle, windowIndex_jfieldId, value);
				}
			}

			/// <summary>
			/// Field IDs shared by all Period instances; zero means the lookup has not happened
			/// yet.
			/// </summary>
			static IntPtr id_jfieldId;

			static IntPtr uid_jfieldId;

			static IntPtr windowIndex_jfieldId;

			/// <summary>
			/// Global reference to the Java class, filled on the first class_ref read and reused
			/// afterwards; the field and method IDs of Period are all resolved against it.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref
			{
				get
				{
					// FindClass only does the lookup while java_class_handle is still zero and
					// stores the result through the ref parameter.
					return JNIEnv.FindClass("com/google/android/exoplayer2/Timeline$Period", ref java_class_handle);
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType tell the binding runtime which Java class and
			/// managed type form the boundary between binding and user code.
			/// </summary>
			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType
			{
				get { return typeof(Period); }
			}

			/// <summary>
			/// Used by the runtime when a Java Period crosses into managed code: it wraps the
			/// existing Java object instead of creating one, and transfer says whether the wrapper
			/// takes over the reference.
			/// </summary>
			internal Period(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline.Period']/constructor[@name='Timeline.Period' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
			public unsafe Period() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A Java object is already attached when the runtime activates this peer for a
				// Java-created instance, so no second object is made.
				if (Handle != IntPtr.Zero)
					return;

				try
				{
					if (GetType() != typeof(Period))
					{
						SetHandle(
								JNIEnv.StartCreateInstance(GetType(), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance(Handle, "()V");
						return;
					}
					// Creates the Java Period through its no-argument constructor.
					// StartCreateInstance allocates the object, SetHandle registers the managed
					// peer and takes over the local reference, and FinishCreateInstance then runs
					// the Java constructor, so the peer already exists if that constructor calls
					// back into managed code.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
					SetHandle(
							JNIEnv.StartCreateInstance(class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
				}
				finally
				{
				}
			}

			static IntPtr id_getAdGroupCount;
			/// <summary>
			/// Each read is a JNI call, so keep the count in a local when looping over ad groups.
			/// Valid indices for the ad-group methods below run from 0 to AdGroupCount - 1. After
			/// the five-argument Set, which supplies no ad state, the count is 0.
			/// </summary>
			public int AdGroupCount
			{
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline.Period']/method[@name='getAdGroupCount' and count(parameter)=0]"
				[global::Android.Runtime.RegisterAttribute("getAdGroupCount", "()I", "GetGetAdGroupCountHandler")]
				get
				{
					if (id_getAdGroupCount == IntPtr.Zero)
						id_getAdGroupCount = JNIEnv.GetMethodID(class_ref, "getAdGroupCount", "()I");
					try
					{
						return JNIEnv.CallIntMethod(Handle, id_getAdGroupCount);
					}
					finally
					{
					}
				}
			}

			static IntPtr id_getAdResumePositionUs;
			/// <summary>
			/// Position in microseconds within an interrupted ad at which it resumes, taken from
			/// the ad playback state passed to the six-argument Set.
			/// </summary>
			public long AdResumePositionUs
			{
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline.Period']/method[@name='getAdResumePositionUs' and count(parameter)=0]"
				[global::Android.Runtime.RegisterAttribute("getAdResumePositionUs", "()J", "GetGetAdResumePositionUsHandler")]
				get
				{
					if (id_getAdResumePositionUs == IntPtr.Zero)
						id_getAdResumePositionUs = JNIEnv.GetMethodID(class_ref, "getAdResumePositionUs", "()J");
					try
					{
						return JNIEnv.CallLongMethod(Handle, id_getAdResumePositionUs);
					}
					finally
					{
					}
				}
			}

			static IntPtr id_getDurationMs;
			/// <summary>
			/// Millisecond form of DurationUs, converted on the Java side by integer division, so
			/// sub-millisecond parts are lost: 2,500,999 microseconds read as 2500 here. Use
			/// DurationUs when precision matters.
			/// </summary>
			public long DurationMs
			{
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline.Period']/method[@name='getDurationMs' and count(parameter)=0]"
				[global::Android.Runtime.RegisterAttribute("getDurationMs", "()J", "GetGetDurationMsHandler")]
				get
				{
					if (id_getDurationMs == IntPtr.Zero)
						id_getDurationMs = JNIEnv.GetMethodID(class_ref, "getDurationMs", "()J");
					try
					{
						return JNIEnv.CallLongMethod(Handle, id_getDurationMs);
					}
					finally
					{
					}
				}
			}

			static IntPtr id_getDurationUs;
			/// <summary>
			/// Length of the period in microseconds as stored by Set. For media whose length is not
			/// yet known it holds a marker value instead of a length, so check it before doing
			/// arithmetic with it.
			/// </summary>
			public long DurationUs
			{
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline.Period']/method[@name='getDurationUs' and count(parameter)=0]"
				[global::Android.Runtime.RegisterAttribute("getDurationUs", "()J", "GetGetDurationUsHandler")]
				get
				{
					if (id_getDurationUs == IntPtr.Zero)
						id_getDurationUs = JNIEnv.GetMethodID(class_ref, "getDurationUs", "()J");
					try
					{
						return JNIEnv.CallLongMethod(Handle, id_getDurationUs);
					}
					finally
					{
					}
				}
			}

			static IntPtr id_getPositionInWindowMs;
			/// <summary>
			/// Millisecond form of PositionInWindowUs, converted on the Java side with the same
			/// truncation as DurationMs.
			/// </summary>
			public long PositionInWindowMs
			{
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline.Period']/method[@name='getPositionInWindowMs' and count(parameter)=0]"
				[global::Android.Runtime.RegisterAttribute("getPositionInWindowMs", "()J", "GetGetPositionInWindowMsHandler")]
				get
				{
					if (id_getPositionInWindowMs == IntPtr.Zero)
						id_getPositionInWindowMs = JNIEnv.GetMethodID(class_ref, "getPositionInWindowMs", "()J");
					try
					{
						return JNIEnv.CallLongMethod(Handle, id_getPositionInWindowMs);
					}
					finally
					{
					}
				}
			}

			static IntPtr id_getPositionInWindowUs;
			/// <summary>
			/// Offset in microseconds from the start of the owning window to the start of this
			/// period. It measures the same gap as Window.PositionInFirstPeriodUs from the other
			/// side: a window that starts 3,000,000 microseconds into its first period gives that
			/// period -3,000,000 here.
			/// </summary>
			public long PositionInWindowUs
			{
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline.Period']/method[@name='getPositionInWindowUs' and count(parameter)=0]"
				[global::Android.Runtime.RegisterAttribute("getPositionInWindowUs", "()J", "GetGetPositionInWindowUsHandler")]
				get
				{
					if (id_getPositionInWindowUs == IntPtr.Zero)
						id_getPositionInWindowUs = JNIEnv.GetMethodID(class_ref, "getPositionInWindowUs", "()J");
					try
					{
						return JNIEnv.CallLongMethod(Handle, id_getPositionInWindowUs);
					}
					finally
					{
					}
				}
			}

			/// <summary>
			/// Number of ads in the group at adGroupIndex, which must lie in [0, AdGroupCount); an
			/// out-of-range index makes the Java call throw, and the exception surfaces in managed
			/// code. A group whose ads are not yet known reports a marker value rather than a
			/// count.
			/// </summary>
			static IntPtr id_getAdCountInAdGroup_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline.Period']/method[@name='getAdCountInAdGroup' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.RegisterAttribute("getAdCountInAdGroup", "(I)I", "")]
			public unsafe int GetAdCountInAdGroup(int adGroupIndex)
			{
				if (id_getAdCountInAdGroup_I == IntPtr.Zero)
					id_getAdCountInAdGroup_I = JNIEnv.GetMethodID(class_ref, "getAdCountInAdGroup", "(I)I");
				try
				{
					// Arguments go in a stack-allocated JValue array sized to the Java signature;
					// it lives only for this call, so nothing has to be freed afterwards.
					JValue* __args = stackalloc JValue[1];
					__args[0] = new JValue(adGroupIndex);
					var __rm = JNIEnv.CallIntMethod(Handle, id_getAdCountInAdGroup_I, __args);
					return __rm;
				}
				finally
				{
				}
			}

			/// <summary>
			/// Duration of one ad, addressed by group index and index within the group; both must
			/// be in range for the period's ad state. For example, (1, 0) is the first ad of the
			/// second group.
			/// </summary>
			static IntPtr id_getAdDurationUs_II;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline.Period']/method[@name='getAdDurationUs' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[global::Android.Runtime.RegisterAttribute("getAdDurationUs", "(II)J", "")]
			public unsafe long GetAdDurationUs(int adGroupIndex, int adIndexInAdGroup)
			{
				if (id_getAdDurationUs_II == IntPtr.Zero)
					id_getAdDurationUs_II = JNIEnv.GetMethodID(class_ref, "getAdDurationUs", "(II)J");
				try
				{
					JValue* __args = stackalloc JValue[2];
					__args[0] = new JValue(adGroupIndex);
					__args[1] = new JValue(adIndexInAdGroup);
					var __rm = JNIEnv.CallLongMethod(Handle, id_getAdDurationUs_II, __args);
					return __rm;
				}
				finally
				{
				}
			}

			/// <summary>
			/// Finds the first ad group after positionUs that still has ads left to play, which is
			/// the next ad break that content playback will reach. With groups at 0, 10,000,000 and
			/// 30,000,000 microseconds and only the first played, position 12,000,000 gives 2. When
			/// no later group qualifies, an unset index comes back.
			/// </summary>
			static IntPtr id_getAdGroupIndexAfterPositionUs_J;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline.Period']/method[@name='getAdGroupIndexAfterPositionUs' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.RegisterAttribute("getAdGroupIndexAfterPositionUs", "(J)I", "")]
			public unsafe int GetAdGroupIndexAfterPositionUs(long positionUs)
			{
				if (id_getAdGroupIndexAfterPositionUs_J == IntPtr.Zero)
					id_getAdGroupIndexAfterPositionUs_J = JNIEnv.GetMethodID(class_ref, "getAdGroupIndexAfterPositionUs", "(J)I");
				try
				{
					JValue* __args = stackalloc JValue[1];
					__args[0] = new JValue(positionUs);
					var __rm = JNIEnv.CallIntMethod(Handle, id_getAdGroupIndexAfterPositionUs_J, __args);
					return __rm;
				}
				finally
				{
				}
			}

			/// <summary>
			/// Finds the last ad group at or before positionUs and returns it only if that group
			/// still has ads to play, which is the break a seek to positionUs jumped over. With
			/// groups at 0 and 10,000,000 and nothing played, position 12,000,000 gives 1. If group
			/// 1 was already played, the result is unset and earlier groups are not considered.
			/// </summary>
			static IntPtr id_getAdGroupIndexForPositionUs_J;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline.Period']/method[@name='getAdGroupIndexForPositionUs' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.RegisterAttribute("getAdGroupIndexForPositionUs", "(J)I", "")]
			public unsafe int GetAdGroupIndexForPositionUs(long positionUs)
			{
				if (id_getAdGroupIndexForPositionUs_J == IntPtr.Zero)
					id_getAdGroupIndexForPositionUs_J = JNIEnv.GetMethodID(class_ref, "getAdGroupIndexForPositionUs", "(J)I");
				try
				{
					JValue* __args = stackalloc JValue[1];
					__args[0] = new JValue(positionUs);
					var __rm = JNIEnv.CallIntMethod(Handle, id_getAdGroupIndexForPositionUs_J, __args);
					return __rm;
				}
				finally
				{
				}
			}

			/// <summary>
			/// Time of the group within the period in microseconds. A pre-roll sits at 0, while a
			/// post-roll uses an end-of-source marker rather than a time, so do not compare it with
			/// the period duration as a plain number.
			/// </summary>
			static IntPtr id_getAdGroupTimeUs_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline.Period']/method[@name='getAdGroupTimeUs' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.RegisterAttribute("getAdGroupTimeUs", "(I)J", "")]
			public unsafe long GetAdGroupTimeUs(int adGroupIndex)
			{
				if (id_getAdGroupTimeUs_I == IntPtr.Zero)
					id_getAdGroupTimeUs_I = JNIEnv.GetMethodID(class_ref, "getAdGroupTimeUs", "(I)J");
				try
				{
					JValue* __args = stackalloc JValue[1];
					__args[0] = new JValue(adGroupIndex);
					var __rm = JNIEnv.CallLongMethod(Handle, id_getAdGroupTimeUs_I, __args);
					return __rm;
				}
				finally
				{
				}
			}

			/// <summary>
			/// Index of the first ad in the group that has not been played, skipped or failed. When
			/// every known ad is done, the result equals the number of known ads, one past the last
			/// valid index.
			/// </summary>
			static IntPtr id_getFirstAdIndexToPlay_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline.Period']/method[@name='getFirstAdIndexToPlay' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.RegisterAttribute("getFirstAdIndexToPlay", "(I)I", "")]
			public unsafe int GetFirstAdIndexToPlay(int adGroupIndex)
			{
				if (id_getFirstAdIndexToPlay_I == IntPtr.Zero)
					id_getFirstAdIndexToPlay_I = JNIEnv.GetMethodID(class_ref, "getFirstAdIndexToPlay", "(I)I");
				try
				{
					JValue* __args = stackalloc JValue[1];
					__args[0] = new JValue(adGroupIndex);
					var __rm = JNIEnv.CallIntMethod(Handle, id_getFirstAdIndexToPlay_I, __args);
					return __rm;
				}
				finally
				{
				}
			}

			/// <summary>
			/// Scans forward from lastPlayedAdIndex + 1 for the next ad still to play. With ads 0
			/// to 2 where ad 1 was skipped, a last played index of 0 gives 2. If no ad remains, the
			/// result is one past the last known ad, as in GetFirstAdIndexToPlay.
			/// </summary>
			static IntPtr id_getNextAdIndexToPlay_II;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline.Period']/method[@name='getNextAdIndexToPlay' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[global::Android.Runtime.RegisterAttribute("getNextAdIndexToPlay", "(II)I", "")]
			public unsafe int GetNextAdIndexToPlay(int adGroupIndex, int lastPlayedAdIndex)
			{
				if (id_getNextAdIndexToPlay_II == IntPtr.Zero)
					id_getNextAdIndexToPlay_II = JNIEnv.GetMethodID(class_ref, "getNextAdIndexToPlay", "(II)I");
				try
				{
					JValue* __args = stackalloc JValue[2];
					__args[0] = new JValue(adGroupIndex);
					__args[1] = new JValue(lastPlayedAdIndex);
					var __rm = JNIEnv.CallIntMethod(Handle, id_getNextAdIndexToPlay_II, __args);
					return __rm;
				}
				finally
				{
				}
			}

			/// <summary>
			/// True once no ad in the group is left to play, whether its ads were played, skipped
			/// or failed. GetAdGroupIndexForPositionUs and GetAdGroupIndexAfterPositionUs use this
			/// test to pass over groups that are done.
			/// </summary>
			static IntPtr id_hasPlayedAdGroup_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline.Period']/method[@name='hasPlayedAdGroup' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.RegisterAttribute("hasPlayedAdGroup", "(I)Z", "")]
			public unsafe bool HasPlayedAdGroup(int adGroupIndex)
			{
				if (id_hasPlayedAdGroup_I == IntPtr.Zero)
					id_hasPlayedAdGroup_I = JNIEnv.GetMethodID(class_ref, "hasPlayedAdGroup", "(I)Z");
				try
				{
					JValue* __args = stackalloc JValue[1];
					__args[0] = new JValue(adGroupIndex);
					var __rm = JNIEnv.CallBooleanMethod(Handle, id_hasPlayedAdGroup_I, __args);
					return __rm;
				}
				finally
				{
				}
			}

			/// <summary>
			/// True only when the group's ad count is known and this ad is in the available state,
			/// meaning it can be played now and has not been played, skipped or failed. The indices
			/// must still be within the group's known ads.
			/// </summary>
			static IntPtr id_isAdAvailable_II;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline.Period']/method[@name='isAdAvailable' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[global::Android.Runtime.RegisterAttribute("isAdAvailable", "(II)Z", "")]
			public unsafe bool IsAdAvailable(int adGroupIndex, int adIndexInAdGroup)
			{
				if (id_isAdAvailable_II == IntPtr.Zero)
					id_isAdAvailable_II = JNIEnv.GetMethodID(class_ref, "isAdAvailable", "(II)Z");
				try
				{
					JValue* __args = stackalloc JValue[2];
					__args[0] = new JValue(adGroupIndex);
					__args[1] = new JValue(adIndexInAdGroup);
					var __rm = JNIEnv.CallBooleanMethod(Handle, id_isAdAvailable_II, __args);
					return __rm;
				}
				finally
				{
				}
			}

			/// <summary>
			/// Overwrites every field of this holder in one Java call, with no ad state, and
			/// returns this same holder so calls can be chained. Timeline subclasses call it from
			/// their GetPeriod override to fill the holder they were given.
			/// </summary>
			static IntPtr id_set_Ljava_lang_Object_Ljava_lang_Object_IJJ;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline.Period']/method[@name='set' and count(parameter)=5 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='int'] and parameter[4][@type='long'] and parameter[5][@type='long']]"
			[global::Android.Runtime.RegisterAttribute("set", "(Ljava/lang/Object;Ljava/lang/Object;IJJ)Lcom/google/android/exoplayer2/Timeline$Period;", "")]
			public unsafe global::Com.Google.Android.Exoplayer2.Timeline.Period Set(global::Java.Lang.Object id, global::Java.Lang.Object uid, int windowIndex, long durationUs, long positionInWindowUs)
			{
				if (id_set_Ljava_lang_Object_Ljava_lang_Object_IJJ == IntPtr.Zero)
					id_set_Ljava_lang_Object_Ljava_lang_Object_IJJ = JNIEnv.GetMethodID(class_ref, "set", "(Ljava/lang/Object;Ljava/lang/Object;IJJ)Lcom/google/android/exoplayer2/Timeline$Period;");
				try
				{
					JValue* __args = stackalloc JValue[5];
					__args[0] = new JValue(id);
					__args[1] = new JValue(uid);
					__args[2] = new JValue(windowIndex);
					__args[3] = new JValue(durationUs);
					__args[4] = new JValue(positionInWindowUs);
					// The Java method returns the object it was called on, so GetObject resolves
					// the returned reference to this existing managed peer and releases the local
					// reference instead of creating a second wrapper.
					var __rm = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Timeline.Period>(JNIEnv.CallObjectMethod(Handle, id_set_Ljava_lang_Object_Ljava_lang_Object_IJJ, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				}
				finally
				{
				}
			}

			/// <summary>
			/// Like the five-argument Set but also stores the ad playback state that AdGroupCount
			/// and the ad-group methods above read from; this is how a period gets its ad groups.
			/// </summary>
			static IntPtr id_set_Ljava_lang_Object_Ljava_lang_Object_IJJLcom_google_android_exoplayer2_source_ads_AdPlaybackState_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline.Period']/method[@name='set' and count(parameter)=6 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='int'] and parameter[4][@type='long'] and parameter[5][@type='long'] and parameter[6][@type='com.google.android.exoplayer2.source.ads.AdPlaybackState']]"
			[global::Android.Runtime.RegisterAttribute("set", "(Ljava/lang/Object;Ljava/lang/Object;IJJLcom/google/android/exoplayer2/source/ads/AdPlaybackState;)Lcom/google/android/exoplayer2/Timeline$Period;", "")]
			public unsafe global::Com.Google.Android.Exoplayer2.Timeline.Period Set(global::Java.Lang.Object id, global::Java.Lang.Object uid, int windowIndex, long durationUs, long positionInWindowUs, global::Com.Google.Android.Exoplayer2.Source.Ads.AdPlaybackState adPlaybackState)
			{
				if (id_set_Ljava_lang_Object_Ljava_lang_Object_IJJLcom_google_android_exoplayer2_source_ads_AdPlaybackState_ == IntPtr.Zero)
					id_set_Ljava_lang_Object_Ljava_lang_Object_IJJLcom_google_android_exoplayer2_source_ads_AdPlaybackState_ = JNIEnv.GetMethodID(class_ref, "set", "(Ljava/lang/Object;Ljava/lang/Object;IJJLcom/google/android/exoplayer2/source/ads/AdPlaybackState;)Lcom/google/android/exoplayer2/Timeline$Period;");
				try
				{
					JValue* __args = stackalloc JValue[6];
					__args[0] = new JValue(id);
					__args[1] = new JValue(uid);
					__args[2] = new JValue(windowIndex);
					__args[3] = new JValue(durationUs);
					__args[4] = new JValue(positionInWindowUs);
					__args[5] = new JValue(adPlaybackState);
					var __rm = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Timeline.Period>(JNIEnv.CallObjectMethod(Handle, id_set_Ljava_lang_Object_Ljava_lang_Object_IJJLcom_google_android_exoplayer2_source_ads_AdPlaybackState_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				}
				finally
				{
				}
			}

		}

		/// <summary>
		/// Managed peer of a Java Window holder: one unit of playback spanning the periods
		/// FirstPeriodIndex through LastPeriodIndex inclusive, with its start times, seek and
		/// dynamic flags, default start position and duration. Like Period, it is meant to be
		/// filled in place by Timeline.GetWindow and reused across calls.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("com/google/android/exoplayer2/Timeline$Window", DoNotGenerateAcw = true)]
		public sealed class Window : global::Java.Lang.Object
		{
			/// <summary>
			/// Together with LastPeriodIndex this bounds, inclusively, the periods the window
			/// covers; a window over a single period has both set to the same index, such as 4 and
			/// 4.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("firstPeriodIndex")]
			public int FirstPeriodIndex
			{
				get
				{
					if ((firstPeriodIndex_jfieldId == IntPtr.Zero))
						firstPeriodIndex_jfieldId = JNIEnv.GetFieldID(class_ref, "firstPeriodIndex", "I");
					return JNIEnv.GetIntField(Handle, firstPeriodIndex_jfieldId);
				}
				set
				{
					if ((firstPeriodIndex_jfieldId == IntPtr.Zero))
						firstPeriodIndex_jfieldId = JNIEnv.GetFieldID(class_ref, "firstPeriodIndex", "I");
					JNIEnv.SetField(Handle, firstPeriodIndex_jfieldId, value);
				}
			}
			/// <summary>
			/// Written by Set and by GetWindow only when ids are requested; after a GetWindow call
			/// with setIds false it may hold null.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("id")]
			public global::Java.Lang.Object Id
			{
				get
				{
					if ((id_jfieldId == IntPtr.Zero))
						id_jfieldId = JNIEnv.GetFieldID(class_ref, "id", "Ljava/lang/Object;");
					IntPtr __ret = JNIEnv.GetObjectField(Handle, id_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if ((id_jfieldId == IntPtr.Zero))
						id_jfieldId = JNIEnv.GetFieldID(class_ref, "id", "Ljava/lang/Object;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
					try
					{
						JNIEnv.SetField(Handle, id_jfieldId, native_value);
					}
					finally
					{
						JNIEnv.DeleteLocalRef(native_value);
					}
				}
			}
			/// <summary>
			/// Set when the window's content can change while it is shown, as with a moving live
			/// window. Such a window can report a new duration and default position each time the
			/// timeline is refreshed.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("isDynamic")]
			public bool IsDynamic
			{
				get
				{
					if ((isDynamic_jfieldId == IntPtr.Zero))
						isDynamic_jfieldId = JNIEnv.GetFieldID(class_ref, "isDynamic", "Z");
					return JNIEnv.GetBooleanField(Handle, isDynamic_jfieldId);
				}
				set
				{
					if ((isDynamic_jfieldId == IntPtr.Zero))
						isDynamic_jfieldId = JNIEnv.GetFieldID(class_ref, "isDynamic", "Z");
					JNIEnv.SetField(Handle, isDynamic_jfieldId, value);
				}
			}
			/// <summary>
			/// Whether positions inside the window other than its default position can be sought
			/// to.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("isSeekable")]
			public bool IsSeekable
			{
				get
				{
					if ((isSeekable_jfieldId == IntPtr.Zero))
						isSeekable_jfieldId = JNIEnv.GetFieldID(class_ref, "isSeekable", "Z");
					return JNIEnv.GetBooleanField(Handle, isSeekable_jfieldId);
				}
				set
				{
					if ((isSeekable_jfieldId == IntPtr.Zero))
						isSeekable_jfieldId = JNIEnv.GetFieldID(class_ref, "isSeekable", "Z");
					JNIEnv.SetField(Handle, isSeekable_jfieldId, value);
				}
			}
			/// <summary>
			/// Last period index covered by the window, inclusive. GetNextPeriodIndex moves to the
			/// next window only after reaching this index.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("lastPeriodIndex")]
			public int LastPeriodIndex
			{
				get
				{
					if ((lastPeriodIndex_jfieldId == IntPtr.Zero))
						lastPeriodIndex_jfieldId = JNIEnv.GetFieldID(class_ref, "lastPeriodIndex", "I");
					return JNIEnv.GetIntField(Handle, lastPeriodIndex_jfieldId);
				}
				set
				{
					if ((lastPeriodIndex_jfieldId == IntPtr.Zero))
						lastPeriodIndex_jfieldId = JNIEnv.GetFieldID(class_ref, "lastPeriodIndex", "I");
					JNIEnv.SetField(Handle, lastPeriodIndex_jfieldId, value);
				}
			}
			/// <summary>
			/// Wall-clock start of the whole presentation in milliseconds, meaningful for live
			/// content; on-demand media carries an unset marker here.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("presentationStartTimeMs")]
			public long PresentationStartTimeMs
			{
				get
				{
					if ((presentationStartTimeMs_jfieldId == IntPtr.Zero))
						presentationStartTimeMs_jfieldId = JNIEnv.GetFieldID(class_ref, "presentationStartTimeMs", "J");
					return JNIEnv.GetLongField(Handle, presentationStartTimeMs_jfieldId);
				}
				set
				{
					if ((presentationStartTimeMs_jfieldId == IntPtr.Zero))
						presentationStartTimeMs_jfieldId = JNIEnv.GetFieldID(class_ref, "presentationStartTimeMs", "J");
					JNIEnv.SetField(Handle, presentationStartTimeMs_jfieldId, value);
				}
			}
			/// <summary>
			/// Wall-clock time of the window's start in milliseconds. Its distance from
			/// PresentationStartTimeMs shows how far a live window has moved: 1,000,060,000 against
			/// 1,000,000,000 means the window starts 60 seconds into the presentation.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("windowStartTimeMs")]
			public long WindowStartTimeMs
			{
				get
				{
					if ((windowStartTimeMs_jfieldId == IntPtr.Zero))
						windowStartTimeMs_jfieldId = JNIEnv.GetFieldID(class_ref, "windowStartTimeMs", "J");
					return JNIEnv.GetLongField(Handle, windowStartTimeMs_jfieldId);
				}
				set
				{
					if ((windowStartTimeMs_jfieldId == IntPtr.Zero))
						windowStartTimeMs_jfieldId = JNIEnv.GetFieldID(class_ref, "windowStartTimeMs", "J");
					JNIEnv.SetField(Handle, windowStartTimeMs_jfieldId, value);
				}
			}

			/// <summary>
			/// Field IDs shared by all Window instances, resolved on first use against class_ref.
			/// </summary>
			static IntPtr firstPeriodIndex_jfieldId;

			static IntPtr id_jfieldId;

			static IntPtr isDynamic_jfieldId;

			static IntPtr isSeekable_jfieldId;

			static IntPtr lastPeriodIndex_jfieldId;

			static IntPtr presentationStartTimeMs_jfieldId;

			static IntPtr windowStartTimeMs_jfieldId;

			/// <summary>
			/// Global reference to the Window class, filled on the first class_ref read.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref
			{
				get
				{
					return JNIEnv.FindClass("com/google/android/exoplayer2/Timeline$Window", ref java_class_handle);
				}
			}

			/// <summary>
			/// Boundary class and type reported to the binding runtime, as in Period.
			/// </summary>
			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType
			{
				get { return typeof(Window); }
			}

			/// <summary>
			/// Wraps an existing Java Window when one crosses into managed code; transfer says
			/// whether the wrapper takes over the reference.
			/// </summary>
			internal Window(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline.Window']/constructor[@name='Timeline.Window' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
			public unsafe Window() : base(global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already attached, as when the runtime
				// activates this peer for a Java-created instance.
				if (Handle != global::System.IntPtr.Zero)
					return;

				try
				{
					if (GetType() != typeof(Window))
					{
						SetHandle(
								global::Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "()V"),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "()V");
						return;
					}
					// Creates a plain Java Window through its no-argument constructor, using the
					// same allocate, register, then construct order as Period.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
					SetHandle(
							JNIEnv.StartCreateInstance(class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
				}
				finally
				{
				}
			}

			static IntPtr id_getDefaultPositionMs;
			/// <summary>
			/// Millisecond form of DefaultPositionUs, truncated by integer division on the Java
			/// side.
			/// </summary>
			public long DefaultPositionMs
			{
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline.Window']/method[@name='getDefaultPositionMs' and count(parameter)=0]"
				[global::Android.Runtime.RegisterAttribute("getDefaultPositionMs", "()J", "GetGetDefaultPositionMsHandler")]
				get
				{
					if (id_getDefaultPositionMs == IntPtr.Zero)
						id_getDefaultPositionMs = JNIEnv.GetMethodID(class_ref, "getDefaultPositionMs", "()J");
					try
					{
						return JNIEnv.CallLongMethod(Handle, id_getDefaultPositionMs);
					}
					finally
					{
					}
				}
			}

			static IntPtr id_getDefaultPositionUs;
			/// <summary>
			/// Position within the window, in microseconds, at which playback starts when no
			/// position is given, such as the live edge of a dynamic window. GetPeriodPosition
			/// substitutes it for an unset windowPositionUs.
			/// </summary>
			public long DefaultPositionUs
			{
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline.Window']/method[@name='getDefaultPositionUs' and count(parameter)=0]"
				[global::Android.Runtime.RegisterAttribute("getDefaultPositionUs", "()J", "GetGetDefaultPositionUsHandler")]
				get
				{
					if (id_getDefaultPositionUs == IntPtr.Zero)
						id_getDefaultPositionUs = JNIEnv.GetMethodID(class_ref, "getDefaultPositionUs", "()J");
					try
					{
						return JNIEnv.CallLongMethod(Handle, id_getDefaultPositionUs);
					}
					finally
					{
					}
				}
			}

			static IntPtr id_getDurationMs;
			/// <summary>
			/// Millisecond form of DurationUs, truncated on the Java side.
			/// </summary>
			public long DurationMs
			{
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline.Window']/method[@name='getDurationMs' and count(parameter)=0]"
				[global::Android.Runtime.RegisterAttribute("getDurationMs", "()J", "GetGetDurationMsHandler")]
				get
				{
					if (id_getDurationMs == IntPtr.Zero)
						id_getDurationMs = JNIEnv.GetMethodID(class_ref, "getDurationMs", "()J");
					try
					{
						return JNIEnv.CallLongMethod(Handle, id_getDurationMs);
					}
					finally
					{
					}
				}
			}

			static IntPtr id_getDurationUs;
			/// <summary>
			/// Window length in microseconds as stored by Set; it can be an unknown-length marker,
			/// so check it before using it in arithmetic.
			/// </summary>
			public long DurationUs
			{
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline.Window']/method[@name='getDurationUs' and count(parameter)=0]"
				[global::Android.Runtime.RegisterAttribute("getDurationUs", "()J", "GetGetDurationUsHandler")]
				get
				{
					if (id_getDurationUs == IntPtr.Zero)
						id_getDurationUs = JNIEnv.GetMethodID(class_ref, "getDurationUs", "()J");
					try
					{
						return JNIEnv.CallLongMethod(Handle, id_getDurationUs);
					}
					finally
					{
					}
				}
			}

			static IntPtr id_getPositionInFirstPeriodMs;
			/// <summary>
			/// Millisecond form of PositionInFirstPeriodUs, truncated on the Java side.
			/// </summary>
			public long PositionInFirstPeriodMs
			{
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline.Window']/method[@name='getPositionInFirstPeriodMs' and count(parameter)=0]"
				[global::Android.Runtime.RegisterAttribute("getPositionInFirstPeriodMs", "()J", "GetGetPositionInFirstPeriodMsHandler")]
				get
				{
					if (id_getPositionInFirstPeriodMs == IntPtr.Zero)
						id_getPositionInFirstPeriodMs = JNIEnv.GetMethodID(class_ref, "getPositionInFirstPeriodMs", "()J");
					try
					{
						return JNIEnv.CallLongMethod(Handle, id_getPositionInFirstPeriodMs);
					}
					finally
					{
					}
				}
			}

			static IntPtr id_getPositionInFirstPeriodUs;
			/// <summary>
			/// Offset of the window's start inside its first period, in microseconds.
			/// GetPeriodPosition adds it to a window-relative position: with 2,000,000 here, window
			/// position 500,000 becomes 2,500,000 in the first period, before any later periods are
			/// stepped into.
			/// </summary>
			public long PositionInFirstPeriodUs
			{
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline.Window']/method[@name='getPositionInFirstPeriodUs' and count(parameter)=0]"
				[global::Android.Runtime.RegisterAttribute("getPositionInFirstPeriodUs", "()J", "GetGetPositionInFirstPeriodUsHandler")]
				get
				{
					if (id_getPositionInFirstPeriodUs == IntPtr.Zero)
						id_getPositionInFirstPeriodUs = JNIEnv.GetMethodID(class_ref, "getPositionInFirstPeriodUs", "()J");
					try
					{
						return JNIEnv.CallLongMethod(Handle, id_getPositionInFirstPeriodUs);
					}
					finally
					{
					}
				}
			}

			/// <summary>
			/// Writes all ten fields in one Java call and returns this holder. Several parameters
			/// are long, so passing them in the wrong order still compiles but stores swapped
			/// values. Timeline subclasses call it from their GetWindow override.
			/// </summary>
			static IntPtr id_set_Ljava_lang_Object_JJZZJJIIJ;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline.Window']/method[@name='set' and count(parameter)=10 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='long'] and parameter[7][@type='long'] and parameter[8][@type='int'] and parameter[9][@type='int'] and parameter[10][@type='long']]"
			[global::Android.Runtime.RegisterAttribute("set", "(Ljava/lang/Object;JJZZJJIIJ)Lcom/google/android/exoplayer2/Timeline$Window;", "")]
			public unsafe global::Com.Google.Android.Exoplayer2.Timeline.Window Set(global::Java.Lang.Object id, long presentationStartTimeMs, long windowStartTimeMs, bool isSeekable, bool isDynamic, long defaultPositionUs, long durationUs, int firstPeriodIndex, int lastPeriodIndex, long positionInFirstPeriodUs)
			{
				if (id_set_Ljava_lang_Object_JJZZJJIIJ == IntPtr.Zero)
					id_set_Ljava_lang_Object_JJZZJJIIJ = JNIEnv.GetMethodID(class_ref, "set", "(Ljava/lang/Object;JJZZJJIIJ)Lcom/google/android/exoplayer2/Timeline$Window;");
				try
				{
					// Each argument sits at the index of its Java parameter; the two bool values
					// take JValue's boolean form to match the Z entries in the signature.
					JValue* __args = stackalloc JValue[10];
					__args[0] = new JValue(id);
					__args[1] = new JValue(presentationStartTimeMs);
					__args[2] = new JValue(windowStartTimeMs);
					__args[3] = new JValue(isSeekable);
					__args[4] = new JValue(isDynamic);
					__args[5] = new JValue(defaultPositionUs);
					__args[6] = new JValue(durationUs);
					__args[7] = new JValue(firstPeriodIndex);
					__args[8] = new JValue(lastPeriodIndex);
					__args[9] = new JValue(positionInFirstPeriodUs);
					// The returned reference is this holder itself, so GetObject maps it back to
					// this managed peer.
					var __rm = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Timeline.Window>(JNIEnv.CallObjectMethod(Handle, id_set_Ljava_lang_Object_JJZZJJIIJ, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				}
				finally
				{
				}
			}

		}

		/// <summary>
		/// Static field ID for the Java EMPTY constant, resolved on the first read of Empty.
		/// </summary>
		static IntPtr EMPTY_jfieldId;

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Global reference to the Java Timeline class; every method ID of Timeline, including
		/// those used for nonvirtual calls, is resolved against it.
		/// </summary>
		internal static IntPtr class_ref
		{
			get
			{
				return JNIEnv.FindClass("com/google/android/exoplayer2/Timeline", ref java_class_handle);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline']/field[@name='EMPTY']"
		[global::Android.Runtime.RegisterAttribute("EMPTY")]
		public static Timeline Empty
		{
			// Reads Java's shared empty timeline, which has no windows or periods, through a JNI
			// static field read on every access.
			get
			{
				if (EMPTY_jfieldId == IntPtr.Zero)
					EMPTY_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EMPTY", "Lcom/google/android/exoplayer2/Timeline;");
				IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EMPTY_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Timeline>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Total number of periods across all windows; valid period indices run from 0 to
		/// PeriodCount - 1. A subclass must implement it, and Java reaches that override through
		/// n_GetPeriodCount.
		/// </summary>
		public abstract int PeriodCount
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline']/method[@name='getPeriodCount' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute("getPeriodCount", "()I", "GetGetPeriodCountHandler")]
			get;
		}

		/// <summary>
		/// The virtual-method wrappers below compare the runtime type with ThresholdType; any other
		/// runtime type means a managed subclass, whose calls must go to the Java base method
		/// nonvirtually.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType
		{
			get { return typeof(Timeline); }
		}

		/// <summary>
		/// Wraps an existing Java Timeline; the runtime uses it when a Java timeline enters managed
		/// code, and subclasses can chain to it.
		/// </summary>
		protected Timeline(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for the getPeriodCount callback, built on first request and kept for the
		/// life of the process.
		/// </summary>
		static Delegate cb_getPeriodCount;
#pragma warning disable 0169
		/// <summary>
		/// Named in the RegisterAttribute of PeriodCount; the runtime calls it while registering
		/// the native methods of a subclass's Java wrapper, and caching the delegate keeps the same
		/// callback alive for Java to call.
		/// </summary>
		static Delegate GetGetPeriodCountHandler()
		{
			if (cb_getPeriodCount == null)
				cb_getPeriodCount = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetPeriodCount);
			return cb_getPeriodCount;
		}

		/// <summary>
		/// Java calls this for getPeriodCount on a managed subclass. It finds the managed peer
		/// without taking over the reference, which still belongs to the Java caller, and returns
		/// the override's value.
		/// </summary>
		static int n_GetPeriodCount(IntPtr jnienv, IntPtr native__this)
		{
			Timeline __this = global::Java.Lang.Object.GetObject<Timeline>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PeriodCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the getWindowCount callback, created on first request.
		/// </summary>
		static Delegate cb_getWindowCount;
#pragma warning disable 0169
		static Delegate GetGetWindowCountHandler()
		{
			if (cb_getWindowCount == null)
				cb_getWindowCount = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetWindowCount);
			return cb_getWindowCount;
		}

		/// <summary>
		/// Java's route into the managed WindowCount override, resolving the peer without taking
		/// over the Java caller's reference.
		/// </summary>
		static int n_GetWindowCount(IntPtr jnienv, IntPtr native__this)
		{
			Timeline __this = global::Java.Lang.Object.GetObject<Timeline>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WindowCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// The delegate serves Java-to-managed calls; the method ID serves the virtual
		/// managed-to-Java call in GetFirstWindowIndex.
		/// </summary>
		static Delegate cb_getFirstWindowIndex_Z;
		static IntPtr id_getFirstWindowIndex_Z;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate the runtime registers for getFirstWindowIndex.
		/// </summary>
		static Delegate GetGetFirstWindowIndex_ZHandler()
		{
			if (cb_getFirstWindowIndex_Z == null)
				cb_getFirstWindowIndex_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool, int>)n_GetFirstWindowIndex_Z);
			return cb_getFirstWindowIndex_Z;
		}

		/// <summary>
		/// Java calls this so that a managed override of GetFirstWindowIndex also runs for Java
		/// callers. Without an override, the base method below runs and calls the Java
		/// implementation nonvirtually, which keeps the call from looping back here.
		/// </summary>
		static int n_GetFirstWindowIndex_Z(IntPtr jnienv, IntPtr native__this, bool shuffleModeEnabled)
		{
			Timeline __this = global::Java.Lang.Object.GetObject<Timeline>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetFirstWindowIndex(shuffleModeEnabled);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline']/method[@name='getFirstWindowIndex' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.RegisterAttribute("getFirstWindowIndex", "(Z)I", "GetGetFirstWindowIndex_ZHandler")]
		public virtual unsafe int GetFirstWindowIndex(bool shuffleModeEnabled)
		{
			// Index of the window that playback starts at. The default Java implementation returns
			// 0 for a non-empty timeline and an unset index for an empty one, whatever
			// shuffleModeEnabled is; timelines with their own shuffle order override it.
			if (id_getFirstWindowIndex_Z == IntPtr.Zero)
				id_getFirstWindowIndex_Z = JNIEnv.GetMethodID(class_ref, "getFirstWindowIndex", "(Z)I");
			try
			{
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(shuffleModeEnabled);

				// For an exact binding type, a normal virtual JNI call lets Java choose the
				// implementation. For a managed subclass, a virtual call would come back through
				// n_GetFirstWindowIndex_Z to the managed override and recurse whenever that
				// override calls base, so the Java base method is called nonvirtually instead.
				// That branch looks up its method ID on every call instead of caching it.
				if (GetType() == ThresholdType)
					return JNIEnv.CallIntMethod(Handle, id_getFirstWindowIndex_Z, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getFirstWindowIndex", "(Z)I"), __args);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Cached delegate for the getIndexOfPeriod callback.
		/// </summary>
		static Delegate cb_getIndexOfPeriod_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetGetIndexOfPeriod_Ljava_lang_Object_Handler()
		{
			if (cb_getIndexOfPeriod_Ljava_lang_Object_ == null)
				cb_getIndexOfPeriod_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_GetIndexOfPeriod_Ljava_lang_Object_);
			return cb_getIndexOfPeriod_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java passes the identifier object it wants located; it is wrapped without ownership
		/// because the Java caller still owns that reference.
		/// </summary>
		static int n_GetIndexOfPeriod_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Timeline __this = global::Java.Lang.Object.GetObject<Timeline>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetIndexOfPeriod(p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps a period identifier back to its index in this timeline. Java callers use it to find
		/// a period again after the timeline changes, so an identifier that is no longer present
		/// should give an unset index rather than an exception.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("getIndexOfPeriod", "(Ljava/lang/Object;)I", "GetGetIndexOfPeriod_Ljava_lang_Object_Handler")]
		public abstract int GetIndexOfPeriod(global::Java.Lang.Object p0);

		/// <summary>
		/// Delegate and method ID for getLastWindowIndex, used the same way as the
		/// GetFirstWindowIndex pair.
		/// </summary>
		static Delegate cb_getLastWindowIndex_Z;
		static IntPtr id_getLastWindowIndex_Z;
#pragma warning disable 0169
		static Delegate GetGetLastWindowIndex_ZHandler()
		{
			if (cb_getLastWindowIndex_Z == null)
				cb_getLastWindowIndex_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool, int>)n_GetLastWindowIndex_Z);
			return cb_getLastWindowIndex_Z;
		}

		/// <summary>
		/// Java's route into a managed GetLastWindowIndex override; without one, the base method
		/// calls the Java default.
		/// </summary>
		static int n_GetLastWindowIndex_Z(IntPtr jnienv, IntPtr native__this, bool shuffleModeEnabled)
		{
			Timeline __this = global::Java.Lang.Object.GetObject<Timeline>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetLastWindowIndex(shuffleModeEnabled);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline']/method[@name='getLastWindowIndex' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.RegisterAttribute("getLastWindowIndex", "(Z)I", "GetGetLastWindowIndex_ZHandler")]
		public virtual unsafe int GetLastWindowIndex(bool shuffleModeEnabled)
		{
			// Index of the window that playback ends at. The default Java implementation returns
			// WindowCount - 1, so 5 windows give 4, and an empty timeline gives an unset index. It
			// dispatches by the same rule as GetFirstWindowIndex.
			if (id_getLastWindowIndex_Z == IntPtr.Zero)
				id_getLastWindowIndex_Z = JNIEnv.GetMethodID(class_ref, "getLastWindowIndex", "(Z)I");
			try
			{
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(shuffleModeEnabled);

				// Same virtual or nonvirtual choice as in GetFirstWindowIndex, for the same
				// recursion reason.
				if (GetType() == ThresholdType)
					return JNIEnv.CallIntMethod(Handle, id_getLastWindowIndex_Z, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getLastWindowIndex", "(Z)I"), __args);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Not virtual, so managed subclasses cannot replace it; the logic runs in Java and uses
		/// the subclass's GetPeriod, GetWindow and GetNextWindowIndex. Inside a window it returns
		/// periodIndex + 1; at the window's last period it returns the first period of the next
		/// window. With window 0 over periods 0 and 1 and window 1 over 2 and 3, period 1 gives 2,
		/// and period 3 gives unset under repeat off, 0 under repeat all and 2 under repeat one.
		/// period and window are scratch holders that Java overwrites.
		/// </summary>
		static IntPtr id_getNextPeriodIndex_ILcom_google_android_exoplayer2_Timeline_Period_Lcom_google_android_exoplayer2_Timeline_Window_IZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline']/method[@name='getNextPeriodIndex' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='com.google.android.exoplayer2.Timeline.Period'] and parameter[3][@type='com.google.android.exoplayer2.Timeline.Window'] and parameter[4][@type='int'] and parameter[5][@type='boolean']]"
		[global::Android.Runtime.RegisterAttribute("getNextPeriodIndex", "(ILcom/google/android/exoplayer2/Timeline$Period;Lcom/google/android/exoplayer2/Timeline$Window;IZ)I", "")]
		public unsafe int GetNextPeriodIndex(int periodIndex, global::Com.Google.Android.Exoplayer2.Timeline.Period period, global::Com.Google.Android.Exoplayer2.Timeline.Window window, [global::Android.Runtime.IntDefAttribute (Type="Com.Google.Android.Exoplayer2.IPlayer", Fields=new string[] { "RepeatModeOff", "RepeatModeOne", "RepeatModeAll" })] int repeatMode, bool shuffleModeEnabled)
		{
			if (id_getNextPeriodIndex_ILcom_google_android_exoplayer2_Timeline_Period_Lcom_google_android_exoplayer2_Timeline_Window_IZ == IntPtr.Zero)
				id_getNextPeriodIndex_ILcom_google_android_exoplayer2_Timeline_Period_Lcom_google_android_exoplayer2_Timeline_Window_IZ = JNIEnv.GetMethodID(class_ref, "getNextPeriodIndex", "(ILcom/google/android/exoplayer2/Timeline$Period;Lcom/google/android/exoplayer2/Timeline$Window;IZ)I");
			try
			{
				JValue* __args = stackalloc JValue[5];
				__args[0] = new JValue(periodIndex);
				__args[1] = new JValue(period);
				__args[2] = new JValue(window);
				__args[3] = new JValue(repeatMode);
				__args[4] = new JValue(shuffleModeEnabled);
				var __rm = JNIEnv.CallIntMethod(Handle, id_getNextPeriodIndex_ILcom_google_android_exoplayer2_Timeline_Period_Lcom_google_android_exoplayer2_Timeline_Window_IZ, __args);
				return __rm;
			}
			finally
			{
			}
		}

		/// <summary>
		/// Delegate and method ID for getNextWindowIndex, used in the same way as for
		/// GetFirstWindowIndex.
		/// </summary>
		static Delegate cb_getNextWindowIndex_IIZ;
		static IntPtr id_getNextWindowIndex_IIZ;
#pragma warning disable 0169
		static Delegate GetGetNextWindowIndex_IIZHandler()
		{
			if (cb_getNextWindowIndex_IIZ == null)
				cb_getNextWindowIndex_IIZ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, bool, int>)n_GetNextWindowIndex_IIZ);
			return cb_getNextWindowIndex_IIZ;
		}

		/// <summary>
		/// Java's route into a managed GetNextWindowIndex override, so GetNextPeriodIndex and
		/// IsLastPeriod, which run in Java, follow the override's ordering.
		/// </summary>
		static int n_GetNextWindowIndex_IIZ(IntPtr jnienv, IntPtr native__this, int windowIndex, int repeatMode, bool shuffleModeEnabled)
		{
			Timeline __this = global::Java.Lang.Object.GetObject<Timeline>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetNextWindowIndex(windowIndex, repeatMode, shuffleModeEnabled);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline']/method[@name='getNextWindowIndex' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.RegisterAttribute("getNextWindowIndex", "(IIZ)I", "GetGetNextWindowIndex_IIZHandler")]
		public virtual unsafe int GetNextWindowIndex(int windowIndex, [global::Android.Runtime.IntDefAttribute (Type="Com.Google.Android.Exoplayer2.IPlayer", Fields=new string[] { "RepeatModeOff", "RepeatModeOne", "RepeatModeAll" })] [global::Android.Runtime.IntDefAttribute (Type="Com.Google.Android.Exoplayer2.IPlayer", Fields=new string[] { "RepeatModeOff", "RepeatModeOne", "RepeatModeAll" })] int repeatMode, bool shuffleModeEnabled)
		{
			// Default Java rule: repeat one returns windowIndex itself; otherwise the result is
			// windowIndex + 1, and at the last window it is unset under repeat off and the first
			// window under repeat all. With 3 windows, starting from 2 gives unset, 0 and 2 for
			// off, all and one. Any other repeatMode value makes the Java method throw.
			if (id_getNextWindowIndex_IIZ == IntPtr.Zero)
				id_getNextWindowIndex_IIZ = JNIEnv.GetMethodID(class_ref, "getNextWindowIndex", "(IIZ)I");
			try
			{
				JValue* __args = stackalloc JValue[3];
				__args[0] = new JValue(windowIndex);
				__args[1] = new JValue(repeatMode);
				__args[2] = new JValue(shuffleModeEnabled);

				// Same dispatch rule as GetFirstWindowIndex; an override that calls base gets the
				// Java default described above.
				if (GetType() == ThresholdType)
					return JNIEnv.CallIntMethod(Handle, id_getNextWindowIndex_IIZ, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getNextWindowIndex", "(IIZ)I"), __args);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Fills period with the period at periodIndex and returns it. Java forwards this overload
		/// to the abstract three-argument GetPeriod with setIds false, so for a managed subclass
		/// the filling is done by its override, reached through
		/// n_GetPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z.
		/// </summary>
		static IntPtr id_getPeriod_ILcom_google_android_exoplayer2_Timeline_Period_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline']/method[@name='getPeriod' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.google.android.exoplayer2.Timeline.Period']]"
		[global::Android.Runtime.RegisterAttribute("getPeriod", "(ILcom/google/android/exoplayer2/Timeline$Period;)Lcom/google/android/exoplayer2/Timeline$Period;", "")]
		public unsafe global::Com.Google.Android.Exoplayer2.Timeline.Period GetPeriod(int periodIndex, global::Com.Google.Android.Exoplayer2.Timeline.Period period)
		{
			if (id_getPeriod_ILcom_google_android_exoplayer2_Timeline_Period_ == IntPtr.Zero)
				id_getPeriod_ILcom_google_android_exoplayer2_Timeline_Period_ = JNIEnv.GetMethodID(class_ref, "getPeriod", "(ILcom/google/android/exoplayer2/Timeline$Period;)Lcom/google/android/exoplayer2/Timeline$Period;");
			try
			{
				JValue* __args = stackalloc JValue[2];
				__args[0] = new JValue(periodIndex);
				__args[1] = new JValue(period);
				// The Java result is the holder that was passed in, so GetObject maps it to that
				// same managed object; callers can keep using their own reference.
				var __rm = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Timeline.Period>(JNIEnv.CallObjectMethod  (Handle, id_getPeriod_ILcom_google_android_exoplayer2_Timeline_Period_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			}
			finally
			{
			}
		}

		/// <summary>
		/// Cached delegate for the abstract getPeriod callback.
		/// </summary>
		static Delegate cb_getPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z;
#pragma warning disable 0169
		static Delegate GetGetPeriod_ILcom_google_android_exoplayer2_Timeline_Period_ZHandler()
		{
			if (cb_getPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z == null)
				cb_getPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr, bool, IntPtr>)n_GetPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z);
			return cb_getPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z;
		}

		/// <summary>
		/// Java's call into the managed GetPeriod override. The holder Java passes is wrapped
		/// without ownership, and the override's result goes back as a new local reference that
		/// Java owns; a null result becomes a Java null.
		/// </summary>
		static IntPtr n_GetPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, bool p2)
		{
			Timeline __this = global::Java.Lang.Object.GetObject<Timeline>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Google.Android.Exoplayer2.Timeline.Period p1 = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Timeline.Period>(native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.GetPeriod(p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Subclasses fill p1 for period index p0, usually through Period.Set, and return it. p2
		/// asks for Id and Uid to be filled as well; when it is false they are left null.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("getPeriod", "(ILcom/google/android/exoplayer2/Timeline$Period;Z)Lcom/google/android/exoplayer2/Timeline$Period;", "GetGetPeriod_ILcom_google_android_exoplayer2_Timeline_Period_ZHandler")]
		public abstract Com.Google.Android.Exoplayer2.Timeline.Period GetPeriod(int p0, Com.Google.Android.Exoplayer2.Timeline.Period p1, bool p2);

		/// <summary>
		/// Maps a window index and a position inside that window to a period and the position
		/// within that period, returned as a Java Pair whose elements are Java objects that the
		/// caller must unwrap. windowIndex must be in [0, WindowCount). Java adds
		/// window.PositionInFirstPeriodUs to windowPositionUs, then, while the position is at or
		/// past the current period's duration and the window has a later period, subtracts that
		/// duration and steps forward. With offset 1,000,000, position 4,500,000 and a first period
		/// 3,000,000 long, the result is 2,500,000 into the next period.
		/// </summary>
		static IntPtr id_getPeriodPosition_Lcom_google_android_exoplayer2_Timeline_Window_Lcom_google_android_exoplayer2_Timeline_Period_IJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline']/method[@name='getPeriodPosition' and count(parameter)=4 and parameter[1][@type='com.google.android.exoplayer2.Timeline.Window'] and parameter[2][@type='com.google.android.exoplayer2.Timeline.Period'] and parameter[3][@type='int'] and parameter[4][@type='long']]"
		[global::Android.Runtime.RegisterAttribute("getPeriodPosition", "(Lcom/google/android/exoplayer2/Timeline$Window;Lcom/google/android/exoplayer2/Timeline$Period;IJ)Landroid/util/Pair;", "")]
		public unsafe global::Android.Util.Pair GetPeriodPosition(global::Com.Google.Android.Exoplayer2.Timeline.Window window, global::Com.Google.Android.Exoplayer2.Timeline.Period period, int windowIndex, long windowPositionUs)
		{
			if (id_getPeriodPosition_Lcom_google_android_exoplayer2_Timeline_Window_Lcom_google_android_exoplayer2_Timeline_Period_IJ == IntPtr.Zero)
				id_getPeriodPosition_Lcom_google_android_exoplayer2_Timeline_Window_Lcom_google_android_exoplayer2_Timeline_Period_IJ = JNIEnv.GetMethodID(class_ref, "getPeriodPosition", "(Lcom/google/android/exoplayer2/Timeline$Window;Lcom/google/android/exoplayer2/Timeline$Period;IJ)Landroid/util/Pair;");
			try
			{
				JValue* __args = stackalloc JValue[4];
				__args[0] = new JValue(window);
				__args[1] = new JValue(period);
				__args[2] = new JValue(windowIndex);
				__args[3] = new JValue(windowPositionUs);
				// The Pair is a new Java object, so the wrapper takes over its local reference;
				// window and period hold the last values Java wrote into them.
				var __rm = global::Java.Lang.Object.GetObject<global::Android.Util.Pair>(JNIEnv.CallObjectMethod(Handle, id_getPeriodPosition_Lcom_google_android_exoplayer2_Timeline_Window_Lcom_google_android_exoplayer2_Timeline_Period_IJ, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			}
			finally
			{
			}
		}

		/// <summary>
		/// Adds defaultPositionProjectionUs, which is passed to GetWindow so that a dynamic
		/// window's default position is projected that many microseconds ahead. When
		/// windowPositionUs is unset, that projected default is used in its place, and if the
		/// default is also unknown Java returns null, which comes through here as null.
		/// </summary>
		static IntPtr id_getPeriodPosition_Lcom_google_android_exoplayer2_Timeline_Window_Lcom_google_android_exoplayer2_Timeline_Period_IJJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline']/method[@name='getPeriodPosition' and count(parameter)=5 and parameter[1][@type='com.google.android.exoplayer2.Timeline.Window'] and parameter[2][@type='com.google.android.exoplayer2.Timeline.Period'] and parameter[3][@type='int'] and parameter[4][@type='long'] and parameter[5][@type='long']]"
		[global::Android.Runtime.RegisterAttribute("getPeriodPosition", "(Lcom/google/android/exoplayer2/Timeline$Window;Lcom/google/android/exoplayer2/Timeline$Period;IJJ)Landroid/util/Pair;", "")]
		public unsafe global::Android.Util.Pair GetPeriodPosition(global::Com.Google.Android.Exoplayer2.Timeline.Window window, global::Com.Google.Android.Exoplayer2.Timeline.Period period, int windowIndex, long windowPositionUs, long defaultPositionProjectionUs)
		{
			if (id_getPeriodPosition_Lcom_google_android_exoplayer2_Timeline_Window_Lcom_google_android_exoplayer2_Timeline_Period_IJJ == IntPtr.Zero)
				id_getPeriodPosition_Lcom_google_android_exoplayer2_Timeline_Window_Lcom_google_android_exoplayer2_Timeline_Period_IJJ = JNIEnv.GetMethodID(class_ref, "getPeriodPosition", "(Lcom/google/android/exoplayer2/Timeline$Window;Lcom/google/android/exoplayer2/Timeline$Period;IJJ)Landroid/util/Pair;");
			try
			{
				JValue* __args = stackalloc JValue[5];
				__args[0] = new JValue(window);
				__args[1] = new JValue(period);
				__args[2] = new JValue(windowIndex);
				__args[3] = new JValue(windowPositionUs);
				__args[4] = new JValue(defaultPositionProjectionUs);
				var __rm = global::Java.Lang.Object.GetObject<global::Android.Util.Pair>(JNIEnv.CallObjectMethod(Handle, id_getPeriodPosition_Lcom_google_android_exoplayer2_Timeline_Window_Lcom_google_android_exoplayer2_Timeline_Period_IJJ, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			}
			finally
			{
			}
		}

		/// <summary>
		/// Delegate and method ID for getPreviousWindowIndex, used as for GetNextWindowIndex.
		/// </summary>
		static Delegate cb_getPreviousWindowIndex_IIZ;
		static IntPtr id_getPreviousWindowIndex_IIZ;
#pragma warning disable 0169
		static Delegate GetGetPreviousWindowIndex_IIZHandler()
		{
			if (cb_getPreviousWindowIndex_IIZ == null)
				cb_getPreviousWindowIndex_IIZ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, bool, int>)n_GetPreviousWindowIndex_IIZ);
			return cb_getPreviousWindowIndex_IIZ;
		}

		/// <summary>
		/// Java's route into a managed GetPreviousWindowIndex override.
		/// </summary>
		static int n_GetPreviousWindowIndex_IIZ(IntPtr jnienv, IntPtr native__this, int windowIndex, int repeatMode, bool shuffleModeEnabled)
		{
			Timeline __this = global::Java.Lang.Object.GetObject<Timeline>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetPreviousWindowIndex(windowIndex, repeatMode, shuffleModeEnabled);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline']/method[@name='getPreviousWindowIndex' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.RegisterAttribute("getPreviousWindowIndex", "(IIZ)I", "GetGetPreviousWindowIndex_IIZHandler")]
		public virtual unsafe int GetPreviousWindowIndex(int windowIndex, [global::Android.Runtime.IntDefAttribute (Type="Com.Google.Android.Exoplayer2.IPlayer", Fields=new string[] { "RepeatModeOff", "RepeatModeOne", "RepeatModeAll" })] [global::Android.Runtime.IntDefAttribute (Type="Com.Google.Android.Exoplayer2.IPlayer", Fields=new string[] { "RepeatModeOff", "RepeatModeOne", "RepeatModeAll" })] int repeatMode, bool shuffleModeEnabled)
		{
			// Mirror of GetNextWindowIndex: repeat one returns windowIndex, otherwise the result
			// is windowIndex - 1, and at the first window it is unset under repeat off and the
			// last window under repeat all. With 3 windows, starting from 0 gives unset, 2 and 0
			// for off, all and one.
			if (id_getPreviousWindowIndex_IIZ == IntPtr.Zero)
				id_getPreviousWindowIndex_IIZ = JNIEnv.GetMethodID(class_ref, "getPreviousWindowIndex", "(IIZ)I");
			try
			{
				JValue* __args = stackalloc JValue[3];
				__args[0] = new JValue(windowIndex);
				__args[1] = new JValue(repeatMode);
				__args[2] = new JValue(shuffleModeEnabled);

				// Same virtual or nonvirtual dispatch as the other overridable window-index
				// methods.
				if (GetType() == ThresholdType)
					return JNIEnv.CallIntMethod(Handle, id_getPreviousWindowIndex_IIZ, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getPreviousWindowIndex", "(IIZ)I"), __args);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Fills window for windowIndex and returns it. Java forwards to the three-argument form
		/// with setIds false, so Id may come back null.
		/// </summary>
		static IntPtr id_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline']/method[@name='getWindow' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.google.android.exoplayer2.Timeline.Window']]"
		[global::Android.Runtime.RegisterAttribute("getWindow", "(ILcom/google/android/exoplayer2/Timeline$Window;)Lcom/google/android/exoplayer2/Timeline$Window;", "")]
		public unsafe global::Com.Google.Android.Exoplayer2.Timeline.Window GetWindow(int windowIndex, global::Com.Google.Android.Exoplayer2.Timeline.Window window)
		{
			if (id_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_ == IntPtr.Zero)
				id_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_ = JNIEnv.GetMethodID(class_ref, "getWindow", "(ILcom/google/android/exoplayer2/Timeline$Window;)Lcom/google/android/exoplayer2/Timeline$Window;");
			try
			{
				JValue* __args = stackalloc JValue[2];
				__args[0] = new JValue(windowIndex);
				__args[1] = new JValue(window);
				var __rm = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Timeline.Window>(JNIEnv.CallObjectMethod  (Handle, id_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			}
			finally
			{
			}
		}

		/// <summary>
		/// setIds asks for Window.Id to be filled too. Java forwards to the abstract four-argument
		/// GetWindow with a projection of 0, so the default position is not moved forward.
		/// </summary>
		static IntPtr id_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline']/method[@name='getWindow' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.google.android.exoplayer2.Timeline.Window'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.RegisterAttribute("getWindow", "(ILcom/google/android/exoplayer2/Timeline$Window;Z)Lcom/google/android/exoplayer2/Timeline$Window;", "")]
		public unsafe global::Com.Google.Android.Exoplayer2.Timeline.Window GetWindow(int windowIndex, global::Com.Google.Android.Exoplayer2.Timeline.Window window, bool setIds)
		{
			if (id_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_Z == IntPtr.Zero)
				id_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_Z = JNIEnv.GetMethodID(class_ref, "getWindow", "(ILcom/google/android/exoplayer2/Timeline$Window;Z)Lcom/google/android/exoplayer2/Timeline$Window;");
			try
			{
				JValue* __args = stackalloc JValue[3];
				__args[0] = new JValue(windowIndex);
				__args[1] = new JValue(window);
				__args[2] = new JValue(setIds);
				var __rm = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Timeline.Window>(JNIEnv.CallObjectMethod  (Handle, id_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_Z, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			}
			finally
			{
			}
		}

		/// <summary>
		/// Cached delegate for the abstract getWindow callback.
		/// </summary>
		static Delegate cb_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZJ;
#pragma warning disable 0169
		static Delegate GetGetWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZJHandler()
		{
			if (cb_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZJ == null)
				cb_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZJ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr, bool, long, IntPtr>)n_GetWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZJ);
			return cb_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZJ;
		}

		/// <summary>
		/// Java's call into the managed GetWindow override: the holder is wrapped without ownership
		/// and the result goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZJ(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, bool p2, long p3)
		{
			Timeline __this = global::Java.Lang.Object.GetObject<Timeline>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Google.Android.Exoplayer2.Timeline.Window p1 = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Timeline.Window>(native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.GetWindow(p0, p1, p2, p3));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Subclasses fill p1 for window index p0, usually through Window.Set, and return it. p2
		/// asks for Id to be filled, and p3 is how many microseconds ahead to project a dynamic
		/// window's default position, as GetPeriodPosition requests; an override that ignores p3
		/// reports the unprojected default.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("getWindow", "(ILcom/google/android/exoplayer2/Timeline$Window;ZJ)Lcom/google/android/exoplayer2/Timeline$Window;", "GetGetWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZJHandler")]
		public abstract Com.Google.Android.Exoplayer2.Timeline.Window GetWindow(int p0, Com.Google.Android.Exoplayer2.Timeline.Window p1, bool p2, long p3);

		/// <summary>
		/// Number of windows; valid window indices run from 0 to WindowCount - 1, and 0 makes the
		/// timeline empty. Java reaches the override through n_GetWindowCount.
		/// </summary>
		public abstract int WindowCount
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline']/method[@name='getWindowCount' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute("getWindowCount", "()I", "GetGetWindowCountHandler")]
			get;
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline']/constructor[@name='Timeline' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
		public unsafe Timeline() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object is already attached when the runtime activates this peer for a
			// Java-created instance, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try
			{
				// Timeline is abstract, so every instance built here belongs to a managed
				// subclass. The Java object is created from that subclass's generated Java wrapper
				// class, whose native methods send Java calls to getPeriodCount, getWindow and the
				// other abstract methods back to the managed overrides.
				if (GetType() != typeof(Timeline))
				{
					SetHandle(
							JNIEnv.StartCreateInstance(GetType(), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(Handle, "()V");
					return;
				}
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
				SetHandle(
						JNIEnv.StartCreateInstance(class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
			}
			finally
			{
			}
		}

		static IntPtr id_isEmpty;
		/// <summary>
		/// Asks Java whether the timeline has no windows; Java checks the window count, which for a
		/// managed subclass comes back through n_GetWindowCount. Each read is a JNI call.
		/// </summary>
		public bool IsEmpty
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline']/method[@name='isEmpty' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute("isEmpty", "()Z", "GetIsEmptyHandler")]
			get
			{
				if (id_isEmpty == IntPtr.Zero)
					id_isEmpty = JNIEnv.GetMethodID(class_ref, "isEmpty", "()Z");
				try
				{
					return JNIEnv.CallBooleanMethod(Handle, id_isEmpty);
				}
				finally
				{
				}
			}
		}

		/// <summary>
		/// True when GetNextPeriodIndex would return an unset index for the same arguments, meaning
		/// playback has nowhere to go after this period. Under the default Java rules it is true
		/// only with repeat off and only for the last period of the last window: with window 1 over
		/// periods 2 and 3, period 3 gives true and period 2 gives false. period and window are
		/// scratch holders that Java overwrites.
		/// </summary>
		static IntPtr id_isLastPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Lcom_google_android_exoplayer2_Timeline_Window_IZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline']/method[@name='isLastPeriod' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='com.google.android.exoplayer2.Timeline.Period'] and parameter[3][@type='com.google.android.exoplayer2.Timeline.Window'] and parameter[4][@type='int'] and parameter[5][@type='boolean']]"
		[global::Android.Runtime.RegisterAttribute("isLastPeriod", "(ILcom/google/android/exoplayer2/Timeline$Period;Lcom/google/android/exoplayer2/Timeline$Window;IZ)Z", "")]
		public unsafe bool IsLastPeriod(int periodIndex, global::Com.Google.Android.Exoplayer2.Timeline.Period period, global::Com.Google.Android.Exoplayer2.Timeline.Window window, [global::Android.Runtime.IntDefAttribute (Type="Com.Google.Android.Exoplayer2.IPlayer", Fields=new string[] { "RepeatModeOff", "RepeatModeOne", "RepeatModeAll" })] int repeatMode, bool shuffleModeEnabled)
		{
			if (id_isLastPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Lcom_google_android_exoplayer2_Timeline_Window_IZ == IntPtr.Zero)
				id_isLastPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Lcom_google_android_exoplayer2_Timeline_Window_IZ = JNIEnv.GetMethodID(class_ref, "isLastPeriod", "(ILcom/google/android/exoplayer2/Timeline$Period;Lcom/google/android/exoplayer2/Timeline$Window;IZ)Z");
			try
			{
				JValue* __args = stackalloc JValue[5];
				__args[0] = new JValue(periodIndex);
				__args[1] = new JValue(period);
				__args[2] = new JValue(window);
				__args[3] = new JValue(repeatMode);
				__args[4] = new JValue(shuffleModeEnabled);
				var __rm = JNIEnv.CallBooleanMethod(Handle, id_isLastPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Lcom_google_android_exoplayer2_Timeline_Window_IZ, __args);
				return __rm;
			}
			finally
			{
			}
		}
	}
}
