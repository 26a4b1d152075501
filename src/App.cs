/*
 * Application root that opens on the welcome page and holds one shared static flag.
 */
using Xamarin.Forms;

namespace WLED
{
    public class App : Application
    {
        public static bool cellularPageOpen;

        public App()
        {
            MainPage = new WelcomePage();
        }
    }
}
