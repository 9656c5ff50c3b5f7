/*
 * Binds a Java subtitle contract to C#. It exposes an event-time count, an event time for each int
 * index, a lookup of the next event index for a long time value, and the cues for a given long
 * time.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Text
{
	[Register("com/google/android/exoplayer2/text/Subtitle", "", "Com.Google.Android.Exoplayer2.Text.ISubtitleInvoker")]
	public interface ISubtitle : IJavaObject, IDisposable
	{
		/// <summary>
		/// The Java signature returns a java.util.List, which is surfaced here as IList&lt;Cue&gt;.
		/// </summary>
		[Register("getCues", "(J)Ljava/util/List;", "GetGetCues_JHandler:Com.Google.Android.Exoplayer2.Text.ISubtitleInvoker, Amazon.Exoplayer.Core")]
		System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Text.Cue> GetCues(long p0);

		[Register("getEventTime", "(I)J", "GetGetEventTime_IHandler:Com.Google.Android.Exoplayer2.Text.ISubtitleInvoker, Amazon.Exoplayer.Core")]
		long GetEventTime(int p0);

		int EventTimeCount
		{
			[Register("getEventTimeCount", "()I", "GetGetEventTimeCountHandler:Com.Google.Android.Exoplayer2.Text.ISubtitleInvoker, Amazon.Exoplayer.Core")]
			get;
		}

		[Register("getNextEventTimeIndex", "(J)I", "GetGetNextEventTimeIndex_JHandler:Com.Google.Android.Exoplayer2.Text.ISubtitleInvoker, Amazon.Exoplayer.Core")]
		int GetNextEventTimeIndex(long p0);
	}
}
