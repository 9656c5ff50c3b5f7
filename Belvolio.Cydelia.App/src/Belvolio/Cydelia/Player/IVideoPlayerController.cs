/*
 * Describes a video player's state (not ready, playing or paused) and its read-write duration.
 */
using System;

namespace Belvolio.Cydelia.Player
{
	public enum VideoStatus
	{
		NotReady,
		Playing,
		Paused
	}
	
	public interface IVideoPlayerController
	{
		VideoStatus Status { get; set; }
		TimeSpan Duration { get; set; }
	}
}
