/*
 * Declares the C# side of Player$TextComponent, reached through IPlayer.TextComponent. Its two
 * calls take the same ITextOutput type, so an output passed to AddTextOutput is the object to pass
 * back to RemoveTextOutput. Each call's connector names a handler on the text-component invoker.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/Player$TextComponent", "", "Com.Google.Android.Exoplayer2.IPlayerTextComponentInvoker")]
	public interface IPlayerTextComponent : global::Android.Runtime.IJavaObject, IDisposable {

		[Register ("addTextOutput", "(Lcom/google/android/exoplayer2/text/TextOutput;)V", "GetAddTextOutput_Lcom_google_android_exoplayer2_text_TextOutput_Handler:Com.Google.Android.Exoplayer2.IPlayerTextComponentInvoker, Amazon.Exoplayer.Core")]
		void AddTextOutput (global::Com.Google.Android.Exoplayer2.Text.ITextOutput p0);

		[Register ("removeTextOutput", "(Lcom/google/android/exoplayer2/text/TextOutput;)V", "GetRemoveTextOutput_Lcom_google_android_exoplayer2_text_TextOutput_Handler:Com.Google.Android.Exoplayer2.IPlayerTextComponentInvoker, Amazon.Exoplayer.Core")]
		void RemoveTextOutput (global::Com.Google.Android.Exoplayer2.Text.ITextOutput p0);

	}
}
