/*
 * Raw-memory helpers for metering messages, measurement records and OBIS maps, reaching fields by
 * fixed byte offsets from the object pointer rather than through typed members. Entry lists form a
 * ring around a head node whose links point back to itself when the list is empty. Each node is 12
 * bytes: the next link at 0, the previous link at 4 and the value pointer at 8, while the list
 * keeps its head at +4 and its count at +8. Iterator helpers build, copy, compare and tear down
 * iterators by forwarding through const, unchecked and base layers that end in calls on
 * _Iterator_base12. Objects made by a New* helper pass through @new and then azxd, and the
 * matching Delete* helper runs azxe and then delete, so the two must be paired. Node allocation
 * and the max-size queries share one count cap, so that count times 12 stays within 32 bits.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Builds the end position from the link stored 4 bytes into the record list plus the list
    /// itself, filling the caller's iterator in place and returning it so calls can chain.
    /// </summary>
    internal static unsafe std.cq* RecordListEnd(std.aqi* self, std.cq* iterator)
    {
        bgme(iterator, *(std.aqu**)((nint)self + 4), (std.aqw*)self);
        std.cq* result = iterator;
        return result;
    }

    /// <summary>
    /// Mirror of NewMeasurementEntryObject: azxe runs on the object while its memory is still
    /// allocated, and only then does delete release it. Swapping the two calls would hand released
    /// memory to azxe.
    /// </summary>
    internal static unsafe void DeleteMeasurementEntryObject(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal static unsafe void* NewMeasurementEntryObject(uint n)
    {
        void* memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        void* result = memory;
        return result;
    }

    /// <summary>
    /// Returns an address 180 bytes inside the record, not a copy, so the result is usable only
    /// while the record itself exists.
    /// </summary>
    internal static unsafe lorvirio.sCalendar* GetRecordCalendar(metering.ccMeasurementRecord* self)
    {
        lorvirio.sCalendar* result = (lorvirio.sCalendar*)((nint)self + 180);
        return result;
    }

    /// <summary>
    /// The value slot sits 8 bytes into the node, after the next link at 0 and the previous link at
    /// 4. That makes 12 bytes per node, the size AllocateEntryNodes reserves for each one.
    /// </summary>
    internal static unsafe metering.ccMeasurementEntry** GetEntryNodeValue(std.arn* _Pnode)
    {
        metering.ccMeasurementEntry** result = (metering.ccMeasurementEntry**)((nint)_Pnode + 8);
        return result;
    }

    /// <summary>
    /// The OBIS id is embedded 6 bytes into the entry, so writes through the result change the
    /// entry itself.
    /// </summary>
    internal static unsafe metering.ccObisID* GetEntryObisId(metering.ccMeasurementEntry* self)
    {
        metering.ccObisID* result = (metering.ccObisID*)((nint)self + 6);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool EntryIteratorsDiffer(std.aro* self, std.aro* _Right)
    {
        int flag;
        if (!bgmr(self, _Right))
        {
            flag = 1;
        }
        else
        {
            flag = 0;
        }
        bool result = flag != 0;
        return result;
    }

    /// <summary>
    /// Default form passes the iterator base to ayuf with no source. The two-argument overload
    /// below passes another base as the source instead.
    /// </summary>
    internal static unsafe std.arp* InitEntryIteratorBase(std.arp* self)
    {
        ayuf((std._Iterator_base12*)self);
        return self;
    }

    /// <summary>
    /// Casts to the unchecked layout and lets bgmv store the node and the owning list.
    /// InitEntryIterator reuses this because mutable and const entry iterators share one layout.
    /// </summary>
    internal static unsafe std.aro* InitEntryConstIterator(std.aro* self, std.arn* _Pnode, std.arm* _Plist)
    {
        bgmv((std.arq*)self, _Pnode, _Plist);
        return self;
    }

    internal static unsafe std.aqh* InitEntryIterator(std.aqh* self, std.arn* _Pnode, std.arm* _Plist)
    {
        InitEntryConstIterator((std.aro*)self, _Pnode, _Plist);
        return self;
    }

    /// <summary>
    /// The next link sits at offset 0 of a node, so the node address doubles as the address of its
    /// next pointer, and writing through the result relinks the list.
    /// </summary>
    internal static unsafe std.arn** GetNodeNext(std.arn* _Pnode)
    {
        std.arn** result = (std.arn**)_Pnode;
        return result;
    }

    /// <summary>
    /// Teardown runs down the same layers the iterator was built through: const, then unchecked,
    /// then base, ending in ayum.
    /// </summary>
    internal static unsafe void DestroyEntryConstIterator(std.aro* self)
    {
        DestroyEntryUncheckedIterator((std.arq*)self);
    }

    internal static unsafe void DestroyEntryIterator(std.aqh* self)
    {
        DestroyEntryConstIterator((std.aro*)self);
    }

    internal static unsafe std.arp* InitEntryIteratorBase(std.arp* self, std.arp* other)
    {
        ayuf((std._Iterator_base12*)self, (std._Iterator_base12*)other);
        return self;
    }

    internal static unsafe void DestroyEntryIteratorBase(std.arp* self)
    {
        ayum((std._Iterator_base12*)self);
    }

    internal static unsafe void DestroyEntryUncheckedIterator(std.arq* self)
    {
        DestroyEntryIteratorBase((std.arp*)self);
    }

    internal static unsafe std.aro* InitEntryConstIterator(std.aro* self, std.aro* other)
    {
        bgmv((std.arq*)self, (std.arq*)other);
        return self;
    }

    internal static unsafe metering.s_listptr_ccMeasurementEntry* GetRecordEntries(metering.ccMeasurementRecord* self)
    {
        // Returns the address of the embedded list at offset 40, so the result lives and dies
        // with the record. GetObisMapEntries likewise returns an embedded list, at offset 6.
        metering.s_listptr_ccMeasurementEntry* result = (metering.s_listptr_ccMeasurementEntry*)((nint)self + 40);
        return result;
    }

    /// <summary>
    /// Record iterators follow the same layering as entry iterators, with bgnl in place of bgmv.
    /// Their nodes are std.aqu, whose value pointer GetRecordNodeValue reads at offset 8.
    /// </summary>
    internal static unsafe std.aqj* InitRecordIterator(std.aqj* self, std.aqu* _Pnode, std.aqw* _Plist)
    {
        InitRecordConstIterator((std.aqm*)self, _Pnode, _Plist);
        return self;
    }

    internal static unsafe void DestroyRecordIterator(std.aqj* self)
    {
        DestroyRecordConstIterator((std.aqm*)self);
    }

    /// <summary>
    /// Computes self + 715 + 6, so the field starts 721 bytes into the record; for example, a
    /// record at 0x1000 yields 0x12D1. The zero branch is taken only if the sum itself is zero.
    /// </summary>
    internal static unsafe std.ea* GetRecordStringField(metering.ccMeasurementRecord* self)
    {
        nint address;
        if ((nint)self + 715 != 0)
        {
            address = (nint)self + 715 + 6;
        }
        else
        {
            address = 0;
        }
        std.ea* result = (std.ea*)address;
        return result;
    }

    /// <summary>
    /// The count is a 32-bit int 8 bytes into the list, reinterpreted as unsigned. ClearEntryList
    /// zeroes the same field on entry lists.
    /// </summary>
    internal static unsafe uint GetRecordListSize(std.aqi* self)
    {
        uint result = (uint)(*(int*)((nint)self + 8));
        return result;
    }

    internal static unsafe std.aqm* InitRecordConstIterator(std.aqm* self)
    {
        bgnl((std.aqx*)self);
        return self;
    }

    /// <summary>
    /// Copies base state through ayue and returns self. AssignRecordUncheckedIterator runs this
    /// before copying its own node field.
    /// </summary>
    internal static unsafe std.arr* AssignRecordIteratorBase(std.arr* self, std.arr* other)
    {
        ayue((std._Iterator_base12*)self, (std._Iterator_base12*)other);
        std.arr* result = self;
        return result;
    }

    /// <summary>
    /// Assignment has two steps: the base part goes through ayue first, then the 4-byte node
    /// pointer at offset 8 is copied verbatim. Afterwards both iterators refer to the same node.
    /// </summary>
    internal static unsafe std.aqx* AssignRecordUncheckedIterator(std.aqx* self, std.aqx* other)
    {
        AssignRecordIteratorBase((std.arr*)self, (std.arr*)other);
        *(int*)((nint)self + 8) = *(int*)((nint)other + 8);
        std.aqx* result = self;
        return result;
    }

    internal static unsafe std.aqm* AssignRecordConstIterator(std.aqm* self, std.aqm* other)
    {
        AssignRecordUncheckedIterator((std.aqx*)self, (std.aqx*)other);
        std.aqm* result = self;
        return result;
    }

    /// <summary>
    /// Same node layout as entry nodes: the next link at offset 0 and the value pointer at offset
    /// 8.
    /// </summary>
    internal static unsafe std.aqu** GetRecordNodeNext(std.aqu* _Pnode)
    {
        std.aqu** result = (std.aqu**)_Pnode;
        return result;
    }

    internal static unsafe std.arr* InitRecordIteratorBase(std.arr* self, std.arr* other)
    {
        ayuf((std._Iterator_base12*)self, (std._Iterator_base12*)other);
        return self;
    }

    internal static unsafe std.aqm* InitRecordConstIterator(std.aqm* self, std.aqm* other)
    {
        bgnl((std.aqx*)self, (std.aqx*)other);
        return self;
    }

    /// <summary>
    /// Same negation pattern as EntryIteratorsDiffer, built on bgnt.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool RecordIteratorsDiffer(std.aqm* self, std.aqm* _Right)
    {
        int flag;
        if (!bgnt(self, _Right))
        {
            flag = 1;
        }
        else
        {
            flag = 0;
        }
        bool result = flag != 0;
        return result;
    }

    internal static unsafe std.arr* InitRecordIteratorBase(std.arr* self)
    {
        ayuf((std._Iterator_base12*)self);
        return self;
    }

    internal static unsafe std.aqm* InitRecordConstIterator(std.aqm* self, std.aqu* _Pnode, std.aqw* _Plist)
    {
        bgnl((std.aqx*)self, _Pnode, _Plist);
        return self;
    }

    internal static unsafe void DestroyRecordIteratorBase(std.arr* self)
    {
        ayum((std._Iterator_base12*)self);
    }

    internal static unsafe void DestroyRecordUncheckedIterator(std.aqx* self)
    {
        DestroyRecordIteratorBase((std.arr*)self);
    }

    internal static unsafe void DestroyRecordConstIterator(std.aqm* self)
    {
        DestroyRecordUncheckedIterator((std.aqx*)self);
    }

    /// <summary>
    /// Returns the address of the slot, not the record pointer in it, so callers can both read and
    /// replace the record the node holds.
    /// </summary>
    internal static unsafe metering.ccMeasurementRecord** GetRecordNodeValue(std.aqu* _Pnode)
    {
        metering.ccMeasurementRecord** result = (metering.ccMeasurementRecord**)((nint)_Pnode + 8);
        return result;
    }

    internal static unsafe void DeleteMeasurementRecordObject(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal static unsafe void ReleaseEntryListPtr(metering.s_listptr_ccMeasurementEntry* self)
    {
        bgpu((lorvirio.ars*)self);
    }

    /// <summary>
    /// Storage setup delegates to bgoy with the allocator. InitEntryAllocator returns its argument
    /// untouched because the allocator has nothing to set up.
    /// </summary>
    internal static unsafe std.art* InitEntryListStorage(std.art* self, std.aru* _Al)
    {
        bgoy((std.arv*)self, _Al);
        return self;
    }

    internal static unsafe std.aru* InitEntryAllocator(std.aru* self)
    {
        return self;
    }

    /// <summary>
    /// Asks bgqo for a head node with both extra arguments zero. ClearEntryList relies on this head
    /// to close the ring when it empties the list.
    /// </summary>
    internal static unsafe std.arn* BuyEntryListHead(std.arv* self)
    {
        std.arn* result = bgqo(self, 0, 0);
        return result;
    }

    /// <summary>
    /// Prepare hooks have empty bodies for every type in this file, so they add no per-object
    /// setup.
    /// </summary>
    internal static unsafe void PrepareMeasurementRecord(metering.ccMeasurementRecord* self)
    {
    }

    /// <summary>
    /// Returns 1 whatever self is. Among the version getters here, only records (3) and pairing
    /// responses (2) report something other than 1.
    /// </summary>
    internal static unsafe byte GetEntryListVersion(metering.s_listptr_ccMeasurementEntry* self)
    {
        byte result = 1;
        return result;
    }

    internal static unsafe void PrepareEntryList(metering.s_listptr_ccMeasurementEntry* self)
    {
    }

    /// <summary>
    /// The entry's calendar is embedded 434 bytes in; as with the record calendar at 180, the
    /// result is an address, not a copy.
    /// </summary>
    internal static unsafe lorvirio.sCalendar* GetEntryCalendar(metering.ccMeasurementEntry* self)
    {
        lorvirio.sCalendar* result = (lorvirio.sCalendar*)((nint)self + 434);
        return result;
    }

    /// <summary>
    /// Reads the bool 711 bytes into the entry through azhi rather than as a raw byte.
    /// GetObisIdFlag reads an OBIS id's bool at 251 the same way.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetEntryFlag(metering.ccMeasurementEntry* self)
    {
        bool result = azhi((lorvirio.s_bool*)((nint)self + 711));
        return result;
    }

    internal static unsafe byte GetMeasurementRecordVersion(metering.ccMeasurementRecord* self)
    {
        byte result = 3;
        return result;
    }

    internal static unsafe void ReleaseEntryListVal(std.arm* self)
    {
        bmmf((std._Container_base12*)self);
    }

    internal static unsafe void DestroyEntryListStorage(std.art* self)
    {
        bgpq((std.arv*)self);
    }

    /// <summary>
    /// Only forwards to ClearEntryList; on an already empty list that call walks no nodes.
    /// </summary>
    internal static unsafe void TidyEntryList(std.arc* self)
    {
        ClearEntryList(self);
    }

    /// <summary>
    /// Empty body, so destroying a node link slot costs nothing; the Traits and Wrapped layers
    /// above only forward here.
    /// </summary>
    internal static unsafe void AllocatorDestroyNodeLink(std.asa* self, std.arn** _Ptr)
    {
    }

    internal static unsafe void TraitsDestroyNodeLink(std.asa* _Al, std.arn** _Ptr)
    {
        AllocatorDestroyNodeLink(_Al, _Ptr);
    }

    internal static unsafe void WrappedDestroyNodeLink(std.asc* self, std.arn** _Ptr)
    {
        TraitsDestroyNodeLink((std.asa*)self, _Ptr);
    }

    /// <summary>
    /// Also empty, so this destroy path leaves the ccMeasurementEntry a node points to untouched.
    /// </summary>
    internal static unsafe void AllocatorDestroyEntry(std.asa* self, metering.ccMeasurementEntry** _Ptr)
    {
    }

    internal static unsafe void TraitsDestroyEntry(std.asa* _Al, metering.ccMeasurementEntry** _Ptr)
    {
        AllocatorDestroyEntry(_Al, _Ptr);
    }

    internal static unsafe void WrappedDestroyEntry(std.asc* self, metering.ccMeasurementEntry** _Ptr)
    {
        TraitsDestroyEntry((std.asa*)self, _Ptr);
    }

    /// <summary>
    /// Detaches all nodes before handing them on. Example with head→A→B→head: node starts at A,
    /// then the head's links are pointed at itself and the count set to 0, so the list already
    /// reads as empty. Loop: next=B, bgqc gets A, node=B; next=head, bgqc gets B, node=head and the
    /// loop stops. On an empty list node equals head at once and the body never runs.
    /// </summary>
    internal static unsafe void ClearEntryList(std.arc* self)
    {
        // bgpv runs first, with the list passed twice and a zero, before any link is touched.
        bgpv(self, self, 0);
        std.arn* head = *(std.arn**)((nint)self + 4);
        std.arn* node = *GetNodeNext(head);
        *GetNodeNext(head) = head;
        *GetNodePrev(head) = head;
        *(int*)((nint)self + 8) = 0;
        while (node != head)
        {
            // next is read before bgqc so that the loop never reads a node after handing it to
            // bgqc.
            std.arn* next = *GetNodeNext(node);
            bgqc((std.art*)self, node);
            node = next;
        }
    }

    internal static unsafe std.arn* GetIteratorNode(std.bt* self)
    {
        std.arn* result = *(std.arn**)self;
        return result;
    }

    internal static unsafe std.arn* AllocateEntryNodes(uint _Count, std.arn* hint)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (357913941u >= _Count)
            {
                memory = @new(_Count * 12u);
            }
            // bmme is reached both for a count above the cap and when @new itself returns null.
            if (memory == null)
            {
                bmme();
            }
        }
        std.arn* result = (std.arn*)memory;
        return result;
    }

    /// <summary>
    /// The Allocator, Traits and Wrapped layers only forward; AllocateEntryNodes takes just the
    /// count, so no allocator state reaches it.
    /// </summary>
    internal static unsafe std.arn* AllocatorAllocateEntryNodes(std.asa* self, uint _Count)
    {
        std.arn* result = AllocateEntryNodes(_Count, null);
        return result;
    }

    internal static unsafe std.arn* WrappedAllocateEntryNodes(std.asc* self, uint _Count)
    {
        std.arn* result = AllocatorAllocateEntryNodes((std.asa*)self, _Count);
        return result;
    }

    /// <summary>
    /// ForwardNodeLink returns its argument unchanged, so bgqj receives value exactly as given.
    /// </summary>
    internal static unsafe void TraitsConstructNodeLink(std.asa* _Al, std.arn** _Ptr, std.arn** value)
    {
        bgqj(_Al, _Ptr, ForwardNodeLink(value));
    }

    internal static unsafe std.arn** ForwardNodeLink(std.arn** _Arg)
    {
        std.arn** result = _Arg;
        return result;
    }

    internal static unsafe void WrappedConstructNodeLink(std.asc* self, std.arn** _Ptr, std.arn** value)
    {
        TraitsConstructNodeLink((std.asa*)self, _Ptr, ForwardNodeLink(value));
    }

    internal static unsafe std.arn** PassNodeLink(std.arn** _Val)
    {
        std.arn** result = _Val;
        return result;
    }

    /// <summary>
    /// ForwardEntry is likewise an identity, so bgqp gets the slot and the entry pointer as passed.
    /// </summary>
    internal static unsafe void TraitsConstructEntry(std.asa* _Al, metering.ccMeasurementEntry** _Ptr, metering.ccMeasurementEntry** value)
    {
        bgqp(_Al, _Ptr, ForwardEntry(value));
    }

    internal static unsafe void WrappedConstructEntry(std.asc* self, metering.ccMeasurementEntry** _Ptr, metering.ccMeasurementEntry** value)
    {
        TraitsConstructEntry((std.asa*)self, _Ptr, ForwardEntry(value));
    }

    internal static unsafe metering.ccMeasurementEntry** PassEntry(metering.ccMeasurementEntry** _Val)
    {
        metering.ccMeasurementEntry** result = _Val;
        return result;
    }

    internal static unsafe void AllocatorDeallocateEntryNodes(std.asa* self, std.arn* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe void WrappedDeallocateEntryNodes(std.asc* self, std.arn* _Ptr, uint _Count)
    {
        AllocatorDeallocateEntryNodes((std.asa*)self, _Ptr, _Count);
    }

    internal static unsafe metering.ccMeasurementEntry** ForwardEntry(metering.ccMeasurementEntry** _Arg)
    {
        metering.ccMeasurementEntry** result = _Arg;
        return result;
    }

    /// <summary>
    /// Reports the same cap that AllocateEntryNodes checks, so the size limit and the allocation
    /// guard agree; changing one means changing the other.
    /// </summary>
    internal static unsafe uint AllocatorEntryNodeMaxSize(std.asa* self)
    {
        uint result = 357913941u;
        return result;
    }

    internal static unsafe uint TraitsEntryNodeMaxSize(std.asa* _Al)
    {
        uint result = AllocatorEntryNodeMaxSize(_Al);
        return result;
    }

    internal static unsafe uint WrappedEntryNodeMaxSize(std.asc* self)
    {
        uint result = TraitsEntryNodeMaxSize((std.asa*)self);
        return result;
    }

    internal static unsafe std.asa* InitNodeAllocator(std.asa* self)
    {
        return self;
    }

    internal static unsafe std.asc* InitWrappedNodeAllocator(std.asc* self)
    {
        InitNodeAllocator((std.asa*)self);
        return self;
    }

    /// <summary>
    /// Fills the caller-supplied allocator storage and returns it; the list argument does not
    /// affect the result.
    /// </summary>
    internal static unsafe std.asc* GetEntryNodeAllocator(std.arv* self, std.asc* allocator)
    {
        InitWrappedNodeAllocator(allocator);
        std.asc* result = allocator;
        return result;
    }

    /// <summary>
    /// The previous link sits 4 bytes into the node, right after the next link at 0.
    /// </summary>
    internal static unsafe std.arn** GetNodePrev(std.arn* _Pnode)
    {
        std.arn** result = (std.arn**)((nint)_Pnode + 4);
        return result;
    }

    /// <summary>
    /// The node pointer is written at offset 0 first, then azso records the list through the
    /// _Iterator_base0 view.
    /// </summary>
    internal static unsafe std.bt* InitPlainEntryConstIterator(std.bt* self, std.arn* _Pnode, std.arm* _Plist)
    {
        *(std.arn**)self = _Pnode;
        azso((std._Iterator_base0*)self, (void*)_Plist);
        return self;
    }

    internal static unsafe std.cp* InitPlainEntryIterator(std.cp* self, std.arn* _Pnode, std.arm* _Plist)
    {
        InitPlainEntryConstIterator((std.bt*)self, _Pnode, _Plist);
        return self;
    }

    /// <summary>
    /// The end position is the head node itself (the pointer at +4), so a walk stops on reaching
    /// the head, just as ClearEntryList's loop does.
    /// </summary>
    internal static unsafe std.cp* EntryListEnd(std.arc* self, std.cp* iterator)
    {
        InitPlainEntryIterator(iterator, *(std.arn**)((nint)self + 4), (std.arm*)self);
        std.cp* result = iterator;
        return result;
    }

    internal static unsafe void DeleteEntryListObject(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal static unsafe void* NewEntryListObject(uint n)
    {
        void* memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        void* result = memory;
        return result;
    }

    internal static unsafe std.aro* InitEntryConstIterator(std.aro* self)
    {
        bgmv((std.arq*)self);
        return self;
    }

    internal static unsafe std.arp* AssignEntryIteratorBase(std.arp* self, std.arp* other)
    {
        ayue((std._Iterator_base12*)self, (std._Iterator_base12*)other);
        std.arp* result = self;
        return result;
    }

    /// <summary>
    /// Mirrors AssignRecordUncheckedIterator: the base goes through ayue, then the node pointer at
    /// +8 is copied.
    /// </summary>
    internal static unsafe std.arq* AssignEntryUncheckedIterator(std.arq* self, std.arq* other)
    {
        AssignEntryIteratorBase((std.arp*)self, (std.arp*)other);
        *(int*)((nint)self + 8) = *(int*)((nint)other + 8);
        std.arq* result = self;
        return result;
    }

    internal static unsafe std.aro* AssignEntryConstIterator(std.aro* self, std.aro* other)
    {
        AssignEntryUncheckedIterator((std.arq*)self, (std.arq*)other);
        std.aro* result = self;
        return result;
    }

    internal static unsafe byte GetMeterInputWindowVersion(metering.ccMeterInputWindow* self)
    {
        byte result = 1;
        return result;
    }

    internal static unsafe void PrepareMeterInputWindow(metering.ccMeterInputWindow* self)
    {
    }

    internal static unsafe void DeleteMeterInputWindowObject(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal static unsafe byte GetMeterPairingRequestVersion(metering.ccMeterPairingRequest* self)
    {
        byte result = 1;
        return result;
    }

    internal static unsafe void PrepareMeterPairingRequest(metering.ccMeterPairingRequest* self)
    {
    }

    internal static unsafe void DeleteMeterPairingRequestObject(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal static unsafe byte GetMeterPairingResponseVersion(metering.ccMeterPairingResponse* self)
    {
        byte result = 2;
        return result;
    }

    internal static unsafe void PrepareMeterPairingResponse(metering.ccMeterPairingResponse* self)
    {
    }

    /// <summary>
    /// Unlike the neighbouring getters, this dereferences: it returns the pointer stored 50 bytes
    /// into the response, not the address self + 50.
    /// </summary>
    internal static unsafe lorvirio.s_data* GetPairingResponseData(metering.ccMeterPairingResponse* self)
    {
        lorvirio.s_data* result = *(lorvirio.s_data**)((nint)self + 50);
        return result;
    }

    /// <summary>
    /// The 32-bit value 40 bytes in is read through bdri rather than as a raw uint.
    /// </summary>
    internal static unsafe uint GetPairingResponseValue(metering.ccMeterPairingResponse* self)
    {
        uint result = bdri((lorvirio.s_uint32*)((nint)self + 40));
        return result;
    }

    /// <summary>
    /// Same pattern as GetRecordStringField: self + 6 + 6 lands 12 bytes in, and the result is null
    /// only if that sum is zero. GetUnPairingResponseString uses identical offsets.
    /// </summary>
    internal static unsafe std.ea* GetPairingResponseString(metering.ccMeterPairingResponse* self)
    {
        nint address;
        if ((nint)self + 6 != 0)
        {
            address = (nint)self + 6 + 6;
        }
        else
        {
            address = 0;
        }
        std.ea* result = (std.ea*)address;
        return result;
    }

    internal static unsafe void DeleteMeterPairingResponseObject(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    /// <summary>
    /// String iterators are thin casts to std.ait: bclq initializes, bcmd dereferences, bclv
    /// advances and bcmc ends them.
    /// </summary>
    internal static unsafe void DestroyStringIterator(std.asf* self)
    {
        bcmc((std.ait*)self);
    }

    internal static unsafe lorvirio.s_string* DereferenceStringIterator(std.asf* self)
    {
        lorvirio.s_string* result = bcmd((std.ait*)self);
        return result;
    }

    internal static unsafe std.asf* InitStringIterator(std.asf* self, std.asf* other)
    {
        bclq((std.ait*)self, (std.ait*)other);
        return self;
    }

    internal static unsafe std.asf* InitStringIterator(std.asf* self, std.yy* _Pnode, std.yf* _Plist)
    {
        bclq((std.ait*)self, _Pnode, _Plist);
        return self;
    }

    internal static unsafe std.asf* AdvanceStringIterator(std.asf* self)
    {
        bclv((std.ait*)self);
        std.asf* result = self;
        return result;
    }

    internal static unsafe byte GetMeterRequestVersion(metering.ccMeterRequest* self)
    {
        byte result = 1;
        return result;
    }

    internal static unsafe void PrepareMeterRequest(metering.ccMeterRequest* self)
    {
    }

    internal static unsafe void DeleteMeterRequestObject(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal static unsafe byte GetMeterResponseVersion(metering.ccMeterResponse* self)
    {
        byte result = 1;
        return result;
    }

    internal static unsafe void PrepareMeterResponse(metering.ccMeterResponse* self)
    {
    }

    internal static unsafe void DeleteMeterResponseObject(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal static unsafe byte GetMeterUnPairingRequestVersion(metering.ccMeterUnPairingRequest* self)
    {
        byte result = 1;
        return result;
    }

    internal static unsafe void PrepareMeterUnPairingRequest(metering.ccMeterUnPairingRequest* self)
    {
    }

    internal static unsafe void DeleteMeterUnPairingRequestObject(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal static unsafe byte GetMeterUnPairingResponseVersion(metering.ccMeterUnPairingResponse* self)
    {
        byte result = 1;
        return result;
    }

    internal static unsafe void PrepareMeterUnPairingResponse(metering.ccMeterUnPairingResponse* self)
    {
    }

    internal static unsafe std.ea* GetUnPairingResponseString(metering.ccMeterUnPairingResponse* self)
    {
        nint address;
        if ((nint)self + 6 != 0)
        {
            address = (nint)self + 6 + 6;
        }
        else
        {
            address = 0;
        }
        std.ea* result = (std.ea*)address;
        return result;
    }

    internal static unsafe void DeleteMeterUnPairingResponseObject(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal static unsafe byte GetMeterUpdateRequestVersion(metering.ccMeterUpdateRequest* self)
    {
        byte result = 1;
        return result;
    }

    internal static unsafe void PrepareMeterUpdateRequest(metering.ccMeterUpdateRequest* self)
    {
    }

    internal static unsafe void DeleteMeterUpdateRequestObject(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal static unsafe byte GetMlStatusVersion(metering.ccMlStatus* self)
    {
        byte result = 1;
        return result;
    }

    internal static unsafe void PrepareMlStatus(metering.ccMlStatus* self)
    {
    }

    internal static unsafe void DeleteMlStatusObject(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    /// <summary>
    /// The address check skips self-assignment, so copying an id onto itself makes no calls.
    /// Otherwise it passes eight string pairs to azyv, seven on a 34-byte stride from 6 to 210 plus
    /// one at 258, then two bool pairs at 244 and 251 to azbg. GetObisIdFlag reads the bool at 251.
    /// </summary>
    internal static unsafe metering.ccObisID* AssignObisId(metering.ccObisID* self, metering.ccObisID* _obisId)
    {
        if ((nint)self != (nint)_obisId)
        {
            azyv((lorvirio.s_string*)((nint)self + 6), (lorvirio.s_string*)((nint)_obisId + 6));
            azyv((lorvirio.s_string*)((nint)self + 40), (lorvirio.s_string*)((nint)_obisId + 40));
            azyv((lorvirio.s_string*)((nint)self + 74), (lorvirio.s_string*)((nint)_obisId + 74));
            azyv((lorvirio.s_string*)((nint)self + 108), (lorvirio.s_string*)((nint)_obisId + 108));
            azyv((lorvirio.s_string*)((nint)self + 142), (lorvirio.s_string*)((nint)_obisId + 142));
            azyv((lorvirio.s_string*)((nint)self + 176), (lorvirio.s_string*)((nint)_obisId + 176));
            azyv((lorvirio.s_string*)((nint)self + 210), (lorvirio.s_string*)((nint)_obisId + 210));
            azyv((lorvirio.s_string*)((nint)self + 258), (lorvirio.s_string*)((nint)_obisId + 258));
            azbg((lorvirio.s_bool*)((nint)self + 244), (lorvirio.s_bool*)((nint)_obisId + 244));
            azbg((lorvirio.s_bool*)((nint)self + 251), (lorvirio.s_bool*)((nint)_obisId + 251));
        }
        metering.ccObisID* result = self;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsHexStringWithLetters(std.ea* _str)
    {
        int length = (int)aznq(_str);
        bool hasLetter = false;
        for (int index = 0; index < length; index++)
        {
            var ch = *bmuj(_str, (uint)index);
            bool isDigit = ch >= '0' && ch <= '9';
            bool isUpperHex = ch >= 'A' && ch <= 'F';
            bool isLowerHex = ch >= 'a' && ch <= 'f';
            if (!isDigit && !isUpperHex && !isLowerHex)
            {
                return false;
            }
            if (isUpperHex || isLowerHex)
            {
                hasLetter = true;
            }
        }
        return hasLetter;
    }

    /// <summary>
    /// Shifts the iterator by _Off through bgxc and returns self for chaining.
    /// </summary>
    internal static unsafe std.kr* OffsetStringIterator(std.kr* self, int _Off)
    {
        bgxc((std.kq*)self, _Off);
        std.kr* result = self;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetObisIdFlag(metering.ccObisID* self)
    {
        bool result = azhi((lorvirio.s_bool*)((nint)self + 251));
        return result;
    }

    /// <summary>
    /// Checks run before any change: an offset past the current size (the int at +20) calls ayvc,
    /// and a count at or above the room left below cgm calls ayve. Only a positive count that ayvr
    /// accepts changes the string. Example: size 5, _Off 2, _Count 3 gives newSize 8; ayvd gets the
    /// 5 − 2 = 3 bytes from index 2 with destination index 5, then aynv receives offset 2, count 3
    /// and _Ch, and aywq receives 8.
    /// </summary>
    internal static unsafe std.ea* InsertChars(std.ea* self, uint _Off, uint _Count, sbyte _Ch)
    {
        if ((uint)(*(int*)((nint)self + 20)) < _Off)
        {
            ayvc(self);
        }
        if ((uint)((int)cgm - *(int*)((nint)self + 20)) <= _Count)
        {
            ayve(self);
        }
        uint newSize;
        if (0u < _Count)
        {
            newSize = (uint)(*(int*)((nint)self + 20)) + _Count;
            if (ayvr(self, newSize, false))
            {
                // The tail move comes before aynv, so the bytes after _Off reach their new place
                // before the gap at _Off is written.
                ayvd((sbyte*)((nint)bmtx((std.kz*)self) + (int)_Off + (int)_Count), (sbyte*)((nint)bmtx((std.kz*)self) + (int)_Off), (uint)(*(int*)((nint)self + 20)) - _Off);
                aynv(self, _Off, _Count, _Ch);
                aywq(self, newSize);
            }
        }
        std.ea* result = self;
        return result;
    }

    /// <summary>
    /// OBIS map entry lists follow the measurement entry list pattern, with bhba, bgxz and bgzz in
    /// the roles of bgpu, bgoy and bgqo.
    /// </summary>
    internal static unsafe void ReleaseObisMapEntryListPtr(metering.s_listptr_ccObisMapEntry* self)
    {
        bhba((lorvirio.asi*)self);
    }

    internal static unsafe std.ask* InitObisListStorage(std.ask* self, std.asl* _Al)
    {
        bgxz((std.asm*)self, _Al);
        return self;
    }

    internal static unsafe std.asl* InitObisAllocator(std.asl* self)
    {
        return self;
    }

    internal static unsafe std.asn* BuyObisListHead(std.asm* self)
    {
        std.asn* result = bgzz(self, 0, 0);
        return result;
    }

    internal static unsafe byte GetObisMapVersion(metering.ccObisMap* self)
    {
        byte result = 1;
        return result;
    }

    internal static unsafe void PrepareObisMap(metering.ccObisMap* self)
    {
    }

    internal static unsafe byte GetObisMapEntryListVersion(metering.s_listptr_ccObisMapEntry* self)
    {
        byte result = 1;
        return result;
    }

    internal static unsafe void PrepareObisMapEntryList(metering.s_listptr_ccObisMapEntry* self)
    {
    }

    /// <summary>
    /// Empty body; calling it has no effect on the iterator.
    /// </summary>
    internal static unsafe void TraceObisIterator(std.asq* iterator, char* text, uint line)
    {
    }

    /// <summary>
    /// Advances in place: the node pointer at offset 0 is replaced by the link read through bhbq of
    /// the current node, and the same iterator is returned.
    /// </summary>
    internal static unsafe std.br* IncrementObisIterator(std.br* self)
    {
        *(std.asn**)self = *(std.asn**)bhbq(*(std.asn**)self);
        std.br* result = self;
        return result;
    }

    internal static unsafe std.cn* IncrementObisListIterator(std.cn* self)
    {
        IncrementObisIterator((std.br*)self);
        std.cn* result = self;
        return result;
    }

    /// <summary>
    /// Compares only the first 4 bytes of each iterator, the field where InitObisIterator stores
    /// the node pointer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ObisIteratorsEqual(std.br* self, std.br* _Right)
    {
        int flag;
        if (*(int*)self == *(int*)_Right)
        {
            flag = 1;
        }
        else
        {
            flag = 0;
        }
        bool result = flag != 0;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ObisIteratorsDiffer(std.br* self, std.br* _Right)
    {
        int flag;
        if (!ObisIteratorsEqual(self, _Right))
        {
            flag = 1;
        }
        else
        {
            flag = 0;
        }
        bool result = flag != 0;
        return result;
    }

    /// <summary>
    /// Passes the node stored at offset 0 to bhca and returns the slot address it yields, so
    /// callers can reach the entry pointer in place.
    /// </summary>
    internal static unsafe metering.ccObisMapEntry** DereferenceObisIterator(std.br* self)
    {
        metering.ccObisMapEntry** result = bhca(*(std.asn**)self);
        return result;
    }

    internal static unsafe metering.ccObisMapEntry** DereferenceObisListIterator(std.cn* self)
    {
        metering.ccObisMapEntry** result = DereferenceObisIterator((std.br*)self);
        return result;
    }

    /// <summary>
    /// Turns a checked iterator into a plain one: bham receives the node at +8 of the checked
    /// iterator and the list pointer that aytx takes from its base, and fills the caller's iterator
    /// with them.
    /// </summary>
    internal static unsafe std.cn* UncheckObisIterator(std.asp* self, std.cn* iterator)
    {
        bham(iterator, *(std.asn**)((nint)self + 8), (std.aso*)aytx((std._Iterator_base12*)self));
        std.cn* result = iterator;
        return result;
    }

    internal static unsafe std.asp* CopyObisCheckedIterator(std.asp* self, std.asp* other)
    {
        bhbc((std.asq*)self, (std.asq*)other);
        return self;
    }

    internal static unsafe metering.s_listptr_ccObisMapEntry* GetObisMapEntries(metering.ccObisMap* self)
    {
        metering.s_listptr_ccObisMapEntry* result = (metering.s_listptr_ccObisMapEntry*)((nint)self + 6);
        return result;
    }

    /// <summary>
    /// Passes the entry's string at 546 and _vif to azyv and returns true in every case. With the
    /// DIF fields at 342, 376, 410, 444, 478 and 512, the entry holds seven such strings on a
    /// 34-byte stride.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SetVif(metering.ccObisMapEntry* self, std.ea* _vif)
    {
        azyv((lorvirio.s_string*)((nint)self + 546), _vif);
        bool result = true;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SetDifTypeCode(metering.ccObisMapEntry* self, std.ea* _difTypeCode)
    {
        azyv((lorvirio.s_string*)((nint)self + 410), _difTypeCode);
        bool result = true;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SetDifTariff(metering.ccObisMapEntry* self, std.ea* _difTariff)
    {
        azyv((lorvirio.s_string*)((nint)self + 512), _difTariff);
        bool result = true;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SetDifSubUnit(metering.ccObisMapEntry* self, std.ea* _difSubUnit)
    {
        azyv((lorvirio.s_string*)((nint)self + 478), _difSubUnit);
        bool result = true;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SetDifStorage(metering.ccObisMapEntry* self, std.ea* _difStorage)
    {
        azyv((lorvirio.s_string*)((nint)self + 444), _difStorage);
        bool result = true;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SetDifFunction(metering.ccObisMapEntry* self, std.ea* _difFunction)
    {
        azyv((lorvirio.s_string*)((nint)self + 376), _difFunction);
        bool result = true;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SetDif(metering.ccObisMapEntry* self, std.ea* _dif)
    {
        azyv((lorvirio.s_string*)((nint)self + 342), _dif);
        bool result = true;
        return result;
    }

    /// <summary>
    /// Same azxe-then-delete order as the other Delete helpers, here for OBIS map entries.
    /// </summary>
    internal static unsafe void DeleteObisMapEntryObject(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    /// <summary>
    /// Same count layout as GetRecordListSize: the int at +8, read as unsigned.
    /// </summary>
    internal static unsafe uint GetObisListSize(std.asj* self)
    {
        uint result = (uint)(*(int*)((nint)self + 8));
        return result;
    }

    internal static unsafe void* NewObisMapObject(uint n)
    {
        void* memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        void* result = memory;
        return result;
    }

    internal static unsafe void DeleteObisMapObject(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal static unsafe std.asn* GetObisIteratorNode(std.br* self)
    {
        std.asn* result = *(std.asn**)self;
        return result;
    }

    /// <summary>
    /// Sizing matches AllocateEntryNodes: 12-byte nodes, the 357913941 cap that keeps the product
    /// within 32 bits, and null for a zero count.
    /// </summary>
    internal static unsafe std.asn* AllocateObisNodes(uint _Count, std.asn* hint)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (357913941u >= _Count)
            {
                memory = @new(_Count * 12u);
            }
            if (memory == null)
            {
                bmme();
            }
        }
        std.asn* result = (std.asn*)memory;
        return result;
    }

    internal static unsafe std.asn* AllocatorAllocateObisNodes(std.asv* self, uint _Count)
    {
        std.asn* result = AllocateObisNodes(_Count, null);
        return result;
    }

    internal static unsafe std.asn* WrappedAllocateObisNodes(std.asw* self, uint _Count)
    {
        std.asn* result = AllocatorAllocateObisNodes((std.asv*)self, _Count);
        return result;
    }

    internal static unsafe void TraitsConstructObisNodeLink(std.asv* _Al, std.asn** _Ptr, std.asn** value)
    {
        bgzv(_Al, _Ptr, ForwardObisNodeLink(value));
    }

    internal static unsafe std.asn** ForwardObisNodeLink(std.asn** _Arg)
    {
        std.asn** result = _Arg;
        return result;
    }

    internal static unsafe void WrappedConstructObisNodeLink(std.asw* self, std.asn** _Ptr, std.asn** value)
    {
        TraitsConstructObisNodeLink((std.asv*)self, _Ptr, ForwardObisNodeLink(value));
    }

    internal static unsafe void TraitsConstructObisEntry(std.asv* _Al, metering.ccObisMapEntry** _Ptr, metering.ccObisMapEntry** value)
    {
        bhaa(_Al, _Ptr, ForwardObisEntry(value));
    }

    internal static unsafe void WrappedConstructObisEntry(std.asw* self, metering.ccObisMapEntry** _Ptr, metering.ccObisMapEntry** value)
    {
        TraitsConstructObisEntry((std.asv*)self, _Ptr, ForwardObisEntry(value));
    }

    internal static unsafe metering.ccObisMapEntry** ForwardObisEntry(metering.ccObisMapEntry** _Arg)
    {
        metering.ccObisMapEntry** result = _Arg;
        return result;
    }

    /// <summary>
    /// Must stay equal to the cap AllocateObisNodes checks.
    /// </summary>
    internal static unsafe uint AllocatorObisNodeMaxSize(std.asv* self)
    {
        uint result = 357913941u;
        return result;
    }

    internal static unsafe uint TraitsObisNodeMaxSize(std.asv* _Al)
    {
        uint result = AllocatorObisNodeMaxSize(_Al);
        return result;
    }

    internal static unsafe uint WrappedObisNodeMaxSize(std.asw* self)
    {
        uint result = TraitsObisNodeMaxSize((std.asv*)self);
        return result;
    }

    /// <summary>
    /// Same two-step order as InitPlainEntryConstIterator: the node goes to offset 0, then azso
    /// gets the list. ObisIteratorsEqual compares exactly that first field.
    /// </summary>
    internal static unsafe std.br* InitObisIterator(std.br* self, std.asn* _Pnode, std.aso* _Plist)
    {
        *(std.asn**)self = _Pnode;
        azso((std._Iterator_base0*)self, (void*)_Plist);
        return self;
    }
}
