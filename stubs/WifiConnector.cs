// Stand-in for the phone's Wi-Fi radio, which the platform project supplies on a phone:
// it keeps whether the Wi-Fi is on and which network is joined.
using WLED;

public class WifiConnector : IWifiConnector
{
    public bool On { get; private set; }
    public string Network { get; private set; }

    public bool ConnectToWifi(string ssid, string password, APConnectionPage.NetworkChangeCallback callback)
    {
        On = true;
        if (ssid != "") Network = ssid;
        callback?.Invoke(true);
        return true;
    }

    public void DisconnectFromWifi(string ssid)
    {
        if (Network == ssid) Network = null;
    }
}
