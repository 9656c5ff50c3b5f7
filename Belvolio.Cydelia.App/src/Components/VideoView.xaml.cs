/*
 * Wraps a XAML-declared video player as an IFullScreenVideoContainer, exposing the player and
 * collapsing its surrounding panels for full-screen playback.
 */
using Belvolio.Cydelia.App.Helpers;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Belvolio.Cydelia.App.Components
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class VideoView : ContentView, IFullScreenVideoContainer
	{
		public VideoView ()
		{
			this.InitializeComponent ();
		}

		/// <summary>
		/// True hides the title-and-views, publisher and options panels; false shows all three
		/// again.
		/// </summary>
		public void SetVideoViewFullScreen(bool fullScreen)
		{
			if (fullScreen)
			{
				pnlTitleAndViews.IsVisible = false;
				pnlPublisher.IsVisible = false;
				pnlOptions.IsVisible = false;
			}
			else
			{
				pnlTitleAndViews.IsVisible = true;
				pnlPublisher.IsVisible = true;
				pnlOptions.IsVisible = true;
			}
		}

		public Controls.VideoPlayer VideoPlayer
		{
			get { return ctlVideoPlayer; }
		}
	}
}
