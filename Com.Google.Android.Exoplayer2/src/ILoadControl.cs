/*
 * Binds the Java LoadControl interface into C#, so either side can supply or query a buffering
 * policy through the same contract. Two getters, three parameterless void callbacks, a
 * track-selection callback and two boolean queries are each tied to a Java method by name and JNI
 * descriptor. Calls on a Java object with no managed class go through the invoker type named on
 * the interface. Reading the descriptors: shouldContinueLoading is (JF)Z, a Java long and float in
 * and a boolean out. shouldStartPlayback is (JFZ)Z, the same pair plus a trailing boolean.
 * onTracksSelected takes a Renderer array, a TrackGroupArray and a TrackSelectionArray and returns
 * void.
 */
using Android.Runtime;
using Com.Google.Android.Exoplayer2.Source;
using Com.Google.Android.Exoplayer2.Trackselection;
using Com.Google.Android.Exoplayer2.Upstream;

namespace Com.Google.Android.Exoplayer2
{
	/// <summary>
	/// Deriving from IJavaObject means each implementer must expose a Java object handle, which in
	/// practice means deriving from Java.Lang.Object rather than being a plain managed class; the
	/// invoker named here covers Java-side implementations.
	/// </summary>
	[Register ("com/google/android/exoplayer2/LoadControl", "", "Com.Google.Android.Exoplayer2.ILoadControlInvoker")]
	public interface ILoadControl: IJavaObject {
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='LoadControl']/method[@name='getAllocator' and count(parameter)=0]"
		Com.Google.Android.Exoplayer2.Upstream.IAllocator Allocator {
			// The descriptor ()Lcom/google/android/exoplayer2/upstream/Allocator; takes no
			// arguments and returns the Java Allocator, which reaches C# typed as the managed
			// IAllocator interface.
			[Register ("getAllocator", "()Lcom/google/android/exoplayer2/upstream/Allocator;", "GetGetAllocatorHandler:Com.Google.Android.Exoplayer2.ILoadControlInvoker, Amazon.Exoplayer.Core")]
			get;
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='LoadControl']/method[@name='getBackBufferDurationUs' and count(parameter)=0]"
		long BackBufferDurationUs {
			// The descriptor ()J returns a Java long, which maps one to one onto a C# long, so the
			// full signed 64-bit range passes through unchanged.
			[Register ("getBackBufferDurationUs", "()J", "GetGetBackBufferDurationUsHandler:Com.Google.Android.Exoplayer2.ILoadControlInvoker, Amazon.Exoplayer.Core")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='LoadControl']/method[@name='onPrepared' and count(parameter)=0]"
		[Register ("onPrepared", "()V", "GetOnPreparedHandler:Com.Google.Android.Exoplayer2.ILoadControlInvoker, Amazon.Exoplayer.Core")]
		void OnPrepared ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='LoadControl']/method[@name='onReleased' and count(parameter)=0]"
		[Register ("onReleased", "()V", "GetOnReleasedHandler:Com.Google.Android.Exoplayer2.ILoadControlInvoker, Amazon.Exoplayer.Core")]
		void OnReleased ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='LoadControl']/method[@name='onStopped' and count(parameter)=0]"
		[Register ("onStopped", "()V", "GetOnStoppedHandler:Com.Google.Android.Exoplayer2.ILoadControlInvoker, Amazon.Exoplayer.Core")]
		void OnStopped ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='LoadControl']/method[@name='onTracksSelected' and count(parameter)=3 and parameter[1][@type='com.google.android.exoplayer2.Renderer[]'] and parameter[2][@type='com.google.android.exoplayer2.source.TrackGroupArray'] and parameter[3][@type='com.google.android.exoplayer2.trackselection.TrackSelectionArray']]"
		[Register ("onTracksSelected", "([Lcom/google/android/exoplayer2/Renderer;Lcom/google/android/exoplayer2/source/TrackGroupArray;Lcom/google/android/exoplayer2/trackselection/TrackSelectionArray;)V", "GetOnTracksSelected_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_source_TrackGroupArray_Lcom_google_android_exoplayer2_trackselection_TrackSelectionArray_Handler:Com.Google.Android.Exoplayer2.ILoadControlInvoker, Amazon.Exoplayer.Core")]
		void OnTracksSelected (Com.Google.Android.Exoplayer2.IRenderer[] p0, Com.Google.Android.Exoplayer2.Source.TrackGroupArray p1, Com.Google.Android.Exoplayer2.Trackselection.TrackSelectionArray p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='LoadControl']/method[@name='retainBackBufferFromKeyframe' and count(parameter)=0]"
		[Register ("retainBackBufferFromKeyframe", "()Z", "GetRetainBackBufferFromKeyframeHandler:Com.Google.Android.Exoplayer2.ILoadControlInvoker, Amazon.Exoplayer.Core")]
		bool RetainBackBufferFromKeyframe ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='LoadControl']/method[@name='shouldContinueLoading' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='float']]"
		[Register ("shouldContinueLoading", "(JF)Z", "GetShouldContinueLoading_JFHandler:Com.Google.Android.Exoplayer2.ILoadControlInvoker, Amazon.Exoplayer.Core")]
		bool ShouldContinueLoading (long p0, float p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='LoadControl']/method[@name='shouldStartPlayback' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='float'] and parameter[3][@type='boolean']]"
		[Register ("shouldStartPlayback", "(JFZ)Z", "GetShouldStartPlayback_JFZHandler:Com.Google.Android.Exoplayer2.ILoadControlInvoker, Amazon.Exoplayer.Core")]
		bool ShouldStartPlayback (long p0, float p1, bool p2);

	}
}
