/*
 * Thread entry: runs bkxg on arg as a cThread and returns 0.
 */
using lorvirio;

partial class Module
{
    internal static unsafe uint bkwz(void* arg)
    {
        bkxg((cThread*)arg);
        return 0u;
    }
}
