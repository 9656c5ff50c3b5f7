/*
 * Upgrade prompt view model whose header depends on a limit-reached flag. Upgrade only records
 * that an upgrade started, and "maybe later" navigates back.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace Belvolio.Cydelia.App.ViewModels.User {
	public class UpgradeAccountViewModel : ViewModelBase {
		private bool mLimitReached;
		private bool mUpgrading;

		public UpgradeAccountViewModel() : this(false) { }

		public UpgradeAccountViewModel(bool limitReached) {
			mLimitReached = limitReached;

			// CanExecute reads mUpgrading when queried, so Upgrade is offered only while the flag
			// is still false.
			UpgradeCommand = new Command(Upgrade, () => { return !mUpgrading; });
			MayBeLaterCommand = new Command(MayBeLater);
		}

		public void Upgrade() {
			mUpgrading = true;
		}

		public async void MayBeLater() {
			await App.Current.NavigationService.GoBack();
		}

		/// <summary>
		/// The default constructor passes false, giving the general upgrade header.
		/// </summary>
		public string MainHeader { get { return mLimitReached ? "You've reached your limit!" : "Upgrade to Premium now!"; } }

		public string MainHeaderDescription { get { return mLimitReached ? "Lorem ipsum dolor sit amet, consectetur adipiscing elit, sed do eiusmod tempor incididunt ut labore et dolore magna" : "Lorem ipsum dolor sit amet, consectetur adipiscing elit, sed do eiusmod tempor incididunt ut labore et dolore magna"; } }

		public string SubscriptionRate {
			get { return "$5.95 per month"; }
		}

		public ICommand UpgradeCommand { get; set; }
		public ICommand MayBeLaterCommand { get; set; }
	}
}
