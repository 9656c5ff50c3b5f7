/*
 * Exposes the Java CacheDataSource to managed code. Each managed member looks up a JNI method ID
 * once and caches it, packs its arguments into a stack-allocated JValue array and calls the Java
 * object held in Handle. The constructors allocate that Java object and run the Java constructor
 * whose parameter list matches: cache and upstream, plus flags, a maximum cache file size, or a
 * separate cache read source, write sink and listener. The listener interface has two bridges: an
 * invoker that lets managed code call a Java listener, and an implementor whose Java peer calls
 * back into managed code and raises an EventHandler carrying two longs. A nested invoker forwards
 * the Flags annotation's methods in the same way.
 */
using System;
using System.Text;
using Android.Runtime;
using Com.Google.Android.Exoplayer2.Upstream;
using Com.Google.Android.Exoplayer2.Upstream.Cache;

namespace Com.Google.Android.Exoplayer2.Upstream.Cache
{
    /// <summary>
    /// Sealed wrapper whose Handle is the Java CacheDataSource. It implements IDataSource, so it
    /// can be passed wherever managed code expects a data source, and every member delegates over
    /// JNI.
    /// </summary>
    [global::Android.Runtime.Register("com/google/android/exoplayer2/upstream/cache/CacheDataSource", DoNotGenerateAcw = true)]
    public sealed class CacheDataSource : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Upstream.IDataSource
    {

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.upstream.cache']/interface[@name='CacheDataSource.EventListener']"
        [global::Android.Runtime.Register("com/google/android/exoplayer2/upstream/cache/CacheDataSource$EventListener", "", "Com.Google.Android.Exoplayer2.Upstream.Cache.CacheDataSource/IEventListenerInvoker")]
        public interface IEventListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
        {
            /// <summary>
            /// When a managed class implements this method, Java calls reach it through the handler
            /// named in the attribute, GetOnCachedBytesRead_JJHandler on the invoker class.
            /// </summary>
            [global::Android.Runtime.Register("onCachedBytesRead", "(JJ)V", "GetOnCachedBytesRead_JJHandler:Com.Google.Android.Exoplayer2.Upstream.Cache.CacheDataSource/IEventListenerInvoker, Amazon.Exoplayer.Core")]
            void OnCachedBytesRead(long p0, long p1);
        }

        /// <summary>
        /// Wraps a Java object that implements EventListener so managed code can call it through
        /// IEventListener. Its constructor rejects handles of any other Java type through Validate.
        /// </summary>
        [global::Android.Runtime.Register("com/google/android/exoplayer2/upstream/cache/CacheDataSource$EventListener", DoNotGenerateAcw = true)]
        internal class IEventListenerInvoker : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheDataSource.IEventListener
        {

            /// <summary>
            /// Interface class reference loaded once for the whole type and used only by the type
            /// check in Validate. It is the interface, not the concrete class of any one listener.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass("com/google/android/exoplayer2/upstream/cache/CacheDataSource$EventListener");

            /// <summary>
            /// Global reference to the concrete Java class of this wrapped instance, used for
            /// method lookups. This object owns it and releases it in Dispose.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// These two overrides report this instance's Java class and the invoker's managed type
            /// to the Java.Lang.Object base.
            /// </summary>
            protected override IntPtr ThresholdClass { get { return class_ref; } }

            protected override global::System.Type ThresholdType { get { return typeof(IEventListenerInvoker); } }

            /// <summary>
            /// Returns the managed peer for handle. transfer says whether the caller's reference is
            /// handed over to the wrapper or left with the caller.
            /// </summary>
            public static new global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheDataSource.IEventListener GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheDataSource.IEventListener>(handle, transfer);
            }

            /// <summary>
            /// Runs as the argument to the base constructor, so a handle of the wrong Java type
            /// throws InvalidCastException before any wrapper exists. Without it, a mismatched
            /// wrapper would be created and only fail later on a method call. The message names
            /// both the actual class and the expected interface.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance(handle), "com.google.android.exoplayer2.upstream.cache.CacheDataSource.EventListener"));
                return handle;
            }

