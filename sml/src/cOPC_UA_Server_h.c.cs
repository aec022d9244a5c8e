/*
 * bkvp empties the two byte buffers at 393 and 409 before bksw runs on the socket base; bkvt has
 * an empty body.
 */
using lorvirio;

partial class Module
{
    internal static unsafe void bkvp(cTpktUdpSocket* self)
    {
        bkvj((cByteBuffer*)((byte*)self + 393));
        bkvj((cByteBuffer*)((byte*)self + 409));
        bksw((cSocket*)self);
    }

    internal static unsafe void bkvt(cTpktUdpSocket* self, byte paket_version, void* buff, int count)
    {
    }
}
