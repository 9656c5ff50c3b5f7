/*
 * Binds the Java HttpDataSource.Factory interface, which extends the plain DataSource factory.
 * CreateDataSource is declared again with new, which hides the base member so that calls through
 * this interface use the HTTP invoker's handler. It still returns IDataSource, so callers that
 * need HTTP members must cast the result to IHttpDataSource. Default headers are reached through
 * the DefaultRequestProperties object. The three direct header methods are marked Obsolete, so
 * calling them draws a warning at build time, which steers callers toward that object instead.
 */
namespace Com.Google.Android.Exoplayer2.Upstream
{
	/// <summary>
	/// <para>Produces HTTP DataSource instances.</para>
	/// </summary>
	/// <java-name>
	/// com/google/android/exoplayer2/upstream/HttpDataSource$Factory
	/// </java-name>
	[global::Android.Runtime.Register("com/google/android/exoplayer2/upstream/HttpDataSource$Factory", "", "Com.Google.Android.Exoplayer2.Upstream.IHttpDataSourceFactoryInvoker")]
	public interface IHttpDataSourceFactory : IDataSourceFactory, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// <para>Returns request properties which are sent by underlying DataSource instances unless overridden.</para>
		/// </summary>
		/// <returns>Request properties which are sent by default.</returns>
		/// <java-name>
		/// getDefaultRequestProperties
		/// </java-name>
		global::Com.Google.Android.Exoplayer2.Upstream.HttpDataSourceRequestProperties DefaultRequestProperties {
			// The '$' in the JNI return type marks RequestProperties as a class nested inside
			// HttpDataSource, and the binding flattens that name into
			// HttpDataSourceRequestProperties.
			[global::Android.Runtime.Register("getDefaultRequestProperties", "()Lcom/google/android/exoplayer2/upstream/HttpDataSource$RequestProperties;", "GetGetDefaultRequestPropertiesHandler:Com.Google.Android.Exoplayer2.Upstream.IHttpDataSourceFactoryInvoker, Amazon.Exoplayer.Core")]
			get;
		}

		/// <summary>
		/// <para>Clears the default headers previously set by calling SetDefaultRequestProperty(String, String).</para>
		/// </summary>
		/// <java-name>
		/// clearAllDefaultRequestProperties
		/// </java-name>
		[global::Android.Runtime.Register("clearAllDefaultRequestProperties", "()V", "GetClearAllDefaultRequestPropertiesHandler:Com.Google.Android.Exoplayer2.Upstream.IHttpDataSourceFactoryInvoker, Amazon.Exoplayer.Core")]
		[global::System.Obsolete("deprecated")]
		void ClearAllDefaultRequestProperties();

		/// <summary>
		/// <para>Clears the default header previously set by calling SetDefaultRequestProperty(String, String).</para>
		/// </summary>
		/// <java-name>
		/// clearDefaultRequestProperty
		/// </java-name>
		[global::Android.Runtime.Register("clearDefaultRequestProperty", "(Ljava/lang/String;)V", "GetClearDefaultRequestProperty_Ljava_lang_String_Handler:Com.Google.Android.Exoplayer2.Upstream.IHttpDataSourceFactoryInvoker, Amazon.Exoplayer.Core")]
		[global::System.Obsolete("deprecated")]
		void ClearDefaultRequestProperty(string p0);

		/// <summary>
		/// <para>Creates a <code>DataSource</code> instance.</para>
		/// </summary>
		/// <returns>A new <code>DataSource</code> instance.</returns>
		/// <java-name>
		/// createDataSource
		/// </java-name>
		[global::Android.Runtime.Register("createDataSource", "()Lcom/google/android/exoplayer2/upstream/DataSource;", "GetCreateDataSourceHandler:Com.Google.Android.Exoplayer2.Upstream.IHttpDataSourceFactoryInvoker, Amazon.Exoplayer.Core")]
		new global::Com.Google.Android.Exoplayer2.Upstream.IDataSource CreateDataSource();

		/// <summary>
		/// <para>Sets an HTTP header to be sent as part of a request by underlying DataSource instances.</para>
		/// </summary>
		/// <java-name>
		/// setDefaultRequestProperty
		/// </java-name>
		[global::Android.Runtime.Register("setDefaultRequestProperty", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetDefaultRequestProperty_Ljava_lang_String_Ljava_lang_String_Handler:Com.Google.Android.Exoplayer2.Upstream.IHttpDataSourceFactoryInvoker, Amazon.Exoplayer.Core")]
		[global::System.Obsolete("deprecated")]
		void SetDefaultRequestProperty(string p0, string p1);

	}
}
