partial class Module
{
    /// <summary>
    /// Computes the Internet checksum: a ones' complement sum of 16-bit words plus any odd last
    /// byte, with carries folded twice and the result inverted.
    /// </summary>
    internal static unsafe ushort bkwe(ushort* buffer, int size)
    {
        uint sum = 0u;
        while (size > 1)
        {
            sum += *buffer;
            buffer++;
            size -= 2;
        }
        if (size != 0)
        {
            sum += *(byte*)buffer;
        }
        sum = (sum >> 16) + (sum & 0xFFFFu);
        sum += sum >> 16;
        return (ushort)~sum;
    }
}
