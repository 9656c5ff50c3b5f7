/*
 * Declares a managed binding for a Java audio-processing interface, so .NET code can call a Java
 * implementation or provide one of its own. Each member has a Register attribute that pairs the
 * Java method name, its JNI descriptor, and a connector naming a handler getter on the invoker
 * type; the binding runtime uses these to route calls both ways. The members cover configuration,
 * buffer input, end-of-stream signalling, reading output, and flush and reset.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Audio
{
	/// <summary>
	/// The third Register argument names the invoker class the runtime uses to wrap a Java object
	/// that implements this interface when that object reaches managed code without a managed peer.
	/// </summary>
	[Register ("com/google/android/exoplayer2/audio/AudioProcessor", "", "Com.Google.Android.Exoplayer2.Audio.IAudioProcessorInvoker")]
	public interface IAudioProcessor : IJavaObject, IDisposable
	{
		/// <summary>
		/// Only getters are registered for IsActive and IsEnded (descriptor ()Z), so a managed
		/// implementer supplies read-only boolean properties.
		/// </summary>
		bool IsActive { [Register ("isActive", "()Z", "GetIsActiveHandler:Com.Google.Android.Exoplayer2.Audio.IAudioProcessorInvoker, Amazon.Exoplayer.Core")] get; }

		bool IsEnded { [Register ("isEnded", "()Z", "GetIsEndedHandler:Com.Google.Android.Exoplayer2.Audio.IAudioProcessorInvoker, Amazon.Exoplayer.Core")] get; }

		Java.Nio.ByteBuffer Output { [Register ("getOutput", "()Ljava/nio/ByteBuffer;", "GetGetOutputHandler:Com.Google.Android.Exoplayer2.Audio.IAudioProcessorInvoker, Amazon.Exoplayer.Core")] get; }

		int OutputChannelCount { [Register ("getOutputChannelCount", "()I", "GetGetOutputChannelCountHandler:Com.Google.Android.Exoplayer2.Audio.IAudioProcessorInvoker, Amazon.Exoplayer.Core")] get; }

		int OutputEncoding { [Register ("getOutputEncoding", "()I", "GetGetOutputEncodingHandler:Com.Google.Android.Exoplayer2.Audio.IAudioProcessorInvoker, Amazon.Exoplayer.Core")] get; }

		int OutputSampleRateHz { [Register ("getOutputSampleRateHz", "()I", "GetGetOutputSampleRateHzHandler:Com.Google.Android.Exoplayer2.Audio.IAudioProcessorInvoker, Amazon.Exoplayer.Core")] get; }

		/// <summary>
		/// Descriptor (III)Z takes three Java ints and returns a boolean. The IntDef metadata on
		/// the third parameter lists Format.NoValue as an accepted constant, but as an attribute it
		/// only describes the parameter and enforces nothing.
		/// </summary>
		[Register ("configure", "(III)Z", "GetConfigure_IIIHandler:Com.Google.Android.Exoplayer2.Audio.IAudioProcessorInvoker, Amazon.Exoplayer.Core")]
		bool Configure (int p0, int p1, [global::Android.Runtime.IntDefAttribute (Type="Com.Google.Android.Exoplayer2.Format", Fields=new string[] { "NoValue" }), global::Android.Runtime.IntDefAttribute (Type="", Fields=new string[] { "", "", "", "", "", "", "", "", "", "", "" })] int p2);

		[Register ("flush", "()V", "GetFlushHandler:Com.Google.Android.Exoplayer2.Audio.IAudioProcessorInvoker, Amazon.Exoplayer.Core")]
		void Flush ();

		[Register ("queueEndOfStream", "()V", "GetQueueEndOfStreamHandler:Com.Google.Android.Exoplayer2.Audio.IAudioProcessorInvoker, Amazon.Exoplayer.Core")]
		void QueueEndOfStream ();

		[Register ("queueInput", "(Ljava/nio/ByteBuffer;)V", "GetQueueInput_Ljava_nio_ByteBuffer_Handler:Com.Google.Android.Exoplayer2.Audio.IAudioProcessorInvoker, Amazon.Exoplayer.Core")]
		void QueueInput (Java.Nio.ByteBuffer p0);

		[Register ("reset", "()V", "GetResetHandler:Com.Google.Android.Exoplayer2.Audio.IAudioProcessorInvoker, Amazon.Exoplayer.Core")]
		void Reset ();
	}
}
