/*
 * bkwd sets up the ICMP socket through the UDP routine bkuy, passing the arguments unchanged.
 */
using lorvirio;

partial class Module
{
    internal static unsafe int bkwd(cIcmpSocket* self, int domain, int type, int protocol)
    {
        return bkuy((cUdpSocket*)self, domain, type, protocol);
    }
}
