// Stand-in for the outside library OpenSSL.Library, which can't be had here. The TLS stand-in
// (stubs/Jalnodex.Core) uses the framework's SslStream, so there is nothing to initialise.
namespace OpenSSL
{
    public static class Library
    {
        public static void Init() { }
    }
}
