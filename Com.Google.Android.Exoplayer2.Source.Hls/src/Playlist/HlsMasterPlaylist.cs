/*
 * Wraps the Java HLS master playlist class, and its nested class that pairs an address with a
 * format, so managed code can build both, read and replace their public fields, and call their
 * copy and factory methods over JNI. Each member looks up its JNI field or method ID once and
 * keeps it in a static field. It then turns managed arguments into Java local references, makes
 * the call and deletes those references in a finally block. Java objects that come back are handed
 * to new wrappers, which take over their local references. Entries of the nested type fill the
 * variant, audio and subtitle lists passed to the playlist constructor.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Com.Google.Android.Exoplayer2;
using Java.Lang;

namespace Com.Google.Android.Exoplayer2.Source.Hls.Playlist
{
    /// <summary>
    /// Register ties this managed type to the named Java class. DoNotGenerateAcw means no Java
    /// callable wrapper is produced, so the existing Java class is used as it is.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/google/android/exoplayer2/source/hls/playlist/HlsMasterPlaylist", DoNotGenerateAcw = true)]
    public sealed class HlsMasterPlaylist : Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsPlaylist
    {
        /// <summary>
        /// Pairs an address string with a Format. Instances are the items of the playlist's
        /// variant, audio and subtitle lists. Reading or writing Url and Format goes straight to
        /// the Java object's fields.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/google/android/exoplayer2/source/hls/playlist/HlsMasterPlaylist$HlsUrl", DoNotGenerateAcw = true)]
        public sealed class HlsUrl : Java.Lang.Object
        {
            /// <summary>
            /// Holds the Java class reference once class_ref has looked it up; it stays zero until
            /// first use.
            /// </summary>
            internal static IntPtr java_class_handle;

            /// <summary>
            /// Creates a new Java entry from the address and format. The base call starts with no
            /// handle, so the Java object is built here and attached with SetHandle.
            /// </summary>
            [Register(".ctor", "(Ljava/lang/String;Lcom/google/android/exoplayer2/Format;)V", "")]
            public unsafe HlsUrl(string url, global::Com.Google.Android.Exoplayer2.Format format) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A non-zero handle means a Java instance is already attached to this wrapper, so
                // no second Java object is created.
                if (((global::System.IntPtr)((Handle))) != global::System.IntPtr.Zero)
                    return;

                // The address becomes a Java local reference for the duration of the call, and the
                // finally block frees it even if construction throws.
                IntPtr native_url = JNIEnv.NewString(url);
                try
                {
                    // Two argument slots on the stack, in the order of the constructor signature:
                    // the string, then the format. The format slot takes the wrapper itself, so
                    // there is no extra reference to free for it.
                    JValue* __args = stackalloc JValue[2];
                    __args[0] = new JValue(native_url);
                    __args[1] = new JValue(format);
                    // When the runtime type is not HlsUrl itself, the instance is created for that
                    // type by signature string rather than by the cached constructor ID, which
                    // belongs to this exact class.
                    if(GetType() != typeof(HlsUrl))
                    {
                        SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Ljava/lang/String;Lcom/google/android/exoplayer2/Format;)V", __args), JniHandleOwnership.TransferLocalRef);
                        JNIEnv.FinishCreateInstance(((global::System.IntPtr)((Handle))), "(Ljava/lang/String;Lcom/google/android/exoplayer2/Format;)V", __args);
                        return;
                    }

                    // The constructor ID is looked up on first use and kept in a static field;
                    // zero means it has not been looked up yet.
                    if (id_ctor_Ljava_lang_String_Lcom_google_android_exoplayer2_Format_ == IntPtr.Zero)
                        id_ctor_Ljava_lang_String_Lcom_google_android_exoplayer2_Format_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Ljava/lang/String;Lcom/google/android/exoplayer2/Format;)V");
                    // StartCreateInstance allocates the Java object and the handle takes over its
                    // local reference. FinishCreateInstance then runs the Java constructor with
                    // the two arguments.
                    SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljava_lang_String_Lcom_google_android_exoplayer2_Format_, __args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(((global::System.IntPtr)((Handle))), class_ref, id_ctor_Ljava_lang_String_Lcom_google_android_exoplayer2_Format_, __args);
                }
                finally
                {
                    // Only the call needed this local reference, because a Java object that stores
                    // the string holds its own reference to it.
                    JNIEnv.DeleteLocalRef(native_url);
                }
            }

            static IntPtr id_ctor_Ljava_lang_String_Lcom_google_android_exoplayer2_Format_;
            /// <summary>
            /// Reads and writes the Java field on each access, with no managed copy kept, so
            /// changes made from Java are seen here.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("format")]
            public global::Com.Google.Android.Exoplayer2.Format Format
            {
                get
                {
                    // The field ID is cached on first use and shared by the getter and the setter.
                    if (format_jfieldId == System.IntPtr.Zero)
                        format_jfieldId = JNIEnv.GetFieldID(class_ref, "format", "Lcom/google/android/exoplayer2/Format;");
                    IntPtr __ret = JNIEnv.GetObjectField(((global::System.IntPtr)((Handle))), format_jfieldId);
                    // TransferLocalRef hands the field's local reference to the returned wrapper,
                    // so nothing is deleted here.
                    return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (format_jfieldId == System.IntPtr.Zero)
                        format_jfieldId = JNIEnv.GetFieldID(class_ref, "format", "Lcom/google/android/exoplayer2/Format;");
                    // The value is turned into a new local reference for the JNI write and freed
                    // afterward, since the Java field keeps its own reference.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        JNIEnv.SetField(((global::System.IntPtr)((Handle))), format_jfieldId, native_value);
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }

            static IntPtr format_jfieldId;
            /// <summary>
            /// Same per-access pattern as Format, but the value crosses as a Java string rather
            /// than a wrapped object.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("url")]
            public string Url
            {
                get
                {
                    if (url_jfieldId == System.IntPtr.Zero)
                        url_jfieldId = JNIEnv.GetFieldID(class_ref, "url", "Ljava/lang/String;");
                    IntPtr __ret = JNIEnv.GetObjectField(((global::System.IntPtr)((Handle))), url_jfieldId);
                    // GetString converts the Java string into a managed string and, because of
                    // TransferLocalRef, releases the local reference.
                    return JNIEnv.GetString(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (url_jfieldId == System.IntPtr.Zero)
                        url_jfieldId = JNIEnv.GetFieldID(class_ref, "url", "Ljava/lang/String;");
                    // A new Java string is made for the write and its local reference is freed
                    // once the field is set.
                    IntPtr native_value = JNIEnv.NewString(value);
                    try
                    {
                        JNIEnv.SetField(((global::System.IntPtr)((Handle))), url_jfieldId, native_value);
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }

            static IntPtr url_jfieldId;

            /// <summary>
            /// Static method ID for the factory below, looked up on first call.
            /// </summary>
            static IntPtr id_createMediaPlaylistHlsUrl_Ljava_lang_String_;
            /// <summary>
            /// Static factory that asks the Java class to build an entry from an address alone, so
            /// the Java method chooses the Format it carries. The returned object is wrapped
            /// through the internal handle constructor.
            /// </summary>
            [global::Android.Runtime.Register("createMediaPlaylistHlsUrl", "(Ljava/lang/String;)Lcom/google/android/exoplayer2/source/hls/playlist/HlsMasterPlaylist$HlsUrl;", "")]
            public static unsafe global::Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsMasterPlaylist.HlsUrl CreateMediaPlaylistHlsUrl(string url)
            {
                if (id_createMediaPlaylistHlsUrl_Ljava_lang_String_ == IntPtr.Zero)
                    id_createMediaPlaylistHlsUrl_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "createMediaPlaylistHlsUrl", "(Ljava/lang/String;)Lcom/google/android/exoplayer2/source/hls/playlist/HlsMasterPlaylist$HlsUrl;");
                IntPtr native_url = JNIEnv.NewString(url);
                try
                {
                    JValue* __args = stackalloc JValue[1];
                    __args[0] = new JValue(native_url);
                    // CallStaticObjectMethod goes through class_ref because no instance exists
                    // yet.
                    global::Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsMasterPlaylist.HlsUrl __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsMasterPlaylist.HlsUrl>(JNIEnv.CallStaticObjectMethod(class_ref, id_createMediaPlaylistHlsUrl_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_url);
                }
            }

            /// <summary>
            /// FindClass resolves the Java class the first time and stores it in java_class_handle.
            /// Later reads return the stored reference, and every field and method lookup in this
            /// type goes through it.
            /// </summary>
            internal static IntPtr class_ref
            {
                get
                {
                    return JNIEnv.FindClass("com/google/android/exoplayer2/source/hls/playlist/HlsMasterPlaylist$HlsUrl", ref java_class_handle);
                }
            }

            /// <summary>
            /// This property and ThresholdType tell the runtime which Java class and managed type
            /// this wrapper stands for.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType
            {
                get { return typeof(HlsUrl); }
            }

            /// <summary>
            /// Wraps an existing Java entry, such as one returned from Java. transfer says whether
            /// the wrapper takes over the reference it is given.
            /// </summary>
            internal HlsUrl(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
        }

        /// <summary>
        /// Class reference for the outer playlist type, kept apart from the nested type's own
        /// handle.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Builds a Java playlist from a base address, a list of tag strings, three lists of
        /// entries (variants, audios, subtitles), one muxed audio format and a list of muxed
        /// caption formats.
        /// </summary>
        [Register(".ctor", "(Ljava/lang/String;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Lcom/google/android/exoplayer2/Format;Ljava/util/List;)V", "")]
        public unsafe HlsMasterPlaylist(string baseUri, global::System.Collections.Generic.IList<string> tags, global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsMasterPlaylist.HlsUrl> variants, global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsMasterPlaylist.HlsUrl> audios, global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsMasterPlaylist.HlsUrl> subtitles, global::Com.Google.Android.Exoplayer2.Format muxedAudioFormat, global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Format> muxedCaptionFormats) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If the base constructor already attached a Java instance, construction stops here.
            if (((global::System.IntPtr)((Handle))) != global::System.IntPtr.Zero)
                return;

            // Five local references are created before the try block, and the finally block frees
            // each one after the Java constructor has run.
            IntPtr native_baseUri = JNIEnv.NewString(baseUri);
            // Each managed list becomes a Java list reference through JavaList, typed by its
            // element type, so Java receives strings, entries or formats.
            IntPtr native_tags = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(tags);
            IntPtr native_variants = global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsMasterPlaylist.HlsUrl>.ToLocalJniHandle(variants);
            IntPtr native_audios = global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsMasterPlaylist.HlsUrl>.ToLocalJniHandle(audios);
            IntPtr native_subtitles = global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsMasterPlaylist.HlsUrl>.ToLocalJniHandle(subtitles);
            IntPtr native_muxedCaptionFormats = global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.Format>.ToLocalJniHandle(muxedCaptionFormats);
            try
            {
                // Seven argument slots in constructor order. muxedAudioFormat goes in directly as
                // a wrapper, and the other six slots take the local references made above.
                JValue* __args = stackalloc JValue[7];
                __args[0] = new JValue(native_baseUri);
                __args[1] = new JValue(native_tags);
                __args[2] = new JValue(native_variants);
                __args[3] = new JValue(native_audios);
                __args[4] = new JValue(native_subtitles);
                __args[5] = new JValue(muxedAudioFormat);
                __args[6] = new JValue(native_muxedCaptionFormats);
                // A runtime type other than HlsMasterPlaylist is created by signature string
                // instead of by the cached constructor ID.
                if(GetType() != typeof(HlsMasterPlaylist))
                {
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Ljava/lang/String;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Lcom/google/android/exoplayer2/Format;Ljava/util/List;)V", __args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(((global::System.IntPtr)((Handle))), "(Ljava/lang/String;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Lcom/google/android/exoplayer2/Format;Ljava/util/List;)V", __args);
                    return;
                }

                // The seven-argument constructor ID is cached on first use.
                if (id_ctor_Ljava_lang_String_Ljava_util_List_Ljava_util_List_Ljava_util_List_Ljava_util_List_Lcom_google_android_exoplayer2_Format_Ljava_util_List_ == IntPtr.Zero)
                    id_ctor_Ljava_lang_String_Ljava_util_List_Ljava_util_List_Ljava_util_List_Ljava_util_List_Lcom_google_android_exoplayer2_Format_Ljava_util_List_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Ljava/lang/String;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Lcom/google/android/exoplayer2/Format;Ljava/util/List;)V");
                // Allocation and the Java constructor run in two steps, and the handle takes over
                // the new object's local reference.
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljava_lang_String_Ljava_util_List_Ljava_util_List_Ljava_util_List_Ljava_util_List_Lcom_google_android_exoplayer2_Format_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(((global::System.IntPtr)((Handle))), class_ref, id_ctor_Ljava_lang_String_Ljava_util_List_Ljava_util_List_Ljava_util_List_Ljava_util_List_Lcom_google_android_exoplayer2_Format_Ljava_util_List_, __args);
            }
            finally
            {
                // These references existed only for the call; the Java playlist holds its own
                // references to any objects it keeps.
                JNIEnv.DeleteLocalRef(native_baseUri);
                JNIEnv.DeleteLocalRef(native_tags);
                JNIEnv.DeleteLocalRef(native_variants);
                JNIEnv.DeleteLocalRef(native_audios);
                JNIEnv.DeleteLocalRef(native_subtitles);
                JNIEnv.DeleteLocalRef(native_muxedCaptionFormats);
            }
        }

        static IntPtr id_ctor_Ljava_lang_String_Ljava_util_List_Ljava_util_List_Ljava_util_List_Ljava_util_List_Lcom_google_android_exoplayer2_Format_Ljava_util_List_;
        /// <summary>
        /// Returns the Java audios list as a non-generic IList, so its items come back untyped and
        /// callers must cast them.
        /// </summary>
        [global::Android.Runtime.Register("audios")]
        public global::System.Collections.IList Audios
        {
            get
            {
                if (audios_jfieldId == System.IntPtr.Zero)
                    audios_jfieldId = JNIEnv.GetFieldID(class_ref, "audios", "Ljava/util/List;");
                IntPtr __ret = JNIEnv.GetObjectField(((global::System.IntPtr)((Handle))), audios_jfieldId);
                // TransferLocalRef gives the field's local reference to the returned list wrapper.
                return global::Android.Runtime.JavaList.FromJniHandle(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (audios_jfieldId == System.IntPtr.Zero)
                    audios_jfieldId = JNIEnv.GetFieldID(class_ref, "audios", "Ljava/util/List;");
                // The managed list is turned into a Java list reference for the field write, and
                // that reference is freed afterward.
                IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle(value);;
                try
                {
                    JNIEnv.SetField(((global::System.IntPtr)((Handle))), audios_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        static IntPtr audios_jfieldId;
        /// <summary>
        /// A single Format field, read and written the same way as an entry's Format.
        /// </summary>
        [global::Android.Runtime.Register("muxedAudioFormat")]
        public global::Com.Google.Android.Exoplayer2.Format MuxedAudioFormat
        {
            get
            {
                if (muxedAudioFormat_jfieldId == System.IntPtr.Zero)
                    muxedAudioFormat_jfieldId = JNIEnv.GetFieldID(class_ref, "muxedAudioFormat", "Lcom/google/android/exoplayer2/Format;");
                IntPtr __ret = JNIEnv.GetObjectField(((global::System.IntPtr)((Handle))), muxedAudioFormat_jfieldId);
                // Returns a wrapper for the Java Format that the field currently holds.
                return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (muxedAudioFormat_jfieldId == System.IntPtr.Zero)
                    muxedAudioFormat_jfieldId = JNIEnv.GetFieldID(class_ref, "muxedAudioFormat", "Lcom/google/android/exoplayer2/Format;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(((global::System.IntPtr)((Handle))), muxedAudioFormat_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        static IntPtr muxedAudioFormat_jfieldId;
        /// <summary>
        /// List of Format objects, handled as untyped IList in the same way as the other list
        /// fields.
        /// </summary>
        [global::Android.Runtime.Register("muxedCaptionFormats")]
        public global::System.Collections.IList MuxedCaptionFormats
        {
            get
            {
                if (muxedCaptionFormats_jfieldId == System.IntPtr.Zero)
                    muxedCaptionFormats_jfieldId = JNIEnv.GetFieldID(class_ref, "muxedCaptionFormats", "Ljava/util/List;");
                IntPtr __ret = JNIEnv.GetObjectField(((global::System.IntPtr)((Handle))), muxedCaptionFormats_jfieldId);
                return global::Android.Runtime.JavaList.FromJniHandle(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (muxedCaptionFormats_jfieldId == System.IntPtr.Zero)
                    muxedCaptionFormats_jfieldId = JNIEnv.GetFieldID(class_ref, "muxedCaptionFormats", "Ljava/util/List;");
                // The converted list reference lives only until the field is set.
                IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle(value);;
                try
                {
                    JNIEnv.SetField(((global::System.IntPtr)((Handle))), muxedCaptionFormats_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        static IntPtr muxedCaptionFormats_jfieldId;
        /// <summary>
        /// Subtitle entries, handled as an untyped IList like the audio list.
        /// </summary>
        [global::Android.Runtime.Register("subtitles")]
        public global::System.Collections.IList Subtitles
        {
            get
            {
                if (subtitles_jfieldId == System.IntPtr.Zero)
                    subtitles_jfieldId = JNIEnv.GetFieldID(class_ref, "subtitles", "Ljava/util/List;");
                IntPtr __ret = JNIEnv.GetObjectField(((global::System.IntPtr)((Handle))), subtitles_jfieldId);
                return global::Android.Runtime.JavaList.FromJniHandle(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (subtitles_jfieldId == System.IntPtr.Zero)
                    subtitles_jfieldId = JNIEnv.GetFieldID(class_ref, "subtitles", "Ljava/util/List;");
                IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle(value);;
                try
                {
                    JNIEnv.SetField(((global::System.IntPtr)((Handle))), subtitles_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        static IntPtr subtitles_jfieldId;
        /// <summary>
        /// Variant entries, handled as an untyped IList like the audio and subtitle lists.
        /// </summary>
        [global::Android.Runtime.Register("variants")]
        public global::System.Collections.IList Variants
        {
            get
            {
                if (variants_jfieldId == System.IntPtr.Zero)
                    variants_jfieldId = JNIEnv.GetFieldID(class_ref, "variants", "Ljava/util/List;");
                IntPtr __ret = JNIEnv.GetObjectField(((global::System.IntPtr)((Handle))), variants_jfieldId);
                return global::Android.Runtime.JavaList.FromJniHandle(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (variants_jfieldId == System.IntPtr.Zero)
                    variants_jfieldId = JNIEnv.GetFieldID(class_ref, "variants", "Ljava/util/List;");
                // Replacing the list assigns a new Java list to the field; nothing is merged with
                // the old list.
                IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle(value);;
                try
                {
                    JNIEnv.SetField(((global::System.IntPtr)((Handle))), variants_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        static IntPtr variants_jfieldId;

        /// <summary>
        /// Instance method ID for copy, cached on first call.
        /// </summary>
        static IntPtr id_copy_Ljava_util_List_;
        /// <summary>
        /// Calls the Java copy method on this playlist with the chosen rendition addresses and
        /// wraps the playlist it returns. The selection is done in Java; this wrapper only converts
        /// the list and frees its reference.
        /// </summary>
        [global::Android.Runtime.Register("copy", "(Ljava/util/List;)Lcom/google/android/exoplayer2/source/hls/playlist/HlsMasterPlaylist;", "")]
        public unsafe global::Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsMasterPlaylist Copy(global::System.Collections.Generic.IList<string> renditionUrls)
        {
            if (id_copy_Ljava_util_List_ == IntPtr.Zero)
                id_copy_Ljava_util_List_ = JNIEnv.GetMethodID(class_ref, "copy", "(Ljava/util/List;)Lcom/google/android/exoplayer2/source/hls/playlist/HlsMasterPlaylist;");
            IntPtr native_renditionUrls = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(renditionUrls);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_renditionUrls);
                // CallObjectMethod makes a virtual call on this object's handle, unlike the static
                // factories, which call through class_ref.
                global::Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsMasterPlaylist __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsMasterPlaylist>(JNIEnv.CallObjectMethod(((global::System.IntPtr)((Handle))), id_copy_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_renditionUrls);
            }
        }

        /// <summary>
        /// Static method ID for the single-variant factory, cached on first call.
        /// </summary>
        static IntPtr id_createSingleVariantMasterPlaylist_Ljava_lang_String_;
        /// <summary>
        /// Static factory: passes one variant address to the Java class and wraps the playlist it
        /// returns.
        /// </summary>
        [global::Android.Runtime.Register("createSingleVariantMasterPlaylist", "(Ljava/lang/String;)Lcom/google/android/exoplayer2/source/hls/playlist/HlsMasterPlaylist;", "")]
        public static unsafe global::Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsMasterPlaylist CreateSingleVariantMasterPlaylist(string variantUrl)
        {
            if (id_createSingleVariantMasterPlaylist_Ljava_lang_String_ == IntPtr.Zero)
                id_createSingleVariantMasterPlaylist_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "createSingleVariantMasterPlaylist", "(Ljava/lang/String;)Lcom/google/android/exoplayer2/source/hls/playlist/HlsMasterPlaylist;");
            IntPtr native_variantUrl = JNIEnv.NewString(variantUrl);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_variantUrl);
                global::Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsMasterPlaylist __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsMasterPlaylist>(JNIEnv.CallStaticObjectMethod(class_ref, id_createSingleVariantMasterPlaylist_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            }
            finally
            {
                // The address string's local reference is freed whether or not the Java call
                // throws.
                JNIEnv.DeleteLocalRef(native_variantUrl);
            }
        }

        /// <summary>
        /// Resolves and caches the outer Java class in java_class_handle in the same way as the
        /// nested type's class_ref.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("com/google/android/exoplayer2/source/hls/playlist/HlsMasterPlaylist", ref java_class_handle);
            }
        }

        /// <summary>
        /// Identifies the Java class this wrapper stands for.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Identifies the managed type paired with that class.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return typeof(HlsMasterPlaylist); }
        }

        /// <summary>
        /// Wraps an existing Java playlist, such as the results of Copy and
        /// CreateSingleVariantMasterPlaylist. transfer says whether the wrapper takes over the
        /// reference.
        /// </summary>
        internal HlsMasterPlaylist(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
