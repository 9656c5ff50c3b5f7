/*
 * Exposes a read-write IsImmersive flag that implementers switch on or off.
 */
namespace Belvolio.Utility
{
    public interface IImmersiveSwitcher
    {
        bool IsImmersive
        {
            get;
            set;
        }
    }
}
