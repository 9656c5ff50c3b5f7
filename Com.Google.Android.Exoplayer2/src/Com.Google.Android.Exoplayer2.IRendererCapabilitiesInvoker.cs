/*
 * Declares the C# side of the Java RendererCapabilities interface. It has a read-only track type
 * and two queries, one taking a Format and one taking no arguments, each returning a raw int. The
 * connector strings name handlers on the capabilities invoker type.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/RendererCapabilities", "", "Com.Google.Android.Exoplayer2.IRendererCapabilitiesInvoker")]
	public interface IRendererCapabilities : global::Android.Runtime.IJavaObject, IDisposable {

		int TrackType {
			[Register ("getTrackType", "()I", "GetGetTrackTypeHandler:Com.Google.Android.Exoplayer2.IRendererCapabilitiesInvoker, Amazon.Exoplayer.Core")] get;
		}

		/// <summary>
		/// "(Lcom/google/android/exoplayer2/Format;)I" returns a Java int, not a boolean, so
		/// callers receive the raw value unchanged.
		/// </summary>
		[Register ("supportsFormat", "(Lcom/google/android/exoplayer2/Format;)I", "GetSupportsFormat_Lcom_google_android_exoplayer2_Format_Handler:Com.Google.Android.Exoplayer2.IRendererCapabilitiesInvoker, Amazon.Exoplayer.Core")]
		int SupportsFormat (global::Com.Google.Android.Exoplayer2.Format p0);

		[Register ("supportsMixedMimeTypeAdaptation", "()I", "GetSupportsMixedMimeTypeAdaptationHandler:Com.Google.Android.Exoplayer2.IRendererCapabilitiesInvoker, Amazon.Exoplayer.Core")]
		int SupportsMixedMimeTypeAdaptation ();

	}
}
