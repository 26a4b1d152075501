using System;
using Tmds.MDns;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Internals;

namespace WLED
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WelcomePage : ContentPage
    {
        public WelcomePage()
        {
            // Must run first: it builds the XAML layout and assigns topMenuBar and
            // otherNetworkLabel, which stay null until then.
            InitializeComponent();
        }


        // Event handler for the setup button click
        async void OnConnectButtonClicked(object sender, EventArgs e)
        {
            await Navigation.PushModalAsync(new APConnectionPage { IsSetup = true }, false);
        }

        // Event handler for tapping on the already-connected label
        async void OnOtherNetworkLabelClicked(object sender, EventArgs e)
        {
            await Navigation.PushModalAsync(new CellularPage(), false);
        }
    }
}
