/*
 * Binds the Java DataSource interface, which reads a resource named by a DataSpec. A caller opens
 * the source with Open, then calls Read repeatedly to fill a caller-owned byte array at a given
 * offset, and finally calls Close. The long returned by Open and the int returned by each Read let
 * the caller track how much remains. Uri reports which resource the source is bound to.
 */
namespace Com.Google.Android.Exoplayer2.Upstream
{

	/// <summary>
	/// <para>Reads data from URI-identified resources.</para>
	/// </summary>
	/// <java-name>
	/// com/google/android/exoplayer2/upstream/DataSource
	/// </java-name>
	[global::Android.Runtime.Register("com/google/android/exoplayer2/upstream/DataSource", "", "Com.Google.Android.Exoplayer2.Upstream.IDataSourceInvoker")]
	public interface IDataSource : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// Typed as Android.Net.Uri, the same wrapper that Android APIs take, so it can be passed
		/// to them without conversion.
		/// </summary>
		global::Android.Net.Uri Uri {
			// The JNI return type is android.net.Uri, and the call takes no arguments.
			[global::Android.Runtime.Register("getUri", "()Landroid/net/Uri;", "GetGetUriHandler:Com.Google.Android.Exoplayer2.Upstream.IDataSourceInvoker, Amazon.Exoplayer.Core")]
			get;
		}

		/// <summary>
		/// <para>Closes the instance.</para>
		/// </summary>
		/// <java-name>
		/// close
		/// </java-name>
		[global::Android.Runtime.Register("close", "()V", "GetCloseHandler:Com.Google.Android.Exoplayer2.Upstream.IDataSourceInvoker, Amazon.Exoplayer.Core")]
		void Close();

		/// <summary>
		/// <para>Opens the resource defined by <code>dataSpec</code>.</para>
		/// </summary>
		/// <returns>The number of bytes that can be read from the opened source.</returns>
		/// <java-name>
		/// open
		/// </java-name>
		[global::Android.Runtime.Register("open", "(Lcom/google/android/exoplayer2/upstream/DataSpec;)J", "GetOpen_Lcom_google_android_exoplayer2_upstream_DataSpec_Handler:Com.Google.Android.Exoplayer2.Upstream.IDataSourceInvoker, Amazon.Exoplayer.Core")]
		long Open(global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0);

		/// <summary>
		/// <para>Reads up to <code>readLength</code> bytes of data and stores them into <code>buffer</code>, starting at index <code>offset</code>.</para>
		/// </summary>
		/// <returns>The number of bytes read.</returns>
		/// <java-name>
		/// read
		/// </java-name>
		[global::Android.Runtime.Register("read", "([BII)I", "GetRead_arrayBIIHandler:Com.Google.Android.Exoplayer2.Upstream.IDataSourceInvoker, Amazon.Exoplayer.Core")]
		int Read(byte[] p0, int p1, int p2);

	}
}
