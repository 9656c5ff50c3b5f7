/*
 * Last onboarding step, where the user picks a username and profile photo. The picked image is
 * converted and held in PhotoStream until Finish, then uploaded with the username. A failed save
 * only shows an alert, and onboarding still completes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Belvolio.Cydelia.App.Interfaces;
using Belvolio.Cydelia.App.Services;

namespace Belvolio.Cydelia.App.ViewModels {
	public class PersonaliseOnboardViewModel : BackNextViewModel {
		public PersonaliseOnboardViewModel() {
			// Pre-fills the entry with the current username, or an empty string when there is no
			// profile yet.
			UserName = Globals.UserProfile?.Username ?? "";
		}

		/// <summary>
		/// async void because it is a Command action; any exception thrown after the await cannot
		/// be observed by the caller.
		/// </summary>
		public async void FinishCommandHandler() {
			await SaveChanges();

			// Reached even when SaveChanges showed an error, because its failures are caught and
			// shown as alerts.
			App.Current.OnboardingComplete();
		}

		public async Task SaveChanges() {
			// With no profile loaded nothing is saved, and Finish still completes onboarding.
			if (!Globals.GotUserProfile) {
				return;
			}

			if (!string.IsNullOrWhiteSpace(UserName)) {
				try {
					using (new Busy(this)) {
						// Name and email are sent back unchanged; only the username changes. The
						// local copy is updated only after the call succeeds.
						await ApiService.UpdateProfile(Globals.UserProfile.Name, Globals.UserProfile.Email, UserName);
						Globals.UserProfile.Username = UserName;
					}
				} catch (Exception) {
					await App.Current.MainPage.DisplayAlert("User Profile", "Unable to save user profile; please try later", "OK");
				}
			}

			// The username and photo saves are independent, so one can fail while the other
			// succeeds.
			if (PhotoStream != null) {
				try {
					using (new Busy(this)) {
						await ApiService.UpdateProfilePic(PhotoStream);
						// The profile is fetched again after the upload and listeners are told, so
						// profile-dependent views refresh from the new copy.
						Globals.UserProfile = await ApiService.GetUserProfile();
						App.Current.OnProfileChanged();
					}
				} catch (Exception) {
					await App.Current.MainPage.DisplayAlert("Profile Picture", "Unable to save profile picture; please try later", "OK");
				}
			}
		}

		public async void SelectPhoto() {
			if (CrossMedia.Current.IsPickPhotoSupported) {
				MediaFile file = await CrossMedia.Current.PickPhotoAsync();

				if (file != null) {
					// The picked file is converted to the profile picture size before it is kept;
					// cancelling the picker leaves the current photo.
					PhotoStream = DependencyService.Get<IPictureManagerService>().ConvertProfilePicture(file.GetStream(), Constants.ProfilePicSize);
				}
			}
		}

		public void DeletePhoto() {
			PhotoStream = null;
		}

		/// <summary>
		/// Gives the image preview its own copy and rewinds the original, so PhotoStream can still
		/// be read from the start for the upload.
		/// </summary>
		private Stream CopyPhotoStream() {
			var memStream = new MemoryStream();
			PhotoStream.CopyTo(memStream);
			PhotoStream.Seek(0, SeekOrigin.Begin);
			memStream.Seek(0, SeekOrigin.Begin);
			return memStream;
		}

		private Stream PhotoStream {
			get { return Get<Stream>(); }
			set {
				// SelectedPhoto and CanDeletePhoto depend on this stream, so they are re-raised
				// only when the value actually changes.
				if (Set(value)) {
					OnPropertyChanged("SelectedPhoto");
					OnPropertyChanged("CanDeletePhoto");
				}
			}
		}

		public ImageSource OriginalProfilePicture => Globals.ProfilePicture;

		/// <summary>
		/// Until a photo is picked, the preview shows the existing profile picture.
		/// </summary>
		public ImageSource SelectedPhoto => PhotoStream != null ? ImageSource.FromStream(CopyPhotoStream) : Globals.ProfilePicture;

		public ICommand SelectPhotoCommand {
			get { return new Command(SelectPhoto); }
		}

		public ICommand DeletePhotoCommand {
			get { return new Command(DeletePhoto); }
		}

		public ICommand FinishCommand {
			// A new Command is built on each read; its CanExecute reads IsBusy when the binding
			// queries it.
			get { return new Command(FinishCommandHandler, () => { return !IsBusy; }); }
		}

		public bool CanDeletePhoto => PhotoStream != null;

		public string UserName { get; set; }
	}
}
