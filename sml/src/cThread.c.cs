/*
 * bkxe forcibly ends the thread whose handle is at 4, with exit code 0, and clears that handle;
 * bkxf returns the calling thread's id.
 */
using lorvirio;

partial class Module
{
    internal static unsafe void bkxe(cThread* self)
    {
        if (*(int*)((byte*)self + 4) != 0)
        {
            TerminateThread((void*)*(int*)((byte*)self + 4), 0u);
            *(int*)((byte*)self + 4) = 0;
        }
    }

    internal static int bkxf()
    {
        return (int)GetCurrentThreadId();
    }
}
