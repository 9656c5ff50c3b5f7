/*
 * Builds the app's shared ResourceDictionary of Image styles, each stored under one of the string
 * constants declared below. Most styles set a file-based image source plus size and layout
 * options. Three of them name a parent through BaseResourceKey instead of BasedOn. BaseResourceKey
 * is looked up by key like a dynamic resource, so those parents resolve only once the returned
 * dictionary is reachable from the styled element, for example when merged into application
 * resources. The chains are layered: UserPhotoEditStyle sits on UserPhotoStyle, which sits on
 * NavigationIconStyle.
 */
using Belvolio.Cydelia.App.Helpers;
using Xamarin.Forms;

namespace Belvolio.Cydelia.App
{
    /// <summary>
    /// Holds only constants and a factory method, so there is no shared state, and Setup builds the
    /// dictionary fresh each time.
    /// </summary>
    public static class Resource
    {
        /// <summary>
        /// Each constant is a dictionary key, and some are also BaseResourceKey targets, so
        /// renaming a value changes both lookups from code and lookups from derived styles.
        /// </summary>
        public const string PlayButtonStyle = "PlayButtonStyle";
        public const string PlayTransparentButtonStyle = "PlayTransparentButtonStyle";
        public const string PauseButtonStyle = "PauseButtonStyle";
        public const string FullscreenButtonStyle = "FullscreenButtonStyle";
        public const string NavigationIconStyle = "NavigationIconStyle";
        public const string UserPhotoStyle = "UserPhotoStyle";
        public const string UserPhotoEditStyle = "UserPhotoEditStyle";

        /// <summary>
        /// Returns a new dictionary on every call. Worked chain: an Image with UserPhotoEditStyle
        /// shows edit.png at 30 by 30, centered vertically and end-aligned horizontally, because
        /// each derived setter overrides its parent's Source, WidthRequest and HorizontalOptions
        /// (Start in NavigationIconStyle, EndAndExpand in UserPhotoStyle).
        /// </summary>
        public static ResourceDictionary Setup()
            => new ResourceDictionary()
            {
                [PlayButtonStyle] = new Style(typeof(Image))
                {
                    Setters =
                    {
                        new Setter()
                        {
                            // The ImageSource is created once here and then shared as the setter
                            // value by every Image that applies this style.
                            Property = Image.SourceProperty,
                            Value = ImageSource.FromFile("play.png")
                        },
                        new Setter() { Property = VisualElement.WidthRequestProperty, Value = 50 },
                        new Setter() { Property = VisualElement.HeightRequestProperty, Value = 50 },
                        new Setter() { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.CenterAndExpand },
                        new Setter() { Property = View.VerticalOptionsProperty, Value = LayoutOptions.CenterAndExpand },
                    }
                },
                [PlayTransparentButtonStyle] = new Style(typeof(Image))
                {
                    Setters =
                    {
                        new Setter()
                        {
                            // The transparent play style and the pause style both use 40 by 40, so
                            // switching one Image between these two styles keeps its size, while
                            // the plain play style is 50.
                            Property = Image.SourceProperty,
                            Value = ImageSource.FromFile("play_transparent.png")
                        },
                        new Setter() { Property = VisualElement.WidthRequestProperty, Value = 40 },
                        new Setter() { Property = VisualElement.HeightRequestProperty, Value = 40 },
                        new Setter() { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.CenterAndExpand },
                        new Setter() { Property = View.VerticalOptionsProperty, Value = LayoutOptions.CenterAndExpand },
                    }
                },
                [PauseButtonStyle] = new Style(typeof(Image))
                {
                    Setters =
                    {
                        new Setter()
                        {
                            // CenterAndExpand centers the image and also lets it claim spare space
                            // along the axis of a StackLayout parent.
                            Property = Image.SourceProperty,
                            Value = ImageSource.FromFile("pause.png")
                        },
                        new Setter() { Property = VisualElement.WidthRequestProperty, Value = 40 },
                        new Setter() { Property = VisualElement.HeightRequestProperty, Value = 40 },
                        new Setter() { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.CenterAndExpand },
                        new Setter() { Property = View.VerticalOptionsProperty, Value = LayoutOptions.CenterAndExpand },
                    }
                },
                [FullscreenButtonStyle] = new Style(typeof(Image))
                {
                    BaseResourceKey = PlayButtonStyle,
                    Setters =
                    {
                        new Setter()
                        {
                            // Derives from PlayButtonStyle: the source, width and height set here
                            // override the parent, while both CenterAndExpand options are
                            // inherited, giving a 25 by 25 aspect-fit icon with 6 units of margin.
                            Property = Image.SourceProperty,
                            Value = ImageSource.FromFile("fullscreen.png")
                        },
                        new Setter() { Property = View.MarginProperty, Value = 6 },
                        new Setter() { Property = VisualElement.WidthRequestProperty, Value = 25 },
                        new Setter() { Property = VisualElement.HeightRequestProperty, Value = 25 },
                        new Setter() { Property = Image.AspectProperty, Value = Aspect.AspectFit },
                    }
                },
                [NavigationIconStyle] = new Style(typeof(Image))
                {
                    Setters =
                    {
                        new Setter() { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Start },
                        new Setter() { Property = VisualElement.WidthRequestProperty, Value = (double)Util.OnPlatform<int>(40, 40, 40) }
                    }
                },
                [UserPhotoStyle] = new Style(typeof(Image))
                {
                    BaseResourceKey = NavigationIconStyle,
                    Setters =
                    {
                        new Setter() { Property = Image.SourceProperty, Value = "profile_generic.png" },
                        new Setter() { Property = View.VerticalOptionsProperty, Value = LayoutOptions.CenterAndExpand},
                        new Setter() { Property = View.HorizontalOptionsProperty, Value  = LayoutOptions.EndAndExpand},
                        new Setter() { Property = VisualElement.WidthRequestProperty, Value = 90},
                        new Setter() { Property = VisualElement.HeightRequestProperty, Value = 90}
                    }
                },
                [UserPhotoEditStyle] = new Style(typeof(Image))
                {
                    BaseResourceKey = UserPhotoStyle,
                    Setters =
                    {
                        new Setter() { Property = Image.SourceProperty, Value = "edit.png" },
                        new Setter() { Property = VisualElement.WidthRequestProperty, Value = 30},
                        new Setter() { Property = VisualElement.HeightRequestProperty, Value = 30}
                    }
                }
            };
    }
}
