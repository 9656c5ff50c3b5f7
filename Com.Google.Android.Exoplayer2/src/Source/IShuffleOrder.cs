/*
 * Binds a Java shuffle-order contract to C#. Index lookups take and return plain ints, and the
 * first, last and length values are get-only int properties. Each of the three Clone methods hands
 * back an IShuffleOrder reference, so any changed order reaches the caller only through that
 * return value.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source
{
	[Register("com/google/android/exoplayer2/source/ShuffleOrder", "", "Com.Google.Android.Exoplayer2.Source.IShuffleOrderInvoker")]
	public interface IShuffleOrder : IJavaObject, IDisposable
	{
		/// <summary>
		/// The return-value Register attribute tells the binding to wrap the returned Java
		/// ShuffleOrder as an IShuffleOrder.
		/// </summary>
		[Register("cloneAndClear", "()Lcom/google/android/exoplayer2/source/ShuffleOrder;", "GetCloneAndClearHandler:Com.Google.Android.Exoplayer2.Source.IShuffleOrderInvoker, Amazon.Exoplayer.Core")]
		[return: Register("", "Lcom/google/android/exoplayer2/source/ShuffleOrder;", "")]
		global::Com.Google.Android.Exoplayer2.Source.IShuffleOrder CloneAndClear();

		/// <summary>
		/// The signature (II)LShuffleOrder; takes two ints, p0 then p1, and returns a ShuffleOrder.
		/// By contrast, CloneAndRemove takes a single int.
		/// </summary>
		[Register("cloneAndInsert", "(II)Lcom/google/android/exoplayer2/source/ShuffleOrder;", "GetCloneAndInsert_IIHandler:Com.Google.Android.Exoplayer2.Source.IShuffleOrderInvoker, Amazon.Exoplayer.Core")]
		[return: Register("", "Lcom/google/android/exoplayer2/source/ShuffleOrder;", "")]
		global::Com.Google.Android.Exoplayer2.Source.IShuffleOrder CloneAndInsert(int p0, int p1);

		[Register("cloneAndRemove", "(I)Lcom/google/android/exoplayer2/source/ShuffleOrder;", "GetCloneAndRemove_IHandler:Com.Google.Android.Exoplayer2.Source.IShuffleOrderInvoker, Amazon.Exoplayer.Core")]
		[return: Register("", "Lcom/google/android/exoplayer2/source/ShuffleOrder;", "")]
		global::Com.Google.Android.Exoplayer2.Source.IShuffleOrder CloneAndRemove(int p0);

		int FirstIndex
		{
			[Register("getFirstIndex", "()I", "GetGetFirstIndexHandler:Com.Google.Android.Exoplayer2.Source.IShuffleOrderInvoker, Amazon.Exoplayer.Core")]
			get;
		}

		int LastIndex
		{
			[Register("getLastIndex", "()I", "GetGetLastIndexHandler:Com.Google.Android.Exoplayer2.Source.IShuffleOrderInvoker, Amazon.Exoplayer.Core")]
			get;
		}

		int Length
		{
			[Register("getLength", "()I", "GetGetLengthHandler:Com.Google.Android.Exoplayer2.Source.IShuffleOrderInvoker, Amazon.Exoplayer.Core")]
			get;
		}

		[Register("getNextIndex", "(I)I", "GetGetNextIndex_IHandler:Com.Google.Android.Exoplayer2.Source.IShuffleOrderInvoker, Amazon.Exoplayer.Core")]
		int GetNextIndex(int p0);

		[Register("getPreviousIndex", "(I)I", "GetGetPreviousIndex_IHandler:Com.Google.Android.Exoplayer2.Source.IShuffleOrderInvoker, Amazon.Exoplayer.Core")]
		int GetPreviousIndex(int p0);
	}
}
