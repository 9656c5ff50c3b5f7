/*
 * Exposes a Java media player object to managed code through JNI. Each property getter looks up a
 * Java method ID once, caches it in a static id_ field, and calls that Java method on the wrapped
 * Handle. Getters that return Java objects wrap the returned reference as a managed peer. For
 * calls from Java into managed code, each member has a static cached delegate and a handler
 * factory named in its Register attribute. Java calls then land in the n_ methods, which find the
 * managed peer and read the property, including any override. The virtual-or-nonvirtual branch in
 * every accessor keeps a managed subclass from calling back into itself.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {
	public partial class SimpleExoPlayer : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.IExoPlayer, global::Com.Google.Android.Exoplayer2.IPlayerTextComponent, global::Com.Google.Android.Exoplayer2.IPlayerVideoComponent {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='SimpleExoPlayer']/method[@name='getCurrentAdGroupIndex' and count(parameter)=0]"
		public virtual unsafe int CurrentAdGroupIndex {
			// The Register attribute ties this getter to three things: the Java method name, its
			// JNI signature "()I" (no arguments, returns a Java int), and the handler factory the
			// runtime uses when Java invokes the method on a managed subclass.
			[global::Android.Runtime.Register ("getCurrentAdGroupIndex", "()I", "GetGetCurrentAdGroupIndexHandler")]
			get {
				// The method ID is looked up on class_ref only once and stored in a static field.
				// IntPtr.Zero means it has not been looked up yet, so later calls skip the lookup.
				if (id_getCurrentAdGroupIndex == IntPtr.Zero)
					id_getCurrentAdGroupIndex = JNIEnv.GetMethodID (class_ref, "getCurrentAdGroupIndex", "()I");
				// If the runtime type is exactly the bound type, a normal virtual JNI call is
				// made. For a managed subclass, the call is made nonvirtually on ThresholdClass so
				// the Java implementation runs. A virtual call would reach the subclass's Java
				// side, route back into the managed override, and could recurse without end. The
				// ThresholdClass method ID is looked up on each such call and is not cached.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getCurrentAdGroupIndex);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentAdGroupIndex", "()I"));
			}
		}

		/// <summary>
		/// Holds the delegate for the Java-to-managed direction. It is created on first request and
		/// then reused, and the static field keeps it referenced for as long as Java may call it.
		/// </summary>
		static Delegate cb_getCurrentAdGroupIndex;
#pragma warning disable 0169
		/// <summary>
		/// The runtime reaches this factory through the name given in the getter's Register
		/// attribute. It returns a delegate over n_GetCurrentAdGroupIndex built by
		/// JNINativeWrapper.CreateDelegate; the Func shape is JNI environment, Java object, int
		/// result.
		/// </summary>
		static Delegate GetGetCurrentAdGroupIndexHandler ()
		{
			// The null check means CreateDelegate runs only on the first request; every later
			// request returns the same delegate.
			if (cb_getCurrentAdGroupIndex == null)
				cb_getCurrentAdGroupIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentAdGroupIndex);
			return cb_getCurrentAdGroupIndex;
		}

		/// <summary>
		/// Entry point when Java calls getCurrentAdGroupIndex on a managed subclass. jnienv is the
		/// JNI environment and native__this is the Java object being called.
		/// </summary>
		static int n_GetCurrentAdGroupIndex (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the Java caller still owns native__this. GetObject
			// returns the managed peer, so the property read below runs the subclass override if
			// one exists.
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentAdGroupIndex;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='SimpleExoPlayer']/method[@name='getCurrentAdIndexInAdGroup' and count(parameter)=0]"
		public virtual unsafe int CurrentAdIndexInAdGroup {
			// Same pattern as the ad group index, with the same "()I" int signature; the value
			// crosses JNI unchanged in both directions.
			[global::Android.Runtime.Register ("getCurrentAdIndexInAdGroup", "()I", "GetGetCurrentAdIndexInAdGroupHandler")]
			get {
				// Cached lazily on class_ref, exactly as the other getters do; the field stays set
				// for the life of the process.
				if (id_getCurrentAdIndexInAdGroup == IntPtr.Zero)
					id_getCurrentAdIndexInAdGroup = JNIEnv.GetMethodID (class_ref, "getCurrentAdIndexInAdGroup", "()I");
				// A managed subclass takes the nonvirtual branch, so base calls from an override
				// reach the Java implementation rather than the override itself.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getCurrentAdIndexInAdGroup);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentAdIndexInAdGroup", "()I"));
			}
		}

		static Delegate cb_getCurrentAdIndexInAdGroup;
#pragma warning disable 0169
		static Delegate GetGetCurrentAdIndexInAdGroupHandler ()
		{
			if (cb_getCurrentAdIndexInAdGroup == null)
				cb_getCurrentAdIndexInAdGroup = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentAdIndexInAdGroup);
			return cb_getCurrentAdIndexInAdGroup;
		}

		/// <summary>
		/// Java calls arrive here and are answered by reading the property on the managed peer.
		/// </summary>
		static int n_GetCurrentAdIndexInAdGroup (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentAdIndexInAdGroup;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='SimpleExoPlayer']/method[@name='getCurrentManifest' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Object CurrentManifest {
			// The signature "()Ljava/lang/Object;" returns a reference, not a primitive, so the
			// getter must turn the returned handle into a managed object.
			[global::Android.Runtime.Register ("getCurrentManifest", "()Ljava/lang/Object;", "GetGetCurrentManifestHandler")]
			get {
				// The descriptor string must match the Java method exactly. A different return
				// type in the signature would make GetMethodID find no method.
				if (id_getCurrentManifest == IntPtr.Zero)
					id_getCurrentManifest = JNIEnv.GetMethodID (class_ref, "getCurrentManifest", "()Ljava/lang/Object;");
				// TransferLocalRef hands the local reference from CallObjectMethod to GetObject,
				// which takes ownership of it. Without it, each read would leave a local reference
				// held in the current JNI frame. The result is typed only as Java.Lang.Object.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getCurrentManifest), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentManifest", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCurrentManifest;
#pragma warning disable 0169
		/// <summary>
		/// This factory builds a delegate whose result is an IntPtr, because an object return
		/// crosses JNI as a reference handle.
		/// </summary>
		static Delegate GetGetCurrentManifestHandler ()
		{
			if (cb_getCurrentManifest == null)
				cb_getCurrentManifest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentManifest);
			return cb_getCurrentManifest;
		}

		/// <summary>
		/// For object results, the callback cannot return the managed object itself; it must hand
		/// Java a JNI reference.
		/// </summary>
		static IntPtr n_GetCurrentManifest (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed value back into a new local JNI reference, which
			// the Java caller receives as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.CurrentManifest);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='SimpleExoPlayer']/method[@name='getCurrentPeriodIndex' and count(parameter)=0]"
		public virtual unsafe int CurrentPeriodIndex {
			// Another int-returning getter on the same "()I" pattern.
			[global::Android.Runtime.Register ("getCurrentPeriodIndex", "()I", "GetGetCurrentPeriodIndexHandler")]
			get {
				if (id_getCurrentPeriodIndex == IntPtr.Zero)
					id_getCurrentPeriodIndex = JNIEnv.GetMethodID (class_ref, "getCurrentPeriodIndex", "()I");
				// The virtual call covers the common case of an unsubclassed wrapper; the else
				// branch serves only managed subclasses.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getCurrentPeriodIndex);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentPeriodIndex", "()I"));
			}
		}

		static Delegate cb_getCurrentPeriodIndex;
#pragma warning disable 0169
		static Delegate GetGetCurrentPeriodIndexHandler ()
		{
			if (cb_getCurrentPeriodIndex == null)
				cb_getCurrentPeriodIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentPeriodIndex);
			return cb_getCurrentPeriodIndex;
		}

		/// <summary>
		/// Returns the managed peer's period index to the Java caller.
		/// </summary>
		static int n_GetCurrentPeriodIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentPeriodIndex;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='SimpleExoPlayer']/method[@name='getCurrentPosition' and count(parameter)=0]"
		public virtual unsafe long CurrentPosition {
			// "()J" returns a Java long, a 64-bit value that maps to C# long and is read with
			// CallLongMethod. If the signature and the Call*Method variant disagree, JNI reads the
			// result as the wrong type.
			[global::Android.Runtime.Register ("getCurrentPosition", "()J", "GetGetCurrentPositionHandler")]
			get {
				// The cache check runs before every call. Only the first call pays for
				// GetMethodID.
				if (id_getCurrentPosition == IntPtr.Zero)
					id_getCurrentPosition = JNIEnv.GetMethodID (class_ref, "getCurrentPosition", "()J");
				// Uses CallLongMethod and CallNonvirtualLongMethod so the full 64-bit value is
				// returned without narrowing.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getCurrentPosition);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentPosition", "()J"));
			}
		}

		static Delegate cb_getCurrentPosition;
#pragma warning disable 0169
		/// <summary>
		/// The Func ends in long so the delegate's return type matches the Java long of
		/// getCurrentPosition.
		/// </summary>
		static Delegate GetGetCurrentPositionHandler ()
		{
			if (cb_getCurrentPosition == null)
				cb_getCurrentPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCurrentPosition);
			return cb_getCurrentPosition;
		}

		/// <summary>
		/// Reads CurrentPosition on the managed peer so an override's value is what Java sees.
		/// </summary>
		static long n_GetCurrentPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentPosition;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='SimpleExoPlayer']/method[@name='getCurrentTimeline' and count(parameter)=0]"
		public virtual unsafe global::Com.Google.Android.Exoplayer2.Timeline CurrentTimeline {
			// The return type descriptor uses the slash-separated JNI form of the Java class name,
			// wrapped in L and a semicolon; it must name the class exactly.
			[global::Android.Runtime.Register ("getCurrentTimeline", "()Lcom/google/android/exoplayer2/Timeline;", "GetGetCurrentTimelineHandler")]
			get {
				if (id_getCurrentTimeline == IntPtr.Zero)
					id_getCurrentTimeline = JNIEnv.GetMethodID (class_ref, "getCurrentTimeline", "()Lcom/google/android/exoplayer2/Timeline;");
				// GetObject wraps the returned handle as a managed Timeline peer and owns the
				// local reference through TransferLocalRef.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Timeline> (JNIEnv.CallObjectMethod  (Handle, id_getCurrentTimeline), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Timeline> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentTimeline", "()Lcom/google/android/exoplayer2/Timeline;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCurrentTimeline;
#pragma warning disable 0169
		static Delegate GetGetCurrentTimelineHandler ()
		{
			if (cb_getCurrentTimeline == null)
				cb_getCurrentTimeline = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentTimeline);
			return cb_getCurrentTimeline;
		}

		/// <summary>
		/// Java receives the managed Timeline as a fresh local reference created by
		/// ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetCurrentTimeline (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurrentTimeline);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='SimpleExoPlayer']/method[@name='getCurrentTrackGroups' and count(parameter)=0]"
		public virtual unsafe global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray CurrentTrackGroups {
			// Returns a TrackGroupArray object, so this getter follows the object pattern with
			// TransferLocalRef.
			[global::Android.Runtime.Register ("getCurrentTrackGroups", "()Lcom/google/android/exoplayer2/source/TrackGroupArray;", "GetGetCurrentTrackGroupsHandler")]
			get {
				if (id_getCurrentTrackGroups == IntPtr.Zero)
					id_getCurrentTrackGroups = JNIEnv.GetMethodID (class_ref, "getCurrentTrackGroups", "()Lcom/google/android/exoplayer2/source/TrackGroupArray;");
				// Both branches wrap the result the same way; only the dispatch differs.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray> (JNIEnv.CallObjectMethod  (Handle, id_getCurrentTrackGroups), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentTrackGroups", "()Lcom/google/android/exoplayer2/source/TrackGroupArray;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCurrentTrackGroups;
#pragma warning disable 0169
		static Delegate GetGetCurrentTrackGroupsHandler ()
		{
			if (cb_getCurrentTrackGroups == null)
				cb_getCurrentTrackGroups = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentTrackGroups);
			return cb_getCurrentTrackGroups;
		}

		/// <summary>
		/// The callback converts the managed TrackGroupArray back into a JNI handle for the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetCurrentTrackGroups (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurrentTrackGroups);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='SimpleExoPlayer']/method[@name='getCurrentTrackSelections' and count(parameter)=0]"
		public virtual unsafe global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelectionArray CurrentTrackSelections {
			// Same object-returning pattern, this time for the TrackSelectionArray type from the
			// trackselection package.
			[global::Android.Runtime.Register ("getCurrentTrackSelections", "()Lcom/google/android/exoplayer2/trackselection/TrackSelectionArray;", "GetGetCurrentTrackSelectionsHandler")]
			get {
				if (id_getCurrentTrackSelections == IntPtr.Zero)
					id_getCurrentTrackSelections = JNIEnv.GetMethodID (class_ref, "getCurrentTrackSelections", "()Lcom/google/android/exoplayer2/trackselection/TrackSelectionArray;");
				// The generic argument to GetObject fixes the managed type of the wrapper returned
				// to callers.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelectionArray> (JNIEnv.CallObjectMethod  (Handle, id_getCurrentTrackSelections), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelectionArray> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentTrackSelections", "()Lcom/google/android/exoplayer2/trackselection/TrackSelectionArray;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCurrentTrackSelections;
#pragma warning disable 0169
		static Delegate GetGetCurrentTrackSelectionsHandler ()
		{
			if (cb_getCurrentTrackSelections == null)
				cb_getCurrentTrackSelections = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentTrackSelections);
			return cb_getCurrentTrackSelections;
		}

		/// <summary>
		/// Java gets a new local reference to whatever the peer's CurrentTrackSelections returns.
		/// </summary>
		static IntPtr n_GetCurrentTrackSelections (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurrentTrackSelections);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='SimpleExoPlayer']/method[@name='getCurrentWindowIndex' and count(parameter)=0]"
		public virtual unsafe int CurrentWindowIndex {
			// Int getter on the "()I" pattern for the current window index.
			[global::Android.Runtime.Register ("getCurrentWindowIndex", "()I", "GetGetCurrentWindowIndexHandler")]
			get {
				if (id_getCurrentWindowIndex == IntPtr.Zero)
					id_getCurrentWindowIndex = JNIEnv.GetMethodID (class_ref, "getCurrentWindowIndex", "()I");
				// Managed subclasses are sent to ThresholdClass nonvirtually; all others use the
				// cached ID virtually.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getCurrentWindowIndex);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentWindowIndex", "()I"));
			}
		}

		static Delegate cb_getCurrentWindowIndex;
#pragma warning disable 0169
		static Delegate GetGetCurrentWindowIndexHandler ()
		{
			if (cb_getCurrentWindowIndex == null)
				cb_getCurrentWindowIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentWindowIndex);
			return cb_getCurrentWindowIndex;
		}

		/// <summary>
		/// Passes the peer's window index back to Java as a plain int.
		/// </summary>
		static int n_GetCurrentWindowIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentWindowIndex;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='SimpleExoPlayer']/method[@name='getDuration' and count(parameter)=0]"
		public virtual unsafe long Duration {
			// Another "()J" getter, so the result is a 64-bit long like CurrentPosition.
			[global::Android.Runtime.Register ("getDuration", "()J", "GetGetDurationHandler")]
			get {
				if (id_getDuration == IntPtr.Zero)
					id_getDuration = JNIEnv.GetMethodID (class_ref, "getDuration", "()J");
				// The type check is repeated on every call rather than stored, so the same code
				// serves the bound type and any subclass.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getDuration);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDuration", "()J"));
			}
		}

		static Delegate cb_getDuration;
#pragma warning disable 0169
		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetDuration);
			return cb_getDuration;
		}

		/// <summary>
		/// Returns the peer's Duration as a long to the Java caller.
		/// </summary>
		static long n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Duration;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='SimpleExoPlayer']/method[@name='isCurrentWindowDynamic' and count(parameter)=0]"
		public virtual unsafe bool IsCurrentWindowDynamic {
			// "()Z" returns a Java boolean, read with CallBooleanMethod and surfaced as a C# bool.
			[global::Android.Runtime.Register ("isCurrentWindowDynamic", "()Z", "GetIsCurrentWindowDynamicHandler")]
			get {
				if (id_isCurrentWindowDynamic == IntPtr.Zero)
					id_isCurrentWindowDynamic = JNIEnv.GetMethodID (class_ref, "isCurrentWindowDynamic", "()Z");
				// The boolean variants of the virtual and nonvirtual calls are used to match the
				// "Z" return code.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isCurrentWindowDynamic);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isCurrentWindowDynamic", "()Z"));
			}
		}

		static Delegate cb_isCurrentWindowDynamic;
#pragma warning disable 0169
		/// <summary>
		/// The Func ends in bool so the delegate's return matches the Java boolean.
		/// </summary>
		static Delegate GetIsCurrentWindowDynamicHandler ()
		{
			if (cb_isCurrentWindowDynamic == null)
				cb_isCurrentWindowDynamic = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCurrentWindowDynamic);
			return cb_isCurrentWindowDynamic;
		}

		/// <summary>
		/// Java's call to isCurrentWindowDynamic is answered by the managed peer's property.
		/// </summary>
		static bool n_IsCurrentWindowDynamic (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCurrentWindowDynamic;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='SimpleExoPlayer']/method[@name='isCurrentWindowSeekable' and count(parameter)=0]"
		public virtual unsafe bool IsCurrentWindowSeekable {
			// Boolean getter for whether the current window is seekable, on the same "()Z"
			// pattern.
			[global::Android.Runtime.Register ("isCurrentWindowSeekable", "()Z", "GetIsCurrentWindowSeekableHandler")]
			get {
				if (id_isCurrentWindowSeekable == IntPtr.Zero)
					id_isCurrentWindowSeekable = JNIEnv.GetMethodID (class_ref, "isCurrentWindowSeekable", "()Z");
				// The dispatch rule is the same as every other getter here.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isCurrentWindowSeekable);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isCurrentWindowSeekable", "()Z"));
			}
		}

		static Delegate cb_isCurrentWindowSeekable;
#pragma warning disable 0169
		static Delegate GetIsCurrentWindowSeekableHandler ()
		{
			if (cb_isCurrentWindowSeekable == null)
				cb_isCurrentWindowSeekable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCurrentWindowSeekable);
			return cb_isCurrentWindowSeekable;
		}

		static bool n_IsCurrentWindowSeekable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCurrentWindowSeekable;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='SimpleExoPlayer']/method[@name='isLoading' and count(parameter)=0]"
		public virtual unsafe bool IsLoading {
			// Boolean getter for the loading state.
			[global::Android.Runtime.Register ("isLoading", "()Z", "GetIsLoadingHandler")]
			get {
				if (id_isLoading == IntPtr.Zero)
					id_isLoading = JNIEnv.GetMethodID (class_ref, "isLoading", "()Z");
				// The cached ID is used only on the virtual path; the nonvirtual path looks up its
				// own ID from ThresholdClass.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isLoading);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLoading", "()Z"));
			}
		}

		static Delegate cb_isLoading;
#pragma warning disable 0169
		static Delegate GetIsLoadingHandler ()
		{
			if (cb_isLoading == null)
				cb_isLoading = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLoading);
			return cb_isLoading;
		}

		/// <summary>
		/// Reads IsLoading on the peer so a subclass override is honored.
		/// </summary>
		static bool n_IsLoading (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLoading;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='SimpleExoPlayer']/method[@name='isPlayingAd' and count(parameter)=0]"
		public virtual unsafe bool IsPlayingAd {
			// Boolean getter for whether an ad is playing.
			[global::Android.Runtime.Register ("isPlayingAd", "()Z", "GetIsPlayingAdHandler")]
			get {
				if (id_isPlayingAd == IntPtr.Zero)
					id_isPlayingAd = JNIEnv.GetMethodID (class_ref, "isPlayingAd", "()Z");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isPlayingAd);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPlayingAd", "()Z"));
			}
		}

		static Delegate cb_isPlayingAd;
#pragma warning disable 0169
		static Delegate GetIsPlayingAdHandler ()
		{
			if (cb_isPlayingAd == null)
				cb_isPlayingAd = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPlayingAd);
			return cb_isPlayingAd;
		}

		/// <summary>
		/// Hands the peer's IsPlayingAd value to the Java caller.
		/// </summary>
		static bool n_IsPlayingAd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPlayingAd;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='SimpleExoPlayer']/method[@name='getNextWindowIndex' and count(parameter)=0]"
		public virtual unsafe int NextWindowIndex {
			// Int getter whose Java name, getNextWindowIndex, is given in the attribute and used
			// again in both lookups below.
			[global::Android.Runtime.Register ("getNextWindowIndex", "()I", "GetGetNextWindowIndexHandler")]
			get {
				if (id_getNextWindowIndex == IntPtr.Zero)
					id_getNextWindowIndex = JNIEnv.GetMethodID (class_ref, "getNextWindowIndex", "()I");
				// Nonvirtual dispatch for subclasses, virtual dispatch otherwise.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getNextWindowIndex);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNextWindowIndex", "()I"));
			}
		}

		static Delegate cb_getNextWindowIndex;
#pragma warning disable 0169
		static Delegate GetGetNextWindowIndexHandler ()
		{
			if (cb_getNextWindowIndex == null)
				cb_getNextWindowIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNextWindowIndex);
			return cb_getNextWindowIndex;
		}

		/// <summary>
		/// Returns the peer's NextWindowIndex as an int.
		/// </summary>
		static int n_GetNextWindowIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NextWindowIndex;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='SimpleExoPlayer']/method[@name='getPlayWhenReady' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='SimpleExoPlayer']/method[@name='setPlayWhenReady' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public virtual unsafe bool PlayWhenReady {
			// Both accessors carry their own Register attribute, so the getter and setter map to
			// two separate Java methods: getPlayWhenReady and setPlayWhenReady.
			[global::Android.Runtime.Register ("getPlayWhenReady", "()Z", "GetGetPlayWhenReadyHandler")]
			get {
				if (id_getPlayWhenReady == IntPtr.Zero)
					id_getPlayWhenReady = JNIEnv.GetMethodID (class_ref, "getPlayWhenReady", "()Z");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_getPlayWhenReady);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayWhenReady", "()Z"));
			}
			// "(Z)V" takes one boolean and returns nothing. The handler name ends in _Z to match
			// the boolean parameter code.
			[global::Android.Runtime.Register ("setPlayWhenReady", "(Z)V", "GetSetPlayWhenReady_ZHandler")]
			set {
				// The setter caches its own method ID in id_setPlayWhenReady_Z, separate from the
				// getter's.
				if (id_setPlayWhenReady_Z == IntPtr.Zero)
					id_setPlayWhenReady_Z = JNIEnv.GetMethodID (class_ref, "setPlayWhenReady", "(Z)V");
				// A single JValue slot holds the one argument. stackalloc places it on the stack,
				// which is why the property is unsafe, and the pointer is valid only until the
				// setter returns.
				JValue* __args = stackalloc JValue [1];
				// JValue's bool constructor stores the value in the form JNI expects for a boolean
				// argument.
				__args [0] = new JValue (value);
				// Same dispatch rule as the getters, with the argument array passed to either
				// call.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPlayWhenReady_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayWhenReady", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Getter and setter need separate delegates because Java calls them as two distinct
		/// methods.
		/// </summary>
		static Delegate cb_getPlayWhenReady;
#pragma warning disable 0169
		static Delegate GetGetPlayWhenReadyHandler ()
		{
			if (cb_getPlayWhenReady == null)
				cb_getPlayWhenReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetPlayWhenReady);
			return cb_getPlayWhenReady;
		}

		static bool n_GetPlayWhenReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PlayWhenReady;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setPlayWhenReady.
		/// </summary>
		static Delegate cb_setPlayWhenReady_Z;
#pragma warning disable 0169
		/// <summary>
		/// Uses an Action, not a Func, because the Java method returns void; its third parameter is
		/// the boolean argument.
		/// </summary>
		static Delegate GetSetPlayWhenReady_ZHandler ()
		{
			if (cb_setPlayWhenReady_Z == null)
				cb_setPlayWhenReady_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPlayWhenReady_Z);
			return cb_setPlayWhenReady_Z;
		}

		/// <summary>
		/// The Java argument arrives as a C# bool. Assigning it through the property lets a
		/// subclass's setter override run.
		/// </summary>
		static void n_SetPlayWhenReady_Z (IntPtr jnienv, IntPtr native__this, bool playWhenReady)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PlayWhenReady = playWhenReady;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='SimpleExoPlayer']/method[@name='getPlaybackLooper' and count(parameter)=0]"
		public virtual unsafe global::Android.OS.Looper PlaybackLooper {
			// Returns an Android Looper object, so it uses the object pattern; the descriptor
			// names android/os/Looper.
			[global::Android.Runtime.Register ("getPlaybackLooper", "()Landroid/os/Looper;", "GetGetPlaybackLooperHandler")]
			get {
				if (id_getPlaybackLooper == IntPtr.Zero)
					id_getPlaybackLooper = JNIEnv.GetMethodID (class_ref, "getPlaybackLooper", "()Landroid/os/Looper;");
				// The returned handle becomes a managed Looper through GetObject, which takes
				// ownership of the local reference.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.OS.Looper> (JNIEnv.CallObjectMethod  (Handle, id_getPlaybackLooper), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.OS.Looper> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlaybackLooper", "()Landroid/os/Looper;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPlaybackLooper;
#pragma warning disable 0169
		static Delegate GetGetPlaybackLooperHandler ()
		{
			if (cb_getPlaybackLooper == null)
				cb_getPlaybackLooper = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlaybackLooper);
			return cb_getPlaybackLooper;
		}

		/// <summary>
		/// Java gets the peer's PlaybackLooper back as a new local reference.
		/// </summary>
		static IntPtr n_GetPlaybackLooper (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PlaybackLooper);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='SimpleExoPlayer']/method[@name='getPlaybackParameters' and count(parameter)=0]"
		static Delegate cb_getPlaybackParameters;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory for Java calls to getPlaybackParameters. It creates one delegate over
		/// n_GetPlaybackParameters on first request and reuses it.
		/// </summary>
		static Delegate GetGetPlaybackParametersHandler ()
		{
			if (cb_getPlaybackParameters == null)
				cb_getPlaybackParameters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlaybackParameters);
			return cb_getPlaybackParameters;
		}

		/// <summary>
		/// Called from Java; it reads the managed PlaybackParameters property on the peer, so a
		/// subclass override supplies the value.
		/// </summary>
		static IntPtr n_GetPlaybackParameters (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is returned to Java as a new local JNI reference.
			return JNIEnv.ToLocalJniHandle (__this.PlaybackParameters);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='SimpleExoPlayer']/method[@name='setPlaybackParameters' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.PlaybackParameters']]"
		static Delegate cb_setPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory for setPlaybackParameters. The Action takes the JNI environment, the
		/// Java object and one object handle for the PlaybackParameters argument, and returns
		/// nothing.
		/// </summary>
		static Delegate GetSetPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_Handler ()
		{
			// The delegate is built once on first request; every later request returns the cached
			// instance.
			if (cb_setPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_ == null)
				cb_setPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_);
			return cb_setPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_;
		}
#pragma warning restore 0169
	}
}
