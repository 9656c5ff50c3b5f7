/*
 * Exposes a read-write page orientation using the shared Orientation enum.
 */
namespace Belvolio.Utility
{
    public interface IOrientationSwitcher
    {
        Orientation PageOrientation
        {
            get;
            set;
        }
    }
}
