using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace Comon
{
    /// <summary>
    /// This machine's own IPv4 address, a non-loopback one where the machine has one.
    /// </summary>
    public class IPHelper
    {
        public static string GetInternetIP()
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                .SelectMany(n => n.GetIPProperties().UnicastAddresses)
                .Select(a => a.Address)
                .Where(a => a.AddressFamily == AddressFamily.InterNetwork)
                .OrderBy(a => System.Net.IPAddress.IsLoopback(a))
                .First().ToString();
        }
    }
}
