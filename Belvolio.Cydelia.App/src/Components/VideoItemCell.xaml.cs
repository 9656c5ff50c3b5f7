/*
 * A list cell that keeps its poster image at a 16:9 shape by resetting the image's requested
 * height whenever its width changes.
 */
using Xamarin.Forms;
using FFImageLoading.Forms;
using Belvolio.Cydelia.App.Controls;
using Plugin.Share.Abstractions;
using Plugin.Share;
using FFImageLoading.Transformations;

namespace Belvolio.Cydelia.App.Components
{
    public partial class VideoItemCell : ViewCell
    {
        public VideoItemCell()
        {
            InitializeComponent();

            // Subscribed after InitializeComponent, which loads the XAML and assigns imgPoster.
            imgPoster.PropertyChanged += delegate (object s, System.ComponentModel.PropertyChangedEventArgs pcea) {
                if (pcea.PropertyName == "Width")
                {
                    // A width of 320 gives a requested height of 180.
                    imgPoster.HeightRequest = imgPoster.Width * 9 / 16;
                }
            };
        }
    }
}
