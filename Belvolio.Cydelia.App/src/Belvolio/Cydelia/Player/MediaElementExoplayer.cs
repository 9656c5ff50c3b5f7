/*
 * Keeps a video view's state in bindable properties and turns each playback call into an event for
 * the platform side to carry out; nothing here drives a player directly. InitializePlayer starts
 * one repeating timer that raises UpdateStatus, and Stop ends it by clearing the shared
 * mInitialised flag. Mute records the new state in Muted before passing it on in a
 * BoolValueEventArgs, and ToggleMute works through Mute.
 */
using System;
using Xamarin.Forms;

namespace Belvolio.Cydelia.Player
{
	/// <summary>
	/// Event args carrying one flag, as the renderer reads it from MuteRequested.
	/// </summary>
	public class BoolValueEventArgs : EventArgs
	{
		/// <summary>
		/// Handlers read this public field straight off the args: true when Mute(true) was called,
		/// false for Mute(false).
		/// </summary>
		public bool value;

		public BoolValueEventArgs(bool value)
		{
			this.value = value;
		}
	}

	/// <summary>
	/// The Forms side of the ExoPlayer view: keeps source, position and status, and raises the
	/// requests MediaElementExoplayerRenderer carries out on the player.
	/// </summary>
	public class MediaElementExoplayer : View, IVideoPlayerController
	{
		public static readonly BindableProperty SourceProperty =
			BindableProperty.Create(nameof(Source), typeof(string), typeof(MediaElementExoplayer));
		/// <summary>
		/// Two-way, so a value set on this view also updates the bound source property.
		/// </summary>
		public static readonly BindableProperty PositionProperty =
			BindableProperty.Create(nameof(Position), typeof(TimeSpan), typeof(MediaElementExoplayer), TimeSpan.Zero, BindingMode.TwoWay);
		public static readonly BindableProperty StatusProperty =
			BindableProperty.Create(nameof(Status), typeof(VideoStatus), typeof(MediaElementExoplayer), VideoStatus.NotReady);
		public static readonly BindableProperty DurationProperty =
			BindableProperty.Create(nameof(Duration), typeof(TimeSpan), typeof(MediaElementExoplayer), TimeSpan.Zero);
		/// <summary>
		/// AutoPlay and ShowController default to true and FullScreen to false. Source, created
		/// with no default, starts null.
		/// </summary>
		public static readonly BindableProperty AutoPlayProperty =
			BindableProperty.Create(nameof(AutoPlay), typeof(bool), typeof(MediaElementExoplayer), true);
		public static readonly BindableProperty FullScreenProperty =
			BindableProperty.Create(nameof(FullScreen), typeof(bool), typeof(MediaElementExoplayer), false);
		public static readonly BindableProperty ShowControllerProperty =
			BindableProperty.Create(nameof(ShowController), typeof(bool), typeof(MediaElementExoplayer), true);

		/// <summary>
		/// Set once the timer is running, and also the timer callback's return value, so clearing
		/// it stops the timer.
		/// </summary>
		bool mInitialised;

		public event EventHandler UpdateStatus;
		public event EventHandler InitializePlayerRequested;
		public event EventHandler PlayRequested;
		public event EventHandler PauseRequested;
		public event EventHandler StopRequested;
		public event EventHandler HideControllerRequested;
		public event EventHandler MuteRequested;

		public string Source
		{
			get { return (string)GetValue(SourceProperty); }
			set { SetValue(SourceProperty, value); }
		}

		public TimeSpan Position
		{
			get { return (TimeSpan)GetValue(PositionProperty); }
			set { SetValue(PositionProperty, value); }
		}

		public VideoStatus Status
		{
			get { return (VideoStatus)GetValue(StatusProperty); }
			set { SetValue(StatusProperty, value); }
		}

		public TimeSpan Duration
		{
			get { return (TimeSpan)GetValue(DurationProperty); }
			set { SetValue(DurationProperty, value); }
		}

		public bool AutoPlay
		{
			get { return (bool)GetValue(AutoPlayProperty); }
			set { SetValue(AutoPlayProperty, value); }
		}

		public bool FullScreen
		{
			get { return (bool)GetValue(FullScreenProperty); }
			set { SetValue(FullScreenProperty, value); }
		}

		public bool ShowController
		{
			get { return (bool)GetValue(ShowControllerProperty); }
			set { SetValue(ShowControllerProperty, value); }
		}

		public bool Muted { get; private set; }

		/// <summary>
		/// Asks the renderer to create the player; from then on the renderer is polled for
		/// position and status every 100 ms until Stop.
		/// </summary>
		public void InitializePlayer()
		{
			// Raised before the guard, so every call is forwarded even when the timer already
			// runs.
			InitializePlayerRequested?.Invoke(this, EventArgs.Empty);
			if (mInitialised)
				return;
			mInitialised = true;
			// Device.StartTimer calls back every 100 ms for as long as the callback returns true.
			Device.StartTimer(TimeSpan.FromMilliseconds(100), () =>
			{
				UpdateStatus?.Invoke(this, EventArgs.Empty);
				// UpdateStatus fires before the flag is read, so the first tick after Stop still
				// raises it once, then returns false and ends.
				return mInitialised;
			});
		}

		public void Start()
		{
			PlayRequested?.Invoke(this, EventArgs.Empty);
		}

		public void Pause()
		{
			PauseRequested?.Invoke(this, EventArgs.Empty);
		}

		public void Stop()
		{
			// Cleared first so the timer's next tick returns false; a later InitializePlayer can
			// then start a timer again.
			mInitialised = false;
			StopRequested?.Invoke(this, EventArgs.Empty);
		}

		public void HideExoplayerController()
		{
			HideControllerRequested?.Invoke(this, EventArgs.Empty);
		}

		public void Mute(bool mute)
		{
			// Set before raising, so a handler that reads Muted sees the new value.
			Muted = mute;
			MuteRequested?.Invoke(this, new BoolValueEventArgs(mute));
		}

		public void ToggleMute()
		{
			// With Muted false this calls Mute(true) and raises MuteRequested carrying true.
			Mute(!Muted);
		}
	}
}
