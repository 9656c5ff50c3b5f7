/*
 * Adds a single long-taking SetPositionUs call to the decoder interface it extends, so
 * implementations must satisfy both interfaces.
 */
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Text
{
	[Register("com/google/android/exoplayer2/text/SubtitleDecoder", "", "Com.Google.Android.Exoplayer2.Text.ISubtitleDecoderInvoker")]
	public interface ISubtitleDecoder : Com.Google.Android.Exoplayer2.Decoder.IDecoder
	{
		[Register("setPositionUs", "(J)V", "GetSetPositionUs_JHandler:Com.Google.Android.Exoplayer2.Text.ISubtitleDecoderInvoker, Amazon.Exoplayer.Core")]
		void SetPositionUs(long p0);
	}
}
