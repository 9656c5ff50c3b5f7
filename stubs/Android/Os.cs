// Stand-in of the Android OS (Mono.Android): the main looper, contexts, activities and their
// lifecycle, intents and bundles, as far as the Android head calls them. Android itself can't run
// here; ActivityThread plays the part of the system that starts activities.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;

namespace Android.OS
{
    public class Bundle : Java.Lang.Object
    {
        internal readonly Dictionary<string, string> Values = new Dictionary<string, string>();

        public string GetString(string key) => Values.TryGetValue(key, out var value) ? value : null;
        public void PutString(string key, string value) => Values[key] = value;
    }

    /// <summary>The main thread's message queue: work posted to it runs one item at a time on the thread that loops.</summary>
    public sealed class Looper : Java.Lang.Object
    {
        [ThreadStatic] private static Looper sMyLooper;
        private readonly BlockingCollection<Action> mQueue = new BlockingCollection<Action>();

        public static Looper MainLooper { get; private set; }
        public Thread Thread { get; private set; }
        public bool IsIdle => mQueue.Count == 0 && mBusy == 0;
        /// <summary>Runs each time the queue has emptied, as a MessageQueue.IdleHandler does.</summary>
        public Action IdleHandler { get; set; }
        private int mBusy;

        public static Looper MyLooper() => sMyLooper;

        public static void PrepareMainLooper()
        {
            MainLooper = sMyLooper = new Looper { Thread = Thread.CurrentThread };
            SynchronizationContext.SetSynchronizationContext(new LooperSynchronizationContext(MainLooper));
        }

        public static void Loop()
        {
            // Android would end the app on an uncaught exception; here it is printed and the loop goes on.
            void Run(Action work)
            {
                try { work?.Invoke(); }
                catch (Exception x) { Console.Error.WriteLine("E/AndroidRuntime: " + x); }
            }

            foreach (var action in sMyLooper.mQueue.GetConsumingEnumerable())
            {
                Run(action);
                if (sMyLooper.mQueue.Count == 0)
                    Run(sMyLooper.IdleHandler);
                Interlocked.Decrement(ref sMyLooper.mBusy);
            }
        }

        internal void Enqueue(Action action)
        {
            Interlocked.Increment(ref mBusy);
            if (!mQueue.TryAdd(action)) Interlocked.Decrement(ref mBusy);
        }

        private sealed class LooperSynchronizationContext : SynchronizationContext
        {
            private readonly Looper mLooper;
            public LooperSynchronizationContext(Looper looper) { mLooper = looper; }
            public override void Post(SendOrPostCallback d, object state) => mLooper.Enqueue(() => d(state));
            public override void Send(SendOrPostCallback d, object state)
            {
                if (Thread.CurrentThread == mLooper.Thread) d(state);
                else { using (var done = new ManualResetEventSlim()) { mLooper.Enqueue(() => { try { d(state); } finally { done.Set(); } }); done.Wait(); } }
            }
            public override SynchronizationContext CreateCopy() => this;
        }
    }

    public sealed class Message : Java.Lang.Object
    {
        internal Message(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    public class Handler : Java.Lang.Object
    {
        public interface ICallback : Android.Runtime.IJavaObject { }

        private readonly Looper mLooper;

        /// <summary>
        /// With no looper on the calling thread, this falls back to the main looper; Android's
        /// parameterless Handler constructor throws in that case instead.
        /// </summary>
        public Handler() : this(Looper.MyLooper() ?? Looper.MainLooper) { }
        public Handler(Looper looper) { mLooper = looper; }

        public bool Post(Action action) { mLooper.Enqueue(action); return true; }

        public bool PostDelayed(Action action, long delayMillis)
        {
            Timer timer = null;
            timer = new Timer(_ => { timer.Dispose(); mLooper.Enqueue(action); }, null, delayMillis, Timeout.Infinite);
            return true;
        }
    }
}

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags { NoHistory = 0x40000000, NewTask = 0x10000000 }

    public class Context : Java.Lang.Object
    {
        public const string NotificationService = "notification";

        public Context ApplicationContext => Android.App.Application.Context;
        public ContentResolver ContentResolver { get; } = new ContentResolver();

        /// <summary>
        /// Gives null for every name but the notification service, whereas Android also returns its
        /// other system services.
        /// </summary>
        public virtual Java.Lang.Object GetSystemService(string name) =>
            name == NotificationService ? Android.App.NotificationManager.Instance : null;

        public virtual void StartActivity(Intent intent) => Android.App.ActivityThread.StartActivity(intent, null);
    }

