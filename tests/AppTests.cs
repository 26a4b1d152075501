/*
 * Drives the real app through Program's helpers, which start it, find the top page and tap
 * controls by their text. Each test checks which page ends up on top, what the Wi-Fi connector
 * records and which cube address the web view loads.
 */
using System.Linq;
using WLED;
using Xamarin.Forms;
using Xunit;

public class AppTests
{
    static WifiConnector Wifi => (WifiConnector)DependencyService.Get<IWifiConnector>();

    /// <summary>
    /// Expects the page content to be a StackLayout with exactly one WebView as a direct child and
    /// a URL source; Single throws otherwise, failing the test.
    /// </summary>
    static string Url(Page page) =>
        ((UrlWebViewSource)((StackLayout)((ContentPage)page).Content).Children.OfType<WebView>().Single().Source).Url;

    [Fact]
    public void StartShowsWelcomePage()
    {
        Assert.IsType<WelcomePage>(Program.Top(Program.Start()));
    }

    [Fact]
    public void SetupJoinsCubeAndShowsItsWifiSettings()
    {
        var app = Program.Start();
        Program.Tap(app, "Setup my cube!");
        var page = Assert.IsType<APConnectionPage>(Program.Top(app));
        Assert.True(page.IsSetup);
        Assert.Equal("WLED-AP", Wifi.Network);
        // The connector reports success inside ConnectToWifi, so the URL is already set when the
        // tap returns.
        Assert.Equal("http://4.3.2.1/settings/wifi", Url(page));
    }

    [Fact]
    public void ConnectToHyperCubeShowsControlsAndBackLeavesCube()
    {
        var app = Program.Start();
        Program.Tap(app, "I am reinstalling the app, my cube is already connected");
        Assert.IsType<CellularPage>(Program.Top(app));
        Assert.True(App.cellularPageOpen);

        Program.Tap(app, "Connect to HyperCube");
        var page = Assert.IsType<APConnectionPage>(Program.Top(app));
        Assert.False(page.IsSetup);
        Assert.Equal("WLED-AP", Wifi.Network);
        Assert.Equal("http://4.3.2.1", Url(page));
        Assert.False(App.cellularPageOpen);

        // Popping the modal makes APConnectionPage disappear, which leaves the cube network, and
        // makes the page beneath appear again.
        app.MainPage.Navigation.PopModalAsync(false);
        Assert.IsType<CellularPage>(Program.Top(app));
        Assert.Null(Wifi.Network);
        Assert.True(App.cellularPageOpen);
    }

    [Fact]
    public void TurnOnWifiTurnsItOnWithoutJoining()
    {
        var app = Program.Start();
        Program.Tap(app, "I am reinstalling the app, my cube is already connected");
        Program.Tap(app, "Turn on wifi");
        Assert.True(Wifi.On);
        Assert.Null(Wifi.Network);
    }
}
