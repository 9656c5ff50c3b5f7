/*
 * Menu entries are numbered explicitly from 0 to 5, so reordering the members keeps each value.
 */
namespace Belvolio.Cydelia.App.Views
{
	public enum MenuItem
	{		
		Profile = 0,
		Settings = 1,
		Register = 2,
		Upgrade = 3,
		MyVideos = 4,
		SignOut = 5,
	}
}
