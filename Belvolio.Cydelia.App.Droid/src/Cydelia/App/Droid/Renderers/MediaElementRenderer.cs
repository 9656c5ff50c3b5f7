/*
 * Extends the Rox video renderer on Android so that playback errors in its inner Android VideoView
 * are reported as an alert on the application's main page.
 */
using Android.Content;
using Android.Media;
using Belvolio.Cydelia.App;
using Belvolio.Cydelia.App.Droid.Renderers;
using Rox;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(Belvolio.Cydelia.Player.MediaElement), typeof(MediaElementRenderer))]

namespace Belvolio.Cydelia.App.Droid.Renderers
{
	public class MediaElementRenderer : VideoRenderer
	{
		protected override void OnElementChanged(ElementChangedEventArgs<Rox.VideoView> e)
		{
			base.OnElementChanged(e);

			var view = Control;
			if (e.NewElement != null)
			{
				// Relies on the first child of the native control being the Android VideoView that
				// does the playing.
				var videoView = view.GetChildAt(0) as global::Android.Widget.VideoView;
				videoView.SetOnErrorListener(new VideoErrorListener());
			}
		}



        class VideoErrorListener : Java.Lang.Object, MediaPlayer.IOnErrorListener

        {
            public bool OnError(MediaPlayer mediaPlayer, [global::Android.Runtime.GeneratedEnum] MediaError what, int extra)
            {
                try
                {
					((Xamarin.Forms.Application)App.Current).MainPage.DisplayAlert("Video Player Error", "Playback failed. \n\nPlease make sure you have a network connection and try again", "OK");
                    // Returning true marks the error as handled; if the alert throws, false hands
                    // the error back to the media player's default handling.
                    return true;
                }
                catch (Exception)
                { }

                return false;
            }
        }
    }
}
