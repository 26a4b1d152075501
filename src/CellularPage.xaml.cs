/*
 * Shows a page that flags its visibility in App.cellularPageOpen, hands one button to the
 * platform's IWifiConnector service and another to a modal APConnectionPage.
 */
using System;
using Tmds.MDns;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace WLED
{
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class CellularPage : ContentPage
	{
	    protected override void OnAppearing ()
	    {
	        // Cleared again in OnDisappearing, so the flag is true only while this page is shown.
	        App.cellularPageOpen = true;
	    }

	    protected override void OnDisappearing ()
	    {
	        App.cellularPageOpen = false;
	    }

        public CellularPage ()
		{
			InitializeComponent();
		}
        void OnConnectButtonClicked(object sender, EventArgs e) {
            DependencyService.Get<IWifiConnector>().ConnectToWifi("", "", null);
        }
        async void OnSetupButtonClicked(object sender, EventArgs e)
        {
            var page = new APConnectionPage();
            page.IsSetup = false;
            // Passing false pushes the modal page without the transition animation.
            await Navigation.PushModalAsync(page, false);
        }
	}
}
