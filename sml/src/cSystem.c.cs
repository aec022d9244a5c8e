/*
 * Wrappers over Win32 synchronization: the critical section at 33 is entered or left only when its
 * first word is nonzero, and the event handle at 33 is set, reset or waited on.
 */
using lorvirio;

partial class Module
{
    internal static unsafe void bkxo(cCriticalSection* self)
    {
        if (*(int*)((byte*)self + 33) != 0)
        {
            EnterCriticalSection((_RTL_CRITICAL_SECTION*)((byte*)self + 33));
        }
    }

    internal static unsafe void bkxp(cCriticalSection* self)
    {
        if (*(int*)((byte*)self + 33) != 0)
        {
            LeaveCriticalSection((_RTL_CRITICAL_SECTION*)((byte*)self + 33));
        }
    }

    internal static unsafe void bkxt(cEvent* self)
    {
        SetEvent((void*)*(int*)((byte*)self + 33));
    }

    internal static unsafe void bkxu(cEvent* self)
    {
        ResetEvent((void*)*(int*)((byte*)self + 33));
    }

    /// <summary>
    /// The timeout is cast to uint, so -1 waits without limit as INFINITE; the wait result is
    /// discarded.
    /// </summary>
    internal static unsafe void bkxv(cEvent* self, int timeout)
    {
        WaitForSingleObject((void*)*(int*)((byte*)self + 33), (uint)timeout);
    }
}