            /// <summary>
            /// Deletes the global class reference and then zeroes it. A repeated Dispose therefore
            /// finds IntPtr.Zero and does not delete the same reference twice. The base handle is
            /// released only afterwards.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// The base constructor sets Handle first, so the class lookup must come after it.
            /// GetObjectClass returns a local reference, which is valid only for the current native
            /// call, so it is promoted to a global one. The local reference is then freed to keep
            /// the local-reference table from filling when many listeners are wrapped.
            /// </summary>
            public IEventListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
                this.class_ref = JNIEnv.NewGlobalRef(local_ref);
                JNIEnv.DeleteLocalRef(local_ref);
            }

            /// <summary>
            /// Delegate shared by all invokers. It is built on first request and reused afterwards.
            /// </summary>
            static Delegate cb_onCachedBytesRead_JJ;
#pragma warning disable 0169
            /// <summary>
            /// Gives the JNI layer its native entry point by wrapping n_OnCachedBytesRead_JJ in a
            /// delegate once. Later requests return the cached delegate.
            /// </summary>
            static Delegate GetOnCachedBytesRead_JJHandler()
            {
                if (cb_onCachedBytesRead_JJ == null)
                    cb_onCachedBytesRead_JJ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long, long>)n_OnCachedBytesRead_JJ);
                return cb_onCachedBytesRead_JJ;
            }

            /// <summary>
            /// Entry point when Java calls onCachedBytesRead on a managed implementation. It finds
            /// the managed peer for native__this without taking ownership of the caller's
            /// reference, then forwards both longs unchanged.
            /// </summary>
            static void n_OnCachedBytesRead_JJ(IntPtr jnienv, IntPtr native__this, long p0, long p1)
            {
                global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheDataSource.IEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheDataSource.IEventListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnCachedBytesRead(p0, p1);
            }
