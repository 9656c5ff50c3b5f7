/*
 * Receives cue lists from Java through OnCues, whose java.util.List parameter is bound here as
 * IList<Cue>, so implementers work with a managed list of Cue objects.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Text
{
	[Register("com/google/android/exoplayer2/text/TextOutput", "", "Com.Google.Android.Exoplayer2.Text.ITextOutputInvoker")]
	public interface ITextOutput : IJavaObject, IDisposable
	{
		[Register("onCues", "(Ljava/util/List;)V", "GetOnCues_Ljava_util_List_Handler:Com.Google.Android.Exoplayer2.Text.ITextOutputInvoker, Amazon.Exoplayer.Core")]
		void OnCues(System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Text.Cue> p0);
	}
}
