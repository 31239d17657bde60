/*
 * Stand-in for CommUtils.SysHelper (the CommUtils library is not served here): this machine's MAC
 * address, written as ipconfig writes it (00-11-22-33-44-55).
 */
using System.Linq;
using System.Net.NetworkInformation;

namespace CommUtils
{
    public class SysHelper
    {
        /// <summary>The first network card's MAC address, or "" when there is none.</summary>
        public string GetMacByIpConfig()
        {
            foreach (var nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                byte[] mac = nic.GetPhysicalAddress().GetAddressBytes();
                if (nic.NetworkInterfaceType != NetworkInterfaceType.Loopback && mac.Length == 6)
                    return string.Join("-", mac.Select(b => b.ToString("X2")));
            }
            return "";
        }
    }
}
