/*
 * Supplies the low-level pieces behind measurement records and the linked lists that hold them:
 * getters and setters that reach record fields at fixed byte offsets, node allocation and release,
 * iterator construction, and list clearing. The lists shown are circular rings around a head node
 * whose pointer sits at byte 4 of the list object, with the element count as an int at byte 8. The
 * nodes shown keep their backward link at byte 4 and their payload from byte 8, and the forward
 * link at byte 0 where that is shown. Count-checked helpers allocate node arrays with @new, and
 * matching helpers free them with delete. Garbage-collectable blocks are registered with azxd
 * right after @new and passed to azxe right before delete, so each block must be released through
 * a helper that does the same.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal unsafe static partial class Module1
{
    internal static unsafe void bgaq(metering.s_listptr_ccUnitScalerOffsetMapping* self)
    {
        bgez((lorvirio.ape*)self);
    }
    internal static unsafe std.aph* bgbf(std.aph* self, std.api* _Al)
    {
        // Builds the std.apj base in place from the allocator, then returns the same pointer so
        // the call can be chained like a constructor.
        bgbh((std.apj*)self, _Al);
        return self;
    }
    internal static unsafe std.api* bgbg(std.api* self)
    {
        return self;
    }
    internal static unsafe std.apk* bgbj(std.apj* self)
    {
        var result = bgcp(self, 0, 0);
        return result;
    }
    internal static unsafe byte bgbm(metering.ccMeasurementEntry* self)
    {
        var result = (byte)1;
        return result;
    }
    internal static unsafe void bgbn(metering.ccMeasurementEntry* self)
    {
    }
    internal static unsafe byte bgbp(metering.s_listptr_ccUnitScalerOffsetMapping* self)
    {
        var result = (byte)1;
        return result;
    }
    internal static unsafe void bgbq(metering.s_listptr_ccUnitScalerOffsetMapping* self)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bgbs(metering.ccMeasurementEntry* self, metering.ccObisID* _obisID)
    {
        // The ObisID is written into the entry starting at byte 6, the same offset at which bgbw
        // finds a wrapped value; the result is true whatever bgwl does.
        bgwl((metering.ccObisID*)((nint)self + 6), _obisID);
        var result = true;
        return result;
    }
    internal static unsafe void* bgbt(uint n)
    {
        // Raw memory from @new is registered through azxd as an IGarbageCollectable before anyone
        // sees it, so the block must be released through a helper that calls azxe before delete,
        // such as bgbz.
        void* memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        void* result = memory;
        return result;
    }
    internal static unsafe int bgbw(lorvirio.s_int32* self)
    {
        // The int inside an s_int32 wrapper lives 6 bytes past its start and is read in place.
        int result = *(int*)((nint)self + 6);
        return result;
    }
    internal static unsafe void bgbz(void* p)
    {
        // azxe runs while the block is still allocated; reversing the two calls would hand azxe a
        // pointer that delete has already released.
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }
    internal static unsafe uint bgcb(std.apf* self)
    {
        // The count is stored as a signed int at byte 8 of the list and is returned reinterpreted
        // as uint.
        var result = (uint)(*(int*)((nint)self + 8));
        return result;
    }
    internal static unsafe void* bgcf(uint n)
    {
        // Uses the same allocate-then-register order as bgbt; release its result through bgcg.
        void* memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        void* result = memory;
        return result;
    }
    internal static unsafe void bgcg(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }
    internal static unsafe std.apk* bgch(std.bs* self)
    {
        // An iterator stores its current node as its first field, exactly where bgdb writes it, so
        // reading offset 0 recovers that node.
        var result = *(std.apk**)((int*)self + 0);
        return result;
    }
    internal static unsafe std.apk* bgci(uint _Count, std.apk* unused)
    {
        void* memory = null;
        // A zero count skips @new entirely and yields null. 357913941 is the largest count whose
        // 12-byte total fits in 32 bits: 357913941 × 12 = 4294967292, while 357913942 × 12 =
        // 4294967304 would wrap past 4294967295. The bound is checked before the multiplication,
        // so an oversized count cannot wrap into a small allocation.
        if (_Count == 0u)
        {
        }
        else if (357913941u >= _Count && (memory = @new(_Count * 12u)) != null)
        {
        }
        else
        {
            // An oversized count and a null result from @new both end here. If bmme returns,
            // memory is still null, so null is returned.
            bmme();
        }
        var result = (std.apk*)memory;
        return result;
    }
    internal static unsafe std.apk* bgcj(std.apt* self, uint _Count)
    {
        // The allocator object itself is not consulted; only the count reaches bgci.
        var result = bgci(_Count, null);
        return result;
    }
    internal static unsafe std.apk* bgck(std.apu* self, uint _Count)
    {
        var result = bgcj((std.apt*)self, _Count);
        return result;
    }
    internal static unsafe void bgcm(std.apt* _Al, std.apk** _Ptr, std.apk** value)
    {
        // bgcn returns its argument unchanged, so the value pointer reaches bgcl as given.
        bgcl(_Al, _Ptr, bgcn(value));
    }
    internal static unsafe std.apk** bgcn(std.apk** _Arg)
    {
        var result = _Arg;
        return result;
    }
    internal static unsafe void bgco(std.apu* self, std.apk** _Ptr, std.apk** value)
    {
        bgcm((std.apt*)self, _Ptr, bgcn(value));
    }
    internal static unsafe void bgcr(std.apt* _Al, metering.ccUnitScalerOffsetMapping** _Ptr, metering.ccUnitScalerOffsetMapping** value)
    {
        bgcq(_Al, _Ptr, bgcu(value));
    }
    internal static unsafe void bgcs(std.apu* self, metering.ccUnitScalerOffsetMapping** _Ptr, metering.ccUnitScalerOffsetMapping** value)
    {
        bgcr((std.apt*)self, _Ptr, bgcu(value));
    }
    internal static unsafe metering.ccUnitScalerOffsetMapping** bgcu(metering.ccUnitScalerOffsetMapping** _Arg)
    {
        var result = _Arg;
        return result;
    }
    internal static unsafe uint bgcv(std.apt* self)
    {
        // Returns the same limit that bgci enforces, so any count up to this maximum passes bgci's
        // size check.
        var result = 357913941u;
        return result;
    }
    internal static unsafe uint bgcw(std.apt* _Al)
    {
        var result = bgcv(_Al);
        return result;
    }
    internal static unsafe uint bgcx(std.apu* self)
    {
        var result = bgcw((std.apt*)self);
        return result;
    }
    internal static unsafe std.bs* bgdb(std.bs* self, std.apk* _Pnode, std.apl* _Plist)
    {
        *(std.apk**)self = _Pnode;
        // The node pointer is stored first, then the owning list is passed to azso with the
        // iterator viewed as its base.
        azso((std._Iterator_base0*)self, (void*)_Plist);
        return self;
    }
    internal static unsafe std.co* bgdc(std.co* self, std.apk* _Pnode, std.apl* _Plist)
    {
        bgdb((std.bs*)self, _Pnode, _Plist);
        return self;
    }
    internal static unsafe std.co* bgdd(std.apf* self, std.co* iterator)
    {
        // Places the iterator on the head node read from byte 4 of the list. In a circular list
        // with a head sentinel, that is the position one past the last element.
        bgdc(iterator, *(std.apk**)((nint)self + 4), (std.apl*)self);
        var result = iterator;
        return result;
    }
    internal static unsafe void bgdj(std.apl* self)
    {
        bmmf((std._Container_base12*)self);
    }
    internal static unsafe void bgdn(std.aph* self)
    {
        bgdm((std.apj*)self);
    }
    internal static unsafe void bgdo(std.apf* self)
    {
        bgex(self);
    }
    internal static unsafe std.apx* bgdr(std.apx* self)
    {
        bgdq((std.apy*)self);
        return self;
    }
    internal static unsafe std.apz* bgds(std.apz* self, std.apz* other)
    {
        ayue((std._Iterator_base12*)self, (std._Iterator_base12*)other);
        var result = self;
        return result;
    }
    internal static unsafe std.apy* bgdt(std.apy* self, std.apy* other)
    {
        // Copies the base iterator state through bgds, then the extra int at byte 8 that apy
        // carries beyond its base. The copy is complete only after both steps.
        bgds((std.apz*)self, (std.apz*)other);
        *(int*)((nint)self + 8) = *(int*)((nint)other + 8);
        var result = self;
        return result;
    }
    internal static unsafe std.apx* bgdu(std.apx* self, std.apx* other)
    {
        bgdt((std.apy*)self, (std.apy*)other);
        var result = self;
        return result;
    }
    [SpecialName]
    internal static unsafe std.apz* bgdw(std.apz* self, std.apz* other)
    {
        ayuf((std._Iterator_base12*)self, (std._Iterator_base12*)other);
        return self;
    }
    [SpecialName]
    internal static unsafe std.apx* bgdr(std.apx* self, std.apx* other)
    {
        bgdq((std.apy*)self, (std.apy*)other);
        return self;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bgdy(std.apx* self, std.apx* _Right)
    {
        // Inequality is the negation of bgdx's equality test, so the two can never disagree.
        var result = !bgdx(self, _Right);
        return result;
    }
    internal static unsafe std.apz* bgdw(std.apz* self)
    {
        ayuf((std._Iterator_base12*)self);
        return self;
    }
    internal static unsafe std.apx* bgdr(std.apx* self, std.apk* _Pnode, std.apl* _Plist)
    {
        bgdq((std.apy*)self, _Pnode, _Plist);
        return self;
    }
    internal static unsafe std.aqa* bgdz(std.aqa* self, std.apk* _Pnode, std.apl* _Plist)
    {
        bgdr((std.apx*)self, _Pnode, _Plist);
        return self;
    }
    internal static unsafe void bgea(std.apz* self)
    {
        ayum((std._Iterator_base12*)self);
    }
    internal static unsafe void bgeb(std.apy* self)
    {
        bgea((std.apz*)self);
    }
    internal static unsafe void bgec(std.apx* self)
    {
        bgeb((std.apy*)self);
    }
    internal static unsafe void bged(std.aqa* self)
    {
        bgec((std.apx*)self);
    }
    internal static unsafe std.apk** bgeg(std.apk* _Pnode)
    {
        // A node's first field is its forward link, so the node pointer itself is the address of
        // that link; bgex walks the list through this.
        var result = (std.apk**)_Pnode;
        return result;
    }
    /// <summary>
    /// The slot holds only a raw pointer, so destroying it takes no work and the body is empty.
    /// </summary>
    internal static unsafe void bgeh(std.apt* self, std.apk** _Ptr)
    {
    }
    internal static unsafe void bgei(std.apt* _Al, std.apk** _Ptr)
    {
        bgeh(_Al, _Ptr);
    }
    internal static unsafe void bgej(std.apu* self, std.apk** _Ptr)
    {
        bgei((std.apt*)self, _Ptr);
    }
    internal static unsafe std.apk** bgek(std.apk** _Val)
    {
        var result = _Val;
        return result;
    }
    internal static unsafe std.apk** bgel(std.apk* _Pnode)
    {
        // The second 4-byte slot of a node is its backward link, which together with bgeg gives
        // the two links at bytes 0 and 4.
        var result = (std.apk**)((int*)_Pnode + 1);
        return result;
    }
    internal static unsafe void bgem(std.apt* self, metering.ccUnitScalerOffsetMapping** _Ptr)
    {
    }
    internal static unsafe void bgen(std.apt* _Al, metering.ccUnitScalerOffsetMapping** _Ptr)
    {
        bgem(_Al, _Ptr);
    }
    internal static unsafe void bgeo(std.apu* self, metering.ccUnitScalerOffsetMapping** _Ptr)
    {
        bgen((std.apt*)self, _Ptr);
    }
    internal static unsafe metering.ccUnitScalerOffsetMapping** bgep(metering.ccUnitScalerOffsetMapping** _Val)
    {
        var result = _Val;
        return result;
    }
    internal static unsafe metering.ccUnitScalerOffsetMapping** bgeq(std.apk* _Pnode)
    {
        // The payload pointer sits at byte 8, after both links, which makes each node 12 bytes:
        // the size bgci multiplies by.
        var result = (metering.ccUnitScalerOffsetMapping**)((int*)_Pnode + 2);
        return result;
    }
    internal static unsafe void bger(std.apt* self, std.apk* _Ptr, uint unused)
    {
        // Frees one node block obtained from bgci. The count is ignored because delete needs only
        // the pointer.
        delete((void*)_Ptr);
    }
    internal static unsafe void bges(std.apu* self, std.apk* _Ptr, uint _Count)
    {
        bger((std.apt*)self, _Ptr, _Count);
    }
    internal static unsafe std.apt* bget(std.apt* self)
    {
        return self;
    }
    internal static unsafe std.apu* bgeu(std.apu* self)
    {
        bget((std.apt*)self);
        return self;
    }
    internal static unsafe std.apu* bgev(std.apj* self, std.apu* allocator)
    {
        // The allocator holds no state here, so bgeu only runs on the caller's buffer, and that
        // same buffer is returned.
        bgeu(allocator);
        var result = allocator;
        return result;
    }
    /// <summary>
    /// Empties a list of 12-byte nodes in three steps. It detaches the whole chain from the head,
    /// resets the head to an empty ring with count zero, and only then frees the detached nodes one
    /// by one through bgew. bgef runs on the list first, before any link changes.
    /// </summary>
    internal static unsafe void bgex(std.apf* self)
    {
        bgef(self, self, 0);
        // The first real node must be captured before the head's links are reset; otherwise the
        // chain would become unreachable and its nodes would never be freed.
        var node = *bgeg(*(std.apk**)((nint)self + 4));
        *bgeg(*(std.apk**)((nint)self + 4)) = *(std.apk**)((nint)self + 4);
        *bgel(*(std.apk**)((nint)self + 4)) = *(std.apk**)((nint)self + 4);
        *(int*)((nint)self + 8) = 0;
        // The detached chain still ends at the head, because the last node's forward link was
        // never changed, so reaching the head stops the walk. For an empty list, the head's
        // forward link is the head itself and the body never runs. Example: head→A→B→head frees A,
        // then B, then stops.
        while (node != *(std.apk**)((nint)self + 4))
        {
            // The successor is read before bgew releases the node, since the link lives inside the
            // memory being freed.
            var next = *bgeg(node);
            bgew((std.aph*)self, node);
            node = next;
        }
    }
    internal static unsafe void bgfa(void* p)
    {
        // Unregisters before freeing, in the same order as bgbz.
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }
    /// <summary>
    /// Each level of this chain casts to the next base type until ayum runs on the _Iterator_base12
    /// core; no level adds work of its own.
    /// </summary>
    internal static unsafe void bgfg(std.aqc* self)
    {
        bgfh((std.aqd*)self);
    }
    internal static unsafe void bgfh(std.aqd* self)
    {
        bgfi((std.aqe*)self);
    }
    internal static unsafe void bgfi(std.aqe* self)
    {
        bgfj((std.aqf*)self);
    }
    internal static unsafe void bgfj(std.aqf* self)
    {
        ayum((std._Iterator_base12*)self);
    }
    internal static unsafe void bgfo(metering.s_listptr_ccMeasurementRecord* self)
    {
        bgko((lorvirio.aqg*)self);
    }
    internal static unsafe metering.ccObisID** bgft(std.anm* self)
    {
        var result = bfom((std.ann*)self);
        return result;
    }
    internal static unsafe metering.ccMeasurementEntry** bgfv(std.aqh* self)
    {
        var result = bgmo((std.aro*)self);
        return result;
    }
    internal static unsafe metering.ccMeasurementRecord** bgga(std.aqj* self)
    {
        var result = bgnz((std.aqm*)self);
        return result;
    }
    internal static unsafe metering.ccObisID* bggh(std.aqc* self)
    {
        var result = bggy((std.aqd*)self);
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bggj(std.aqd* self, std.aqd* _Right)
    {
        var result = !bggz(self, _Right);
        return result;
    }
    internal static unsafe void bggk(std.aql* self)
    {
        bggw((std.aqr*)self);
    }
    [SpecialName]
    internal static unsafe std.aqc* bggl(std.aqc* self, std.aqc* other)
    {
        bggm((std.aqd*)self, (std.aqd*)other);
        return self;
    }
    [SpecialName]
    internal static unsafe std.aqd* bggm(std.aqd* self, std.aqd* other)
    {
        bggn((std.aqe*)self, (std.aqe*)other);
        return self;
    }
    [SpecialName]
    internal static unsafe std.aqf* bggo(std.aqf* self, std.aqf* other)
    {
        ayuf((std._Iterator_base12*)self, (std._Iterator_base12*)other);
        return self;
    }
    internal static unsafe std.anm* bgfu(std.anm* self)
    {
        bfoe((std.ann*)self);
        var result = self;
        return result;
    }
    internal static unsafe std.aqh* bgfw(std.aqh* self)
    {
        bgmt((std.aro*)self);
        var result = self;
        return result;
    }
    internal static unsafe std.aqn* bggq(std.aqn* self, std.aqo* _Al)
    {
        bghd((std.aqv*)self, _Al);
        return self;
    }
    internal static unsafe std.aqo* bggr(std.aqo* self)
    {
        return self;
    }
    internal static unsafe std.aqj* bggb(std.aqj* self)
    {
        bgnr((std.aqm*)self);
        var result = self;
        return result;
    }
    internal static unsafe std.aqp* bggs(std.aqk* self, std.aqp* iterator)
    {
        // Mirrors bgdd for lists of 300-byte nodes, placing the iterator on the head node read
        // from byte 4.
        bghk(iterator, *(std.aqt**)((nint)self + 4), (std.aqs*)self);
        var result = iterator;
        return result;
    }
    internal static unsafe void bggt(std.aqk* self)
    {
        bghe(self);
    }
    internal static unsafe std.aql* bggu(std.aql* self, std.aqq* _Al)
    {
        bghf((std.aqr*)self, _Al);
        return self;
    }
    internal static unsafe std.aqq* bggv(std.aqq* self)
    {
        return self;
    }
    internal static unsafe std.aqt** bggx(std.aqt* _Pnode)
    {
        var result = (std.aqt**)_Pnode;
        return result;
    }
    internal static unsafe std.aqc* bggl(std.aqc* self, std.aqt* _Pnode, std.aqs* _Plist)
    {
        bggm((std.aqd*)self, _Pnode, _Plist);
        return self;
    }
    internal static unsafe std.aqc* bggi(std.aqc* self)
    {
        bghj((std.aqd*)self);
        var result = self;
        return result;
    }
    internal static unsafe void bgha(std.aqs* self)
    {
        bmmf((std._Container_base12*)self);
    }
    /// <summary>
    /// Runs the same detach-then-free sequence as bgex, for lists whose nodes carry an inline
    /// ObisID. bghw supplies the backward link, and bghq releases each node.
    /// </summary>
    internal static unsafe void bghe(std.aqk* self)
    {
        bghp(self, self, 0);
        var node = *bggx(*(std.aqt**)((nint)self + 4));
        *bggx(*(std.aqt**)((nint)self + 4)) = *(std.aqt**)((nint)self + 4);
        *bghw(*(std.aqt**)((nint)self + 4)) = *(std.aqt**)((nint)self + 4);
        *(int*)((nint)self + 8) = 0;
        while (node != *(std.aqt**)((nint)self + 4))
        {
            var next = *bggx(node);
            // next was already read from this node, so freeing it in bghq does not break the walk.
            bghq((std.aql*)self, node);
            node = next;
        }
    }
    internal static unsafe metering.ccObisID* bghi(std.aqt* _Pnode)
    {
        // The ObisID is stored inline from byte 8 of the node, not behind a pointer. The returned
        // address points inside the node and is valid only while the node is allocated.
        var result = (metering.ccObisID*)((int*)_Pnode + 2);
        return result;
    }
    internal static unsafe std.aqd* bggm(std.aqd* self, std.aqt* _Pnode, std.aqs* _Plist)
    {
        bggn((std.aqe*)self, _Pnode, _Plist);
        return self;
    }
    internal static unsafe std.aqp* bghk(std.aqp* self, std.aqt* _Pnode, std.aqs* _Plist)
    {
        bghx((std.aqb*)self, _Pnode, _Plist);
        return self;
    }
    internal static unsafe std.aqu* bghm(std.aqv* self)
    {
        var result = bglk(self, 0, 0);
        return result;
    }
    internal static unsafe std.aqu* bgho(std.aqx* self)
    {
        var result = *(std.aqu**)((nint)self + 8);
        return result;
    }
    internal static unsafe std.aqt* bghs(std.aqr* self)
    {
        var result = bghy(self, 0, 0);
        return result;
    }
    internal static unsafe std.aqy* bght(std.aqr* self, std.aqy* allocator)
    {
        bghz(allocator);
        var result = allocator;
        return result;
    }
    internal static unsafe void bghu(std.aqy* self, std.aqt* _Ptr, uint _Count)
    {
        bgia((std.ara*)self, _Ptr, _Count);
    }
    internal static unsafe std.aqt** bghw(std.aqt* _Pnode)
    {
        // This is the backward link at byte 4, matching bgel for the 12-byte node kind.
        var result = (std.aqt**)((int*)_Pnode + 1);
        return result;
    }
    internal static unsafe std.aqb* bghx(std.aqb* self, std.aqt* _Pnode, std.aqs* _Plist)
    {
        *(std.aqt**)self = _Pnode;
        // Has the same layout as bgdb: the node pointer goes at offset 0 before the list is passed
        // to azso.
        azso((std._Iterator_base0*)self, (void*)_Plist);
        return self;
    }
    internal static unsafe std.aqf* bggo(std.aqf* self)
    {
        ayuf((std._Iterator_base12*)self);
        return self;
    }
    internal static unsafe std.aqy* bghz(std.aqy* self)
    {
        bgic((std.ara*)self);
        return self;
    }
    internal static unsafe void bgia(std.ara* self, std.aqt* _Ptr, uint unused)
    {
        // Releases a 300-byte node block from bgik; the count is not consulted.
        delete((void*)_Ptr);
    }
    internal static unsafe std.aqt* bgib(std.aqy* self, uint _Count)
    {
        // Passes straight through bgid to bgik, so the 300-byte element size and its count limit
        // apply.
        var result = bgid((std.ara*)self, _Count);
        return result;
    }
    internal static unsafe std.ara* bgic(std.ara* self)
    {
        return self;
    }
    internal static unsafe std.aqt* bgid(std.ara* self, uint _Count)
    {
        var result = bgik(_Count, null);
        return result;
    }
    internal static unsafe std.aqt** bgif(std.aqt** _Val)
    {
        var result = _Val;
        return result;
    }
    internal static unsafe void bgig(std.aqy* self, std.aqt** _Ptr)
    {
        bgit((std.ara*)self, _Ptr);
    }
    internal static unsafe metering.ccObisID* bgih(metering.ccObisID* _Val)
    {
        var result = _Val;
        return result;
    }
    internal static unsafe void bgii(std.aqy* self, metering.ccObisID* _Ptr)
    {
        bgiu((std.ara*)self, _Ptr);
    }
    internal static unsafe void bgij(std.aqy* self, std.aqt** _Ptr, std.aqt** value)
    {
        bgiw((std.ara*)self, _Ptr, bgiv(value));
    }
    internal static unsafe std.aqt* bgik(uint _Count, std.aqt* unused)
    {
        void* memory = null;
        // Follows the same rules as bgci, with 300-byte nodes. Zero gives null, and the limit
        // 14316557 keeps _Count × 300 within 32 bits: 14316557 × 300 = 4294967100, while 14316558
        // × 300 = 4294967400 exceeds 4294967295.
        if (_Count == 0u)
        {
        }
        else if (14316557u >= _Count && (memory = @new(_Count * 300u)) != null)
        {
        }
        else
        {
            // Too large a count or a failed @new reaches here; if bmme returns, null is returned.
            bmme();
        }
        var result = (std.aqt*)memory;
        return result;
    }
    internal static unsafe std.aqt* bgim(std.aqb* self)
    {
        // Reads the node that an iterator built by bghx currently refers to.
        var result = *(std.aqt**)((int*)self + 0);
        return result;
    }
    internal static unsafe uint bgio(std.aqy* self)
    {
        var result = bgip((std.ara*)self);
        return result;
    }
    internal static unsafe uint bgip(std.ara* _Al)
    {
        var result = bgiq(_Al);
        return result;
    }
    internal static unsafe uint bgiq(std.ara* self)
    {
        // Matches the bound checked in bgik, so counts up to this value pass its size check.
        var result = 14316557u;
        return result;
    }
    internal static unsafe metering.ccObisID* bgir(metering.ccObisID* _Arg)
    {
        var result = _Arg;
        return result;
    }
    internal static unsafe void bgit(std.ara* _Al, std.aqt** _Ptr)
    {
        // bgiy has no body, so destroying a node-pointer slot through this allocator does nothing.
        bgiy(_Al, _Ptr);
    }
    internal static unsafe void bgiu(std.ara* _Al, metering.ccObisID* _Ptr)
    {
        bgiz(_Al, _Ptr);
    }
    internal static unsafe std.aqt** bgiv(std.aqt** _Arg)
    {
        var result = _Arg;
        return result;
    }
    internal static unsafe void bgiw(std.ara* _Al, std.aqt** _Ptr, std.aqt** value)
    {
        bgja(_Al, _Ptr, bgiv(value));
    }
    internal static unsafe void bgix(std.aqy* self, metering.ccObisID* _Ptr, metering.ccObisID* value)
    {
        bgjb((std.ara*)self, _Ptr, bgir(value));
    }
    internal static unsafe void bgiy(std.ara* self, std.aqt** _Ptr)
    {
    }
    internal static unsafe void bgjb(std.ara* _Al, metering.ccObisID* _Ptr, metering.ccObisID* value)
    {
        bgjc(_Al, _Ptr, bgir(value));
    }
    internal static unsafe byte bgjg(metering.ccMeasurementList* self)
    {
        var result = (byte)4;
        return result;
    }
    internal static unsafe void bgjh(metering.ccMeasurementList* self)
    {
    }
    internal static unsafe byte bgjj(metering.s_listptr_ccMeasurementRecord* self)
    {
        var result = (byte)1;
        return result;
    }
    internal static unsafe void bgjk(metering.s_listptr_ccMeasurementRecord* self)
    {
    }
    internal static unsafe byte bgjm(metering.ccObisID* self)
    {
        var result = (byte)1;
        return result;
    }
    internal static unsafe void bgjn(metering.ccObisID* self)
    {
    }
    [SpecialName]
    internal static unsafe std.aqj* bgjo(std.aqj* self, std.aqj* other)
    {
        bgnm((std.aqm*)self, (std.aqm*)other);
        return self;
    }
    [SpecialName]
    internal static unsafe std.aqh* bgjp(std.aqh* self, std.aqh* other)
    {
        bgmw((std.aro*)self, (std.aro*)other);
        return self;
    }
    [SpecialName]
    internal static unsafe std.anm* bflx(std.anm* self, std.anm* other)
    {
        bfnz((std.ann*)self, (std.ann*)other);
        return self;
    }
    internal static unsafe uint bgjq(std.arc* self)
    {
        // Reads the element count from the signed int at byte 8 and returns it as uint, as bgcb
        // does.
        var result = (uint)(*(int*)((nint)self + 8));
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bgjr(metering.ccMeasurementRecord* self)
    {
        // (int*)self + 177 addresses byte 708 of the record, since each int step is 4 bytes. The
        // flag there is read through azhi, not as a raw byte.
        var result = azhi((lorvirio.s_bool*)((int*)self + 177));
        return result;
    }
    internal static unsafe void bgjt(metering.ccMeasurementRecord* self, std.ea* _supplier)
    {
        // The supplier string is assigned through azyv into the s_string field that starts at byte
        // 715.
        azyv((lorvirio.s_string*)((nint)self + 715), _supplier);
    }
    internal static unsafe std.ea* bgju(metering.ccMeasurementRecord* self)
    {
        // Skips the 6-byte prefix of the s_string field at byte 146 to reach its std.ea value. The
        // caller gets the record's own string rather than a copy, so writes through it change the
        // record.
        std.ea* result = (std.ea*)(((nint)self + 146 != 0) ? (nint)self + 146 + 6 : 0);
        return result;
    }
    internal static unsafe std.ea* bgjv(metering.ccMeasurementRecord* self)
    {
        std.ea* result = (std.ea*)(((nint)self + 112 != 0) ? (nint)self + 112 + 6 : 0);
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bgjw(metering.ccMeasurementRecord* self, std.ea* _smgwStatus)
    {
        // (int*)self + 28 is byte 112, the same field bgjv reads at 112 + 6, so this pair sets and
        // gets one string. The result is true whatever azyv does.
        azyv((lorvirio.s_string*)((int*)self + 28), _smgwStatus);
        var result = true;
        return result;
    }
    internal static unsafe std.ea* bgjx(metering.ccMeasurementRecord* self)
    {
        std.ea* result = (std.ea*)(((nint)self + 78 != 0) ? (nint)self + 78 + 6 : 0);
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bgjy(metering.ccMeasurementRecord* self, std.ea* _meterStatus)
    {
        // Writes the field starting at byte 78, which bgjx exposes at 78 + 6.
        azyv((lorvirio.s_string*)((nint)self + 78), _meterStatus);
        var result = true;
        return result;
    }
    internal static unsafe std.ea* bgjz(metering.ccMeasurementRecord* self)
    {
        std.ea* result = (std.ea*)(((nint)self + 44 != 0) ? (nint)self + 44 + 6 : 0);
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bgka(metering.ccMeasurementRecord* self, std.ea* _signature)
    {
        // The signature field starts at byte 44 and is read back by bgjz at 44 + 6; success is
        // reported unconditionally.
        azyv((lorvirio.s_string*)((nint)self + 44), _signature);
        var result = true;
        return result;
    }
    internal static unsafe lorvirio.sCalendar* bgkb(metering.ccMeasurementRecord* self)
    {
        // The calendar is returned by address at byte 439 inside the record, so changes made
        // through it alter the record.
        var result = (lorvirio.sCalendar*)((nint)self + 439);
        return result;
    }
    internal static unsafe uint bgkc(metering.ccMeasurementRecord* self)
    {
        // The uint inside the s_uint32 at byte 698 is unwrapped through bdri.
        var result = bdri((lorvirio.s_uint32*)((nint)self + 698));
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bgke(metering.ccMeasurementRecord* self, std.ea* _meterId)
    {
        // The meter id goes into the s_string field that starts at byte 6 of the record.
        azyv((lorvirio.s_string*)((nint)self + 6), _meterId);
        var result = true;
        return result;
    }
    internal static unsafe void bgkh(std.aqw* self)
    {
        bmmf((std._Container_base12*)self);
    }
    internal static unsafe void bgkl(std.aqn* self)
    {
        bgkk((std.aqv*)self);
    }
    internal static unsafe void bgkm(std.aqi* self)
    {
        bgkx(self);
    }
    internal static unsafe void bgkq(std.ari* self, std.aqu** _Ptr)
    {
    }
    internal static unsafe void bgkr(std.ari* _Al, std.aqu** _Ptr)
    {
        bgkq(_Al, _Ptr);
    }
    internal static unsafe void bgks(std.ark* self, std.aqu** _Ptr)
    {
        bgkr((std.ari*)self, _Ptr);
    }
    internal static unsafe void bgkt(std.ari* self, metering.ccMeasurementRecord** _Ptr)
    {
    }
    internal static unsafe void bgku(std.ari* _Al, metering.ccMeasurementRecord** _Ptr)
    {
        bgkt(_Al, _Ptr);
    }
    internal static unsafe void bgkv(std.ark* self, metering.ccMeasurementRecord** _Ptr)
    {
        bgku((std.ari*)self, _Ptr);
    }
    /// <summary>
    /// Runs the same detach-then-free sequence as bgex for lists of aqu nodes. bgnq yields the
    /// forward link and bgmb the backward link at byte 4, and bgkw frees each node only after its
    /// successor has been saved.
    /// </summary>
    internal static unsafe void bgkx(std.aqi* self)
    {
        bgkp(self, self, 0);
        var node = *bgnq(*(std.aqu**)((nint)self + 4));
        *bgnq(*(std.aqu**)((nint)self + 4)) = *(std.aqu**)((nint)self + 4);
        *bgmb(*(std.aqu**)((nint)self + 4)) = *(std.aqu**)((nint)self + 4);
        *(int*)((nint)self + 8) = 0;
        while (node != *(std.aqu**)((nint)self + 4))
        {
            var next = *bgnq(node);
            bgkw((std.aqn*)self, node);
            node = next;
        }
    }
    internal static unsafe void* bgkz(uint n)
    {
        void* memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        void* result = memory;
        return result;
    }
    internal static unsafe void bgla(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }
    internal static unsafe std.aqu* bglb(std.bu* self)
    {
        var result = *(std.aqu**)((int*)self + 0);
        return result;
    }
    internal static unsafe std.aqu* bglc(uint _Count, std.aqu* unused)
    {
        void* memory = null;
        // Follows the same rules as bgci: zero returns null, and a count above 357913941 or a null
        // from @new reaches bmme, with each node taking 12 bytes.
        if (_Count == 0u)
        {
        }
        else if (357913941u >= _Count && (memory = @new(_Count * 12u)) != null)
        {
        }
        else
        {
            bmme();
        }
        var result = (std.aqu*)memory;
        return result;
    }
    internal static unsafe std.aqu* bgld(std.ari* self, uint _Count)
    {
        var result = bglc(_Count, null);
        return result;
    }
    internal static unsafe std.aqu* bgle(std.ark* self, uint _Count)
    {
        var result = bgld((std.ari*)self, _Count);
        return result;
    }
    internal static unsafe void bglg(std.ari* _Al, std.aqu** _Ptr, std.aqu** value)
    {
        bglf(_Al, _Ptr, bglh(value));
    }
    internal static unsafe std.aqu** bglh(std.aqu** _Arg)
    {
        var result = _Arg;
        return result;
    }
    internal static unsafe void bgli(std.ark* self, std.aqu** _Ptr, std.aqu** value)
    {
        bglg((std.ari*)self, _Ptr, bglh(value));
    }
    internal static unsafe std.aqu** bglj(std.aqu** _Val)
    {
        var result = _Val;
        return result;
    }
    internal static unsafe void bglm(std.ari* _Al, metering.ccMeasurementRecord** _Ptr, metering.ccMeasurementRecord** value)
    {
        bgll(_Al, _Ptr, bgls(value));
    }
    internal static unsafe void bgln(std.ark* self, metering.ccMeasurementRecord** _Ptr, metering.ccMeasurementRecord** value)
    {
        bglm((std.ari*)self, _Ptr, bgls(value));
    }
    internal static unsafe metering.ccMeasurementRecord** bglo(metering.ccMeasurementRecord** _Val)
    {
        var result = _Val;
        return result;
    }
    internal static unsafe void bglp(std.ari* self, std.aqu* _Ptr, uint unused)
    {
        // Frees a block from bglc; the count is not passed to delete.
        delete((void*)_Ptr);
    }
    internal static unsafe void bglq(std.ark* self, std.aqu* _Ptr, uint _Count)
    {
        bglp((std.ari*)self, _Ptr, _Count);
    }
    internal static unsafe metering.ccMeasurementRecord** bgls(metering.ccMeasurementRecord** _Arg)
    {
        var result = _Arg;
        return result;
    }
    internal static unsafe uint bglt(std.ari* self)
    {
        // Returns the same cap that bglc enforces before multiplying by 12.
        var result = 357913941u;
        return result;
    }
    internal static unsafe uint bglu(std.ari* _Al)
    {
        var result = bglt(_Al);
        return result;
    }
    internal static unsafe uint bglv(std.ark* self)
    {
        var result = bglu((std.ari*)self);
        return result;
    }
    internal static unsafe std.ari* bglw(std.ari* self)
    {
        return self;
    }
    internal static unsafe std.ark* bglx(std.ark* self)
    {
        bglw((std.ari*)self);
        return self;
    }
    internal static unsafe std.ark* bgly(std.aqv* self, std.ark* allocator)
    {
        bglx(allocator);
        var result = allocator;
        return result;
    }
    internal static unsafe std.aqu** bgmb(std.aqu* _Pnode)
    {
        // This is the backward link at byte 4 of an aqu node, the slot bgkx resets on the head.
        var result = (std.aqu**)((int*)_Pnode + 1);
        return result;
    }
    internal static unsafe std.bu* bgmd(std.bu* self, std.aqu* _Pnode, std.aqw* _Plist)
    {
        *(std.aqu**)self = _Pnode;
        // The iterator's first field receives the node before the list is handed to azso, as in
        // bgdb.
        azso((std._Iterator_base0*)self, (void*)_Plist);
        return self;
    }
    internal static unsafe std.cq* bgme(std.cq* self, std.aqu* _Pnode, std.aqw* _Plist)
    {
        // Forwards to the bu constructor, so a cq carries the node pointer as its first field,
        // where bglb reads it.
        bgmd((std.bu*)self, _Pnode, _Plist);
        return self;
    }
}