#pragma warning restore 0169

            /// <summary>
            /// The method ID is cached per instance rather than statically because it is looked up
            /// on this instance's own class_ref.
            /// </summary>
            IntPtr id_onCachedBytesRead_JJ;
            public unsafe void OnCachedBytesRead(long p0, long p1)
            {
                if (id_onCachedBytesRead_JJ == IntPtr.Zero)
                    id_onCachedBytesRead_JJ = JNIEnv.GetMethodID(class_ref, "onCachedBytesRead", "(JJ)V");
                // Two JValue slots on the stack, one for each Java long in the (JJ)V signature, in
                // parameter order.
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(p0);
                __args[1] = new JValue(p1);
                JNIEnv.CallVoidMethod(Handle, id_onCachedBytesRead_JJ, __args);
            }

        }

        /// <summary>
        /// Event payload that carries the two longs from onCachedBytesRead in the order they
        /// arrived. It is read-only after construction.
        /// </summary>
        public class EventEventArgs : global::System.EventArgs
        {

            /// <summary>
            /// Stores both values as given, with no range check, so negative or zero values pass
            /// through unchanged.
            /// </summary>
            public EventEventArgs(long p0, long p1)
            {
                this.p0 = p0;
                this.p1 = p1;
            }

            long p0;
            public long P0 {
                get { return p0; }
            }

            long p1;
            public long P1 {
                get { return p1; }
            }
        }

        /// <summary>
        /// Managed listener with a Java peer. Constructing it creates an instance of the registered
        /// Java class; when Java calls onCachedBytesRead on that peer, the call arrives here and is
        /// raised through Handler.
        /// </summary>
        [global::Android.Runtime.Register("mono/com/google/android/exoplayer2/upstream/cache/CacheDataSource_EventListenerImplementor")]
        internal sealed class IEventListenerImplementor : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheDataSource.IEventListener
        {

            /// <summary>
            /// Object passed as the sender argument on every Handler invocation.
            /// </summary>
            object sender;

            /// <summary>
            /// The Java object is allocated with the no-argument constructor signature before the
            /// body runs. FinishCreateInstance then runs that constructor on Handle, and only after
            /// that is sender stored.
            /// </summary>
            public IEventListenerImplementor(object sender) : base(
                    global::Android.Runtime.JNIEnv.StartCreateInstance("mono/com/google/android/exoplayer2/upstream/cache/CacheDataSource_EventListenerImplementor", "()V"),
                    JniHandleOwnership.TransferLocalRef)
            {
                global::Android.Runtime.JNIEnv.FinishCreateInstance(((Java.Lang.Object)this).Handle, "()V");
                this.sender = sender;
            }

            /// <summary>
            /// True when no delegate is subscribed. value must not be null, because its Handler
            /// field is read directly.
            /// </summary>
            internal static bool __IsEmpty(IEventListenerImplementor value)
            {
                return value.Handler == null;
            }

#pragma warning disable 0169
            public void OnCachedBytesRead(long p0, long p1)
            {
                // Handler is copied into a local first, so an unsubscribe on another thread
                // between the null check and the call cannot leave a null delegate being invoked.
                // With no subscriber, the callback is dropped with no effect.
                global::System.EventHandler<global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheDataSource.EventEventArgs> handler = Handler;
                if (handler != null)
                    handler(sender, new global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheDataSource.EventEventArgs(p0, p1));
            }
#pragma warning restore 0169

            /// <summary>
            /// Multicast delegate: subscribers are combined into this single field and removed from
            /// it, and one callback invokes all of them in order.
            /// </summary>
            public global::System.EventHandler<global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheDataSource.EventEventArgs> Handler;
        }

        internal static IntPtr java_class_handle;
        /// <summary>
        /// java_class_handle starts as IntPtr.Zero. FindClass fills it through the ref argument on
        /// first access and returns the stored value afterwards, so every member and constructor
        /// shares one class reference.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass("com/google/android/exoplayer2/upstream/cache/CacheDataSource", ref java_class_handle);
            }
        }

        /// <summary>
        /// These two overrides tell the Java.Lang.Object base which Java class and which managed
        /// type this wrapper binds.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof(CacheDataSource); }
        }

        /// <summary>
        /// Wraps an existing Java CacheDataSource handle without running any Java constructor.
        /// transfer decides whether this wrapper takes ownership of the reference.
        /// </summary>
        internal CacheDataSource(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {}

        // Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.upstream.cache']/class[@name='CacheDataSource']/constructor[@name='CacheDataSource' and count(parameter)=2 and parameter[1][@type='com.google.android.exoplayer2.upstream.cache.Cache'] and parameter[2][@type='com.google.android.exoplayer2.upstream.DataSource']]"
        [global::Android.Runtime.Register(".ctor", "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/DataSource;)V", "")]
        public unsafe CacheDataSource(global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICache cache, global::Com.Google.Android.Exoplayer2.Upstream.IDataSource upstream) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already attached, the Java object exists, and construction stops here
            // so that no second Java instance is created.
            if (Handle != IntPtr.Zero)
                return;

            // JNI signature of the Java constructor that takes a Cache and a DataSource. It must
            // match the Java parameter types exactly or the method lookup fails.
            const global::System.String __id = "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/DataSource;)V";
            try
            {
                // Arguments in Java parameter order: cache first, then upstream. Swapping them
                // would pass each reference into a parameter of the wrong Java type.
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(cache);
                __args[1] = new JValue(upstream);
                if (((object)this).GetType() != typeof(CacheDataSource)) {
                    SetHandle(
                        global::Android.Runtime.JNIEnv.StartCreateInstance (((object)this).GetType(), __id, __args),
                        JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
                    return;
                }

                // The constructor ID is looked up once and stored in a static field shared by all
                // instances.
                if (id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_ == IntPtr.Zero)
                    id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/DataSource;)V");
                // StartCreateInstance allocates the Java object, and SetHandle takes ownership of
                // the returned local reference. FinishCreateInstance then runs the Java
                // constructor on Handle, so the order matters: it needs Handle to be set first.
                SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_, __args);
            }
            finally
            {
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.upstream.cache']/class[@name='CacheDataSource']/constructor[@name='CacheDataSource' and count(parameter)=6 and parameter[1][@type='com.google.android.exoplayer2.upstream.cache.Cache'] and parameter[2][@type='com.google.android.exoplayer2.upstream.DataSource'] and parameter[3][@type='com.google.android.exoplayer2.upstream.DataSource'] and parameter[4][@type='com.google.android.exoplayer2.upstream.DataSink'] and parameter[5][@type='int'] and parameter[6][@type='com.google.android.exoplayer2.upstream.cache.CacheDataSource.EventListener']]"
        [global::Android.Runtime.Register(".ctor", "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/DataSource;Lcom/google/android/exoplayer2/upstream/DataSource;Lcom/google/android/exoplayer2/upstream/DataSink;ILcom/google/android/exoplayer2/upstream/cache/CacheDataSource$EventListener;)V", "")]
        public unsafe CacheDataSource(global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICache cache, global::Com.Google.Android.Exoplayer2.Upstream.IDataSource upstream, global::Com.Google.Android.Exoplayer2.Upstream.IDataSource cacheReadDataSource, global::Com.Google.Android.Exoplayer2.Upstream.IDataSink cacheWriteDataSink, [global::Android.Runtime.IntDefAttribute (Flag=true, Type="Com.Google.Android.Exoplayer2.Upstream.Cache.CacheDataSource", Fields=new string[] { "FlagBlockOnCache", "FlagIgnoreCacheOnError", "FlagIgnoreCacheForUnsetLengthRequests" })]	int flags, global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheDataSource.IEventListener eventListener) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            const global::System.String __id = "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/DataSource;Lcom/google/android/exoplayer2/upstream/DataSource;Lcom/google/android/exoplayer2/upstream/DataSink;ILcom/google/android/exoplayer2/upstream/cache/CacheDataSource$EventListener;)V";
            try
            {
                // Six slots in the Java constructor's order: cache, upstream, cacheReadDataSource,
                // cacheWriteDataSink, flags, eventListener. Reordering them would put a value into
                // a parameter of the wrong Java type.
                JValue* __args = stackalloc JValue[6];
                __args[0] = new JValue(cache);
                __args[1] = new JValue(upstream);
                __args[2] = new JValue(cacheReadDataSource);
                __args[3] = new JValue(cacheWriteDataSink);
                __args[4] = new JValue(flags);
                __args[5] = new JValue(eventListener);
                if (((object)this).GetType() != typeof(CacheDataSource)) {
                    SetHandle(
                        global::Android.Runtime.JNIEnv.StartCreateInstance (((object)this).GetType(), __id, __args),
                        JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
                    return;
                }

                // Each constructor overload keeps its own static ID keyed by its signature, looked
                // up only the first time that overload runs.
                if (id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_Lcom_google_android_exoplayer2_upstream_DataSource_Lcom_google_android_exoplayer2_upstream_DataSink_ILcom_google_android_exoplayer2_upstream_cache_CacheDataSource_EventListener_ == IntPtr.Zero)
                    id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_Lcom_google_android_exoplayer2_upstream_DataSource_Lcom_google_android_exoplayer2_upstream_DataSink_ILcom_google_android_exoplayer2_upstream_cache_CacheDataSource_EventListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/DataSource;Lcom/google/android/exoplayer2/upstream/DataSource;Lcom/google/android/exoplayer2/upstream/DataSink;ILcom/google/android/exoplayer2/upstream/cache/CacheDataSource$EventListener;)V");
                // Same allocate-then-construct sequence as the two-argument constructor, with the
                // six-argument ID.
                SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_Lcom_google_android_exoplayer2_upstream_DataSource_Lcom_google_android_exoplayer2_upstream_DataSink_ILcom_google_android_exoplayer2_upstream_cache_CacheDataSource_EventListener_, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_Lcom_google_android_exoplayer2_upstream_DataSource_Lcom_google_android_exoplayer2_upstream_DataSink_ILcom_google_android_exoplayer2_upstream_cache_CacheDataSource_EventListener_, __args);
            }
            finally
            {
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.upstream.cache']/class[@name='CacheDataSource']/constructor[@name='CacheDataSource' and count(parameter)=3 and parameter[1][@type='com.google.android.exoplayer2.upstream.cache.Cache'] and parameter[2][@type='com.google.android.exoplayer2.upstream.DataSource'] and parameter[3][@type='int']]"
        [global::Android.Runtime.Register(".ctor", "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/DataSource;I)V", "")]
        public unsafe CacheDataSource(global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICache cache, global::Com.Google.Android.Exoplayer2.Upstream.IDataSource upstream, [global::Android.Runtime.IntDefAttribute (Flag=true, Type="Com.Google.Android.Exoplayer2.Upstream.Cache.CacheDataSource", Fields=new string[] { "FlagBlockOnCache", "FlagIgnoreCacheOnError", "FlagIgnoreCacheForUnsetLengthRequests" })]	int flags) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            const global::System.String __id = "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/DataSource;I)V";
            try
            {
                JValue* __args = stackalloc JValue[3];
                __args[0] = new JValue(cache);
                __args[1] = new JValue(upstream);
                // flags is a bit set: FlagBlockOnCache is 1, FlagIgnoreCacheOnError is 2 and
                // FlagIgnoreCacheForUnsetLengthRequests is 4. OR-ing them combines options, so 1 |
                // 2 gives 3, all three give 7, and 0 sets none. The value travels as a Java int.
                __args[2] = new JValue(flags);
                if (((object)this).GetType() != typeof(CacheDataSource)) {
                    SetHandle(
                        global::Android.Runtime.JNIEnv.StartCreateInstance (((object)this).GetType(), __id, __args),
                        JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
                    return;
                }

                if (id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_I == IntPtr.Zero)
                    id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/DataSource;I)V");
                // Same allocate-then-construct order as the other overloads, with the
                // three-argument ID.
                SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_I, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_I, __args);
            }
            finally
            {
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.upstream.cache']/class[@name='CacheDataSource']/constructor[@name='CacheDataSource' and count(parameter)=4 and parameter[1][@type='com.google.android.exoplayer2.upstream.cache.Cache'] and parameter[2][@type='com.google.android.exoplayer2.upstream.DataSource'] and parameter[3][@type='int'] and parameter[4][@type='long']]"
        [global::Android.Runtime.Register(".ctor", "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/DataSource;IJ)V", "")]
        public unsafe CacheDataSource(global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICache cache, global::Com.Google.Android.Exoplayer2.Upstream.IDataSource upstream, [global::Android.Runtime.IntDefAttribute (Flag=true, Type="Com.Google.Android.Exoplayer2.Upstream.Cache.CacheDataSource", Fields=new string[] { "FlagBlockOnCache", "FlagIgnoreCacheOnError", "FlagIgnoreCacheForUnsetLengthRequests" })]	int flags, long maxCacheFileSize) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            const global::System.String __id = "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/DataSource;IJ)V";
            try
            {
                JValue* __args = stackalloc JValue[4];
                __args[0] = new JValue(cache);
                __args[1] = new JValue(upstream);
                __args[2] = new JValue(flags);
                // maxCacheFileSize travels as a Java long. The DefaultMaxCacheFileSize constant is
                // 2097152, which is 2 × 1024 × 1024.
                __args[3] = new JValue(maxCacheFileSize);
                if (((object)this).GetType() != typeof(CacheDataSource)) {
                    SetHandle(
                        global::Android.Runtime.JNIEnv.StartCreateInstance (((object)this).GetType(), __id, __args),
                        JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
                    return;
                }

                if (id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_IJ == IntPtr.Zero)
                    id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_IJ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/DataSource;IJ)V");
                // Same allocate-then-construct order, with the four-argument ID.
                SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_IJ, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_IJ, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// One constructor ID per overload. Each is set on first use of its constructor and then
        /// reused by every later instance.
        /// </summary>
        static IntPtr id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_;
        static IntPtr id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_Lcom_google_android_exoplayer2_upstream_DataSource_Lcom_google_android_exoplayer2_upstream_DataSink_ILcom_google_android_exoplayer2_upstream_cache_CacheDataSource_EventListener_;
        static IntPtr id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_I;
        static IntPtr id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_IJ;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream.cache']/class[@name='CacheDataSource']/method[@name='getUri' and count(parameter)=0]"
        public unsafe global::Android.Net.Uri Uri
        {
            [global::Android.Runtime.Register("getUri", "()Landroid/net/Uri;", "GetGetUriHandler")]
            get
            {
                try
                {
                    // The getUri ID is looked up on the first read of the property and reused
                    // afterwards.
                    if (id_getUri == IntPtr.Zero)
                        id_getUri = JNIEnv.GetMethodID(class_ref, "getUri", "()Landroid/net/Uri;");
                    // CallObjectMethod returns a local reference, and TransferLocalRef hands it to
                    // the returned Android.Net.Uri wrapper, which takes it over.
                    return global::Java.Lang.Object.GetObject<global::Android.Net.Uri>(JNIEnv.CallObjectMethod(Handle, id_getUri), JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Static getUri ID shared by all instances.
        /// </summary>
        static IntPtr id_getUri;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream.cache']/class[@name='CacheDataSource']/method[@name='close' and count(parameter)=0]"
        [global::Android.Runtime.Register("close", "()V", "")]
        public unsafe void Close()
        {
            try
            {
                // Open, Read and Close map one-to-one onto the Java open, read and close methods.
                // Each caches its own method ID on first call.
                if (id_close == IntPtr.Zero)
                    id_close = JNIEnv.GetMethodID(class_ref, "close", "()V");
                // Forwards to the Java close with no arguments.
                JNIEnv.CallVoidMethod(Handle, id_close);
            }
            finally
            {
            }
        }

        static IntPtr id_close;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream.cache']/class[@name='CacheDataSource']/method[@name='open' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.upstream.DataSpec']]"
        [global::Android.Runtime.Register("open", "(Lcom/google/android/exoplayer2/upstream/DataSpec;)J", "")]
        public unsafe long Open(global::Com.Google.Android.Exoplayer2.Upstream.DataSpec dataSpec)
        {
            try
            {
                // A single slot holding the DataSpec wrapper's Java reference.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(dataSpec);
                long __rm;
                if (id_open_Lcom_google_android_exoplayer2_upstream_DataSpec_ == IntPtr.Zero)
                    id_open_Lcom_google_android_exoplayer2_upstream_DataSpec_ = JNIEnv.GetMethodID(class_ref, "open", "(Lcom/google/android/exoplayer2/upstream/DataSpec;)J");
                // The Java long result is returned as is, without any managed-side conversion.
                __rm = JNIEnv.CallLongMethod(Handle, id_open_Lcom_google_android_exoplayer2_upstream_DataSpec_, __args);
                return __rm;
            }
            finally
            {
            }
        }

        static IntPtr id_open_Lcom_google_android_exoplayer2_upstream_DataSpec_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream.cache']/class[@name='CacheDataSource']/method[@name='read' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [global::Android.Runtime.Register("read", "([BII)I", "")]
        public unsafe int Read(byte[] buffer, int offset, int readLength)
        {
            // NewArray copies the managed buffer into a new Java byte array. Java writes therefore
            // land in that copy, not in buffer, until the finally block copies them back.
            IntPtr native_buffer = JNIEnv.NewArray(buffer);
            try
            {
                // offset and readLength are passed through unchanged. They index the Java copy,
                // which has the same length as buffer.
                JValue* __args = stackalloc JValue[3];
                __args[0] = new JValue(native_buffer);
                __args[1] = new JValue(offset);
                __args[2] = new JValue(readLength);
                int __rm;
                if (id_read_arrayBII == IntPtr.Zero)
                    id_read_arrayBII = JNIEnv.GetMethodID(class_ref, "read", "([BII)I");
                // The Java int result is returned unchanged.
                __rm = JNIEnv.CallIntMethod(Handle, id_read_arrayBII, __args);
                return __rm;
            }
            finally
            {
                // The copy-back runs even when the Java call throws, and it copies the whole
                // array, not just readLength bytes. With a 65536-byte buffer and readLength 100,
                // all 65536 bytes are copied in before the call and out again after it. When
                // buffer is null, both the copy-back and the local-reference deletion are skipped.
                if (buffer != null) {
                    JNIEnv.CopyArray(native_buffer, buffer);
                    JNIEnv.DeleteLocalRef(native_buffer);
                }
            }
        }

        /// <summary>
        /// Static read ID shared by all instances.
        /// </summary>
        static IntPtr id_read_arrayBII;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.upstream.cache']/class[@name='CacheDataSource']/field[@name='FLAG_BLOCK_ON_CACHE']"
        [global::Android.Runtime.Register("FLAG_BLOCK_ON_CACHE")]
        public const int FlagBlockOnCache = (int)1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.upstream.cache']/class[@name='CacheDataSource']/field[@name='FLAG_IGNORE_CACHE_FOR_UNSET_LENGTH_REQUESTS']"
        [global::Android.Runtime.Register("FLAG_IGNORE_CACHE_FOR_UNSET_LENGTH_REQUESTS")]
        public const int FlagIgnoreCacheForUnsetLengthRequests = (int)4;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.upstream.cache']/class[@name='CacheDataSource']/field[@name='FLAG_IGNORE_CACHE_ON_ERROR']"
        [global::Android.Runtime.Register("FLAG_IGNORE_CACHE_ON_ERROR")]
        public const int FlagIgnoreCacheOnError = (int)2;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.upstream.cache']/class[@name='CacheDataSource']/field[@name='DEFAULT_MAX_CACHE_FILE_SIZE']"
        [global::Android.Runtime.Register("DEFAULT_MAX_CACHE_FILE_SIZE")]
        public const long DefaultMaxCacheFileSize = (long)2097152;

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.upstream.cache']/interface[@name='CacheDataSource.Flags']"
        [global::Android.Runtime.Register("com/google/android/exoplayer2/upstream/cache/CacheDataSource$Flags", DoNotGenerateAcw = true)]
        [global::Java.Interop.JavaTypeParameters(new string[] { })]
        public partial interface IFlags : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Lang.Annotation.IAnnotation
        {
        }

        /// <summary>
        /// Wraps a Java object that implements the Flags annotation interface and forwards
        /// annotationType, equals, hashCode and toString to it over JNI. Validation,
        /// class-reference handling and disposal follow the same pattern as IEventListenerInvoker.
        /// </summary>
        [global::Android.Runtime.Register("com/google/android/exoplayer2/upstream/cache/CacheDataSource$Flags", DoNotGenerateAcw = true)]
        internal class IFlagsInvoker : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheDataSource.IFlags
        {

            /// <summary>
            /// Interface class reference used only by Validate's instance check.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass("com/google/android/exoplayer2/upstream/cache/CacheDataSource$Flags");

            IntPtr class_ref;

            protected override IntPtr ThresholdClass { get { return class_ref; } }

            protected override global::System.Type ThresholdType { get { return typeof(IFlagsInvoker); } }

            public static new global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheDataSource.IFlags GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheDataSource.IFlags>(handle, transfer);
            }

            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance(handle), "com.google.android.exoplayer2.upstream.cache.CacheDataSource.Flags"));
                return handle;
            }

            /// <summary>
            /// Frees the per-instance global class reference once and zeroes it before the base
            /// handle is released.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// Promotes this object's class to a global reference and frees the temporary local
            /// one, as the listener invoker does.
            /// </summary>
            public IFlagsInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
                this.class_ref = JNIEnv.NewGlobalRef(local_ref);
                JNIEnv.DeleteLocalRef(local_ref);
            }

            static Delegate cb_annotationType;
