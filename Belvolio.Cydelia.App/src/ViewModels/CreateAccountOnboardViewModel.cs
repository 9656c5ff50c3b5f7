/*
 * Onboarding step that loads the user profile and reports whether one is now available.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Belvolio.Cydelia.App.ViewModels {
	public class CreateAccountOnboardViewModel : BackNextViewModel {
		public async Task<bool> SetUserProfile() {
			using (new Busy(this)) {
				// The Busy scope is closed before Globals.GotUserProfile is read, so the result
				// reflects the finished load.
				await App.Current.SetUserProfile(true);
			}

			return Globals.GotUserProfile;
		}
	}
}
