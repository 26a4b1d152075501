/*
 * Joins the cube's own access point each time the page appears and leaves it when the page
 * disappears. The Wi-Fi connector reports the join through OnNetworkChange, which updates the
 * status text and, only on success, loads a cube page into the web view. IsSetup must be set
 * before the page appears, because the callback reads it to choose the Wi-Fi settings page over
 * the controls page.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WLED
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class APConnectionPage : ContentPage
    {
        // The cube firmware's own access point and pages.
        const string CubeNetwork = "WLED-AP";
        const string CubePassword = "wled1234";
        const string CubeControls = "http://4.3.2.1";
        const string CubeWifiSettings = "http://4.3.2.1/settings/wifi";

        /// <summary>
        /// The Wi-Fi connector calls this with whether the join attempt succeeded.
        /// </summary>
        public delegate void NetworkChangeCallback(bool connected);

        public bool IsSetup { get; set; }

        public APConnectionPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            DependencyService.Get<IWifiConnector>().ConnectToWifi(CubeNetwork, CubePassword, OnNetworkChange);
        }

        protected override void OnDisappearing()
        {
            DependencyService.Get<IWifiConnector>().DisconnectFromWifi(CubeNetwork);
        }

        void OnNetworkChange(bool connected)
        {
            statusLabel.Text = connected ? "Connected to your HyperCube!" : "Could not connect to your HyperCube.";
            // On failure the web view keeps whatever source it already had.
            if (connected) webView.Source = IsSetup ? CubeWifiSettings : CubeControls;
        }
    }
}
