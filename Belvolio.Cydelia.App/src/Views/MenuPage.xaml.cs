/*
 * Side menu that turns a menu click into navigation: each click looks up the page type mapped to
 * the clicked item, creates a new instance of that page and pushes it onto the detail page's
 * navigation stack. When the new page has no title, the menu label passed with the click is used.
 * The menu is then closed whether navigation succeeded, failed or the item had no mapping.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Belvolio.Cydelia.App.Views
{
    /// <summary>
    /// The application side menu.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MenuPage : MasterDetailPage
    {
        /// <summary>
        /// Each mapped type must derive from Page and have a public parameterless constructor,
        /// because the handler builds it with Activator.CreateInstance and casts it with as Page.
        /// </summary>
        private static Dictionary<MenuItem, Type> sMenuItemPageType = new Dictionary<MenuItem, Type>()
        {
            [MenuItem.Profile] = typeof(EditProfilePage),
            [MenuItem.Settings] = typeof(SettingsPage),
            [MenuItem.Register] = typeof(RegisterAccountPage),
            [MenuItem.Upgrade] = typeof(UpgradeAccountPage),
            [MenuItem.MyVideos] = typeof(MyVideosPage)
        };
        /// <summary>
        /// Initializes a new instance of the <see cref="MenuPage"/> class.
        /// </summary>
        public MenuPage()
        {
            InitializeComponent();

            MasterPage.MenuItemClicked += MasterPage_MenuItemClicked;
        }

		/// <summary>
		/// The tuple carries the clicked item and its display label, and the label is used only as
		/// a title fallback.
		/// </summary>
		private async void MasterPage_MenuItemClicked(object sender, (MenuItem, string) e)
        {
            try
            {
                Type menuPageType;

                if (sMenuItemPageType.TryGetValue(e.Item1, out menuPageType))
                {
                    var detailPage = Activator.CreateInstance(menuPageType) as Page;
                    if(string.IsNullOrEmpty(detailPage.Title))
                    {
                        detailPage.Title = e.Item2;
                    }

                    await Detail.Navigation.PushAsync(detailPage);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex);
            }

            // This runs after the try and catch, so the menu closes even for unmapped items or
            // when navigation throws.
            IsPresented = false;
        }
    }
}
