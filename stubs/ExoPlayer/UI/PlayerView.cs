// Stand-in of the ExoPlayer UI library's PlayerView (not in the ExoPlayer bindings): a view that keeps the player it
// shows and whether its playback controls are used; nothing is drawn. Compiled into the ExoPlayer binding's assembly.
using Android.Content;
using Android.Widget;

namespace Com.Google.Android.Exoplayer2.UI
{
    public class PlayerView : FrameLayout
    {
        public PlayerView(Context context) : base(context) { }

        public IPlayer Player { get; set; }
        public bool UseController { get; set; } = true;
    }
}
