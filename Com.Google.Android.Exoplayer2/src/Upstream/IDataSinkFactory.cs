namespace Com.Google.Android.Exoplayer2.Upstream
{
	/// <summary>
	/// <para>Factory for DataSinkInstances.</para>
	/// </summary>
	/// <java-name>
	/// com/google/android/exoplayer2/upstream/DataSink$Factory
	/// </java-name>
	[global::Android.Runtime.Register("com/google/android/exoplayer2/upstream/DataSink$Factory", "", "Com.Google.Android.Exoplayer2.Upstream.IDataSinkFactoryInvoker")]
	public interface IDataSinkFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// <para>Creates a DataSink instance.</para>
		/// </summary>
		/// <java-name>
		/// createDataSink
		/// </java-name>
		[global::Android.Runtime.Register("createDataSink", "()Lcom/google/android/exoplayer2/upstream/DataSink;", "GetCreateDataSinkHandler:Com.Google.Android.Exoplayer2.Upstream.IDataSinkFactoryInvoker, Amazon.Exoplayer.Core")]
		global::Com.Google.Android.Exoplayer2.Upstream.IDataSink CreateDataSink();

	}
}
