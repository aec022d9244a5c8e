/*
 * bkwt returns 0 without touching buff, and bkwu and bkwv have empty bodies.
 */
using lorvirio;

partial class Module
{
    internal static unsafe int bkwt(cUdpSocket* self, void* buff, int count)
    {
        return 0;
    }

    internal static unsafe void bkwu(cUdpSocket* self)
    {
    }

    internal static unsafe void bkwv(cUdpSocket* self)
    {
    }
}
