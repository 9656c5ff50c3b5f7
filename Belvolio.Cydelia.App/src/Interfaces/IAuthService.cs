using System;

namespace Belvolio.Cydelia.App.Interfaces
{
	public interface IAuthService
	{
		/// <summary>
		/// Ties the sign-in flow to the given ZenrirelAuthApi and uri.
		/// </summary>
		void Initialise (ZenrirelAuthApi auth, Uri uri);

        void Logout();
	}
}
