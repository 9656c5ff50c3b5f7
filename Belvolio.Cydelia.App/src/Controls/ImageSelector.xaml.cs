/*
 * A tappable Grid that flips a two-way IsToggled flag, shows it as a primary-colour or transparent
 * background and raises Toggled with the new value. A tap writes IsToggled, whose change callback
 * runs Toggle, then a short grow-and-shrink animation plays.
 */
using System;
using Belvolio.Cydelia.App.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Belvolio.Cydelia.App.Controls
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ImageSelector : Grid
	{
		/// <summary>
		/// Read once when the type is first used, so the app resources must already hold this key.
		/// </summary>
		static readonly Color sToggledColour = (Color)App.Current.Resources["PrimaryColour"];

		static readonly Color sUntoggledColour = Color.Transparent;

		public event EventHandler<bool> Toggled;

		public static readonly BindableProperty IsToggledProperty =
			BindablePropertyEx.Create<ImageSelector, bool>(nameof(IsToggled), false, BindingMode.TwoWay,
					propertyChanged: (isl, ov, nv) => isl.Toggle(nv));

		public bool IsToggled
		{
			get { return (bool)GetValue(IsToggledProperty); }
			set { SetValue(IsToggledProperty, value); }
		}

		public static readonly BindableProperty SourceProperty =
			BindablePropertyEx.Create<ImageSelector, ImageSource>(nameof(Source), null, BindingMode.TwoWay);

		public ImageSource Source
		{
			get { return GetValue(SourceProperty) as ImageSource; }
			set { SetValue(SourceProperty, value); }
		}

		public ImageSelector()
		{
			InitializeComponent();
			// No handler can be attached yet, so this only sets the transparent background.
			Toggle(false);
		}

		void Toggle(bool toggled)
		{
			if (toggled)
				BackgroundColor = sToggledColour;
			else
				BackgroundColor = sUntoggledColour;
			Toggled?.Invoke(this, toggled);
		}

		async void Tapped(object sender, EventArgs e)
		{
			IsToggled = !IsToggled;
			try
			{
				await this.ScaleTo(1.1, Constants.AnimationTimeMS);
				await this.ScaleTo(1.0, Constants.AnimationTimeMS);
			}
			catch
			{
			}
		}
	}
}