#pragma warning disable 0169
            /// <summary>
            /// Builds the native callback for annotationType once and reuses it afterwards.
            /// </summary>
            static Delegate GetAnnotationTypeHandler()
            {
                if (cb_annotationType == null)
                    cb_annotationType = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_AnnotationType);
                return cb_annotationType;
            }

            /// <summary>
            /// Callback from Java. It finds the managed peer without taking ownership, calls
            /// AnnotationType, and converts the result into a local JNI handle that Java receives
            /// as the return value.
            /// </summary>
            static IntPtr n_AnnotationType(IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheDataSource.IFlags __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheDataSource.IFlags>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.AnnotationType());
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-instance ID, because it is resolved against this instance's class_ref.
            /// </summary>
            IntPtr id_annotationType;
            public global::Java.Lang.Class AnnotationType()
            {
                if (id_annotationType == IntPtr.Zero)
                    id_annotationType = JNIEnv.GetMethodID(class_ref, "annotationType", "()Ljava/lang/Class;");
                // The returned local reference is transferred into the Java.Lang.Class wrapper.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(JNIEnv.CallObjectMethod(Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
            }

            static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
            static Delegate GetEquals_Ljava_lang_Object_Handler()
            {
                if (cb_equals_Ljava_lang_Object_ == null)
                    cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_Equals_Ljava_lang_Object_);
                return cb_equals_Ljava_lang_Object_;
            }

            /// <summary>
            /// Both the receiver and the argument are looked up without taking ownership, because
            /// those references belong to the calling JNI frame.
            /// </summary>
            static bool n_Equals_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
            {
                global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheDataSource.IFlags __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheDataSource.IFlags>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.Object @obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_obj, JniHandleOwnership.DoNotTransfer);
                bool __ret = __this.Equals(@obj);
                return __ret;
            }
