// Stand-in of Android's views, window, widgets, graphics, media and notifications (Mono.Android):
// plain objects that keep what the Android head sets on them; nothing is drawn or played.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content;

namespace Android.Views
{
    public enum Keycode { Back = 4 }
    public enum KeyEventActions { Down = 0, Up = 1 }

    [Flags]
    public enum SystemUiFlags { Visible = 0, LowProfile = 1, HideNavigation = 2, Fullscreen = 4, Immersive = 2048, ImmersiveSticky = 4096 }
    [Flags]
    public enum StatusBarVisibility { Visible = 0 }

    public class KeyEvent : Java.Lang.Object
    {
        public KeyEvent(KeyEventActions action, Keycode code) { Action = action; KeyCode = code; }
        public KeyEventActions Action { get; }
        public Keycode KeyCode { get; }
        public bool IsTracking { get; private set; }
        public void StartTracking() => IsTracking = true;
    }

    public class Window : Java.Lang.Object
    {
        public View DecorView { get; } = new View(null);
    }

    public class View : Java.Lang.Object
    {
        private readonly List<View> mChildren = new List<View>();

        public View(Context context) { Context = context; }

        public Context Context { get; }
        /// <summary>
        /// Always this view itself, even after AddView has put it inside another view, unlike
        /// Android, which climbs to the topmost parent.
        /// </summary>
        public View RootView => this;
        public bool KeepScreenOn { get; set; }
        public StatusBarVisibility SystemUiVisibility { get; set; }
        public float Elevation { get; set; }
        public float TranslationZ { get; set; }
        public Android.Graphics.Drawables.Drawable Background { get; set; }
        public Android.Graphics.Color BackgroundColor { get; private set; }
        public bool NestedScrollingEnabled { get; set; }

        public void SetBackgroundColor(Android.Graphics.Color color) => BackgroundColor = color;
        /// <summary>
        /// A negative index throws here, whereas Android's ViewGroup.getChildAt gives null for any
        /// index outside its children.
        /// </summary>
        public View GetChildAt(int index) => index < mChildren.Count ? mChildren[index] : null;
        /// <summary>
        /// Adds the child even when another view already holds it, where Android throws
        /// IllegalStateException.
        /// </summary>
        public void AddView(View child) => mChildren.Add(child);
    }

    public class ViewGroup : View
    {
        public ViewGroup(Context context) : base(context) { }
    }

    /// <summary>Reports the device's angle; the host hands in the angles through OnOrientationChanged while enabled.</summary>
    public abstract class OrientationEventListener : Java.Lang.Object
    {
        public static readonly List<OrientationEventListener> Enabled = new List<OrientationEventListener>();

        /// <summary>
        /// The context and rate are ignored and no sensor is read; angles arrive only when
        /// something calls OnOrientationChanged, such as Host.Rotate.
        /// </summary>
        protected OrientationEventListener(Context context, Android.Hardware.SensorDelay rate) { }

        /// <summary>
        /// Each call adds the listener again, so enabling it twice makes it hear every angle twice,
        /// where Android ignores enable on a listener that is already enabled; Disable removes one
        /// entry.
        /// </summary>
        public void Enable() => Enabled.Add(this);
        public void Disable() => Enabled.Remove(this);
        public abstract void OnOrientationChanged(int orientation);
    }
}

namespace Android.Hardware
{
    public enum SensorDelay { Fastest = 0, Game = 1, Ui = 2, Normal = 3 }
}

