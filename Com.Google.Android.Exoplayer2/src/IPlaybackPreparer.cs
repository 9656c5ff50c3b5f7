/*
 * Binds the Java PlaybackPreparer interface, whose one method preparePlayback takes nothing and
 * returns nothing, as its ()V descriptor shows.
 */
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2
{
	/// <summary>
	/// The invoker named here wraps Java implementations so managed code can call them.
	/// </summary>
	[Register ("com/google/android/exoplayer2/PlaybackPreparer", "", "Com.Google.Android.Exoplayer2.IPlaybackPreparerInvoker")]
	public interface IPlaybackPreparer: IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='PlaybackPreparer']/method[@name='preparePlayback' and count(parameter)=0]"
		[Register ("preparePlayback", "()V", "GetPreparePlaybackHandler:Com.Google.Android.Exoplayer2.IPlaybackPreparerInvoker, Amazon.Exoplayer.Core")]
		void PreparePlayback ();
	}
}
