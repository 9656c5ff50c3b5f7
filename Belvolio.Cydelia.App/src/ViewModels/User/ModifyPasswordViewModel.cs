/*
 * Change-password form: local checks run first, then the API call. Success is reported through the
 * PasswordChanged event. Failures are shown in ErrorMessage, which the view binds through IsError.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Belvolio.Cydelia.App.Services;

namespace Belvolio.Cydelia.App.ViewModels.User {
	public class ModifyPasswordViewModel : ViewModelBase {
		public async void ModifyPassword() {
			// Checks run in order and stop at the first failure. For example, an empty old
			// password hides a mismatch between the new entries.
			ErrorMessage = null;
			if (string.IsNullOrEmpty(OldPassword)) {
				ErrorMessage = "Old Password is required";
			} else if (string.IsNullOrEmpty(NewPassword)) {
				ErrorMessage = "New Password is required";
			} else if (string.IsNullOrEmpty(NewPasswordConfirm)) {
				ErrorMessage = "Confirm Password is required";
			} else if (NewPassword != NewPasswordConfirm) {
				ErrorMessage = "New Password and Confirm Password do not match";
			}

			if (IsError) {
				return;
			}

			try {
				using (new Busy(this)) {
					await ApiService.ChangePassword(OldPassword, NewPassword);

					// Raised only after the API call returns without throwing.
					PasswordChanged?.Invoke(this, EventArgs.Empty);
				}
			} catch (ApiServiceException ex) {
				// An ApiServiceException message is shown as-is, while other exceptions get a
				// generic prefix.
				ErrorMessage = ex.Message;
			} catch (Exception ex) {
				ErrorMessage = $"Unable to modify password: {ex.Message}";
			}
		}

		public event EventHandler PasswordChanged;

		public string OldPassword { get; set; }
		public string NewPassword { get; set; }
		public string NewPasswordConfirm { get; set; }

		public ICommand ModifyPasswordCommand {
			get { return new Command(ModifyPassword, () => { return !IsBusy; }); }
		}

		public string ErrorMessage {
			get { return Get<string>(); }
			set {
				if (Set(value)) {
					OnPropertyChanged("IsError");
				}
			}
		}

		public bool IsError => !string.IsNullOrEmpty(ErrorMessage);
	}
}
