/*
 * Heading bar for a video detail view that exposes a source, a label, a sub-label and two follow
 * flags as bindable properties for its markup and callers to use. The code-behind has no logic
 * beyond declaring these properties and turning ShowFollow on when the control is built.
 */
using Belvolio.Cydelia.App.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Belvolio.Cydelia.App.Controls
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class VideoDetailHeadingBar : ContentView
	{
		public VideoDetailHeadingBar()
		{
			// InitializeComponent builds the children defined in the XAML, and it runs before
			// ShowFollow is assigned.
			InitializeComponent();

			// The follow option starts on, and a consumer's markup or binding applied after
			// construction can still turn it off.
			ShowFollow = true;
		}

		public static readonly BindableProperty SourceProperty = BindablePropertyEx.Create<VideoDetailHeadingBar, string>(nameof(Source));
		public string Source { get { return GetValue(SourceProperty) as string; } set { SetValue(SourceProperty, value); } }

		public static readonly BindableProperty LabelProperty = BindablePropertyEx.Create<VideoDetailHeadingBar, string>(nameof(Label));
		public string Label { get { return GetValue(LabelProperty) as string; } set { SetValue(LabelProperty, value); } }

		public static readonly BindableProperty SubLabelProperty = BindablePropertyEx.Create<VideoDetailHeadingBar, string>(nameof(SubLabel));
		public string SubLabel { get { return GetValue(SubLabelProperty) as string; } set { SetValue(SubLabelProperty, value); } }

		public static readonly BindableProperty ShowFollowProperty = BindablePropertyEx.Create<VideoDetailHeadingBar, bool>(nameof(ShowFollow));
		public bool ShowFollow { get { return (bool)GetValue(ShowFollowProperty); } set { SetValue(ShowFollowProperty, value); } }

		/// <summary>
		/// Declared TwoWay, so a change to IsFollowing made on the control is pushed back to its
		/// bound source, not only read from it.
		/// </summary>
		public static readonly BindableProperty IsFollowingProperty = BindablePropertyEx.Create<VideoDetailHeadingBar, bool>(nameof(IsFollowing), false, BindingMode.TwoWay);
		public bool IsFollowing { get { return (bool)GetValue(IsFollowingProperty); } set { SetValue(IsFollowingProperty, value); } }
	}
}
