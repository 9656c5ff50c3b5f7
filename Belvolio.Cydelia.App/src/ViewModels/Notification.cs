/*
 * Display data for one notification: a time, formatted text, and an image built from a file name.
 */
using Xamarin.Forms;

namespace Belvolio.Cydelia.App.ViewModels
{
	public class Notification
	{
		public string Time { get; set; }

		public FormattedString Text { get; set; }

		public string FileName { get; set; }
		public ImageSource ImageSource { get { return ImageSource.FromFile(FileName); } }
	}
}
