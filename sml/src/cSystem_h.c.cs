/*
 * Manages a shared-memory object made of a mapping handle at 33, a mapped view at 37, an int at 41
 * and a semaphore at 45. Teardown closes the semaphore, then unmaps the view, then closes the
 * mapping, zeroing each so that a repeated call skips them.
 */
using lorvirio;

partial class Module
{
    /// <summary>
    /// Zeroes the handle whether or not it was set, so a second call skips CloseHandle.
    /// </summary>
    internal static unsafe void bkya(cSemaphore* self)
    {
        if (*(int*)((byte*)self + 33) != 0)
        {
            CloseHandle((void*)*(int*)((byte*)self + 33));
        }
        *(int*)((byte*)self + 33) = 0;
    }

    internal static unsafe void bkyb(cSemaphore* self, int timeout)
    {
        WaitForSingleObject((void*)*(int*)((byte*)self + 33), (uint)timeout);
    }

    internal static unsafe void bkyh(cBaseSharedMemory* self)
    {
        bkya((cSemaphore*)((byte*)self + 45));
        if (*(int*)((byte*)self + 37) != 0)
        {
            UnmapViewOfFile((void*)*(int*)((byte*)self + 37));
            *(int*)((byte*)self + 37) = 0;
        }
        if (*(int*)((byte*)self + 33) != 0)
        {
            CloseHandle((void*)*(int*)((byte*)self + 33));
            *(int*)((byte*)self + 33) = 0;
        }
    }

    internal static unsafe void bkyi(cBaseSharedMemory* self)
    {
        bkyh(self);
    }

    internal static unsafe sbyte* bkyj(cBaseSharedMemory* self)
    {
        return (sbyte*)*(int*)((byte*)self + 37);
    }

    internal static unsafe int bkyk(cBaseSharedMemory* self)
    {
        return *(int*)((byte*)self + 41);
    }

    /// <summary>
    /// Blocks on the semaphore with no timeout; bkym passes the same semaphore to bkyc.
    /// </summary>
    internal static unsafe void bkyl(cBaseSharedMemory* self)
    {
        bkyb((cSemaphore*)((byte*)self + 45), -1);
    }

    internal static unsafe void bkym(cBaseSharedMemory* self)
    {
        bkyc((cSemaphore*)((byte*)self + 45));
    }
}
