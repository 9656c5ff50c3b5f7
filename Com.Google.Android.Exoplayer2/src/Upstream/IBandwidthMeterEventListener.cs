namespace Com.Google.Android.Exoplayer2.Upstream
{

	/// <summary>
	/// <para>A listener of <code>BandwidthMeter</code> events.</para>
	/// </summary>
	/// <java-name>
	/// com/google/android/exoplayer2/upstream/BandwidthMeter$EventListener
	/// </java-name>
	[global::Android.Runtime.Register("com/google/android/exoplayer2/upstream/BandwidthMeter$EventListener", "", "Com.Google.Android.Exoplayer2.Upstream.IBandwidthMeterEventListenerInvoker")]
	public interface IBandwidthMeterEventListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// <para>Invoked periodically by the BandwidthMeter.</para>
		/// </summary>
		/// <java-name>
		/// onBandwidthSample
		/// </java-name>
		[global::Android.Runtime.Register("onBandwidthSample", "(IJJ)V", "GetOnBandwidthSample_IJJHandler:Com.Google.Android.Exoplayer2.Upstream.IBandwidthMeterEventListenerInvoker, Amazon.Exoplayer.Core")]
		void OnBandwidthSample(int p0, long p1, long p2);

	}
}
