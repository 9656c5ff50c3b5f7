// Stand-ins of the Android libraries the head uses and the registry doesn't serve: Android.Support
// (custom tabs, ContextCompat, NotificationCompat), Firebase messaging and instance id, HockeyApp,
// Plugin.CurrentActivity and Plugin.Permissions, and the Android halves of ImageCircle and
// FFImageLoading. Called members only.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;

namespace Android.Support.CustomTabs
{
    public class CustomTabsSession : Java.Lang.Object { }

    public class CustomTabsClient : Java.Lang.Object
    {
        public CustomTabsSession NewSession(Action callback, Action onNavigation) => new CustomTabsSession();
    }

    public delegate void CustomTabsServiceConnectedEventHandler(ComponentName name, CustomTabsClient client);

    /// <summary>Connects to the browser's tab service; the browser here is the Browser stand-in.</summary>
    public class CustomTabsActivityManager : Java.Lang.Object
    {
        public CustomTabsActivityManager(Activity activity) { }

        public event CustomTabsServiceConnectedEventHandler CustomTabsServiceConnected;

        public bool Warmup(long flags) => true;

        public bool BindService(string packageName)
        {
            CustomTabsServiceConnected?.Invoke(new ComponentName("browser", "CustomTabsService"), new CustomTabsClient());
            return true;
        }
    }

    public class CustomTabsIntent : Java.Lang.Object
    {
        private CustomTabsIntent() { }
        public Intent Intent { get; } = new Intent();

        /// <summary>Opens the URL in the browser stand-in.</summary>
        public void LaunchUrl(Context context, Android.Net.Uri url) => Browser.Open(url.ToString());

        public class Builder : Java.Lang.Object
        {
            private readonly CustomTabsIntent mIntent = new CustomTabsIntent();
            public Builder(CustomTabsSession session) { }
            public Builder SetToolbarColor(int color) => this;
            public CustomTabsIntent Build() => mIntent;
        }
    }

    /// <summary>The browser: tells who shows it each URL opened.</summary>
    public static class Browser
    {
        public static event Action<string> UrlOpened;

        public static void Open(string url) => UrlOpened?.Invoke(url);
    }
}

namespace Android.Support.V4.Content
{
    public static class ContextCompat
    {
        public static int GetColor(Context context, int id) => id;
    }
}

namespace Android.Support.V4.App
{
    public static class NotificationCompat
    {
        public class Builder : Java.Lang.Object
        {
            private readonly Notification mNotification = new Notification();
            public Builder(Context context) { }
            public Builder SetContentTitle(string title) { mNotification.Title = title; return this; }
            public Builder SetContentText(string text) { mNotification.Text = text; return this; }
            public Builder SetAutoCancel(bool autoCancel) => this;
            public Builder SetContentIntent(PendingIntent intent) { mNotification.ContentIntent = intent; return this; }
            public Builder SetSmallIcon(int icon) => this;
            public Builder SetPriority(int priority) => this;
            public Builder SetSound(Android.Net.Uri sound) => this;
            public Notification Build() => mNotification;
        }
    }
}

namespace Firebase.Iid
{
    public class FirebaseInstanceIdService : Service
    {
        public virtual void OnTokenRefresh() { }

        /// <summary>What Firebase does when it issues the token: tells the app's instance id service, on the main thread.</summary>
        public static void TokenIssued() =>
            ActivityThread.DeliverToServices<FirebaseInstanceIdService>("com.google.firebase.INSTANCE_ID_EVENT", service => service.OnTokenRefresh());
    }

    /// <summary>The instance id token: FIREBASE_TOKEN from the environment, else a new one per run.</summary>
    public class FirebaseInstanceId : Java.Lang.Object
    {
        public static FirebaseInstanceId Instance { get; } = new FirebaseInstanceId();
        public string Token { get; set; } = Environment.GetEnvironmentVariable("FIREBASE_TOKEN") ?? Guid.NewGuid().ToString("N");
    }
}

namespace Firebase.Messaging
{
    public class FirebaseMessagingService : Service
    {
        public virtual void OnMessageReceived(RemoteMessage message) { }

        /// <summary>What Firebase does with a push message: hands it to the app's messaging service, on the main thread.</summary>
        public static void Deliver(RemoteMessage message) =>
            ActivityThread.DeliverToServices<FirebaseMessagingService>("com.google.firebase.MESSAGING_EVENT", service => service.OnMessageReceived(message));
    }

    public class RemoteMessage : Java.Lang.Object
    {
        private readonly Notification mNotification;

        public RemoteMessage(string title, string body, IDictionary<string, string> data)
        {
            mNotification = new Notification { Title = title, Body = body };
            Data = data ?? new Dictionary<string, string>();
        }

        public IDictionary<string, string> Data { get; }
        public Notification GetNotification() => mNotification;

        public class Notification : Java.Lang.Object
        {
            public string Title { get; set; }
            public string Body { get; set; }
        }
    }

    public class FirebaseMessaging : Java.Lang.Object
    {
        public static FirebaseMessaging Instance { get; } = new FirebaseMessaging();
        public void SubscribeToTopic(string topic) { }
    }
}

namespace HockeyApp.Android
{
    // HockeyApp crash reports, feedback and updates: nothing is sent or checked.
    public static class CrashManager { public static void Register(Context context, string appId) { } }
    public static class FeedbackManager { public static void Register(Context context, string appId) { } }
    public static class UpdateManager { public static void Unregister() { } }
}

namespace HockeyApp.Android.Metrics
{
    public static class MetricsManager { public static void Register(Application application, string appId) { } }
}

namespace Plugin.CurrentActivity
{
    /// <summary>The activity on top, as the plug-in's lifecycle callbacks would track it.</summary>
    public class CrossCurrentActivity
    {
        public static CrossCurrentActivity Current { get; } = new CrossCurrentActivity();
        public Activity Activity => ActivityThread.Top;
    }
}

namespace Plugin.Permissions
{
    public class PermissionsImplementation
    {
        public static PermissionsImplementation Current { get; } = new PermissionsImplementation();
        public void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults) { }
    }
}

namespace ImageCircle.Forms.Plugin.Droid
{
    public class ImageCircleRenderer { public static void Init() { } }
}

namespace FFImageLoading.Forms.Droid
{
    public class CachedImageRenderer { public static void Init(bool? enableFastRenderer) { } }
}
