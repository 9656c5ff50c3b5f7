/*
 * Binds a Java sample-stream contract to C#. It offers a readiness property, a call that may raise
 * an error, and two methods, ReadData and SkipData, that each return an int.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source
{
	[Register("com/google/android/exoplayer2/source/SampleStream", "", "Com.Google.Android.Exoplayer2.Source.ISampleStreamInvoker")]
	public interface ISampleStream : IJavaObject, IDisposable
	{
		/// <summary>
		/// Bound as a get-only property whose getter maps to the Java method isReady()Z.
		/// </summary>
		bool IsReady
		{
			[Register("isReady", "()Z", "GetIsReadyHandler:Com.Google.Android.Exoplayer2.Source.ISampleStreamInvoker, Amazon.Exoplayer.Core")]
			get;
		}

		[Register("maybeThrowError", "()V", "GetMaybeThrowErrorHandler:Com.Google.Android.Exoplayer2.Source.ISampleStreamInvoker, Amazon.Exoplayer.Core")]
		void MaybeThrowError();

		[Register("readData", "(Lcom/google/android/exoplayer2/FormatHolder;Lcom/google/android/exoplayer2/decoder/DecoderInputBuffer;Z)I", "GetReadData_Lcom_google_android_exoplayer2_FormatHolder_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_ZHandler:Com.Google.Android.Exoplayer2.Source.ISampleStreamInvoker, Amazon.Exoplayer.Core")]
		int ReadData([global::Android.Runtime.Register("p0", "Lcom/google/android/exoplayer2/FormatHolder;", "")] global::Com.Google.Android.Exoplayer2.FormatHolder p0, [global::Android.Runtime.Register("p1", "Lcom/google/android/exoplayer2/decoder/DecoderInputBuffer;", "")] global::Com.Google.Android.Exoplayer2.Decoder.DecoderInputBuffer p1, bool p2);

		[Register("skipData", "(J)I", "GetSkipData_JHandler:Com.Google.Android.Exoplayer2.Source.ISampleStreamInvoker, Amazon.Exoplayer.Core")]
		int SkipData(long p0);
	}
}
