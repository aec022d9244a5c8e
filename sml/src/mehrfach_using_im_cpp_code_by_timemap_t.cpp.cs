/*
 * Helpers that forward to unshown primitives: blev stores a tracepoint pointer in the slot that
 * blfy returns for key, and blfb resets a bgj. The other methods forward, negate a comparison, or
 * assign and return self.
 */
using System.Runtime.InteropServices;
using lorvirio;
using std;

partial class Module
{
    /// <summary>
    /// Copies the 32-bit pointer value at pt into whatever slot blfy yields for key.
    /// </summary>
    internal static unsafe void blev(bga* self, ea* key, cTracepoint** pt)
    {
        *(int*)blfy((bgb*)self, key) = *(int*)pt;
    }

    /// <summary>
    /// blgf runs from self with 0, and then blgb receives the pointer from blge's slot. Only
    /// afterwards are the blge, blgc and blgd slots reset to the word at 4 and the int at 8 set to
    /// 0, so blgb still sees the old value.
    /// </summary>
    internal static unsafe void blfb(bgj* self)
    {
        blgf(self, self, 0);
        blgb(self, *(int*)blge(self));
        *(int*)blge(self) = *(int*)((byte*)self + 4);
        *(int*)blgc(self) = *(int*)((byte*)self + 4);
        *(int*)blgd(self) = *(int*)((byte*)self + 4);
        *(int*)((byte*)self + 8) = 0;
    }

    internal static unsafe uint blfg(bge* self)
    {
        return (uint)*(int*)((byte*)self + 16);
    }

    internal static unsafe void blfj(bge* self)
    {
        blgk(self);
    }

    internal static unsafe cTraceEntry** blfk(bgc* self)
    {
        return blgr((bgf*)self);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool blfm(bgf* self, bgf* _Right)
    {
        return !blgs(self, _Right);
    }

    internal static unsafe bgk* blfn(bgd* self)
    {
        return blgw(blgt(self));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool blfp(bgg* self, bgg* _Right)
    {
        return !blgv(self, _Right);
    }

    internal static unsafe void blfq(bgl* self)
    {
        blft((bgm*)self);
    }

    /// <summary>
    /// Assignment helper: copies through blfu and returns self so that calls can be chained.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe bgc* blfr(bgc* self, bgc* other)
    {
        blfu((bgf*)self, (bgf*)other);
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe bgd* blfs(bgd* self, bgd* other)
    {
        blfv((bgg*)self, (bgg*)other);
        return self;
    }

    internal static unsafe void blft(bgm* self)
    {
        blgi((bgp*)self);
    }
}
