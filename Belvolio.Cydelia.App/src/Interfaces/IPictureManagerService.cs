/*
 * Turns an input stream into a profile-picture stream, given a minimum dimension.
 */
using System.IO;

namespace Belvolio.Cydelia.App.Interfaces
{
	public interface IPictureManagerService
	{
		Stream ConvertProfilePicture(Stream input, int minDimension);
	}
}
