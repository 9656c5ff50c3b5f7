/*
 * Binds a Java factory contract to C#. SupportsFormat returns a boolean for a given Format, and
 * CreateDecoder builds an ISubtitleDecoder from a Format; both take the Format as their only
 * argument.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Text
{
	[Register("com/google/android/exoplayer2/text/SubtitleDecoderFactory", "", "Com.Google.Android.Exoplayer2.Text.ISubtitleDecoderFactoryInvoker")]
	public interface ISubtitleDecoderFactory : IJavaObject, IDisposable
	{
		/// <summary>
		/// The return-value Register maps the Java SubtitleDecoder result onto ISubtitleDecoder, so
		/// callers receive the C# interface type.
		/// </summary>
		[Register("createDecoder", "(Lcom/google/android/exoplayer2/Format;)Lcom/google/android/exoplayer2/text/SubtitleDecoder;", "GetCreateDecoder_Lcom_google_android_exoplayer2_Format_Handler:Com.Google.Android.Exoplayer2.Text.ISubtitleDecoderFactoryInvoker, Amazon.Exoplayer.Core")]
		[return: Register("", "Lcom/google/android/exoplayer2/text/SubtitleDecoder;", "")]
		global::Com.Google.Android.Exoplayer2.Text.ISubtitleDecoder CreateDecoder([global::Android.Runtime.Register("p0", "Lcom/google/android/exoplayer2/Format;", "")] global::Com.Google.Android.Exoplayer2.Format p0);

		[Register("supportsFormat", "(Lcom/google/android/exoplayer2/Format;)Z", "GetSupportsFormat_Lcom_google_android_exoplayer2_Format_Handler:Com.Google.Android.Exoplayer2.Text.ISubtitleDecoderFactoryInvoker, Amazon.Exoplayer.Core")]
		bool SupportsFormat([global::Android.Runtime.Register("p0", "Lcom/google/android/exoplayer2/Format;", "")] global::Com.Google.Android.Exoplayer2.Format p0);
	}
}
