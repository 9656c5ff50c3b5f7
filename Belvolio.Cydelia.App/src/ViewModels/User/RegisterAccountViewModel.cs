/*
 * Register prompt, shown either as a general invitation or after the video limit is reached. Its
 * texts depend on that flag, and both actions end by navigating back.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Belvolio.Cydelia.App.Services;

namespace Belvolio.Cydelia.App.ViewModels.User {
	public class RegisterAccountViewModel : ViewModelBase {
		private readonly bool mLimitReached;

		public RegisterAccountViewModel() : this(false) { }

		public RegisterAccountViewModel(bool limitReached) {
			mLimitReached = limitReached;

			RegisterCommand = new Command(Register);
			MayBeLaterCommand = new Command(MayBeLater);
		}

		private async void Register() {
			// Busy guard in the handler, because this Command has no CanExecute; repeated taps
			// while loading are ignored.
			if (IsBusy) {
				return;
			}

			using (new Busy(this)) {
				// Navigation back happens inside the Busy scope, only after the profile call has
				// finished.
				await App.Current.SetUserProfile(false);
				await App.Current.NavigationService.GoBack();
			}
		}

		private async void MayBeLater() {
			await App.Current.NavigationService.GoBack();
		}

		public string MainHeader { get { return mLimitReached ? "You've reached your limit!" : "Register for free now!"; } }

		/// <summary>
		/// The description text comes from AppContentProvider, chosen by the limit flag.
		/// </summary>
		public string MainHeaderDescription { get { return mLimitReached ? AppContentProvider.RegisterPageVideoLimitMessage : AppContentProvider.RegisterPageMessage; } }

		public string SubscriptionRate {
			get { return "It's free!"; }
		}

		public ICommand RegisterCommand { get; set; }
		public ICommand MayBeLaterCommand { get; set; }
	}
}
