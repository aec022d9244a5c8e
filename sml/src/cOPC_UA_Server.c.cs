/*
 * A fixed-size byte buffer over one malloc block. Offset 0 holds the block start, 4 the end of
 * written data, 8 a second cursor and 12 the capacity, with pointers kept as 32-bit ints. Appends
 * copy at the end cursor, consuming shifts the remaining bytes to the front, and bkvd returns -1
 * without reading msg.
 */
using System.Runtime.InteropServices;
using lorvirio;

partial class Module
{
    internal static unsafe int bkvd(cUdpSocket* self, cMsg* msg)
    {
        return -1;
    }

    internal static unsafe cByteBuffer* bkve(cByteBuffer* self, uint size)
    {
        *(int*)((byte*)self + 12) = (int)size;
        void* buffer = malloc((uint)*(int*)((byte*)self + 12));
        *(int*)((byte*)self + 8) = (int)buffer;
        *(int*)((byte*)self + 4) = (int)buffer;
        *(int*)self = (int)buffer;
        return self;
    }

    internal static unsafe void bkvf(cByteBuffer* self)
    {
        free((void*)*(int*)self);
    }

    internal static unsafe uint bkvg(cByteBuffer* self)
    {
        return (uint)(*(int*)((byte*)self + 4) - *(int*)self);
    }

    internal static unsafe uint bkvh(cByteBuffer* self)
    {
        return (uint)(*(int*)((byte*)self + 4) - *(int*)((byte*)self + 8));
    }

    internal static unsafe uint bkvi(cByteBuffer* self)
    {
        return (uint)*(int*)((byte*)self + 12) - bkvg(self);
    }

    internal static unsafe void bkvj(cByteBuffer* self)
    {
        *(int*)((byte*)self + 8) = *(int*)self;
        *(int*)((byte*)self + 4) = *(int*)((byte*)self + 8);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bkvk(cByteBuffer* self, void* data, uint count)
    {
        // Appends only when the free space is greater than count, so with capacity 16 and 10 bytes
        // used a 6-byte append returns false.
        if (bkvi(self) > count)
        {
            memcpy((void*)*(int*)((byte*)self + 4), data, count);
            *(int*)((byte*)self + 4) += (int)count;
            return true;
        }
        return false;
    }

    /// <summary>
    /// Drops len bytes from the front: a len covering all the data empties the buffer, and
    /// otherwise the rest moves to the start, so with 10 bytes used and len 4, six bytes move.
    /// </summary>
    internal static unsafe void bkvl(cByteBuffer* self, uint len)
    {
        if (len >= bkvg(self))
        {
            bkvj(self);
        }
        else if (len > 0u)
        {
            memmove((void*)*(int*)self, (void*)(*(int*)self + (int)len), bkvg(self) - len);
            *(int*)((byte*)self + 4) -= (int)len;
        }
    }
}
