/*
 * Lets a container be told to show its video view full-screen or not.
 */
namespace Belvolio.Cydelia.App.Helpers
{
	interface IFullScreenVideoContainer
	{
		void SetVideoViewFullScreen (bool fullScreen);
	}
}
