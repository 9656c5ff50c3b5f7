/*
 * Handles taps on a menu page's items and turns each one into a MenuItemClicked event that carries
 * the menu item and the text of its label. Each tap handler passes its own method name, which is
 * matched in a static table to find the MenuItem. The sign-out handler works differently: it logs
 * out and restarts the app without raising the event.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Belvolio.Cydelia.App.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MenuPageMaster : MenuPageMasterBase
    {
        /// <summary>
        /// Keys are handler method names, matched to the caller name that OnMenuItemTapped
        /// receives, so renaming a handler without changing its key stops that item from raising
        /// the event.
        /// </summary>
        private static Dictionary<string, MenuItem> sMenuItemLookup = new Dictionary<string, MenuItem>()
        {
            { nameof(Profile_Tapped), MenuItem.Profile },
            { nameof(Settings_Tapped), MenuItem.Settings },
            { nameof(Register_Tapped), MenuItem.Register },
            { nameof(Upgrade_Tapped), MenuItem.Upgrade },
            { nameof(MyVideos_Tapped), MenuItem.MyVideos },
            { nameof(SignOut_Tapped), MenuItem.SignOut }
        };

        public MenuPageMaster() : base()
        {
        }

        protected override void Initialise()
        {
            // Loads the XAML-defined layout that wires up the tap handlers.
            InitializeComponent();
        }

        private void Profile_Tapped(object sender, EventArgs e)
        {
            OnMenuItemTapped(sender);
        }

        private void Settings_Tapped(object sender, EventArgs e)
        {
            OnMenuItemTapped(sender);
        }

        private void Register_Tapped(object sender, EventArgs e)
        {
            OnMenuItemTapped(sender);
        }

        private void Upgrade_Tapped(object sender, EventArgs e)
        {
            OnMenuItemTapped(sender);
        }

        private void MyVideos_Tapped(object sender, EventArgs e)
        {
            OnMenuItemTapped(sender);
        }

        private async void SignOut_Tapped(object sender, EventArgs e)
        {
            // Logout is awaited before Startup, so startup runs only after logout finishes.
            await App.Current.Logout();
            await App.Current.Startup();
        }

        /// <summary>
        /// The compiler fills eventName with the calling handler's name, so a call from
        /// Profile_Tapped looks up MenuItem.Profile.
        /// </summary>
        private void OnMenuItemTapped(object sender, [CallerMemberName]string eventName = "")
        {
            if (sMenuItemLookup.TryGetValue(eventName, out var menuItem))
            {
                try
                {
                    var text = "";

                    if (sender is Layout layout)
                    {
                        // Looks for a Label named after the enum value, such as "Profile", inside
                        // the tapped layout. If there is no such label, or the sender is not a
                        // Layout, the text stays empty.
                        var label = layout.FindByName<Label>(menuItem.ToString());
                        text = label?.Text ?? "";
                    }

                    MenuItemClicked?.Invoke(this, (menuItem, text));
                }
                catch
                {
                    return;
                }
            }
        }

        public event EventHandler<(MenuItem, string)> MenuItemClicked;
    }
}
