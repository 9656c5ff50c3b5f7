/*
 * Builds a notifications page whose list shows a fixed set of sample notifications. Initialise
 * sets the title, loads the XAML-defined controls, then fills the list with items made by
 * CreateNotification. That helper builds each item's text as a formatted string of spans: an
 * optional bold user name, the plain action, then the bold post title, all in the DarkTextColour
 * app resource at size 14.
 */
using System;
using System.Collections.Generic;
using Belvolio.Cydelia.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Belvolio.Cydelia.App.Views
{	
	/// <summary>
	/// Non-generic base that fixes the page's view-model type to NotificationsViewModel.
	/// </summary>
	public abstract class NotificationsPageBase : BoundContentPage<NotificationsViewModel>
	{
		protected NotificationsPageBase() {}
	}
	
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class NotificationsPage : NotificationsPageBase
	{
		#region Initialisation
		
		protected override void Initialise ()
		{
			Title = "NOTIFICATIONS";
			// This must run before NotificationListView is used, because loading the XAML is what
			// creates that named control.
			InitializeComponent ();
			
			// create list view
			NotificationListView.ItemsSource = new List<Notification> {
				CreateNotification ("video_thumbnail_1.jpg", "2 hours ago", "GunnersFan206", 
				                    "mentioned you in a comment on", "Jonny's Match Analysis"),
				CreateNotification ("video_thumbnail_2.jpg", "5 days ago", "GrumpyFan_99", 
				                    "also commentend on", "Premier League Top Stats"),
				CreateNotification ("video_thumbnail_3.jpg", "1 month ago", null, 
				                    "Your comment has been deleted on", "Arsenal Super Fan TV"),
				CreateNotification ("video_thumbnail_4.jpg", "5 months ago", "GrumpyFan_99", 
				                    "also commented on", "Premier League Top Stats"),
				CreateNotification ("video_thumbnail_5.jpg", "10 months ago", null,
				                    "Your comment has been deleted on", "Arsenal Super Fan TV"),
				CreateNotification ("video_thumbnail_6.jpg", "12 months ago", "Sam Dawson",
				                    "mentioned you in a comment on", "Daves Top Players"),
				CreateNotification ("video_thumbnail_2.jpg", "5 days ago", "GrumpyFan_99", 
				                    "also commented on", "Premier League Top Stats"),
			};
		}
		
		#endregion
		
		#region  Private methods
		
		/// <summary>
		/// A null user leaves out the name span, giving text such as "Your comment has been deleted
		/// on Arsenal Super Fan TV"; the time is stored as a display string, not a parsed value.
		/// </summary>
		private static Notification CreateNotification (String fileName, String time, String user, 
		                                                String action, String post)
		{			
			var notification = new Notification {
				FileName = fileName,
				Time = time,
				Text = new FormattedString ()
			};
			
			if (user != null) {
				notification.Text.Spans.Add (new Span {
					Text = user + " ",
					FontAttributes = FontAttributes.Bold,
					ForegroundColor = (Color)App.Current.Resources["DarkTextColour"],
					FontSize = 14
				});
			}
			
			// The trailing spaces on the user and action spans separate the words, since the spans
			// are joined with nothing between them.
			notification.Text.Spans.Add (new Span {
				Text = action + " ",
				FontAttributes = FontAttributes.None,
				ForegroundColor = (Color)App.Current.Resources["DarkTextColour"],
				FontSize = 14
			});
		
			// The post title has no trailing space because it always ends the text.
			notification.Text.Spans.Add (new Span {
				Text = post,
				FontAttributes = FontAttributes.Bold,
				ForegroundColor = (Color)App.Current.Resources["DarkTextColour"],
				FontSize = 14
			});
			
			return notification;
		}
			
		#endregion
	}
}
