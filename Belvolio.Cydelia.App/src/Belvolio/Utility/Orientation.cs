namespace Belvolio.Utility
{
    public enum Orientation
    {
        /// <summary>
        /// Unknown is the default (0), used before any orientation is known.
        /// </summary>
        Unknown,
        Portrait,
        Landscape,
        ReversePortrait,
        ReverseLandscape,
        Precise,
        // The names the Android tracker and switcher use for the same orientations.
        Indeterminate = Unknown,
        Right = ReverseLandscape,
        Upside = ReversePortrait,
        Left = Landscape
    }
}