namespace Android.Widget
{
    public class FrameLayout : Android.Views.ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }
    }

    public class EditText : Android.Views.View
    {
        public EditText(Context context) : base(context) { }
    }

    public class Button : Android.Views.View
    {
        public Button(Context context) : base(context) { }
    }

    public class AbsListView : Android.Views.ViewGroup
    {
        public AbsListView(Context context) : base(context) { }

        public event EventHandler<ScrollEventArgs> Scroll;

        /// <summary>Raised when the rows from firstVisibleItem are on screen.</summary>
        public void OnScroll(int firstVisibleItem, int visibleItemCount, int totalItemCount) =>
            Scroll?.Invoke(this, new ScrollEventArgs(firstVisibleItem, visibleItemCount, totalItemCount));

        public class ScrollEventArgs : EventArgs
        {
            public ScrollEventArgs(int first, int visible, int total) { FirstVisibleItem = first; VisibleItemCount = visible; TotalItemCount = total; }
            public int FirstVisibleItem { get; }
            public int VisibleItemCount { get; }
            public int TotalItemCount { get; }
        }
    }

    public class ListView : AbsListView
    {
        public ListView(Context context) : base(context) { }
    }

    public class VideoView : Android.Views.View
    {
        public VideoView(Context context) : base(context) { }
        public Android.Media.MediaPlayer.IOnErrorListener ErrorListener { get; private set; }
        public void SetOnErrorListener(Android.Media.MediaPlayer.IOnErrorListener listener) => ErrorListener = listener;
    }
}

namespace Android.Graphics
{
    public struct Color
    {
        public Color(byte r, byte g, byte b, byte a) { R = r; G = g; B = b; A = a; }
        public byte R { get; }
        public byte G { get; }
        public byte B { get; }
        public byte A { get; }
    }

    /// <summary>A bitmap as its size; decoding reads the width and height of a PNG or JPEG header.</summary>
    public class Bitmap : Java.Lang.Object
    {
        public enum CompressFormat { Jpeg, Png }

        public Bitmap(int width, int height) { Width = width; Height = height; }
        public int Width { get; }
        public int Height { get; }

        public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter) =>
            src.Width == dstWidth && src.Height == dstHeight ? src : new Bitmap(dstWidth, dstHeight);

        /// <summary>As on Android, asking a decoded (immutable) bitmap for all of itself returns that same bitmap.</summary>
        public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height)
        {
            // A width or height of zero or below passes this check and gives an empty bitmap,
            // where Android throws IllegalArgumentException.
            if (x < 0 || y < 0 || x + width > source.Width || y + height > source.Height)
                throw new ArgumentException("x + width must be <= bitmap.width()");
            return x == 0 && y == 0 && width == source.Width && height == source.Height ? source : new Bitmap(width, height);
        }

        public bool IsRecycled { get; private set; }
        public void Recycle() => IsRecycled = true;

        /// <summary>Writes a JPEG header carrying the size, which BitmapFactory reads back.</summary>
        public bool Compress(CompressFormat format, int quality, Stream stream)
        {
            if (IsRecycled)
                throw new InvalidOperationException("Can't compress a recycled bitmap");
            // The format and quality are ignored: the same few bytes come out for Png as for Jpeg,
            // and no pixels are written, unlike Android, which encodes the image in the asked
            // format.
            byte[] jpeg = { 0xFF, 0xD8, 0xFF, 0xC0, 0, 17, 8, (byte)(Height >> 8), (byte)Height, (byte)(Width >> 8), (byte)Width, 3, 0xFF, 0xD9 };
            stream.Write(jpeg, 0, jpeg.Length);
            return true;
        }
    }

    public static class BitmapFactory
    {
        /// <summary>Reads the size from a PNG IHDR or a JPEG SOF marker; null when the stream is neither.</summary>
        public static Bitmap DecodeStream(Stream stream)
        {
            // Only a size comes back, with no pixels, unlike Android, which decodes the image;
            // other data gives null, as Android gives for data it can't decode.
            var data = new MemoryStream();
            stream.CopyTo(data);
            byte[] b = data.ToArray();
            if (b.Length > 24 && b[0] == 0x89 && b[1] == 'P' && b[2] == 'N' && b[3] == 'G')
                return new Bitmap(b[16] << 24 | b[17] << 16 | b[18] << 8 | b[19], b[20] << 24 | b[21] << 16 | b[22] << 8 | b[23]);
            if (b.Length < 4 || b[0] != 0xFF || b[1] != 0xD8) return null;
            for (int i = 2; i + 8 < b.Length; i++)
                if (b[i] == 0xFF && (b[i + 1] == 0xC0 || b[i + 1] == 0xC2))
                    return new Bitmap(b[i + 7] << 8 | b[i + 8], b[i + 5] << 8 | b[i + 6]);
            return null;
        }
    }
}

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
        public Drawable(string name) { Name = name; }
        public string Name { get; }
    }
}

