/*
 * Picks the first multicast-capable interface that is up and has IPv4 settings, and returns its
 * IPv4 interface index in network byte order.
 */
using System;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;

namespace Sprawdzarka {
    public class Adapters {
        public int GetIndex() {
            // Stays 0 when no interface qualifies.
            int index = 0;
            NetworkInterface[] interfaces = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface ni in interfaces) {
                if (ni.SupportsMulticast && ni.OperationalStatus == OperationalStatus.Up) {
                    IPv4InterfaceProperties properties4 = ni.GetIPProperties().GetIPv4Properties();
                    if (properties4 != null) {
                        // On a little-endian host, index 5 becomes 83886080 (0x05000000).
                        index = IPAddress.HostToNetworkOrder(properties4.Index);
                        break;
                    }
                }
            }
            return index;
        }
    }
}
