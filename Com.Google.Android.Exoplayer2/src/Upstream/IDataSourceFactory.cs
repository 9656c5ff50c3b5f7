namespace Com.Google.Android.Exoplayer2.Upstream
{
	/// <summary>
	/// <para>Factory for DataSources.</para>
	/// </summary>
	/// <java-name>
	/// com/google/android/exoplayer2/upstream/DataSource$Factory
	/// </java-name>
	[global::Android.Runtime.Register("com/google/android/exoplayer2/upstream/DataSource$Factory", "", "Com.Google.Android.Exoplayer2.Upstream.IDataSourceFactoryInvoker")]
	public interface IDataSourceFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// <para>Creates a DataSource instance.</para>
		/// </summary>
		/// <java-name>
		/// createDataSource
		/// </java-name>
		[global::Android.Runtime.Register("createDataSource", "()Lcom/google/android/exoplayer2/upstream/DataSource;", "GetCreateDataSourceHandler:Com.Google.Android.Exoplayer2.Upstream.IDataSourceFactoryInvoker, Amazon.Exoplayer.Core")]
		global::Com.Google.Android.Exoplayer2.Upstream.IDataSource CreateDataSource();

	}
}
