namespace Com.Google.Android.Exoplayer2.Upstream
{
	/// <summary>
	/// <para>Listener of events for a DataSource.</para>
	/// </summary>
	/// <java-name>
	/// com/google/android/exoplayer2/upstream/TransferListener
	/// </java-name>
	[global::Android.Runtime.Register("com/google/android/exoplayer2/upstream/TransferListener", "", "Com.Google.Android.Exoplayer2.Upstream.ITransferListenerInvoker")]
	[global::Java.Interop.JavaTypeParameters(new string[] { "S" })]
	public interface ITransferListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// <para>Called incrementally during a data transfer.</para>
		/// </summary>
		/// <java-name>
		/// onBytesTransferred
		/// </java-name>
		[global::Android.Runtime.Register("onBytesTransferred", "(Ljava/lang/Object;I)V", "GetOnBytesTransferred_Ljava_lang_Object_IHandler:Com.Google.Android.Exoplayer2.Upstream.ITransferListenerInvoker, Amazon.Exoplayer.Core")]
		void OnBytesTransferred(global::Java.Lang.Object p0, int p1);

		/// <summary>
		/// <para>Called when a transfer ends.</para>
		/// </summary>
		/// <java-name>
		/// onTransferEnd
		/// </java-name>
		[global::Android.Runtime.Register("onTransferEnd", "(Ljava/lang/Object;)V", "GetOnTransferEnd_Ljava_lang_Object_Handler:Com.Google.Android.Exoplayer2.Upstream.ITransferListenerInvoker, Amazon.Exoplayer.Core")]
		void OnTransferEnd(global::Java.Lang.Object p0);

		/// <summary>
		/// <para>Called when a transfer starts.</para>
		/// </summary>
		/// <java-name>
		/// onTransferStart
		/// </java-name>
		[global::Android.Runtime.Register("onTransferStart", "(Ljava/lang/Object;Lcom/google/android/exoplayer2/upstream/DataSpec;)V", "GetOnTransferStart_Ljava_lang_Object_Lcom_google_android_exoplayer2_upstream_DataSpec_Handler:Com.Google.Android.Exoplayer2.Upstream.ITransferListenerInvoker, Amazon.Exoplayer.Core")]
		void OnTransferStart(global::Java.Lang.Object p0, global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p1);

	}
}
