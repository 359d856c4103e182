// Stand-in for Xamarin.Forms' Android platform services: one main thread that runs the actions
// posted to its queue, named sizes and colours, no system resources, "Android" as the platform.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    public static class Forms
    {
        /// <summary>
        /// Makes the calling thread the main thread, as Android's UI thread is.
        /// </summary>
        public static void Init(Activity activity, Bundle bundle)
        {
            var services = new AndroidPlatformServices();
            Device.PlatformServices = services;
            SynchronizationContext.SetSynchronizationContext(new MainThreadContext(services.Queue));
            DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
        }

        private class MainThreadContext : SynchronizationContext
        {
            private readonly BlockingCollection<Action> _queue;

            public MainThreadContext(BlockingCollection<Action> queue) => _queue = queue;

            public override void Post(SendOrPostCallback d, object state) => _queue.Add(() => d(state));
        }

        private class SystemResourcesProvider : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }
    }

    internal class AndroidPlatformServices : IPlatformServices
    {
        private readonly Thread _mainThread = Thread.CurrentThread;

        /// <summary>
        /// The main thread's work: the text screen runs it in order.
        /// </summary>
        public BlockingCollection<Action> Queue { get; } = new BlockingCollection<Action>();

        /// <summary>
        /// RequestedTheme is fixed at Light in this stub, whereas Xamarin.Forms on Android reports
        /// the system's night mode setting.
        /// </summary>
        public bool IsInvokeRequired => Thread.CurrentThread != _mainThread;

        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public string RuntimePlatform => Device.Android;

        public void BeginInvokeOnMainThread(Action action) => Queue.Add(action);

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
        {
            NamedSize.Micro => 10,
            NamedSize.Small => 14,
            NamedSize.Medium => 18,
            NamedSize.Large => 22,
            NamedSize.Title => 24,
            NamedSize.Header => 96,
            NamedSize.Caption => 12,
            _ => 16,
        };

        public Color GetNamedColor(string name) => Color.Default;

        public Ticker CreateTicker() => throw new NotSupportedException();

        public string GetHash(string input) => throw new NotSupportedException();

        public string GetMD5Hash(string input) => throw new NotSupportedException();

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();

        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();

        public void OpenUriAction(Uri uri) => throw new NotSupportedException();

        /// <summary>
        /// Device.StartTimer throws in this stub, unlike Xamarin.Forms on Android, which calls the
        /// callback on the UI thread at each interval until it returns false.
        /// </summary>
        public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();

        public void QuitApplication() => throw new NotSupportedException();

        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => throw new NotSupportedException();
    }
}
