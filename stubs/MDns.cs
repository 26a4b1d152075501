// Stand-in for Tmds.MDns (mDNS service discovery): both pages import it and call nothing of it,
// and NuGet does not serve it here, so only its namespace is declared.
namespace Tmds.MDns { }