namespace Android.Media
{
    public enum MediaError { Unknown = 1, ServerDied = 100 }
    public enum RingtoneType { Ringtone = 1, Notification = 2 }

    public class MediaPlayer : Java.Lang.Object
    {
        public interface IOnErrorListener
        {
            bool OnError(MediaPlayer mp, MediaError what, int extra);
        }
    }

    public static class RingtoneManager
    {
        /// <summary>
        /// The type is ignored, so Ringtone gets the notification sound's uri too, unlike Android,
        /// which gives each type its own default.
        /// </summary>
        public static Android.Net.Uri GetDefaultUri(RingtoneType type) => Android.Net.Uri.Parse("content://settings/system/notification_sound");
    }
}

namespace Android.App
{
    public enum NotificationPriority { Default = 0, High = 1 }
    [Flags]
    public enum PendingIntentFlags { UpdateCurrent = 0x08000000, OneShot = 0x40000000 }

    public class Notification : Java.Lang.Object
    {
        public string Title { get; set; }
        public string Text { get; set; }
        public PendingIntent ContentIntent { get; set; }
    }

    /// <summary>
    /// As on Android, one PendingIntent stands for a request code and an intent's action, data and
    /// activity: asking again hands back the one already made, keeping its extras unless
    /// UpdateCurrent is given, until a one-shot intent is sent.
    /// </summary>
    public class PendingIntent : Java.Lang.Object
    {
        private static readonly Dictionary<(int, string, string, Type), PendingIntent> sActive = new Dictionary<(int, string, string, Type), PendingIntent>();
        private readonly (int, string, string, Type) mKey;
        private readonly bool mOneShot;

        private PendingIntent((int, string, string, Type) key, Intent intent, bool oneShot) { mKey = key; Intent = intent; mOneShot = oneShot; }
        public Intent Intent { get; private set; }

        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags)
        {
            // The key leaves out the intent's type, categories and package, which Android's
            // Intent.filterEquals also compares, so intents that differ only in those share one
            // PendingIntent here.
            var key = (requestCode, intent.Action, intent.Data?.ToString(), intent.Component);
            if (!sActive.TryGetValue(key, out var pending))
                sActive[key] = pending = new PendingIntent(key, intent, flags.HasFlag(PendingIntentFlags.OneShot));
            else if (flags.HasFlag(PendingIntentFlags.UpdateCurrent))
                pending.Intent = intent;
            return pending;
        }

        /// <summary>What a tap on the notification does: starts the activity with the intent.</summary>
        public void Send()
        {
            if (mOneShot) sActive.Remove(mKey);
            ActivityThread.StartActivity(Intent, null);
        }
    }

    /// <summary>The status bar's notifications, by id; a new one with the same id replaces the old.</summary>
    public class NotificationManager : Java.Lang.Object
    {
        internal static readonly NotificationManager Instance = new NotificationManager();
        public static Dictionary<int, Notification> Posted { get; } = new Dictionary<int, Notification>();

        public void Notify(int id, Notification notification) => Posted[id] = notification;
    }
}

namespace Android.Views
{
    public interface ISurfaceHolder : Android.Runtime.IJavaObject { }

    public class Surface : Java.Lang.Object
    {
        public Surface(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    public class SurfaceView : View { public SurfaceView(Android.Content.Context context) : base(context) { } }

    public class TextureView : View { public TextureView(Android.Content.Context context) : base(context) { } }
}

namespace Android.Media
{
    public class MediaCrypto : Java.Lang.Object
    {
        public MediaCrypto(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    public class AudioTrack : Java.Lang.Object
    {
        public AudioTrack(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    public sealed class AudioAttributes : Java.Lang.Object { }

    public sealed class AudioFormat : Java.Lang.Object { }
}

namespace Android.Text
{
    public class Layout : Java.Lang.Object
    {
        public sealed class Alignment : Java.Lang.Object
        {
            internal Alignment(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
        }
    }
}

namespace Android.Util
{
    public class Pair : Java.Lang.Object
    {
        public Pair(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    public class SparseArray : Java.Lang.Object
    {
        public SparseArray(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
