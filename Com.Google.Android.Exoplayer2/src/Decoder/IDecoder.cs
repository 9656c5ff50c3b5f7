/*
 * Binds a generic Java decoder interface whose type parameters I, O and E are kept only in
 * JavaTypeParameters. The managed members use Java.Lang.Object because the Java descriptors carry
 * the erased types. Buffers are dequeued and queued back through these methods, and the decoder
 * can be flushed or released.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Decoder
{
	[Register ("com/google/android/exoplayer2/decoder/Decoder", "", "Com.Google.Android.Exoplayer2.Decoder.IDecoderInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string[] { "I", "O", "E extends java.lang.Exception" })]
	public interface IDecoder : IJavaObject, IDisposable
	{
		string Name { [Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Google.Android.Exoplayer2.Decoder.IDecoderInvoker, Amazon.Exoplayer.Core")] get; }

		// Returns Java.Lang.Object as the ()Ljava/lang/Object; descriptor specifies, so callers
		// convert the result to the concrete buffer type themselves.
		[Register ("dequeueInputBuffer", "()Ljava/lang/Object;", "GetDequeueInputBufferHandler:Com.Google.Android.Exoplayer2.Decoder.IDecoderInvoker, Amazon.Exoplayer.Core")]
		Java.Lang.Object DequeueInputBuffer ();

		[Register ("dequeueOutputBuffer", "()Ljava/lang/Object;", "GetDequeueOutputBufferHandler:Com.Google.Android.Exoplayer2.Decoder.IDecoderInvoker, Amazon.Exoplayer.Core")]
		Java.Lang.Object DequeueOutputBuffer ();

		[Register ("flush", "()V", "GetFlushHandler:Com.Google.Android.Exoplayer2.Decoder.IDecoderInvoker, Amazon.Exoplayer.Core")]
		void Flush ();

		[Register ("queueInputBuffer", "(Ljava/lang/Object;)V", "GetQueueInputBuffer_Ljava_lang_Object_Handler:Com.Google.Android.Exoplayer2.Decoder.IDecoderInvoker, Amazon.Exoplayer.Core")]
		void QueueInputBuffer (Java.Lang.Object p0);

		[Register ("release", "()V", "GetReleaseHandler:Com.Google.Android.Exoplayer2.Decoder.IDecoderInvoker, Amazon.Exoplayer.Core")]
		void Release ();
	}
}
