/*
 * Welcome onboarding step that fills its message and video URL from AppContentProvider and raises
 * GetStarted when the user continues.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Belvolio.Cydelia.App.Services;

namespace Belvolio.Cydelia.App.ViewModels {
	public class WelcomeOnboardViewModel : ViewModelBase {
		private const string cDefaultWelcomeMessage = "Welcome to the Vidora app";
				
		private bool mLoading;
		private bool mLoaded;

		public void Load() {
			// GetContent is async void, so Load returns before the content arrives; the properties
			// notify when they are set.
			GetContent();
		}

		private async void GetContent() {
			// Calls made while a load is running, or after one has finished, are ignored.
			if (mLoaded || mLoading) {
				return;
			}
			
			try {
				mLoading = true;

				if (!AppContentProvider.LoadingFinished) {
					// Waits for the shared content load only if it has not already finished.
					await AppContentProvider.LoadingAsync();
				}

				// If the content load failed, the default message stays and mLoaded is still set,
				// so later calls do not retry.
				if (AppContentProvider.LoadingSucceeded) {
					WelcomeMessage = AppContentProvider.WelcomePageMessage;
					WelcomeVideoUrl = AppContentProvider.WelcomePageVideoUrl;
				}

				mLoaded = true;
			} catch (Exception) {
				// NOOP
			} finally {
				mLoading = false;
			}
		}

		private void GetStartedCommandHandler() {
			GetStarted?.Invoke(this, EventArgs.Empty);
		}

		public event EventHandler GetStarted;

		public ICommand GetStartedCommand {
			get { return new Command(GetStartedCommandHandler); }
		}

		public string GetStartedText {
			get { return "GET STARTED"; }
		}

		public string WelcomeMessage {
			// Shows the built-in greeting until a message has been set, and again if the content
			// provides none.
			get { return Get<string>() ?? cDefaultWelcomeMessage; }
			set { Set(value); }
		}

		public string WelcomeVideoUrl {
			get { return Get<string>(); }
			set { Set(value); }
		}
	}
}
