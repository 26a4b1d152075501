/*
 * Code-behind for a reusable XAML view; it only loads its compiled markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WLED
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MenuBar : ContentView
    {
        public MenuBar()
        {
            InitializeComponent();
        }
    }
}
