/*
 * Exposes the Java audio processor's shared empty buffer as a static property. The class reference
 * is resolved once when the type initializes, and the field ID is resolved on the first read.
 */
using Android.Runtime;
using System;

namespace Com.Google.Android.Exoplayer2.Audio
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/interface[@name='AudioProcessor']"
    [Register("com/google/android/exoplayer2/audio/AudioProcessor", DoNotGenerateAcw = true)]
    public abstract class AudioProcessor : Java.Lang.Object
    {

        static IntPtr id_EMPTY_BUFFER;

        /// <summary>
        /// Because this constructor is internal, only this assembly can derive from the type.
        /// </summary>
        internal AudioProcessor()
        {
        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/interface[@name='AudioProcessor']/field[@name='EMPTY_BUFFER']"
        [Register("EMPTY_BUFFER")]
        public static Java.Nio.ByteBuffer EmptyBuffer
        {
            get
            {
                if (id_EMPTY_BUFFER == IntPtr.Zero)
                    id_EMPTY_BUFFER = JNIEnv.GetStaticFieldID(class_ref, "EMPTY_BUFFER", "Ljava/nio/ByteBuffer;");

                // Each read fetches the Java field again and returns a wrapper that owns the new
                // local reference.
                return Java.Lang.Object.GetObject<Java.Nio.ByteBuffer>(JNIEnv.GetStaticObjectField(class_ref, id_EMPTY_BUFFER), JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr class_ref = JNIEnv.FindClass("com/google/android/exoplayer2/audio/AudioProcessor");
    }
}
