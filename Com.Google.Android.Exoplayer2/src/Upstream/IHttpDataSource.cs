/*
 * Extends the DataSource binding with HTTP header control: SetRequestProperty adds a request
 * header, ClearRequestProperty and ClearAllRequestProperties remove one or all of them, and
 * ResponseHeaders reads back what the server sent. Close, Open and Read are declared again with
 * their own Register attributes, and those attributes name handlers on IHttpDataSourceInvoker
 * rather than on the base invoker. As a result, Java calls on an HTTP source are routed through
 * the HTTP invoker. Request headers are plain string name and value pairs, and a header is removed
 * by passing its name alone.
 */
using System.Collections.Generic;

namespace Com.Google.Android.Exoplayer2.Upstream
{

	/// <summary>
	/// <para>An HTTP DataSource.</para>
	/// </summary>
	/// <java-name>
	/// com/google/android/exoplayer2/upstream/HttpDataSource
	/// </java-name>
	[global::Android.Runtime.Register("com/google/android/exoplayer2/upstream/HttpDataSource", "", "Com.Google.Android.Exoplayer2.Upstream.IHttpDataSourceInvoker")]
	public interface IHttpDataSource : IDataSource, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// Each header name maps to a list of values because HTTP allows the same header to appear
		/// more than once in a response.
		/// </summary>
		global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> ResponseHeaders {
			// The JNI signature shows only a raw java.util.Map, because Java erases generic types;
			// the string-to-list typing is supplied by the binding.
			[global::Android.Runtime.Register("getResponseHeaders", "()Ljava/util/Map;", "GetGetResponseHeadersHandler:Com.Google.Android.Exoplayer2.Upstream.IHttpDataSourceInvoker, Amazon.Exoplayer.Core")]
			get;
		}

		/// <summary>
		/// <para>Clears all request properties previously set by calling SetRequestProperty(string, string).</para>
		/// </summary>
		/// <java-name>
		/// clearAllRequestProperties
		/// </java-name>
		[global::Android.Runtime.Register("clearAllRequestProperties", "()V", "GetClearAllRequestPropertiesHandler:Com.Google.Android.Exoplayer2.Upstream.IHttpDataSourceInvoker, Amazon.Exoplayer.Core")]
		void ClearAllRequestProperties();

		/// <summary>
		/// <para>Clears the value of a request property previously set by calling SetRequestProperty(string, string).</para>
		/// </summary>
		/// <java-name>
		/// clearRequestProperty
		/// </java-name>
		[global::Android.Runtime.Register("clearRequestProperty", "(Ljava/lang/String;)V", "GetClearRequestProperty_Ljava_lang_String_Handler:Com.Google.Android.Exoplayer2.Upstream.IHttpDataSourceInvoker, Amazon.Exoplayer.Core")]
		void ClearRequestProperty(string p0);

		/// <summary>
		/// <para>Closes the connection to the HTTP server if one is open.</para>
		/// </summary>
		/// <java-name>
		/// close
		/// </java-name>
		[global::Android.Runtime.Register("close", "()V", "GetCloseHandler:Com.Google.Android.Exoplayer2.Upstream.IHttpDataSourceInvoker, Amazon.Exoplayer.Core")]
		void Close();

		/// <summary>
		/// <para>Opens the <code>DataSource</code> to read the requested data.</para>
		/// </summary>
		/// <returns>The number of bytes that can be read from the opened source.</returns>
		/// <java-name>
		/// open
		/// </java-name>
		[global::Android.Runtime.Register("open", "(Lcom/google/android/exoplayer2/upstream/DataSpec;)J", "GetOpen_Lcom_google_android_exoplayer2_upstream_DataSpec_Handler:Com.Google.Android.Exoplayer2.Upstream.IHttpDataSourceInvoker, Amazon.Exoplayer.Core")]
		long Open(global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0);

		/// <summary>
		/// <para>Reads up to <code>readLength</code> bytes of data and stores them into <code>buffer</code>, starting at index <code>offset</code>.</para>
		/// </summary>
		/// <returns>The number of bytes read.</returns>
		/// <java-name>
		/// read
		/// </java-name>
		[global::Android.Runtime.Register("read", "([BII)I", "GetRead_arrayBIIHandler:Com.Google.Android.Exoplayer2.Upstream.IHttpDataSourceInvoker, Amazon.Exoplayer.Core")]
		int Read(byte[] p0, int p1, int p2);

		/// <summary>
		/// <para>Sets the value of a request header. The value will be used for subsequent connections established by the source.</para>
		/// </summary>
		/// <java-name>
		/// setRequestProperty
		/// </java-name>
		[global::Android.Runtime.Register("setRequestProperty", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetRequestProperty_Ljava_lang_String_Ljava_lang_String_Handler:Com.Google.Android.Exoplayer2.Upstream.IHttpDataSourceInvoker, Amazon.Exoplayer.Core")]
		void SetRequestProperty(string p0, string p1);

	}
}
