/*
 * Exposes a Java loader contract to C#. ContinueLoading and ReevaluateBuffer each take a long, and
 * the buffered and next-load positions are get-only long properties mapped from Java getter
 * methods.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source
{
	[Register("com/google/android/exoplayer2/source/SequenceableLoader", "", "Com.Google.Android.Exoplayer2.Source.ISequenceableLoaderInvoker")]
	public interface ISequenceableLoader : IJavaObject, IDisposable
	{
		/// <summary>
		/// The signature (J)Z takes a long and hands back a boolean.
		/// </summary>
		[Register("continueLoading", "(J)Z", "GetContinueLoading_JHandler:Com.Google.Android.Exoplayer2.Source.ISequenceableLoaderInvoker, Amazon.Exoplayer.Core")]
		bool ContinueLoading(long p0);

		/// <summary>
		/// The Java method getBufferedPositionUs()J is surfaced as a get-only property rather than
		/// a method, as is getNextLoadPositionUs.
		/// </summary>
		long BufferedPositionUs
		{
			[Register("getBufferedPositionUs", "()J", "GetGetBufferedPositionUsHandler:Com.Google.Android.Exoplayer2.Source.ISequenceableLoaderInvoker, Amazon.Exoplayer.Core")]
			get;
		}

		long NextLoadPositionUs
		{
			[Register("getNextLoadPositionUs", "()J", "GetGetNextLoadPositionUsHandler:Com.Google.Android.Exoplayer2.Source.ISequenceableLoaderInvoker, Amazon.Exoplayer.Core")]
			get;
		}

		[Register("reevaluateBuffer", "(J)V", "GetReevaluateBuffer_JHandler:Com.Google.Android.Exoplayer2.Source.ISequenceableLoaderInvoker, Amazon.Exoplayer.Core")]
		void ReevaluateBuffer(long p0);
	}
}
