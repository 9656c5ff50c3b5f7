using System;

namespace Belvolio.Utility
{
    /// <summary>
    /// Each OrientationChanged pairs an Orientation with its degrees, the same pair as Orientation
    /// and Degrees.
    /// </summary>
    public interface IOrientationTracker
    {
        // This allows us to track orientation changes
        event EventHandler<(Orientation orientation, int degrees)> OrientationChanged;

        // Most recent orientation reported
        Orientation Orientation { get; }

        // Most recent degrees reported
        int Degrees { get; }

        bool IsEnabled { get; set; }

        int Snap { get; set; }

        int Settle { get; set; }
    }
}
