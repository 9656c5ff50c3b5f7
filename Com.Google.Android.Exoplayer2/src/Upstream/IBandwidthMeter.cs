/*
 * Binds the Java BandwidthMeter interface, whose only bound member is a read-only bitrate
 * estimate.
 */
namespace Com.Google.Android.Exoplayer2.Upstream
{

	/// <summary>
	/// <para>Provides estimates of the currently available bandwidth.</para>
	/// </summary>
	/// <java-name>
	/// com/google/android/exoplayer2/upstream/BandwidthMeter
	/// </java-name>
	[global::Android.Runtime.Register("com/google/android/exoplayer2/upstream/BandwidthMeter", "", "Com.Google.Android.Exoplayer2.Upstream.IBandwidthMeterInvoker")]
	public interface IBandwidthMeter : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// A 64-bit long, matching JNI's "J" return, so large values fit without overflow.
		/// </summary>
		long BitrateEstimate {
			// No arguments and a long return.
			[global::Android.Runtime.Register("getBitrateEstimate", "()J", "GetGetBitrateEstimateHandler:Com.Google.Android.Exoplayer2.Upstream.IBandwidthMeterInvoker, Amazon.Exoplayer.Core")]
			get;
		}

	}
}