    public class ContentResolver : Java.Lang.Object { }

    public class ComponentName : Java.Lang.Object
    {
        /// <summary>
        /// The package name is ignored and not kept, unlike Android's ComponentName, which stores
        /// it with the class name.
        /// </summary>
        public ComponentName(string packageName, string className) { ClassName = className; }
        public string ClassName { get; }
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";
        public const string CategoryDefault = "android.intent.category.DEFAULT";
        public const string CategoryBrowsable = "android.intent.category.BROWSABLE";

        public Intent() { }
        public Intent(string action, Android.Net.Uri data) { Action = action; Data = data; }
        public Intent(Context context, Type type) { Component = type; }

        public string Action { get; set; }
        public Android.Net.Uri Data { get; set; }
        public Type Component { get; set; }
        public ActivityFlags Flags { get; private set; }
        public Bundle Extras { get; private set; }

        /// <summary>
        /// Flags are only recorded; ActivityThread.Start never reads them, so NoHistory or NewTask
        /// change nothing here, unlike on Android.
        /// </summary>
        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }

        public Intent PutExtra(string name, string value)
        {
            (Extras ?? (Extras = new Bundle())).PutString(name, value);
            return this;
        }

        public Intent PutExtras(Intent source)
        {
            if (source?.Extras != null)
                foreach (var pair in source.Extras.Values)
                    PutExtra(pair.Key, pair.Value);
            return this;
        }
    }
}

namespace Android.Content.PM
{
    public enum LaunchMode { Multiple, SingleTop, SingleTask, SingleInstance }
    [Flags]
    public enum ConfigChanges { Orientation = 0x80, ScreenSize = 0x400 }
    public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1, SensorLandscape = 6, SensorPortrait = 7 }
    public enum Permission { Denied = -1, Granted = 0 }
}

namespace Android.Net
{
    public class Uri : Java.Lang.Object
    {
        private readonly string mText;
        private Uri(string text) { mText = text; }
        public static Uri Parse(string text) => new Uri(text);
        public override string ToString() => mText;
    }
}

namespace Android.Provider
{
    public static class Settings
    {
        public static class Secure
        {
            public const string AndroidId = "android_id";

            /// <summary>The Android ID: ANDROID_ID from the environment, else one made from the machine's name.</summary>
            public static string GetString(ContentResolver resolver, string name) =>
                name != AndroidId ? null :
                Environment.GetEnvironmentVariable("ANDROID_ID") ?? ((uint)Environment.MachineName.GetHashCode()).ToString("x16");
        }
    }
}

