namespace Belvolio.Cydelia.Player
{
	/// <summary>
	/// The welcome video view: a Rox video view, rendered on Android by MediaElementRenderer.
	/// </summary>
	public class MediaElement : Rox.VideoView
	{
	}
}
