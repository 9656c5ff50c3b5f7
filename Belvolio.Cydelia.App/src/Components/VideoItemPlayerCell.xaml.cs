/*
 * Shows a video poster in a list cell and swaps it for a player when the bound ShouldPlay value
 * turns true, then back when it turns false. On Android the player declared in XAML is kept and
 * only shown or hidden. On iOS a player is built in code on each start and removed on stop, and
 * the frame height is sized from the page width. Taps on the player area switch between start and
 * pause, while other taps open the comments or fullscreen page for the bound VideoViewModel. When
 * the app is suspended, the cell clears the view model's play request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Belvolio.Cydelia.App.Helpers;
using Belvolio.Cydelia.Player;
using Belvolio.Cydelia.App.ViewModels;
using Belvolio.Cydelia.App.Views;
using ImageCircle.Forms.Plugin.Abstractions;

namespace Belvolio.Cydelia.App.Components
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class VideoItemPlayerCell : ViewCell
	{
		#region PROPERTIES

		/// <summary>
		/// The change callback passes the new value to TogglePlay, so true starts playback and
		/// false stops it; the binding to the view model is set in OnAppearing.
		/// </summary>
		public static readonly BindableProperty ShouldPlayProperty = BindablePropertyEx.Create<VideoItemPlayerCell, bool>
		(
			nameof(ShouldPlay),
			default(bool),
			BindingMode.OneWay,
			null,
			(cell, oldValue, newValue) => cell.TogglePlay(newValue),
			null,
			null,
			null
		);

		public bool ShouldPlay
		{
			get => (bool)GetValue(ShouldPlayProperty);
			set => SetValue(ShouldPlayProperty, value);
		}

		/// <summary>
		/// On Android this points at the XAML player; on iOS it stays null until AddPlayer and
		/// becomes null again after RemovePlayer, so handlers check it before use.
		/// </summary>
		MediaElementExoplayer ctlVideoPlayer;

		#endregion


		#region CONSTRUCTOR

		public VideoItemPlayerCell()
		{
			this.InitializeComponent();

			// Get some platform specific properties, in particular the video player
			if (Device.RuntimePlatform == Device.Android)
			{
				ctlVideoPlayer = ctlVideoPlayerAndroid;
			}
			if (Device.RuntimePlatform == Device.iOS)
			{
				int metaHeight = 25;
				int actionButtonHeight = 76;

				if (Device.Idiom == TargetIdiom.Tablet)
					actionButtonHeight = 120;

				// Width is a double, so with a 360-wide page this gives 360 / 16 * 9 = 202.5, plus
				// 76 + 25, for a height of 303.5.
				mainFrame.HeightRequest = Xamarin.Forms.Application.Current.MainPage.Width / 16 * 9 + actionButtonHeight + metaHeight;
			}

			// Set dynamic height of the poster placeholder and the player element
			imgPoster.PropertyChanged += (s, pcea) =>
			{
				// Width is only known after layout, so the 16:9 height is set when it changes; a
				// width of 320 gives a height of 180.
				if (pcea.PropertyName == "Width")
				{
					imgPoster.HeightRequest = imgPoster.Width / 16 * 9;
					ctlVideoPlayerAndroid.HeightRequest = imgPoster.Width / 16 * 9;
				}
			};

			ctlMute.Toggled +=
				(s, t) =>
				{
					if (ctlVideoPlayer != null)
						ctlVideoPlayer.ToggleMute();
				};

			SuspendedRelay<VideoItemPlayerCell>.Subscribe(this, (cell, s, e) => cell.OnAppSuspended(s, e));

		}
		#endregion

		private void OnAppSuspended(object sender, EventArgs e)
		{
			// A cell the list has let go of has no view model left.
			if (BindingContext is VideoViewModel video) video.isRequestedToPlay = false;
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();

			this.SetBinding(ShouldPlayProperty, "ShouldPlay");


			// Expects the binding context to already be a VideoViewModel at this point.
			bool mutePlayer = (BindingContext as VideoViewModel).MutePlayer;

			if (Device.RuntimePlatform == Device.Android)
			{
				ctlVideoPlayer = ctlVideoPlayerAndroid;  // Android

				ctlVideoPlayer.Mute(mutePlayer);
				ctlVideoPlayer.HideExoplayerController();
			}

			(BindingContext as VideoViewModel).IsVisible = true;

		}
		#region EVENTS

		private void cntVideoPlayer_Tapped(object s, EventArgs e)
		{

			// Starts only when a player exists and is not already playing; every other case goes
			// to PausePlayer.
			if (ctlVideoPlayer != null && ctlVideoPlayer.Status != VideoStatus.Playing)
				StartPlayer();
			else
				PausePlayer();
		}

		private void cntVideoInfo_Tapped(object s, EventArgs e)
		{

		}

		private async void cntComments_Tapped(object s, EventArgs e)
		{
			var commentsPage = new CommentsPage(new CommentsViewModel { Video = BindingContext as VideoViewModel });
			await App.Current.NavigationService.NavigateTo(commentsPage);
		}

		private async void cntFullscreen_Tapped(object s, EventArgs e)
		{
			if (ctlVideoPlayer != null)
				ctlVideoPlayer.FullScreen = true;

			var fullscreenPage = new FullscreenVideoPage(new VideoDetailsViewModel { Video = BindingContext as VideoViewModel });
			await App.Current.NavigationService.NavigateModalTo(fullscreenPage);
		}

		#endregion


		#region PUBLIC

		public void StartPlayer()
		{
			// On iOS the player must be created before its Status is read below.
			if (Device.RuntimePlatform == Device.iOS)
				AddPlayer();

			if (ctlVideoPlayer.Status != VideoStatus.Playing)
			{
				if (Device.RuntimePlatform == Device.Android)
				{
					// The Android player is reinitialised on every start and made visible again,
					// because StopPlayer hid it.
					ctlVideoPlayer.InitializePlayer();
					ctlVideoPlayer.IsVisible = true;
				}

				bool mutePlayer = (BindingContext as VideoViewModel).MutePlayer;
				ctlVideoPlayer.Mute(mutePlayer);

				ctlVideoPlayer.HideExoplayerController();
				ctlVideoPlayer.Start();

				// Playing state: the buttons are shown, and the pause icon and poster are hidden.
				ctlButtonsContainer.IsVisible = true;
				imgPauseButton.IsVisible = false;
				imgPoster.IsVisible = false;
			}
		}

		public void StopPlayer()
		{
			if (ctlVideoPlayer != null)
			{
				ctlVideoPlayer.Stop();

				// Android keeps its player hidden for reuse; iOS discards it, so the next start
				// builds a fresh one.
				if (Device.RuntimePlatform == Device.Android)
					ctlVideoPlayer.IsVisible = false;
				else
					RemovePlayer();
			}

			ctlButtonsContainer.IsVisible = false;
			imgPauseButton.IsVisible = false;
			imgPoster.IsVisible = true;
		}

		public void PausePlayer()
		{
			if (ctlVideoPlayer != null)
			{
				ctlVideoPlayer.Pause();

				// Pausing keeps the video frame on screen and shows the pause icon instead of the
				// poster.
				ctlVideoPlayer.IsVisible = true;
			}
			ctlButtonsContainer.IsVisible = true;
			imgPauseButton.IsVisible = true;
			imgPoster.IsVisible = false;
		}

		/// <summary>
		/// Add the player to the cell
		/// </summary>
		void AddPlayer()
		{
			if (ctlVideoPlayer == null)
			{
				var player = new MediaElementExoplayer
				{
					VerticalOptions = LayoutOptions.FillAndExpand,
					HorizontalOptions = LayoutOptions.FillAndExpand
				};

				// Both bindings resolve against the cell's binding context; the position binding
				// is two-way, so the playback position is written back to PlayerPosition.
				player.SetBinding(MediaElementExoplayer.SourceProperty, "Url");
				player.SetBinding(MediaElementExoplayer.PositionProperty, new Binding("PlayerPosition", BindingMode.TwoWay));

				ctlVideoPlayer = player;

				ctlPlayerContainer.Children.Add(ctlVideoPlayer);

			}
		}

		/// <summary>
		/// Remove the player from the container
		/// </summary>
		void RemovePlayer()
		{
			if (ctlVideoPlayer != null)
			{
				ctlPlayerContainer.Children.Remove(ctlVideoPlayer);

				// Clearing the field lets the next AddPlayer create a new player.
				ctlVideoPlayer = null;
			}
		}

		/// <summary>
		/// Start & stop the player
		/// </summary>
		/// <param name="play">If set to <c>true</c> play.</param>
		void TogglePlay(bool play)
		{
			// Called from the ShouldPlay change callback.
			if (play)
				StartPlayer();
			else
				StopPlayer();
		}

		#endregion
	}
}
