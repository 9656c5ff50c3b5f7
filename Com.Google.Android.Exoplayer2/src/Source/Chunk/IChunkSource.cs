/*
 * Wraps a Java chunk-source contract for C#. Callers can ask for an adjusted seek position,
 * request the next chunk, and report each chunk's completion or failure back through the two
 * OnChunkLoad methods. GetNextChunk returns void, so whatever it produces can reach the caller
 * only through its arguments, such as the ChunkHolder.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source.Chunk
{
	[Register("com/google/android/exoplayer2/source/chunk/ChunkSource", "", "Com.Google.Android.Exoplayer2.Source.Chunk.IChunkSourceInvoker")]
	public interface IChunkSource : IJavaObject, IDisposable
	{
		/// <summary>
		/// The signature (JLSeekParameters;)J takes a long position and a SeekParameters and
		/// returns a long, so the adjusted position comes back as the return value.
		/// </summary>
		[Register("getAdjustedSeekPositionUs", "(JLcom/google/android/exoplayer2/SeekParameters;)J", "GetGetAdjustedSeekPositionUs_JLcom_google_android_exoplayer2_SeekParameters_Handler:Com.Google.Android.Exoplayer2.Source.Chunk.IChunkSourceInvoker, Amazon.Exoplayer.Core")]
		long GetAdjustedSeekPositionUs(long p0, SeekParameters p1);

		/// <summary>
		/// The signature (LMediaChunk;JJLChunkHolder;)V maps p0 to MediaChunk, p1 and p2 to longs,
		/// and p3 to ChunkHolder. Because the two longs are positional, swapping them still
		/// compiles but hands Java the wrong values.
		/// </summary>
		[Register("getNextChunk", "(Lcom/google/android/exoplayer2/source/chunk/MediaChunk;JJLcom/google/android/exoplayer2/source/chunk/ChunkHolder;)V", "GetGetNextChunk_Lcom_google_android_exoplayer2_source_chunk_MediaChunk_JJLcom_google_android_exoplayer2_source_chunk_ChunkHolder_Handler:Com.Google.Android.Exoplayer2.Source.Chunk.IChunkSourceInvoker, Amazon.Exoplayer.Core")]
		void GetNextChunk([global::Android.Runtime.Register("p0", "Lcom/google/android/exoplayer2/source/chunk/MediaChunk;", "")] global::Com.Google.Android.Exoplayer2.Source.Chunk.MediaChunk p0, long p1, long p2, [global::Android.Runtime.Register("p3", "Lcom/google/android/exoplayer2/source/chunk/ChunkHolder;", "")] global::Com.Google.Android.Exoplayer2.Source.Chunk.ChunkHolder p3);

		[Register("maybeThrowError", "()V", "GetMaybeThrowErrorHandler:Com.Google.Android.Exoplayer2.Source.Chunk.IChunkSourceInvoker, Amazon.Exoplayer.Core")]
		void MaybeThrowError();

		[Register("onChunkLoadCompleted", "(Lcom/google/android/exoplayer2/source/chunk/Chunk;)V", "GetOnChunkLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_Handler:Com.Google.Android.Exoplayer2.Source.Chunk.IChunkSourceInvoker, Amazon.Exoplayer.Core")]
		void OnChunkLoadCompleted([global::Android.Runtime.Register("p0", "Lcom/google/android/exoplayer2/source/chunk/Chunk;", "")] global::Com.Google.Android.Exoplayer2.Source.Chunk.Chunk p0);

		/// <summary>
		/// The signature (LChunk;ZLjava/lang/Exception;)Z takes a Chunk, a boolean and an Exception
		/// and returns a boolean to the caller.
		/// </summary>
		[Register("onChunkLoadError", "(Lcom/google/android/exoplayer2/source/chunk/Chunk;ZLjava/lang/Exception;)Z", "GetOnChunkLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_ZLjava_lang_Exception_Handler:Com.Google.Android.Exoplayer2.Source.Chunk.IChunkSourceInvoker, Amazon.Exoplayer.Core")]
		bool OnChunkLoadError([global::Android.Runtime.Register("p0", "Lcom/google/android/exoplayer2/source/chunk/Chunk;", "")] global::Com.Google.Android.Exoplayer2.Source.Chunk.Chunk p0, bool p1, [global::Android.Runtime.Register("p2", "Ljava/lang/Exception;", "")] global::Java.Lang.Exception p2);
	}
}
