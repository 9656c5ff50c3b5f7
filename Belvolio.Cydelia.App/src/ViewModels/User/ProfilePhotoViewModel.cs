/*
 * Profile photo screen. The user picks an image, which is converted and previewed from
 * PhotoStream. Saving uploads it, reloads the profile from the API, raises ProfileChanged and
 * returns to the previous page.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Input;
using Xamarin.Forms;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Belvolio.Cydelia.App.Interfaces;
using Belvolio.Cydelia.App.Services;

namespace Belvolio.Cydelia.App.ViewModels.User {
	public class ProfilePhotoViewModel : ViewModelBase {
		public async void SaveChanges() {
			// With nothing picked, saving neither uploads nor navigates back.
			if (PhotoStream == null) {
				return;
			}

			try {
				using (new Busy(this)) {
					await ApiService.UpdateProfilePic(PhotoStream);
					Globals.UserProfile = await ApiService.GetUserProfile();
					// Listeners such as EditProfileViewModel refresh from the reloaded profile.
					App.Current.OnProfileChanged();
				}
			} catch (Exception) {
				await App.Current.MainPage.DisplayAlert("Profile Picture", "Unable to save profile picture; please try later", "OK");
			}
			// Runs after the alert has been dismissed too, so a failed upload still leaves the
			// page.
			await App.Current.NavigationService.GoBack();
		}

		public async void SelectPhoto() {
			if (CrossMedia.Current.IsPickPhotoSupported) {
				MediaFile file = await CrossMedia.Current.PickPhotoAsync();

				if (file != null) {
					// Converted to the profile picture size before storing; a cancelled pick
					// leaves any earlier selection.
					PhotoStream = DependencyService.Get<IPictureManagerService>().ConvertProfilePicture(file.GetStream(), Constants.ProfilePicSize);
				}
			}
		}

		public void DeletePhoto() {
			PhotoStream = null;
		}

		/// <summary>
		/// Copies for the preview and rewinds the source, so the later upload reads the whole
		/// image.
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
				if (Set(value)) {
					OnPropertyChanged("SelectedPhoto");
					OnPropertyChanged("CanDeletePhoto");
				}
			}
		}

		public ImageSource OriginalProfilePicture => Globals.ProfilePicture;

		/// <summary>
		/// Unlike onboarding, no fallback: the preview is empty until a photo is picked, and the
		/// current picture is exposed separately through OriginalProfilePicture.
		/// </summary>
		public ImageSource SelectedPhoto => PhotoStream != null ? ImageSource.FromStream(CopyPhotoStream) : null;

		public ICommand SelectPhotoCommand {
			get { return new Command(SelectPhoto); }
		}

		public ICommand DeletePhotoCommand {
			get { return new Command(DeletePhoto); }
		}

		public ICommand SaveChangesCommand {
			get { return new Command(SaveChanges, () => { return !IsBusy; }); }
		}

		public bool CanDeletePhoto => PhotoStream != null;
	}
}
