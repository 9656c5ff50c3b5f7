// Stand-in of the FFImageLoading crop transformation (not served by the registry): holds the crop
// settings the app's XAML sets.
namespace FFImageLoading.Transformations
{
    public class CropTransformation : FFImageLoading.Work.ITransformation
    {
        public double CropWidthRatio { get; set; } = 1;
        public double CropHeightRatio { get; set; } = 1;
        public double XOffset { get; set; }
        public double YOffset { get; set; }
    }
}
