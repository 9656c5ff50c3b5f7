// Stand-in of Xamarin.Forms.Platform.Android (not served: it needs the Android workload). Forms.Init
// gives Xamarin.Forms what the Android platform gives it: the main-thread dispatcher, timers,
// named sizes, system resources, and the renderers, effects and dependencies the head exports.
// LoadApplication starts the App; Platform keeps the shown page, sends it Appearing and
// Disappearing, and creates the exported renderers of its views. Nothing is drawn.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : HandlerAttribute
    {
        public ExportRendererAttribute(Type handler, Type target) : base(handler, target) { }
    }

    public static class Forms
    {
        public static bool IsInitialized { get; private set; }
        public static Context Context { get; private set; }

        public static void Init(Context activity, Bundle bundle)
        {
            Context = activity;
            if (IsInitialized) return;
            Device.PlatformServices = new AndroidPlatformServices();
            Device.Info = new AndroidDeviceInfo();
            // The idiom is always Phone in this stub, whereas Xamarin.Forms on Android picks
            // Tablet or Phone from the device's smallest screen width.
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
            Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute) });
            IsInitialized = true;
        }

        private sealed class AndroidDeviceInfo : DeviceInfo
        {
            /// <summary>
            /// Screen sizes and the scaling factor are fixed in this stub; the real DeviceInfo
            /// reads them from the display metrics and follows rotation.
            /// </summary>
            public override Size PixelScreenSize => new Size(1080, 1920);
            public override Size ScaledScreenSize => new Size(360, 640);
            public override double ScalingFactor => 3;
        }

        private sealed class SystemResourcesProvider : ISystemResourcesProvider
        {
            /// <summary>
            /// This stub's system resources are an empty dictionary, whereas the real provider
            /// fills in the device styles such as body and title styles.
            /// </summary>
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }

        private sealed class AndroidPlatformServices : IPlatformServices
        {
            private static readonly HttpClient sHttp = new HttpClient();

            public bool IsInvokeRequired => Thread.CurrentThread != Looper.MainLooper.Thread;
            public string RuntimePlatform => Device.Android;
            /// <summary>
            /// The theme is always Light in this stub; the real service reads the night-mode flag
            /// of the configuration.
            /// </summary>
            public OSAppTheme RequestedTheme => OSAppTheme.Light;

            public void BeginInvokeOnMainThread(Action action) => new Handler(Looper.MainLooper).Post(action);
            public Ticker CreateTicker() => new LooperTicker();
            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
            public string GetHash(string input) => GetMD5Hash(input);

            public string GetMD5Hash(string input)
            {
                using (var md5 = MD5.Create())
                    return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));
            }

            public Color GetNamedColor(string name) => Color.Default;

            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
            {
                switch (size)
                {
                    case NamedSize.Micro: return 10;
                    case NamedSize.Small: return 14;
                    case NamedSize.Medium: return 17;
                    case NamedSize.Large: return 22;
                    case NamedSize.Title: return 24;
                    case NamedSize.Caption: return 12;
                    case NamedSize.Header: return 96;
                    default: return 16;
                }
            }

            /// <summary>
            /// Native sizes here are a fixed 100 by 40, cut down to the constraints (a width
            /// constraint of 60 gives 60 by 40), while the real service measures the native view.
            /// </summary>
            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) =>
                new SizeRequest(new Size(Math.Min(widthConstraint, 100), Math.Min(heightConstraint, 40)));

            public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) =>
                await (await sHttp.GetAsync(uri, cancellationToken).ConfigureAwait(false)).Content.ReadAsStreamAsync().ConfigureAwait(false);

            public IIsolatedStorageFile GetUserStoreForApplication() => new AppStorage();

            public void OpenUriAction(Uri uri) => Android.Support.CustomTabs.Browser.Open(uri.ToString());

            public void QuitApplication()
            {
                foreach (var activity in Android.App.ActivityThread.Activities.ToList())
                    activity.Finish();
            }

            public void StartTimer(TimeSpan interval, Func<bool> callback)
            {
                var handler = new Handler(Looper.MainLooper);
                void Tick() { if (callback()) handler.PostDelayed(Tick, (long)interval.TotalMilliseconds); }
                handler.PostDelayed(Tick, (long)interval.TotalMilliseconds);
            }
        }

        /// <summary>The app's private files: a folder under the temp folder.</summary>
        private sealed class AppStorage : IIsolatedStorageFile
        {
            /// <summary>
            /// Files go to a folder under the temp path in this stub, not to the app's own isolated
            /// storage as on a device, so they are shared by every run on the machine.
            /// </summary>
            private static readonly string sRoot = Path.Combine(Path.GetTempPath(), "belvolio-app-files");
            private static string Full(string path) => Path.Combine(sRoot, path.TrimStart('/'));

            public Task CreateDirectoryAsync(string path) => Task.FromResult(Directory.CreateDirectory(Full(path)));
            public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));
            public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));
            public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));
            public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => OpenFileAsync(path, mode, access, FileShare.Read);
            public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) =>
                Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));
        }

        private sealed class LooperTicker : Ticker
        {
            private Timer mTimer;
            protected override void EnableTimer() =>
                mTimer = new Timer(_ => new Handler(Looper.MainLooper).Post(() => SendSignals()), null, 16, 16);
            protected override void DisableTimer() { mTimer?.Dispose(); mTimer = null; }
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : global::Android.App.Activity
    {
        public static int TabLayoutResource { get; set; }
        public static int ToolbarResource { get; set; }

        private Application mApplication;

        protected void LoadApplication(Application application)
        {
            mApplication = application;
            Xamarin.Forms.Application.Current = application;
            Platform.Start(application, this);
            application.SendStart();
        }

        protected internal override void OnResume()
        {
            base.OnResume();
            if (mApplication != null && Platform.IsSleeping) { Platform.IsSleeping = false; mApplication.SendResume(); }
        }

        protected internal override void OnPause()
        {
            base.OnPause();
            if (mApplication != null && !Platform.IsSleeping) { Platform.IsSleeping = true; mApplication.SendSleep(); }
        }

        /// <summary>
        /// Hands Back to the top page (the last modal page, else the main page), which passes it on
        /// to its navigation; a modal page that doesn't take it is popped; else the activity closes.
        /// </summary>
        public override void OnBackPressed()
        {
            var main = mApplication?.MainPage;
            var top = main?.Navigation.ModalStack.LastOrDefault() ?? main;
            if (top?.SendBackButtonPressed() == true) return;
            if (top != main) { main.Navigation.PopModalAsync(); return; }
            base.OnBackPressed();
        }
    }

    /// <summary>
    /// Follows the page the app shows: after each turn of the main looper it looks for the shown
    /// page (modal pages first, then the flyout's detail, navigation and tabbed pages), creates the
    /// exported renderers of its views, and sends Appearing and Disappearing when it changes.
    /// </summary>
    public static class Platform
    {
        private static readonly Dictionary<VisualElement, IVisualElementRenderer> sRenderers = new Dictionary<VisualElement, IVisualElementRenderer>();
        private static Application sApplication;
        private static Context sContext;

        public static Page CurrentPage { get; private set; }
        /// <summary>The alert the app shows, until it is answered.</summary>
        public static AlertArguments Alert { get; private set; }
        internal static bool IsSleeping { get; set; }

        internal static void Start(Application application, Context context)
        {
            sApplication = application;
            sContext = context;
            Looper.MainLooper.IdleHandler = Update;
            Alert = null;
            MessagingCenter.Unsubscribe<Page, AlertArguments>(typeof(Platform), "Xamarin.SendAlert");
            // No dialog is shown in this stub: the alert is only kept in Alert until AnswerAlert
            // settles it, whereas the real platform shows an alert dialog whose buttons give the
            // result.
            MessagingCenter.Subscribe<Page, AlertArguments>(typeof(Platform), "Xamarin.SendAlert", (page, alert) => Alert = alert);
        }

        /// <summary>Closes the alert with its accept (true) or cancel (false) button.</summary>
        public static void AnswerAlert(bool accept)
        {
            var alert = Alert;
            Alert = null;
            alert?.SetResult(accept);
        }

        public static IVisualElementRenderer GetRenderer(VisualElement element) =>
            sRenderers.TryGetValue(element, out var renderer) ? renderer : null;

        public static Page FindShownPage(Page page) => InnerPage(page?.Navigation.ModalStack.LastOrDefault() ?? page);

        private static Page InnerPage(Page page)
        {
            switch (page)
            {
                case FlyoutPage flyout: return flyout.IsPresented ? flyout.Flyout : InnerPage(flyout.Detail);
                case NavigationPage navigation: return InnerPage(navigation.CurrentPage);
                case TabbedPage tabbed: return InnerPage(tabbed.CurrentPage);
                case CarouselPage carousel: return InnerPage(carousel.CurrentPage);
                default: return page;
            }
        }

        private static readonly PropertyInfo sIsPlatformEnabled = typeof(VisualElement).GetProperty("IsPlatformEnabled", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);

        private static void Update()
        {
            var main = sApplication?.MainPage;
            var shown = FindShownPage(main);
            // A page's renderers are made before it appears, as the platform lays a page out first.
            if (shown != null)
                CreateRenderers(shown);
            if (shown != CurrentPage)
            {
                // Pages on screen are platform-enabled, as a platform marks them; alerts wait for it.
                if (main != null)
                    foreach (var page in new[] { main }.Concat(main.Descendants()).Concat(main.Navigation.ModalStack).OfType<Page>())
                        if (!(bool)sIsPlatformEnabled.GetValue(page)) sIsPlatformEnabled.SetValue(page, true);
                var old = CurrentPage;
                CurrentPage = shown;
                old?.SendDisappearing();
                shown?.SendAppearing();
            }
            Updated?.Invoke();
        }

        /// <summary>Raised after each update, on the main thread: the device's list views lay out their rows then.</summary>
        public static event Action Updated;

        /// <summary>Creates the exported renderers of the element and the views under it, as the platform
        /// does for a page it shows and for a list row it makes.</summary>
        public static void CreateRenderers(Element root)
        {
            foreach (var element in new[] { root }.Concat(root.Descendants()).OfType<VisualElement>())
                if (!sRenderers.ContainsKey(element) && Registrar.Registered.GetHandlerType(element.GetType()) is Type type)
                    CreateRenderer(element, type);
        }

        private static void CreateRenderer(VisualElement element, Type type)
        {
            var renderer = (IVisualElementRenderer)(type.GetConstructor(new[] { typeof(Context) }) != null
                ? Activator.CreateInstance(type, sContext) : Activator.CreateInstance(type));
            sRenderers[element] = renderer;
            renderer.SetElement(element);
        }
    }

    public interface IVisualElementRenderer : IRegisterable, IDisposable
    {
        VisualElement Element { get; }
        void SetElement(VisualElement element);
    }

    public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
    {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement) { OldElement = oldElement; NewElement = newElement; }
        public TElement OldElement { get; }
        public TElement NewElement { get; }
    }

    public abstract class VisualElementRenderer<TElement> : global::Android.Widget.FrameLayout, IVisualElementRenderer where TElement : VisualElement
    {
        protected VisualElementRenderer(Context context) : base(context) { }

        public TElement Element { get; private set; }
        VisualElement IVisualElementRenderer.Element => Element;

        public void SetElement(VisualElement element)
        {
            var old = Element;
            if (old != null) old.PropertyChanged -= OnElementPropertyChanged;
            Element = (TElement)element;
            if (Element != null) Element.PropertyChanged += OnElementPropertyChanged;
            OnElementChanged(new ElementChangedEventArgs<TElement>(old, Element));
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<TElement> e) { }
        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) { }
    }

    public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView>
        where TView : View where TNativeView : global::Android.Views.View
    {
        protected ViewRenderer(Context context) : base(context) { }

        public TNativeView Control { get; private set; }

        protected void SetNativeControl(TNativeView control) => Control = control;

        /// <summary>Makes the native control, as the platform's renderers do when their element comes.</summary>
        protected virtual TNativeView CreateNativeControl() => null;

        protected override void OnElementChanged(ElementChangedEventArgs<TView> e)
        {
            if (e.NewElement != null && Control == null)
            {
                var control = CreateNativeControl();
                if (control != null) SetNativeControl(control);
            }
        }
    }

    public class ListViewRenderer : ViewRenderer<ListView, global::Android.Widget.ListView>
    {
        public ListViewRenderer(Context context) : base(context) { }
        protected override global::Android.Widget.ListView CreateNativeControl() => new global::Android.Widget.ListView(Context);
    }

    public class EntryRenderer : ViewRenderer<Entry, global::Android.Widget.EditText>
    {
        public EntryRenderer() : base(Forms.Context) { }
        public EntryRenderer(Context context) : base(context) { }
        protected override global::Android.Widget.EditText CreateNativeControl() => new global::Android.Widget.EditText(Context);
    }

    public class ButtonRenderer : ViewRenderer<Button, global::Android.Widget.Button>
    {
        public ButtonRenderer(Context context) : base(context) { }
        protected override global::Android.Widget.Button CreateNativeControl() => new global::Android.Widget.Button(Context);
    }

    public abstract class PlatformEffect : PlatformEffect<global::Android.Views.ViewGroup, global::Android.Views.View> { }

    public static class ResourceManager
    {
        /// <summary>
        /// This stub always returns a new drawable for any name, whereas the real ResourceManager
        /// looks the name up among the app's drawable resources and finds none for an unknown name.
        /// </summary>
        public static global::Android.Graphics.Drawables.Drawable GetDrawable(Context context, string name) => new global::Android.Graphics.Drawables.Drawable(name);
    }

    public static class ColorExtensions
    {
        public static global::Android.Graphics.Color ToAndroid(this Color color) =>
            new global::Android.Graphics.Color((byte)(color.R * 255), (byte)(color.G * 255), (byte)(color.B * 255), (byte)(color.A * 255));
    }
}

namespace Rox
{
    /// <summary>Android half of the Rox video view: a frame holding the platform VideoView.</summary>
    public class VideoRenderer : ViewRenderer<VideoView, global::Android.Views.ViewGroup>
    {
        public VideoRenderer() : base(Xamarin.Forms.Forms.Context) { }

        protected override global::Android.Views.ViewGroup CreateNativeControl()
        {
            var frame = new global::Android.Widget.FrameLayout(Context);
            frame.AddView(new global::Android.Widget.VideoView(Context));
            return frame;
        }
    }
}
