// Stand-in of the FFImageLoading.Forms CachedImage (not served by the registry): a plain Forms Image
// with the caching and placeholder settings the app's XAML sets; no cache is kept.
using System.Collections.Generic;
using Xamarin.Forms;

namespace FFImageLoading.Work
{
    public enum CacheType { All, Memory, Disk }

    public interface ITransformation
    {
    }
}

namespace FFImageLoading.Forms
{
    public class CachedImage : Image
    {
        public static readonly BindableProperty LoadingPlaceholderProperty =
            BindableProperty.Create(nameof(LoadingPlaceholder), typeof(ImageSource), typeof(CachedImage));
        public static readonly BindableProperty ErrorPlaceholderProperty =
            BindableProperty.Create(nameof(ErrorPlaceholder), typeof(ImageSource), typeof(CachedImage));

        public ImageSource LoadingPlaceholder
        {
            get => (ImageSource)GetValue(LoadingPlaceholderProperty);
            set => SetValue(LoadingPlaceholderProperty, value);
        }

        public ImageSource ErrorPlaceholder
        {
            get => (ImageSource)GetValue(ErrorPlaceholderProperty);
            set => SetValue(ErrorPlaceholderProperty, value);
        }

        public int? LoadingDelay { get; set; }
        public FFImageLoading.Work.CacheType? CacheType { get; set; }
        public bool FadeAnimationEnabled { get; set; }
        public bool TransformPlaceholders { get; set; }
        /// <summary>
        /// The list is kept but never applied, unlike FFImageLoading, which applies the
        /// transformations to the loaded image.
        /// </summary>
        public List<FFImageLoading.Work.ITransformation> Transformations { get; set; } = new List<FFImageLoading.Work.ITransformation>();
    }
}
