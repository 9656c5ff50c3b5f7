using Xamarin.Forms;

using Belvolio.Cydelia.App.ViewModels;

namespace Belvolio.Cydelia.App.Views
{
    /// <summary>
    /// Bound content page.
    /// </summary>
    public abstract class BoundContentPage<T> : ContentPageBase where T : ViewModelBase, new()
    {
        private T mViewModel;

        public BoundContentPage() { }

        public BoundContentPage(T vm)
        {
            ViewModel = vm;
        }

        /// <param name="disposing">Whether or not disposing is happening</param>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (disposing)
            {
                // Both are cleared so the page keeps no reference to the view model after
                // disposal.
                BindingContext = ViewModel = null;
            }
        }

        /// <summary>
        /// Raises the appearing event.
        /// </summary>
        protected override void OnAppearing()
        {
            // A page shown without a bound view model gets a default one before the base appearing
            // logic runs.
            if (BindingContext == null)
            {
                ViewModel = GetDefaultViewModel();
            }

            base.OnAppearing();
        }

        /// <summary>
        /// Gets the default view model.
        /// </summary>
        /// <returns>The default view model.</returns>
        protected virtual T GetDefaultViewModel()
        {
            // Relies on the new() constraint; subclasses may override to supply a configured view
            // model.
            return new T();
        }

        /// <summary>
        /// Gets or sets the view model.
        /// </summary>
        /// <value>The view model.</value>
        public virtual T ViewModel
        {
            // The first read creates a default and binds it through the setter, so it is never
            // null.
            get { return mViewModel ?? (ViewModel = GetDefaultViewModel()); }
            // The chained assignment keeps BindingContext and the field identical.
            set { BindingContext = mViewModel = value; }
        }
    }
}
