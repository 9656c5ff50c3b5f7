/*
 * Binds the Java Allocator interface, which hands out fixed-size byte-array Allocations and takes
 * them back. Allocate and the two Release overloads form a pair: an Allocation obtained from
 * Allocate goes back through either the single-item or the array overload, so a caller returning
 * many at once can do it in one crossing of the Java bridge. The two read-only properties report
 * the per-allocation size and the total allocated. Trim is exposed as a separate call, so
 * shrinking the allocator happens only when a caller asks for it.
 */
namespace Com.Google.Android.Exoplayer2.Upstream
{
	/// <summary>
	/// <para>A source of fixed-size byte arrays (called “allocations”).</para>
	/// </summary>
	/// <java-name>
	/// com/google/android/exoplayer2/upstream/Allocator
	/// </java-name>
	[global::Android.Runtime.Register("com/google/android/exoplayer2/upstream/Allocator", "", "Com.Google.Android.Exoplayer2.Upstream.IAllocatorInvoker")]
	public interface IAllocator : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// Each Allocation has this fixed length in bytes, so a caller can work out how many
		/// allocations a given byte count will need.
		/// </summary>
		int IndividualAllocationLength {
			// No arguments and a JNI int return.
			[global::Android.Runtime.Register("getIndividualAllocationLength", "()I", "GetGetIndividualAllocationLengthHandler:Com.Google.Android.Exoplayer2.Upstream.IAllocatorInvoker, Amazon.Exoplayer.Core")]
			get;
		}

		/// <summary>
		/// Returned as a 32-bit int, because the JNI "I" return limits the count to int range.
		/// </summary>
		int TotalBytesAllocated {
			// The signature matches the other getter, with no arguments and an int return.
			[global::Android.Runtime.Register("getTotalBytesAllocated", "()I", "GetGetTotalBytesAllocatedHandler:Com.Google.Android.Exoplayer2.Upstream.IAllocatorInvoker, Amazon.Exoplayer.Core")]
			get;
		}

		/// <summary>
		/// <para>Returns an <code>Allocation</code>.</para>
		/// </summary>
		/// <returns>The <code>Allocation</code>.</returns>
		/// <java-name>
		/// allocate
		/// </java-name>
		[global::Android.Runtime.Register("allocate", "()Lcom/google/android/exoplayer2/upstream/Allocation;", "GetAllocateHandler:Com.Google.Android.Exoplayer2.Upstream.IAllocatorInvoker, Amazon.Exoplayer.Core")]
		global::Com.Google.Android.Exoplayer2.Upstream.Allocation Allocate();

		/// <summary>
		/// <para>Releases an allocation back to the allocator.</para>
		/// </summary>
		/// <java-name>
		/// release
		/// </java-name>
		[global::Android.Runtime.Register("release", "(Lcom/google/android/exoplayer2/upstream/Allocation;)V", "GetRelease_Lcom_google_android_exoplayer2_upstream_Allocation_Handler:Com.Google.Android.Exoplayer2.Upstream.IAllocatorInvoker, Amazon.Exoplayer.Core")]
		void Release(global::Com.Google.Android.Exoplayer2.Upstream.Allocation p0);

		/// <summary>
		/// <para>Releases an array of allocations back to the allocator.</para>
		/// </summary>
		/// <java-name>
		/// release
		/// </java-name>
		[global::Android.Runtime.Register("release", "([Lcom/google/android/exoplayer2/upstream/Allocation;)V", "GetRelease_arrayLcom_google_android_exoplayer2_upstream_Allocation_Handler:Com.Google.Android.Exoplayer2.Upstream.IAllocatorInvoker, Amazon.Exoplayer.Core")]
		void Release(global::Com.Google.Android.Exoplayer2.Upstream.Allocation[] p0);

		/// <summary>
		/// <para>Trims the allocator.</para>
		/// </summary>
		/// <java-name>
		/// trim
		/// </java-name>
		[global::Android.Runtime.Register("trim", "()V", "GetTrimHandler:Com.Google.Android.Exoplayer2.Upstream.IAllocatorInvoker, Amazon.Exoplayer.Core")]
		void Trim();

	}
}
