// Stand-in for a phone's Xamarin.Forms platform (what Forms.Init sets up on Android or iOS):
// the platform services the shared code needs to run. It renders nothing.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

public class Platform : IPlatformServices, ISystemResourcesProvider
{
    public bool IsInvokeRequired => false;
    public string RuntimePlatform => "Phone";
    public OSAppTheme RequestedTheme => OSAppTheme.Dark;
    public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
    /// <summary>
    /// Runs the action at once; a phone queues it for the UI thread.
    /// </summary>
    public void BeginInvokeOnMainThread(Action action) => action();
    public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => 14;
    public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    public Ticker CreateTicker() => null;
    public string GetHash(string input) => null;
    public string GetMD5Hash(string input) => null;
    public Color GetNamedColor(string name) => Color.Default;
    public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => null;
    public IIsolatedStorageFile GetUserStoreForApplication() => null;
    public void OpenUriAction(Uri uri) { }
    /// <summary>
    /// Never calls back; a phone calls it until it returns false.
    /// </summary>
    public void StartTimer(TimeSpan interval, Func<bool> callback) { }
    public void QuitApplication() { }
    public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest();
}
