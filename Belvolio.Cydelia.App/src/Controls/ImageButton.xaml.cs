/*
 * A Frame that acts as a button, built from a left image, a centre image or text, and a right
 * image (imgLeft, imgCentre, imgRight), with bindable properties for command, text styling, fonts
 * and image sources. OnMeasure keeps a cached size that only grows and adds BorderRadius to the
 * width. OnClicked raises Clicked, runs Command when it can execute, then plays a short scale
 * pulse. Each time a side image changes size, SetImageMargins runs again, so that image gets
 * spacing only when there is centre content.
 */
using System;
using System.Windows.Input;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Belvolio.Cydelia.App.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ImageButton : Frame
    {
        /// <summary>
        /// Largest size reported so far. It starts as the default SizeRequest (0 by 0) and changes
        /// only through Math.Max in OnMeasure, so a later smaller measurement never shrinks the
        /// button.
        /// </summary>
        SizeRequest mCachedSize;

        public ImageButton()
        {
            InitializeComponent();

            // Side image widths are only known after layout, and before that Width is not
            // positive, so margins are recomputed whenever either side image is resized rather
            // than once here.
            imgLeft.SizeChanged += (s, e) =>
            {
                SetImageMargins();
            };

            imgRight.SizeChanged += (s, e) =>
            {
                SetImageMargins();
            };
        }

        protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
        {
            var reported = base.OnMeasure(widthConstraint, heightConstraint);

            // Each dimension takes the larger of the cached value and the new one, and the width
            // includes BorderRadius. Example: with BorderRadius 10, a first report of 100x40
            // caches 110x40; a later report of 80x50 gives max(110, 90) by max(40, 50), so 110x50.
            mCachedSize = new SizeRequest(
                new Size(Math.Max(mCachedSize.Request.Width, reported.Request.Width + BorderRadius),
                         Math.Max(mCachedSize.Request.Height, reported.Request.Height)));
            return mCachedSize;
        }

        async void OnClicked(object sender, EventArgs e)
        {
            // Every exception from handlers, the command or the animation is swallowed here, so
            // none leaves this async void method.
            try
            {
                // Clicked subscribers run first, then the command. A null Command makes the
                // null-coalesced check false, so nothing executes.
                Clicked?.Invoke(this, e);
                if (Command?.CanExecute(CommandParameter) ?? false) Command?.Execute(CommandParameter);
                // Both steps happen after the click work, so Clicked and Command do not wait for
                // the pulse. The scale goes to 1.1 and back to 1, and each step takes
                // Constants.AnimationTimeMS.
                await this.ScaleTo(1.1, Constants.AnimationTimeMS);
                await this.ScaleTo(1, Constants.AnimationTimeMS);
            }
            catch { }
        }

        /// <summary>
        /// A side image gets ImageSpacing only on its edge facing the centre, and only when there
        /// is centre content and its own width is positive. Otherwise the margin is zero. Example:
        /// with the default spacing of 6, text "OK" and a 24-wide left image, the left margin is
        /// (0,0,6,0). With no text and no centre source, it is 0. Being virtual, an override here
        /// replaces the rule for both SizeChanged handlers.
        /// </summary>
        protected virtual void SetImageMargins()
        {
            imgLeft.Margin = HasCentre && imgLeft.Width > 0 ? new Thickness(0, 0, ImageSpacing, 0) : new Thickness(0);
            imgRight.Margin = HasCentre && imgRight.Width > 0 ? new Thickness(ImageSpacing, 0, 0, 0) : new Thickness(0);
        }

        public event EventHandler Clicked;

        public static readonly BindableProperty CommandProperty = Helpers.BindablePropertyEx.Create<ImageButton, ICommand>(
            nameof(Command), null, BindingMode.OneWay, null, null, null, null, null);

        public static readonly BindableProperty CommandParameterProperty = Helpers.BindablePropertyEx.Create<ImageButton, object>(
            nameof(CommandParameter), null, BindingMode.OneWay, null, null, null, null, null);

        /// <summary>
        /// BorderRadius is also added to the measured width in OnMeasure.
        /// </summary>
        public static readonly BindableProperty BorderRadiusProperty = Helpers.BindablePropertyEx.Create<ImageButton, int>(
            nameof(BorderRadius), 0, BindingMode.OneWay, null, null, null, null, null);

        public static readonly BindableProperty BorderColorProperty = Helpers.BindablePropertyEx.Create<ImageButton, Color>(
            nameof(BorderColor), Color.Black, BindingMode.OneWay, null, null, null, null, null);

        public static readonly BindableProperty TextStyleProperty = Helpers.BindablePropertyEx.Create<ImageButton, Style>(
            nameof(TextStyle), null, BindingMode.OneWay, null, null, null, null, null);

        public static readonly BindableProperty TextColorProperty = Helpers.BindablePropertyEx.Create<ImageButton, Color>(
            nameof(TextColor), Color.Black, BindingMode.OneWay, null, null, null, null, null);

        public static readonly BindableProperty FontSizeProperty = Helpers.BindablePropertyEx.Create<ImageButton, double>(
            nameof(FontSize), 12d, BindingMode.OneWay, null, null, null, null, null);

        public static readonly BindableProperty FontAttributesProperty = Helpers.BindablePropertyEx.Create<ImageButton, FontAttributes>(
            nameof(FontAttributes), FontAttributes.Bold, BindingMode.OneWay, null, null, null, null, null);

        public static readonly BindableProperty FontFamilyProperty = Helpers.BindablePropertyEx.Create<ImageButton, string>(
            nameof(FontFamily), null, BindingMode.OneWay, null, null, null, null, null);

        public static readonly BindableProperty TextProperty = Helpers.BindablePropertyEx.Create<ImageButton, string>(
            nameof(Text), null, BindingMode.OneWay, null, null, null, null, null);

        /// <summary>
        /// The default of 6 is the gap SetImageMargins puts between a side image and the centre
        /// content.
        /// </summary>
        public static readonly BindableProperty ImageSpacingProperty = Helpers.BindablePropertyEx.Create<ImageButton, double>(
            nameof(ImageSpacing), 6d, BindingMode.OneWay, null, null, null, null, null);

        /// <summary>
        /// Both image size requests default to -1, and ImageWidthRequest below does the same.
        /// </summary>
        public static readonly BindableProperty ImageHeightRequestProperty = Helpers.BindablePropertyEx.Create<ImageButton, double>(
            nameof(ImageHeightRequest), -1d, BindingMode.OneWay, null, null, null, null, null);

        public static readonly BindableProperty ImageWidthRequestProperty = Helpers.BindablePropertyEx.Create<ImageButton, double>(
            nameof(ImageWidthRequest), -1d, BindingMode.OneWay, null, null, null, null, null);

        public static readonly BindableProperty LeftSourceProperty = Helpers.BindablePropertyEx.Create<ImageButton, ImageSource>(
            nameof(LeftSource), null, BindingMode.OneWay, null, null, null, null, null);

        public static readonly BindableProperty SourceProperty = Helpers.BindablePropertyEx.Create<ImageButton, ImageSource>(
            nameof(Source), null, BindingMode.OneWay, null, null, null, null, null);

        public static readonly BindableProperty RightSourceProperty = Helpers.BindablePropertyEx.Create<ImageButton, ImageSource>(
            nameof(RightSource), null, BindingMode.OneWay, null, null, null, null, null);

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        public int BorderRadius
        {
            get { return (int)GetValue(BorderRadiusProperty); }
            set { SetValue(BorderRadiusProperty, value); }
        }

        public Color BorderColor
        {
            get { return (Color)GetValue(BorderColorProperty); }
            set { SetValue(BorderColorProperty, value); }
        }

        public Style TextStyle
        {
            get { return (Style)GetValue(TextStyleProperty); }
            set { SetValue(TextStyleProperty, value); }
        }

        public Color TextColor
        {
            get { return (Color)GetValue(TextColorProperty); }
            set { SetValue(TextColorProperty, value); }
        }

        public double FontSize
        {
            get { return (double)GetValue(FontSizeProperty); }
            set { SetValue(FontSizeProperty, value); }
        }

        public FontAttributes FontAttributes
        {
            get { return (FontAttributes)GetValue(FontAttributesProperty); }
            set { SetValue(FontAttributesProperty, value); }
        }

        public string FontFamily
        {
            // The `as` cast returns null for a non-string value, whereas Text's direct cast would
            // throw.
            get { return GetValue(FontFamilyProperty) as string; }
            set { SetValue(FontFamilyProperty, value); }
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public double ImageSpacing
        {
            get { return (double)GetValue(ImageSpacingProperty); }
            set { SetValue(ImageSpacingProperty, value); }
        }

        public double ImageHeightRequest
        {
            get { return (double)GetValue(ImageHeightRequestProperty); }
            set { SetValue(ImageHeightRequestProperty, value); }
        }

        public double ImageWidthRequest
        {
            get { return (double)GetValue(ImageWidthRequestProperty); }
            set { SetValue(ImageWidthRequestProperty, value); }
        }

        public ImageSource LeftSource
        {
            get { return GetValue(LeftSourceProperty) as ImageSource; }
            set { SetValue(LeftSourceProperty, value); }
        }

        public ImageSource Source
        {
            get { return GetValue(SourceProperty) as ImageSource; }
            set { SetValue(SourceProperty, value); }
        }

        public ImageSource RightSource
        {
            get { return GetValue(RightSourceProperty) as ImageSource; }
            set { SetValue(RightSourceProperty, value); }
        }

        /// <summary>
        /// These three expose the inner Image elements directly; Image is the centre one.
        /// </summary>
        public Xamarin.Forms.Image LeftImage => imgLeft;

        public Xamarin.Forms.Image Image => imgCentre;

        public Xamarin.Forms.Image RightImage => imgRight;

        /// <summary>
        /// These read the inner images' own Source rather than LeftSource, Source or RightSource,
        /// so they reflect whatever the images actually hold.
        /// </summary>
        protected bool HasLeft => imgLeft.Source != null;

        /// <summary>
        /// The centre counts as present when it has an image or non-empty text, and this is the
        /// condition SetImageMargins uses to decide whether side images get spacing.
        /// </summary>
        protected bool HasCentre => imgCentre.Source != null || !string.IsNullOrEmpty(Text);

        protected bool HasRight => imgRight.Source != null;
    }
}
