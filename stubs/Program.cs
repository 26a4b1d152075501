// Stand-in for the phone: sets up the platform, starts the real App, prints each screen as text
// and taps the button or label whose text is typed; "back" is the back key.
using System;
using System.Collections.Generic;
using System.Linq;
using WLED;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

public static class Program
{
    public static App Start()
    {
        Device.PlatformServices = new Platform();
        DependencyService.Register<ISystemResourcesProvider, Platform>();
        DependencyService.RegisterSingleton<IWifiConnector>(new WifiConnector());
        var app = new App();
        // A phone's platform makes the appearing and disappearing calls itself; here these
        // handlers make them on each modal push and pop.
        app.ModalPushing += (s, e) => Top(app).SendDisappearing();
        app.ModalPushed += (s, e) => e.Modal.SendAppearing();
        app.ModalPopped += (s, e) => { e.Modal.SendDisappearing(); Top(app).SendAppearing(); };
        app.SendStart();
        // The root page gets its first appearing call by hand for the same reason.
        app.MainPage.SendAppearing();
        return app;
    }

    public static Page Top(App app) => app.MainPage.Navigation.ModalStack.LastOrDefault() ?? app.MainPage;

    static IEnumerable<View> Views(View view) =>
        view is Layout<View> layout ? layout.Children.SelectMany(Views) : new[] { view };

    public static void Tap(App app, string text)
    {
        foreach (var view in Views(((ContentPage)Top(app)).Content).ToList())
        {
            if (view is Button button && button.Text == text) button.SendClicked();
            if (view is Label label && label.Text == text)
                foreach (var tap in label.GestureRecognizers.OfType<TapGestureRecognizer>()) tap.SendTapped(label);
        }
    }

    static void Print(App app)
    {
        var wifi = (WifiConnector)DependencyService.Get<IWifiConnector>();
        var page = (ContentPage)Top(app);
        Console.WriteLine($"--- {page.GetType().Name} (wifi {(wifi.On ? "on" : "off")}{(wifi.Network == null ? "" : " " + wifi.Network)})");
        foreach (var view in Views(page.Content))
            Console.WriteLine(view is Button button ? $"[{button.Text}]"
                : view is Label label ? label.Text
                : view is WebView web ? (web.Source as UrlWebViewSource)?.Url
                : view.GetType().Name);
    }

    public static void Main()
    {
        var app = Start();
        Print(app);
        for (string line; (line = Console.ReadLine()) != null; Print(app))
        {
            if (line != "back") Tap(app, line);
            else if (app.MainPage.Navigation.ModalStack.Count > 0) app.MainPage.Navigation.PopModalAsync(false);
        }
    }
}
