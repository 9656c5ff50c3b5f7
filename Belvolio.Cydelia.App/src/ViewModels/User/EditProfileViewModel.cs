/*
 * Edit-profile screen. Fields are copied from Globals.UserProfile, checked locally, sent to the
 * API, and written back to Globals only after success. ProfileChanged is then raised, so other
 * screens and this one reload.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Belvolio.Cydelia.App.Views;
using Belvolio.Cydelia.App.Services;

namespace Belvolio.Cydelia.App.ViewModels.User {
	public class EditProfileViewModel : ViewModelBase {
		public EditProfileViewModel() {
			LoadProfileFields();
			// Reloads the fields whenever any screen reports a profile change, such as a new photo
			// saved on ProfilePhotoPage.
			App.Current.ProfileChanged += App_ProfileChanged;
		}

		/// <summary>
		/// With no profile loaded the fields keep their current values.
		/// </summary>
		private void LoadProfileFields() {
			if (Globals.UserProfile != null) {
				Name = Globals.UserProfile.Name;
				Username = Globals.UserProfile.Username;
				Email = Globals.UserProfile.Email;
			}
		}

		public async void SaveProfileDetails() {
			// Clearing first means a retry with valid input hides the old message. Only the first
			// failing rule is reported: an empty name hides a missing username.
			ErrorMessage = null;
			if (string.IsNullOrEmpty(Name)) {
				ErrorMessage = "Name is required";
			} else if (string.IsNullOrEmpty(Username)) {
				ErrorMessage = "Username is required";
			} else if (IsLocalUser && string.IsNullOrEmpty(Email)) {
				ErrorMessage = "Email is required";
			}

			if (IsError) {
				return;
			}

			try {
				using (new Busy(this)) {
					// The API call comes before the local writes, so a failure leaves
					// Globals.UserProfile untouched.
					await ApiService.UpdateProfile(Name, Email, Username);

					Globals.UserProfile.Name = Name;
					Globals.UserProfile.Email = Email;
					Globals.UserProfile.Username = Username;

					// Raising ProfileChanged also triggers App_ProfileChanged here, which reloads
					// these same fields from Globals.
					App.Current.OnProfileChanged();
				}
			} catch (Exception ex) {
				// The exception text is shown to the user after a fixed prefix.
				ErrorMessage = $"Unable to save profile: {ex.Message}";
				return;
			}

			// Navigates back only after a successful save, so the error message stays visible on
			// this page.
			await App.Current.NavigationService.GoBack();
		}

		public async void ModifyPassword() {
			await App.Current.NavigationService.NavigateTo(new ModifyPasswordPage());
		}

		public async void EditPhoto() {
			await App.Current.NavigationService.NavigateTo(new ProfilePhotoPage());
		}

		/// <summary>
		/// The picture property reads Globals directly, so it is re-raised by name.
		/// </summary>
		private void App_ProfileChanged(object sender, EventArgs e) {
			LoadProfileFields();
			OnPropertyChanged("UserProfilePicture");
		}

		public string Name {
			get { return Get<string>(); }
			set { Set(value); }
		}

		public string Username {
			get { return Get<string>(); }
			set { Set(value); }
		}

		public string Email {
			get { return Get<string>(); }
			set { Set(value); }
		}

		public string Password => "12345678";

		public string UserProfilePicture => Globals.ProfilePicture;

		public bool IsLocalUser => Globals.IsLocalUser;

		public ICommand SaveProfileDetailsCommand {
			// Built anew on every read; CanExecute checks IsBusy at the moment it is queried.
			get { return new Command(SaveProfileDetails, () => { return !IsBusy; }); }
		}

		public ICommand EditPhotoCommand {
			get { return new Command(EditPhoto); }
		}

		public ICommand ModifyPasswordCommand {
			get { return new Command(ModifyPassword); }
		}

		public string ErrorMessage {
			get { return Get<string>(); }
			set {
				// IsError is derived from this value, so it is re-raised whenever the message
				// changes.
				if (Set(value)) {
					OnPropertyChanged("IsError");
				}
			}
		}

		public bool IsError => !string.IsNullOrEmpty(ErrorMessage);
	}
}