#pragma warning restore 0169

            IntPtr id_equals_Ljava_lang_Object_;
            /// <summary>
            /// Runs Java equals on the wrapped object, passing obj as its Java reference, so
            /// equality follows the Java implementation.
            /// </summary>
            public unsafe bool Equals(global::Java.Lang.Object obj)
            {
                if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
                    id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "equals", "(Ljava/lang/Object;)Z");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(obj);
                bool __ret = JNIEnv.CallBooleanMethod(Handle, id_equals_Ljava_lang_Object_, __args);
                return __ret;
            }

            static Delegate cb_hashCode;
#pragma warning disable 0169
            static Delegate GetGetHashCodeHandler()
            {
                if (cb_hashCode == null)
                    cb_hashCode = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetHashCode);
                return cb_hashCode;
            }

            /// <summary>
            /// Forwards a Java hashCode call to the managed peer and returns its int.
            /// </summary>
            static int n_GetHashCode(IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheDataSource.IFlags __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheDataSource.IFlags>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.GetHashCode();
            }
#pragma warning restore 0169

            IntPtr id_hashCode;
            /// <summary>
            /// Calls Java hashCode on the wrapped object, so the result comes from the Java side
            /// and not from the managed wrapper.
            /// </summary>
            public unsafe int GetHashCode()
            {
                if (id_hashCode == IntPtr.Zero)
                    id_hashCode = JNIEnv.GetMethodID(class_ref, "hashCode", "()I");
                return JNIEnv.CallIntMethod(Handle, id_hashCode);
            }

            static Delegate cb_toString;
#pragma warning disable 0169
            static Delegate GetToStringHandler()
            {
                if (cb_toString == null)
                    cb_toString = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_ToString);
                return cb_toString;
            }

            /// <summary>
            /// NewString creates a Java string from the managed result, and that reference becomes
            /// the callback's return value.
            /// </summary>
            static IntPtr n_ToString(IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheDataSource.IFlags __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheDataSource.IFlags>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString(__this.ToString());
            }
#pragma warning restore 0169

            IntPtr id_toString;
            public unsafe string ToString()
            {
                if (id_toString == IntPtr.Zero)
                    id_toString = JNIEnv.GetMethodID(class_ref, "toString", "()Ljava/lang/String;");
                // GetString reads the returned Java string into a managed string, and
                // TransferLocalRef lets it release the local reference afterwards.
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_toString), JniHandleOwnership.TransferLocalRef);
            }

        }

    }
}
