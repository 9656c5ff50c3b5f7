namespace Com.Google.Android.Exoplayer2.Upstream
{

	/// <summary>
	/// <para>A component to which streams of data can be written.</para>
	/// </summary>
	/// <java-name>
	/// com/google/android/exoplayer2/upstream/DataSink
	/// </java-name>
	[global::Android.Runtime.Register("com/google/android/exoplayer2/upstream/DataSink", "", "Com.Google.Android.Exoplayer2.Upstream.IDataSinkInvoker")]
	public interface IDataSink : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// <para>Closes the sink.</para>
		/// </summary>
		/// <java-name>
		/// close
		/// </java-name>
		[global::Android.Runtime.Register("close", "()V", "GetCloseHandler:Com.Google.Android.Exoplayer2.Upstream.IDataSinkInvoker, Amazon.Exoplayer.Core")]
		void Close();

		/// <summary>
		/// <para>Opens the sink to write the data specified by <code>dataSpec</code>.</para>
		/// </summary>
		/// <java-name>
		/// open
		/// </java-name>
		[global::Android.Runtime.Register("open", "(Lcom/google/android/exoplayer2/upstream/DataSpec;)V", "GetOpen_Lcom_google_android_exoplayer2_upstream_DataSpec_Handler:Com.Google.Android.Exoplayer2.Upstream.IDataSinkInvoker, Amazon.Exoplayer.Core")]
		void Open(global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0);

		/// <summary>
		/// <para>Writes <code>length</code> bytes from <code>buffer</code> starting at <code>offset</code>.</para>
		/// </summary>
		/// <java-name>
		/// write
		/// </java-name>
		[global::Android.Runtime.Register("write", "([BII)V", "GetWrite_arrayBIIHandler:Com.Google.Android.Exoplayer2.Upstream.IDataSinkInvoker, Amazon.Exoplayer.Core")]
		void Write(byte[] p0, int p1, int p2);

	}
}