namespace Android.Util
{
    public static class Log
    {
        /// <summary>
        /// Always returns 0, where Android's Log.d returns the number of bytes written.
        /// </summary>
        public static int Debug(string tag, string message) { Console.Error.WriteLine($"D/{tag}: {message}"); return 0; }
    }
}

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute { }

    public static class ResourceIdManager
    {
        /// <summary>Calls the application's Resource.UpdateIdValues, which hands its ids to the libraries' Resource classes.</summary>
        public static void UpdateIdValues()
        {
            foreach (var type in AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType("Belvolio.Cydelia.App.Droid.Resource")).Where(t => t != null))
                type.GetMethod("UpdateIdValues", BindingFlags.Public | BindingFlags.Static)?.Invoke(null, null);
        }
    }
}

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public LaunchMode LaunchMode { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) { Actions = actions; }
        public string[] Actions { get; }
        public string[] Categories { get; set; }
        public string DataScheme { get; set; }
        public string DataHost { get; set; }
        public string DataPath { get; set; }
    }

    public class Application : Context
    {
        public static Context Context { get; } = new Application();
    }

    public class Service : Context { }

    public class Activity : Context
    {
        public Intent Intent { get; set; }
        public Application Application => (Application)Application.Context;
        public Window Window { get; } = new Window();
        public ScreenOrientation RequestedOrientation { get; set; } = ScreenOrientation.Unspecified;
        public bool IsFinishing { get; private set; }
        /// <summary>
        /// Empty body: no layout is inflated or shown, unlike Android.
        /// </summary>
        public void SetContentView(int layoutResId) { }
        public void StartActivity(Intent intent, Bundle options) => ActivityThread.StartActivity(intent, options);

        public void Finish()
        {
            if (IsFinishing) return;
            IsFinishing = true;
            ActivityThread.Finished(this);
        }

        protected internal virtual void OnCreate(Bundle savedInstanceState) { }
        protected internal virtual void OnResume() { }
        protected internal virtual void OnPause() { }
        protected internal virtual void OnDestroy() { }
        protected internal virtual void OnNewIntent(Intent intent) { }
        public virtual void OnWindowFocusChanged(bool hasFocus) { }
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) { }
        public virtual void OnBackPressed() => Finish();

        public virtual bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            if (keyCode != Keycode.Back) return false;
            e.StartTracking();
            return true;
        }

        public virtual bool OnKeyUp(Keycode keyCode, KeyEvent e)
        {
            if (keyCode != Keycode.Back || !e.IsTracking) return false;
            OnBackPressed();
            return true;
        }
    }

    /// <summary>
    /// Plays the system's part for activities: launches the MainLauncher activity, starts the
    /// activity an intent names (an existing SingleTask one gets the intent through OnNewIntent),
    /// runs the lifecycle calls and keeps the back stack. All of it runs on the main looper.
    /// </summary>
    public static class ActivityThread
    {
        private static readonly List<Activity> sStack = new List<Activity>();

        public static IReadOnlyList<Activity> Activities => sStack;
        public static Activity Top => sStack.LastOrDefault();

        /// <summary>Starts the activity of the assembly that carries MainLauncher = true.</summary>
        public static void Launch(Assembly assembly)
        {
            var launcher = assembly.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            StartActivity(new Intent(Application.Context, launcher), null);
        }

        public static void StartActivity(Intent intent, Bundle options) =>
            new Handler(Looper.MainLooper).Post(() => Start(intent, options));

        /// <summary>The Back key, as the system delivers it: key down, then key up, to the top activity.</summary>
        public static void PressBack()
        {
            var top = Top;
            if (top == null) return;
            var e = new KeyEvent(KeyEventActions.Down, Keycode.Back);
            top.OnKeyDown(Keycode.Back, e);
            top.OnKeyUp(Keycode.Back, e);
        }

        /// <summary>The activity whose intent filter takes the intent's action and data scheme, as for a link.</summary>
        private static Type Resolve(Intent intent) =>
            FindComponents(typeof(Activity), intent.Action).FirstOrDefault(t => t.GetCustomAttributes<IntentFilterAttribute>()
                .Any(f => intent.Data != null && intent.Data.ToString().StartsWith(f.DataScheme + ":")));

        /// <summary>Hands work to each of the app's services of the kind whose intent filter names the action, on the main thread.</summary>
        public static void DeliverToServices<T>(string action, Action<T> deliver) => new Handler(Looper.MainLooper).Post(() =>
        {
            foreach (var type in FindComponents(typeof(T), action))
                deliver((T)System.Activator.CreateInstance(type));
        });

        /// <summary>The app's components of the kind whose intent filter names the action.</summary>
        private static IEnumerable<Type> FindComponents(Type kind, string action) =>
            AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).SelectMany(Android.Runtime.JavaVM.Loadable)
                .Where(t => kind.IsAssignableFrom(t) && !t.IsAbstract && t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(action)));

        private static void Start(Intent intent, Bundle options)
        {
            // An intent without a component is matched on its action and data scheme only; Android
            // also checks the filter's host, path and categories.
            intent.Component = intent.Component ?? Resolve(intent);
            if (intent.Component == null) return;
            var top = Top;
            var existing = sStack.FirstOrDefault(a => a.GetType() == intent.Component);
            if (existing != null && intent.Component.GetCustomAttribute<ActivityAttribute>()?.LaunchMode == LaunchMode.SingleTask)
            {
                // Android clears the activities above an existing SingleTask activity; here they
                // stay on the stack, below it.
                if (existing != top) { top?.OnPause(); sStack.Remove(existing); sStack.Add(existing); }
                existing.OnNewIntent(intent);
                if (existing != top) Resume(existing);
                return;
            }
            top?.OnPause();
            var activity = (Activity)System.Activator.CreateInstance(intent.Component);
            activity.Intent = intent;
            sStack.Add(activity);
            // The start options arrive as savedInstanceState, which Android does not do; there
            // OnCreate gets saved state, and OnStart and OnStop, never called here, are part of
            // the lifecycle.
            activity.OnCreate(options);
            if (!activity.IsFinishing) Resume(activity);
        }

        private static void Resume(Activity activity)
        {
            activity.OnResume();
            activity.OnWindowFocusChanged(true);
        }

        internal static void Finished(Activity activity) => new Handler(Looper.MainLooper).Post(() =>
        {
            bool wasTop = activity == Top;
            if (wasTop && sStack.Count > 0) activity.OnPause();
            sStack.Remove(activity);
            activity.OnDestroy();
            if (wasTop && Top != null && !Top.IsFinishing) Resume(Top);
        });
    }
}
