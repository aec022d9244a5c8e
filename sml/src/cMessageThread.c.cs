/*
 * bkxk hands the message thread to bjmx as its cService base.
 */
using lorvirio;

partial class Module
{
    internal static unsafe void bkxk(cMessageThread* self)
    {
        bjmx((cService*)self);
    }
}
