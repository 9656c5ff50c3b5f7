/*
 * Base Xamarin.Forms page that runs the subclass's Initialise hook during construction and, on
 * iOS, blanks the back-button title shown on pages pushed above it. Cleanup goes through the
 * overridable Dispose(bool).
 */
using System;
using Xamarin.Forms;

namespace Belvolio.Cydelia.App.Views {
    public abstract class ContentPageBase : ContentPage, IDisposable {

        private bool mDisposed;

        #region Initialise

        protected abstract void Initialise();

        public ContentPageBase() {
            // This runs before the subclass constructor body, so fields that constructor assigns
            // are still unset here.
            Initialise();
            if (Device.RuntimePlatform == Device.iOS) {
                NavigationPage.SetBackButtonTitle(this, "");
            }
        }

        #endregion

        #region Dispose

        protected virtual void Dispose(bool disposing) {
        }

        public void Dispose() {
            if (mDisposed) {
                return;
            }
            // Setting the flag first makes any repeated Dispose call return early.
            mDisposed = true;
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~ContentPageBase() {
            // Reached only when Dispose() was never called, since Dispose() suppresses
            // finalization.
            Dispose(false);
        }

        #endregion

        #region Event handlers

        protected override void OnAppearing() {
            base.OnAppearing();
        }

        #endregion

    }
}
