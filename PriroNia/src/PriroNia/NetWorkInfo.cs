using System.IO;
using System.Net.NetworkInformation;
using Mono.Unix.Native;

namespace PriroNia
{
    /// <summary>
    /// The hardware values the machine ID is made of.
    /// </summary>
    internal static class NetWorkInfo
    {
        /// <summary>
        /// The address of the first network card that is up, as hex digits; empty when there is none.
        /// </summary>
        public static string GetMACAddress()
        {
            foreach (NetworkInterface card in NetworkInterface.GetAllNetworkInterfaces())
            {
                string address = card.GetPhysicalAddress().ToString();
                if (card.OperationalStatus == OperationalStatus.Up && card.NetworkInterfaceType != NetworkInterfaceType.Loopback && address.Trim('0').Length > 0)
                    return address;
            }
            return string.Empty;
        }

        /// <summary>
        /// The serial of the volume that holds path (null: the program's volume) as 8 hex digits;
        /// under Mono that is the file system id.
        /// </summary>
        public static string GetVolumeSerial(string path)
        {
            Statvfs volume;
            Syscall.statvfs(path ?? Path.GetPathRoot(System.Windows.Forms.Application.StartupPath), out volume);
            return ((uint)volume.f_fsid).ToString("X8");
        }
    }
}
