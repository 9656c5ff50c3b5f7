/*
 * Declares the managed contract for the Java factory that creates HLS data sources; the invoker
 * named in Register adapts Java implementations to it.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source.Hls {
  [Register("com/google/android/exoplayer2/source/hls/HlsDataSourceFactory", "", "Com.Google.Android.Exoplayer2.Source.Hls.IHlsDataSourceFactoryInvoker")]
  public interface IHlsDataSourceFactory : global::Android.Runtime.IJavaObject, System.IDisposable {

		[Register ("createDataSource", "(I)Lcom/google/android/exoplayer2/upstream/DataSource;", "GetCreateDataSource_IHandler:Com.Google.Android.Exoplayer2.Source.Hls.IHlsDataSourceFactoryInvoker, Amazon.Exoplayer.Library.Hls")]
		Exoplayer2.Upstream.IDataSource CreateDataSource (int p0);

	}

}
