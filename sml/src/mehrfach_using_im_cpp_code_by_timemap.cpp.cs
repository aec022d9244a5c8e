/*
 * Teardown chains in which each step casts self to another type and forwards, ending in ayum or
 * bley. bleb, blec and bled run their teardown, free the object with delete only when bit 0 of
 * flags is set, and return the pointer either way. bldw calls blex and returns self.
 */
using lorvirio;
using std;

partial class Module
{
    internal static unsafe bga* bldw(bga* self)
    {
        blex((bgb*)self);
        return self;
    }

    internal static unsafe void bldx(bgb* self)
    {
        bley((bgj*)self);
    }

    internal static unsafe void bldz(bgc* self)
    {
        blee((bgf*)self);
    }

    internal static unsafe void blea(bgd* self)
    {
        blef((bgg*)self);
    }

    internal static unsafe void* bleb(cTracepoint* self, uint flags)
    {
        bldt(self);
        // Bit 0 selects freeing; when it is clear the memory is left to the caller.
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return self;
    }

    internal static unsafe void* blec(bga* self, uint flags)
    {
        bleg(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return self;
    }

    internal static unsafe void* bled(bge* self, uint flags)
    {
        blfd(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return self;
    }

    internal static unsafe void blee(bgf* self)
    {
        ayum((_Iterator_base12*)self);
    }

    internal static unsafe void blef(bgg* self)
    {
        bleh((bgh*)self);
    }

    internal static unsafe void bleg(bga* self)
    {
        bldx((bgb*)self);
    }

    internal static unsafe void bleh(bgh* self)
    {
        blei((bgi*)self);
    }

    internal static unsafe void blei(bgi* self)
    {
        ayum((_Iterator_base12*)self);
    }
}
