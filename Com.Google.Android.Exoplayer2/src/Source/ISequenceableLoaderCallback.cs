/*
 * Declares the single callback a Java loader uses to notify its owner through
 * OnContinueLoadingRequested.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source
{
	/// <summary>
	/// The Java type is generic over T extends SequenceableLoader, but the C# parameter is typed
	/// Java.Lang.Object because that bound is not carried into this binding. Implementations must
	/// therefore cast the argument themselves.
	/// </summary>
	[global::Java.Interop.JavaTypeParameters(new string[] { "T extends com.google.android.exoplayer2.source.SequenceableLoader" })]
	[Register("com/google/android/exoplayer2/source/SequenceableLoader$Callback", "", "Com.Google.Android.Exoplayer2.Source.ISequenceableLoaderCallbackInvoker")]
	public interface ISequenceableLoaderCallback : IJavaObject, IDisposable
	{
		[Register("onContinueLoadingRequested", "(Lcom/google/android/exoplayer2/source/SequenceableLoader;)V", "GetOnContinueLoadingRequested_Lcom_google_android_exoplayer2_source_SequenceableLoader_Handler:Com.Google.Android.Exoplayer2.Source.ISequenceableLoaderCallbackInvoker, Amazon.Exoplayer.Core")]
		void OnContinueLoadingRequested([global::Android.Runtime.Register("p0", "Lcom/google/android/exoplayer2/source/SequenceableLoader;", "")] global::Java.Lang.Object p0);
	}
}
