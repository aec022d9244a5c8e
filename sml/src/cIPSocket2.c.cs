/*
 * Returns the sockaddr_in stored six bytes into an s_socket_addr.
 */
using lorvirio;

partial class Module
{
    internal static unsafe sockaddr_in* bkww(s_socket_addr* self)
    {
        return (sockaddr_in*)((byte*)self + 6);
    }
}
