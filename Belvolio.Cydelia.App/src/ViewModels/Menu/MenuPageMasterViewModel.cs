/*
 * Menu header view model whose properties read the current user from Globals and are re-announced
 * whenever the app raises ProfileChanged.
 */
using Xamarin.Forms;
using Belvolio.Cydelia.App.Services;

namespace Belvolio.Cydelia.App.ViewModels.Menu {
	public class MenuPageMasterViewModel : ViewModelBase {
		public MenuPageMasterViewModel() {
			// Globals is not observable, so every dependent property is re-raised by name here; a
			// new property must also be listed.
			App.Current.ProfileChanged += (s, e) => {
				OnPropertyChanged("AllowSignOut");
				OnPropertyChanged("IsGuestUser");
				OnPropertyChanged("IsRegisteredUser");
				OnPropertyChanged("IsPublisher");
				OnPropertyChanged("UserName");
				OnPropertyChanged("UserRole");
				OnPropertyChanged("UserProfilePicture");
			};
		}

		public bool AllowSignOut => Globals.GotUserProfile && false;

		public bool IsGuestUser => Globals.IsGuestUser;

		public bool IsRegisteredUser => Globals.IsRegisteredUser;

		public bool IsPublisher => Globals.IsPublisher || Globals.IsAdmin;

		public string UserName {
			get {
				if (Globals.GotUserProfile) {
					// The display name wins unless it is blank or whitespace, in which case the
					// username is shown.
					return !string.IsNullOrWhiteSpace(Globals.UserProfile?.Name) ? Globals.UserProfile?.Name : Globals.UserProfile?.Username;
				}

				return "Guest";
			}
		}

		/// <summary>
		/// This does not check GotUserProfile; a loaded profile with a null role still shows "Guest
		/// User".
		/// </summary>
		public string UserRole => Globals.UserProfile?.UserRole ?? "Guest User";

		public string UserProfilePicture => Globals.ProfilePicture;
	}
}
