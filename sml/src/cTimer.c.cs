/*
 * Schedules timers from the value of bkyq. Each timer holds a due time at 45, a timeout at 41, a
 * message type at 82 and an active byte at 111, and reports to the owner at 33 through bjlr. The
 * seconds and minutes helpers scale down into blcw, and bldf orders timers by due time.
 */
using System.Runtime.InteropServices;
using lorvirio;

partial class Module
{
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool blcw(cTimer* self, uint timeoutMS, std.ea* msg_type)
    {
        if (*((byte*)self + 111) == 1 && *(int*)((byte*)self + 33) != 0)
        {
            bjlr(*(int*)((byte*)self + 33), self, false);
        }
        *(long*)((byte*)self + 45) = (long)bkyq() + timeoutMS;
        bmtw((std.ea*)((byte*)self + 82), msg_type);
        *(int*)((byte*)self + 41) = (int)timeoutMS;
        *((byte*)self + 111) = 1;
        if (*(int*)((byte*)self + 33) != 0)
        {
            bjlr(*(int*)((byte*)self + 33), self, true);
        }
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool blcx(cTimer* self, uint timeoutSec, std.ea* msg_type)
    {
        return blcw(self, timeoutSec * 1000u, msg_type);
    }

    /// <summary>
    /// Takes minutes: blcy(5) calls blcx(300), which calls blcw(300000).
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool blcy(cTimer* self, uint timeout, std.ea* msg_type)
    {
        return blcx(self, timeout * 60u, msg_type);
    }

    internal static unsafe void blda(cTimer* self, s_uuid* tid)
    {
        blrr((s_uuid*)((byte*)self + 53), tid);
    }

    internal static unsafe void bldb(cTimer* self)
    {
        *((byte*)self + 111) = 0;
        if (*(int*)((byte*)self + 33) != 0)
        {
            bjlr(*(int*)((byte*)self + 33), self, false);
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bldf(cTimer* self, cTimer* other)
    {
        return (ulong)*(long*)((byte*)self + 45) < (ulong)*(long*)((byte*)other + 45);
    }

    /// <summary>
    /// After bldc, when ayfr holds between the message type at 82 and the string at 124 and the
    /// seconds at 120 are positive, the timer restarts with the message at 152; otherwise a match
    /// with 152, or 0 seconds, leads to bldk.
    /// </summary>
    internal static unsafe void bldl(cWindowTimer* self)
    {
        bldc((cTimer*)self);
        if (ayfr((std.ea*)((byte*)self + 82), (std.ea*)((byte*)self + 124)) && *(int*)((byte*)self + 120) > 0)
        {
            blcx((cTimer*)self, (uint)*(int*)((byte*)self + 120), (std.ea*)((byte*)self + 152));
        }
        else if (ayfr((std.ea*)((byte*)self + 82), (std.ea*)((byte*)self + 152)) || *(int*)((byte*)self + 120) == 0)
        {
            bldk(self, *(int*)((byte*)self + 116), *(int*)((byte*)self + 120), (std.ea*)((byte*)self + 124), (std.ea*)((byte*)self + 152));
        }
    }
}
