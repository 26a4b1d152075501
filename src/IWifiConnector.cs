/*
 * Declares operations to join a Wi-Fi network by SSID and password, and to leave one by SSID.
 */
namespace WLED
{
    public interface IWifiConnector
    {
        /// <summary>
        /// Returns a bool and takes a callback whose type is declared inside APConnectionPage.
        /// </summary>
        bool ConnectToWifi(string ssid, string password, APConnectionPage.NetworkChangeCallback callback);
        void DisconnectFromWifi(string ssid);
    }
}
