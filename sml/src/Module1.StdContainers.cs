/*
 * Implements byte-level string and container plumbing in the style of the C++ standard library,
 * over raw pointers. It covers byte copy and overlap-aware move, string erase and length,
 * allocator calls onto @new and delete, iterator copy and teardown, list clearing, a ushort
 * reference counter and a growable serialize buffer. Fields are reached by fixed byte offsets from
 * self rather than by named members, so every offset here must match the layout of the struct each
 * method is given. Many methods just reinterpret self as another struct type and forward to one
 * helper, forming chains such as azxg, azxi, azxl, azxo, ayum, which rely on the two types sharing
 * their leading layout.
 */
using System.Runtime.InteropServices;

using std;

internal unsafe partial class Module1
{
    /// <summary>
    /// Copies _Count bytes from _First2 to _First1, front to back, through azuo and returns the
    /// destination start; it does not test for overlap, which azut handles.
    /// </summary>
    internal static byte* azub(byte* _First1, byte* _First2, uint _Count)
    {
        byte* _Result;
        // The destination cursor _Result and the source _First2 advance together while _Count
        // counts down, so a zero count copies nothing and returns _First1 untouched.
        for (_Result = _First1; 0 < _Count; --_Count, ++_Result, ++_First2)
        {
            azuo(_Result, _First2);
        }
        return _First1;
    }

    /// <summary>
    /// Reinterprets the string as its std._Container_base12 base and hands it to bmmf.
    /// </summary>
    internal static
    void
        azuc(std.pj* self)
    {
        bmmf((std._Container_base12*)self);
    }

    /// <summary>
    /// Truncates the sequence at _Off. The length lives in the uint at offset 20 (see azue), and an
    /// _Off larger than that goes to azui first. An _Off equal to the length passes the check. aztt
    /// then receives _Off, the same role it gets in the two-argument overload, where it is passed
    /// the length left after removal.
    /// </summary>
    internal static
            std.ne*
    azud(std.ne* self,							// return 'this'
        uint _Off)
    {
        if (*(uint*)((byte*)self + 20) < _Off)
        {
            azui(self);
        }
        aztt(self, _Off);
        return (self);
    }

    internal static
            std.ne*
    azud(std.ne* self,							// return 'this'
        uint _Off, uint _Count)
    {
        // Same range check as the one-argument overload, done before the length is used in the
        // subtraction below.
        if (*(uint*)((byte*)self + 20) < _Off)
        {
            azui(self);
        }
        // When the tail after _Off is no longer than _Count, everything from _Off on is dropped:
        // length 10, _Off 4, _Count 6 gives 10 - 4 = 6 <= 6, so aztt(self, 4).
        if (*(uint*)((byte*)self + 20) - _Off <= _Count)
        {
            aztt(self, _Off);
        }
        else
                if (0 < _Count)
        {
            // azua yields the first character, so _Ptr is the first byte to remove.
            byte* _Ptr
                    = azua((std.pj*)self) + _Off;
            // _Size is the length after removal. Example: length 10, _Off 2, _Count 3 gives _Size
            // 7; azut moves the 5 bytes from index 5 down to index 2, then aztt receives 7.
            uint _Size
                    = *(uint*)((byte*)self + 20) - _Count;

            // Here the source lies above the destination, so azut takes its front-to-back path and
            // each byte is read before anything can overwrite it.
            azut(_Ptr, _Ptr + _Count,
                _Size - _Off);
            aztt(self, _Size);
        }
        return (self);
    }

    /// <summary>
    /// Reads the uint at offset 20, the same field azud compares offsets against and subtracts
    /// from.
    /// </summary>
    internal static
    uint
        azue(std.ne* self)		// return length of sequence
    {
        return (*(uint*)((byte*)self + 20));
    }

    /// <summary>
    /// Sets up the allocator part of self through azuq, which forwards to aztx, and returns self.
    /// </summary>
    internal static
            std.pl*
    azul(std.pi* source,
        std.pl* self)
    {
        azuq(self);
        return (self);
    }

    /// <summary>
    /// Forwards to azup, which deletes _Ptr and ignores _Count, so the count passed here has no
    /// effect on the release.
    /// </summary>
    internal static
    void
        azum(std.pl* self,		// destroy and deallocate buffer
            byte* _Ptr, uint _Count)
    {
        azup((std.pg*)self, _Ptr, _Count);
    }

	/// <summary>
	/// Finds where the characters start. If the uint at offset 24 is 16 or more, offset 4 holds a
	/// pointer to them, passed through azuz, which returns it unchanged; for 15 or less the
	/// characters sit in place at offset 4. Example: 15 yields self + 4, while 31 yields the stored
	/// pointer.
	/// </summary>
	internal static
	byte*
		bmub(std.pj* self)
	{
		return ((16 <= *(uint*)((byte*)self + 24)) ? azuz(*(byte**)((byte*)self + 4)) : (byte*)self + 4);
	}

    internal static void azuo(byte* _Left, byte* _Right)
    {
        *_Left = *_Right;	// assign an object
    }

    internal static
    void
        azup(std.pg* self,	// discard a block of storage
            byte* _Ptr,
            uint _Count)
    {
        // deallocate object at _Ptr, ignore size
        delete(_Ptr);
    }

    /// <summary>
    /// Sets up self by forwarding to aztx with the pointer cast to std.pg, then returns self.
    /// </summary>
    internal static
            std.pl*
    azuq(std.pl* self)
    {
        aztx((std.pg*)self);
        return (self);
    }

    /// <summary>
    /// Allocation goes from azur to azuu to azvb, which obtains _Count bytes with no hint; a count
    /// of zero yields null.
    /// </summary>
    internal static
            byte*
    azur(std.pl* self,
        uint _Count)
    {
        return (azuu((std.pg*)self, _Count));
    }

    /// <summary>
    /// The limit reported through azuv and azuw is uint.MaxValue, whatever the allocator's state.
    /// </summary>
    internal static
            uint
    azus(std.pl* self)		// return maximum possible length
    {
        return (azuv((std.pg*)self));
    }

    /// <summary>
    /// Copies _Count bytes whose ranges may overlap. When the destination starts strictly inside
    /// the source range, bytes are copied from the last one backwards, so no source byte is
    /// overwritten before it is read; otherwise copying runs front to back. Example: source p,
    /// destination p + 2, count 5: the byte at p + 4 goes to p + 6 first and the byte at p goes to
    /// p + 2 last.
    /// </summary>
    internal static
            byte*
    azut(byte* _First1,							// copy [_First2, _First2 + _Count) to left
        byte* _First2,
        uint _Count)
    {
        byte* _Result = _First1;
        if (_First2 < _Result && _Result < _First2 + _Count)
        {
            // Both cursors start one past their last byte and are pre-decremented before each
            // copy.
            _Result += _Count;
            for (_First2 += _Count; 0 < _Count; --_Count)
                azuo(--_Result, --_First2);
        }
        else
            for (_Result = _First1; 0 < _Count; --_Count, ++_Result)
                azuo(_Result, _First2++);
        return (_First1);
    }

    /// <summary>
    /// The allocator object is not consulted; azvb receives only the count and a null hint.
    /// </summary>
    internal static
            byte*
    azuu(std.pg* self,
        uint _Count)
    {
        return (azvb(_Count, null));
    }

    internal static
            uint
    azuv(std.pg* _Al)	// return maximum possible length
    {
        return (azuw(_Al));
    }

    internal static
            uint
    azuw(std.pg* self)	// return maximum possible length
    {
        return (uint.MaxValue);
    }

    /// <summary>
    /// Goes through azvc to azvf, whose body is empty, so this call chain leaves *_Ptr and the
    /// allocator as they were.
    /// </summary>
    internal static
    void
        azuy(std.pl* self,
        byte** _Ptr)
    {
        azvc((std.pg*)self, _Ptr);
    }

	internal static
	byte*
		azuz(byte* _Val)
	{
		return _Val;
	}

    /// <summary>
    /// Hands _Ptr and _Val, passed through the identity helper azvd, on to azve and then azvg.
    /// </summary>
    internal static
    void
        azva(std.pl* self,
        byte** _Ptr, byte** _Val)
    {
        azve((std.pg*)self, _Ptr, azvd(_Val));
    }

    internal static
            byte*
    azvb(uint _Count, byte* hint)
    {
        void* _Ptr = null;
        if (_Count != 0)
        {
            if (uint.MaxValue < _Count || (_Ptr = @new(_Count)) == null)
                bmme();
        }
        return ((byte*)_Ptr);
    }

    internal static
    void
        azvc(std.pg* _Al, byte** _Ptr)
    {
        azvf(_Al, _Ptr);
    }

    /// <summary>
    /// Returns its argument unchanged; azva and azve route _Val through it.
    /// </summary>
    internal static
            byte**
    azvd(byte** _Arg)
    {
        return (_Arg);
    }

    internal static
    void
        azve(std.pg* _Al, byte** _Ptr, byte** _Val)
    {
        azvg(_Al, _Ptr, azvd(_Val));
    }

    /// <summary>
    /// Empty body: a release requested through azuy and azvc ends here with no effect.
    /// </summary>
    internal static
    void
        azvf(std.pg* self, byte** _Ptr)
    {

    }

    /// <summary>
    /// Tears down through azxi, azxl and azxo, ending at ayum on the iterator base.
    /// </summary>
    internal static
    void
        azxg(std.pz* self)
    {
        azxi((std.qa*)self);
    }

    /// <summary>
    /// Copies by forwarding both operands, viewed as std.qb, to azxk, then returns self.
    /// </summary>
    internal static
    std.qa*
    azxh(std.qa* self, std.qa* _Right)
    {
        azxk((std.qb*)self, (std.qb*)_Right);
        return (self);
    }

    internal static
    void
        azxi(std.qa* self)
    {
        azxl((std.qb*)self);
    }

    /// <summary>
    /// Assigns through azxm, which copies the iterator base and then the int at offset 8.
    /// </summary>
    internal static
    std.qa*
    azxj(std.qa* self, std.qa* _Right)
    {
        azxm((std.qb*)self, (std.qb*)_Right);
        return (self);
    }

    internal static
    void
        azxl(std.qb* self)
    {
        azxo((std.qc*)self);
    }

    /// <summary>
    /// The base part is assigned with azxp, and through it ayue, before the int at offset 8 is
    /// copied, so that field ends equal to _Right's.
    /// </summary>
    internal static
            std.qb*
    azxm(std.qb* self, std.qb* _Right)
    {
        azxp((std.qc*)self, (std.qc*)_Right);
        *(int*)((byte*)self + 8) = *(int*)((byte*)_Right + 8);
        return (self);
    }

    /// <summary>
    /// Uses ayuf, while azxp uses ayue, so the two copy paths rely on different base helpers.
    /// </summary>
    internal static
            std.qc*
    azxn(std.qc* self, std.qc* _Right)
    {
        ayuf((std._Iterator_base12*)self, (std._Iterator_base12*)_Right);
        return (self);
    }

    internal static
    void
        azxo(std.qc* self)
    {
        ayum((std._Iterator_base12*)self);
    }

    internal static
            std.qc*
    azxp(std.qc* self, std.qc* _Right)
    {
        ayue((std._Iterator_base12*)self, (std._Iterator_base12*)_Right);
        return (self);
    }

    /// <summary>
    /// Copies the ushort counter at offset 4 from obj into self; when both point to the same object
    /// nothing is written. Self is returned for chaining.
    /// </summary>
    internal static
        lorvirio.IGarbageCollectable*
    azxv(lorvirio.IGarbageCollectable* self,							// replace object
            lorvirio.IGarbageCollectable* obj)
    {
        // replace owned object
        if (self != obj)
        {
            *(ushort*)((byte*)self + 4) = *(ushort*)((byte*)obj + 4);
        }
        return self;
    }

    /// <summary>
    /// Increments the ushort counter at offset 4 and returns the new value. The arithmetic is on
    /// ushort, so in an unchecked context 65535 wraps to 0.
    /// </summary>
    internal static
    ushort
        azxw(lorvirio.IGarbageCollectable* self)
    {
        // garbage collection reference counter
        ushort* counter = (ushort*)((byte*)self + 4);
        ++*counter;
        return *counter;
    }

    /// <summary>
    /// Decrements the same counter but never below zero and returns the value afterwards: 2 becomes
    /// 1, 1 becomes 0 and 0 stays 0.
    /// </summary>
    internal static
    ushort
        azxx(lorvirio.IGarbageCollectable* self)
    {
        ushort* counter = (ushort*)((byte*)self + 4);
        if (0 < *counter)
            --*counter;
        return *counter;
    }

    /// <summary>
    /// Reads the counter at offset 4 without changing it.
    /// </summary>
    internal static
    ushort
        azxy(lorvirio.IGarbageCollectable* self)
    {
        return *(ushort*)((byte*)self + 4);
    }

    /// <summary>
    /// Constructs through baec on the std.qe view and returns self.
    /// </summary>
    internal static
            lorvirio.qd*
    azya(lorvirio.qd* self)
    {
        baec((std.qe*)self);
        return (self);
    }

    /// <summary>
    /// Forwards to baed on the std.si view.
    /// </summary>
    internal static
    void
        azyb(std.qe* self)
    {
        baed((std.si*)self);
    }

    /// <summary>
    /// Appends len bytes from buff at the write position. By offset, 4 is the data pointer, 8 the
    /// length, 12 the capacity and 16 the write position; the last three are ints.
    /// </summary>
    internal static
    void
        azyl(lorvirio.cSerializeBuffer* self,								// block to write
        void* buff, uint len)
    {
        byte** buffer = (byte**)((byte*)self + 4);
        int* length = (int*)((byte*)self + 8);
        int* capacity = (int*)((byte*)self + 12);
        int* position = (int*)((byte*)self + 16);
        // A write at position 0 starts a new run of content, so the length is reset before adding;
        // this is what lets azyn rewind without touching the length.
        if (0 == *position)
        {
            *length = 0;
        }

        // Capacity grows in steps of 4096, with one realloc per step, until the free space fits
        // len. Example: capacity 4096, position 4000, len 300: 96 < 300, so capacity becomes 8192
        // after one realloc. From capacity 0, a len of 10000 takes three rounds, ending at 12288.
        while ((uint)(*capacity - *position) < len)
        {
            *capacity += 4096;
            *buffer = (byte*)realloc(*buffer, (uint)*capacity);
        }

        // Position and length advance by len together, so after writes that begin at position 0
        // they stay equal.
        memcpy(*buffer + *position, buff, len);
        *position += (int)len;
        *length += (int)len;
    }

    /// <summary>
    /// Leaves the length field alone; the next azyl call sees position 0 and resets it.
    /// </summary>
    internal static
    void
        azyn(lorvirio.cSerializeBuffer* self)		// clear write position to start
    {
        *(int*)((byte*)self + 16) = 0;
    }

    /// <summary>
    /// Zeroes position and length, so azyq reads 0 at once; the data pointer and capacity stay, so
    /// the block already allocated is reused.
    /// </summary>
    internal static
    void
        azyo(lorvirio.cSerializeBuffer* self)		// clear all buffers
    {
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 8) = 0;
    }

    /// <summary>
    /// Returns the data pointer at offset 4; azyl may move it with realloc, so a pointer kept from
    /// here can go stale after a later write.
    /// </summary>
    internal static
            byte*
    azyp(lorvirio.cSerializeBuffer* self)
    {
        return (*(byte**)((byte*)self + 4));
    }

    /// <summary>
    /// Returns the length at offset 8, which counts the bytes written since the last reset.
    /// </summary>
    internal static
        uint
    azyq(lorvirio.cSerializeBuffer* self)
    {
        return (*(uint*)((byte*)self + 8));
    }

    /// <summary>
    /// Adds idx to the data pointer without comparing it to the length or capacity, so callers must
    /// keep idx in range.
    /// </summary>
    internal static
        byte*
    azyr(lorvirio.cSerializeBuffer* self,			// index in buffer
        uint idx)
    {
        return (*(byte**)((byte*)self + 4) + idx);
    }

    /// <summary>
    /// Same computation as azyr.
    /// </summary>
    internal static
        byte*
    bmuc(lorvirio.cSerializeBuffer* self,			// index in buffer
        uint idx)
    {
        return (*(byte**)((byte*)self + 4) + idx);
    }

    /// <summary>
    /// The std.ea string sits at offset 6 inside s_string; ayrj assigns to it from v's string at
    /// the same offset, or from null when v is null.
    /// </summary>
    internal static
        lorvirio.s_string*
    azyv(lorvirio.s_string* self,							// return 'this'
        lorvirio.s_string* v)
    {
        ayrj((std.ea*)((byte*)self + 6), v != null ? (std.ea*)((byte*)v + 6) : null);
        return self;
    }

    internal static
    lorvirio.s_string*
    azyv(lorvirio.s_string* self,							// return 'this'
        std.ea* v)
    {
        ayrj((std.ea*)((byte*)self + 6), v);
        return self;
    }

    /// <summary>
    /// A null v returns at once and leaves the string unchanged, unlike the s_string overload,
    /// which still calls ayrj with null.
    /// </summary>
    internal static
    lorvirio.s_string*
    azyv(lorvirio.s_string* self,							// return 'this'
        sbyte* v)
    {
        if (null != v)
        {
            ayrj((std.ea*)((byte*)self + 6), v);
        }
    return self;
    }

    /// <summary>
    /// Tears down through azzf, azzh and azzj, ending at ayum.
    /// </summary>
    internal static
    void
        azzd(std.qf* self)
    {
        azzf((std.qg*)self);
    }

    /// <summary>
    /// Copies by forwarding both operands, viewed as std.qh, to azzg.
    /// </summary>
    internal static
    std.qg*
    azze(std.qg* self, std.qg* _Right)
    {
        azzg((std.qh*)self, (std.qh*)_Right);
        return self;
    }

    internal static
    void
        azzf(std.qg* self)
    {
        azzh((std.qh*)self);
    }

    internal static
    void
        azzh(std.qh* self)
    {
        azzj((std.qi*)self);
    }

    /// <summary>
    /// Assigns the iterator base through ayuf.
    /// </summary>
    internal static
    std.qi*
    azzi(std.qi* self, std.qi* _Right)
    {
        ayuf((std._Iterator_base12*)self, (std._Iterator_base12*)_Right);
        return self;
    }

    internal static
    void
        azzj(std.qi* self)
    {
        ayum((std._Iterator_base12*)self);
    }

    /// <summary>
    /// The cData member sits at offset 6; blmk assigns to it from v's member at that offset, or
    /// from null when v is null.
    /// </summary>
    internal static
            lorvirio.s_data*
    azzq(lorvirio.s_data* self,							// return 'this'
        lorvirio.s_data* v)
    {
        blmk((lorvirio.cData*)((byte*)self + 6), v != null ? (lorvirio.cData*)((byte*)v + 6) : null);
        return self;
    }

    /// <summary>
    /// Same as the s_data overload, but v is passed on directly.
    /// </summary>
    internal static
    lorvirio.s_data*
    azzq(lorvirio.s_data* self,							// return 'this'
        lorvirio.cData* v)
    {
        blmk((lorvirio.cData*)((byte*)self + 6), v);
        return self;
    }

    /// <summary>
    /// Returns what aynz produces for the string.
    /// </summary>
    internal static
    sbyte*
        azzv(std.ea* self)
    {
        return (aynz(self));
    }

    /// <summary>
    /// Reads the uint at offset 8, the count field that baac sets to zero.
    /// </summary>
    internal static
            uint
    baaa(std.qj* self)
    {
        return *(uint*)((byte*)self + 8);
    }

    /// <summary>
    /// Empties the list. After bakc(self, self, null), the head node stored at offset 4 is linked
    /// to itself through both links and the count at offset 8 is zeroed, which detaches the old
    /// chain before any node is handed to bake.
    /// </summary>
    internal static
    void
        baac(std.qj* self)
    {
        bakc(self, self, null);
        std.ub* head = *(std.ub**)((byte*)self + 4);
        // The first element is read through the head's offset-0 link before the head is relinked,
        // so the detached chain stays reachable.
        std.ub* node = *bakh(head);
        *bakh(head) = head;
        *baki(head) = head;
        *(int*)((byte*)self + 8) = 0;
        // The old chain is circular and ends back at the head, so an empty list skips the loop.
        // next is saved before node goes to bake, so the walk does not read a node after passing
        // it on.
        while (node != *(std.ub**)((byte*)self + 4))
        {
            std.ub* next = *bakh(node);
            bake((std.sj*)self, node);
            node = next;
        }
    }

    /// <summary>
    /// Reads the same offset-8 count field, here for std.sh.
    /// </summary>
    internal static
            uint
    badu(std.sh* self)
    {
        return *(uint*)((byte*)self + 8);
    }

    /// <summary>
    /// Inequality, computed as the negation of bamc.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static
    bool
        badz(std.qa* self,
        std.qa* _Right)
    {
        return (!bamc(self, _Right));
    }

    /// <summary>
    /// bamg yields the slot for key in the map, viewed as std.qe, and *pt is written there,
    /// overwriting whatever the slot held.
    /// </summary>
    internal static
    void
        baea(lorvirio.qd* self,
        std.ea* key, lorvirio.IRegisterObject** pt)
    {
        *(lorvirio.IRegisterObject**)bamg((std.qe*)self, key) = *pt;
    }

    /// <summary>
    /// Inequality, computed as the negation of bamn.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static
    bool
        baeg(std.qg* self,
        std.qg* _Right)
    {
        return (!bamn(self, _Right));
    }

    internal static
    void
        baeh(std.sj* self)
    {
        bakg((std.ud*)self);
    }

    internal static
    void
        bafe(std.sk* self)
    {
        balz((std.va*)self);
    }

    /// <summary>
    /// Assigns through azxj and returns self.
    /// </summary>
    internal static
            std.pz*
    baff(std.pz* self, std.pz* _Right)
    {
        azxj((std.qa*)self, (std.qa*)_Right);
        return self;
    }

    /// <summary>
    /// Goes through bahn and bajr to ayum.
    /// </summary>
    internal static
    void
        bafg(std.sl* self)
    {
        bahn((std.tg*)self);
    }

    /// <summary>
    /// Goes through baho to bamm.
    /// </summary>
    internal static
    void
        bafh(std.sm* self)
    {
        baho((std.th*)self);
    }

    internal static
    void
        bahn(std.tg* self)
    {
        bajr((std.tr*)self);
    }

    internal static
    void
        baho(std.th* self)
    {
        bamm((std.ve*)self);
    }

    /// <summary>
    /// Each method taking an s_list or s_map type, from here to bajp, casts self to one lorvirio
    /// type and makes a single call to that type's helper.
    /// </summary>
    internal static
    void
        bahp(lorvirio.s_list_int8* self)
    {
        bafk((lorvirio.sn*)self);
    }

    internal static
    void
        bahr(lorvirio.s_list_uint8* self)
    {
        bafn((lorvirio.so*)self);
    }

    internal static
    void
        baht(lorvirio.s_list_int16* self)
    {
        bafq((lorvirio.sp*)self);
    }

    internal static
    void
        bahv(lorvirio.s_list_uint16* self)
    {
        baft((lorvirio.sq*)self);
    }

    internal static
    void
        bahx(lorvirio.s_list_int32* self)
    {
        bafw((lorvirio.sr*)self);
    }

    internal static
    void
        bahz(lorvirio.s_list_uint32* self)
    {
        bafz((lorvirio.ss*)self);
    }

    internal static
    void
        baib(lorvirio.s_list_int64* self)
    {
        bagc((lorvirio.st*)self);
    }

    internal static
    void
        baid(lorvirio.s_list_uint64* self)
    {
        bagf((lorvirio.su*)self);
    }

    internal static
    void
        baif(lorvirio.s_list_string* self)
    {
        bagi((lorvirio.sv*)self);
    }

    internal static
    void
        baih(lorvirio.s_map_string_int8* self)
    {
        bagl((lorvirio.sw*)self);
    }

    /// <summary>
    /// Constructs through balc on the std.ts view and returns self; baik below undoes it through
    /// bajs and bald. The following lorvirio.tj to tq pairs repeat this pattern with their own std
    /// types.
    /// </summary>
    internal static
    lorvirio.ti*
    baij(lorvirio.ti* self)
    {
        balc((std.ts*)self);
        return self;
    }

    internal static
    void
        baik(lorvirio.ti* self)
    {
        bajs((std.ts*)self);
    }

    internal static
    void
        bail(lorvirio.s_map_string_uint8* self)
    {
        bago((lorvirio.sx*)self);
    }

    internal static
    lorvirio.tj*
    bain(lorvirio.tj* self)
    {
        bale((std.tt*)self);
        return self;
    }

    internal static
    void
        baio(lorvirio.tj* self)
    {
        bajt((std.tt*)self);
    }

    internal static
    void
        baip(lorvirio.s_map_string_int16* self)
    {
        bagr((lorvirio.sy*)self);
    }

    internal static
    lorvirio.tk*
    bair(lorvirio.tk* self)
    {
        balg((std.tu*)self);
        return self;
    }

    internal static
    void
        bais(lorvirio.tk* self)
    {
        baju((std.tu*)self);
    }

    internal static
    void
        bait(lorvirio.s_map_string_uint16* self)
    {
        bagu((lorvirio.sz*)self);
    }

    internal static
    lorvirio.tl*
    baiv(lorvirio.tl* self)
    {
        bali((std.tv*)self);
        return self;
    }

    internal static
    void
        baiw(lorvirio.tl* self)
    {
        bajv((std.tv*)self);
    }

    internal static
    void
        baix(lorvirio.s_map_string_int32* self)
    {
        bagx((lorvirio.ta*)self);
    }

    internal static
    lorvirio.tn*
    baiz(lorvirio.tn* self)
    {
        balk((std.tw*)self);
        return self;
    }

    internal static
    void
        baja(lorvirio.tn* self)
    {
        bajw((std.tw*)self);
    }

    internal static
    void
        bajb(lorvirio.s_map_string_uint32* self)
    {
        baha((lorvirio.tb*)self);
    }

    internal static
    lorvirio.to*
    bajd(lorvirio.to* self)
    {
        balm((std.tx*)self);
        return self;
    }

    internal static
    void
        baje(lorvirio.to* self)
    {
        bajx((std.tx*)self);
    }

    internal static
    void
        bajf(lorvirio.s_map_string_int64* self)
    {
        bahd((lorvirio.tc*)self);
    }

    internal static
    lorvirio.tp*
    bajh(lorvirio.tp* self)
    {
        balo((std.ty*)self);
        return self;
    }

    internal static
    void
        baji(lorvirio.tp* self)
    {
        bajy((std.ty*)self);
    }

    internal static
    void
        bajj(lorvirio.s_map_string_uint64* self)
    {
        bahg((lorvirio.td*)self);
    }

    internal static
    lorvirio.tq*
    bajl(lorvirio.tq* self)
    {
        balq((std.tz*)self);
        return self;
    }

    internal static
    void
        bajm(lorvirio.tq* self)
    {
        bajz((std.tz*)self);
    }

    internal static
    void
        bajp(lorvirio.s_list_ccScmProcess* self)
    {
        bahm((lorvirio.tf*)self);
    }

    /// <summary>
    /// Ends at ayum on the iterator base, as bafg's chain does.
    /// </summary>
    internal static
    void
        bajr(std.tr* self)
    {
        ayum((std._Iterator_base12*)self);
    }

    /// <summary>
    /// Passes to bald on std.uo; bajt to bajz repeat this single step for their own types.
    /// </summary>
    internal static
    void
        bajs(std.ts* self)
    {
        bald((std.uo*)self);
    }

    internal static
    void
        bajt(std.tt* self)
    {
        balf((std.up*)self);
    }

    internal static
    void
        baju(std.tu* self)
    {
        balh((std.uq*)self);
    }

    internal static
    void
        bajv(std.tv* self)
    {
        balj((std.ur*)self);
    }

    internal static
    void
        bajw(std.tw* self)
    {
        ball((std.us*)self);
    }

    internal static
    void
        bajx(std.tx* self)
    {
        baln((std.ut*)self);
    }

    internal static
    void
        bajy(std.ty* self)
    {
        balp((std.uu*)self);
    }

    internal static
    void
        bajz(std.tz* self)
    {
        balr((std.uv*)self);
    }

    /// <summary>
    /// Builds result with barr from the head pointer stored at offset 4 and self viewed as std.ue,
    /// then returns result.
    /// </summary>
    internal static
            std.ua*
    baka(std.qj* self,
        std.ua* result)
    {
        barr(result, *(std.ub**)((byte*)self + 4), (std.ue*)self);
        return result;
    }

    /// <summary>
    /// Clears through baac.
    /// </summary>
    internal static
    void
        bakb(std.qj* self)
    {
        baac(self);
    }

    /// <summary>
    /// Forwards _Al to baoc on the std.ud view and returns self.
    /// </summary>
    internal static
            std.sj*
    bakd(std.sj* self,
        std.uc* _Al)
    {
        baoc((std.ud*)self, _Al);
        return (self);
    }

    internal static
            std.uc*
    bakf(std.uc* _Gen)
    {
        return (_Gen);
    }

    /// <summary>
    /// Exposes the link at offset 0 of a node; baac reads it as the forward link.
    /// </summary>
    internal static
            std.ub**
    bakh(std.ub* _Pnode)
    {
        return (std.ub**)(_Pnode);
    }

    /// <summary>
    /// Exposes the link at offset 4, which baac resets together with the offset-0 link.
    /// </summary>
    internal static
            std.ub**
    baki(std.ub* _Pnode)
    {
        return (std.ub**)((byte*)_Pnode + 4);
    }

    /// <summary>
    /// Exposes the value slot at offset 8, after the two links.
    /// </summary>
    internal static
            lorvirio.ISerialize**
    bakj(std.ub* _Pnode)
    {
        return (lorvirio.ISerialize**)((byte*)_Pnode + 8);
    }

    /// <summary>
    /// Same as baka for std.sh, whose head pointer also sits at offset 4, but built with bars.
    /// </summary>
    internal static
            std.uy*
    balv(std.sh* self,
        std.uy* result)
    {
        bars(result, *(std.vc**)((byte*)self + 4), (std.vb*)self);
        return result;
    }

    internal static
            std.sk*
    balx(std.sk* self,
        std.uz* _Al)
    {
        barf((std.va*)self, _Al);
        return (self);
    }

    internal static
            std.uz*
    baly(std.uz* _Gen)
    {
        return (_Gen);
    }

    /// <summary>
    /// Exposes the offset-0 link of a std.vc node.
    /// </summary>
    internal static
            std.vc**
    bama(std.vc* _Pnode)
    {
        return (std.vc**)(_Pnode);
    }

    /// <summary>
    /// Exposes the IGarbageCollectable pointer at offset 8 of a std.vc node.
    /// </summary>
    internal static
            lorvirio.IGarbageCollectable**
    bamb(std.vc* _Pnode)
    {
        return (lorvirio.IGarbageCollectable**)((byte*)_Pnode + 8);
    }

    /// <summary>
    /// Forwards the node and its owning list to the three-argument azxh.
    /// </summary>
    internal static
            std.pz*
    bamd(std.pz* self,
        std.vc* _Pnode, std.vb* _Plist)
    {
        azxh((std.qa*)self, _Pnode, _Plist);
        return self;
    }

    /// <summary>
    /// Yields the element slot that badx returns for the iterator.
    /// </summary>
    internal static
            lorvirio.IGarbageCollectable**
    bame(std.pz* self)
    {
        return (badx((std.qa*)self));
    }

    /// <summary>
    /// Forwards to bady and returns self for chaining.
    /// </summary>
    internal static
            std.pz*
    bamf(std.pz* self)
    {
        bady((std.qa*)self);
        return self;
    }

    /// <summary>
    /// Forwards _Parg and _Al to barm on the std.sm view.
    /// </summary>
    internal static
            std.si*
    bamh(std.si* self,
        std.cd* _Parg, std.vd* _Al)
    {
        barm((std.sm*)self, _Parg, _Al);
        return (self);
    }

    internal static
            std.vd*
    baml(std.vd* _Gen)
    {
        return (_Gen);
    }

    /// <summary>
    /// Forwards the node and its owning list to azzg.
    /// </summary>
    internal static
            std.qg*
    azze(std.qg* self, std.ub* _Pnode, std.ue* _Plist)
    {
        azzg((std.qh*)self, _Pnode, _Plist);
        return (self);
    }

    internal static
            std.qf*
    bamo(std.qf* self,
        std.ub* _Pnode, std.ue* _Plist)
    {
        azze((std.qg*)self, _Pnode, _Plist);
        return (self);
    }

    /// <summary>
    /// Inequality, computed as the negation of bart.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static
    bool
        bamq(std.sl* self,
        std.sl* _Right)
    {
        return (!bart(self, _Right));
    }

    /// <summary>
    /// Hands the container base to bmmf, like azuc and bank.
    /// </summary>
    internal static
    void
        bamr(std.ue* self)
    {
        bmmf((std._Container_base12*)self);
    }

    /// <summary>
    /// bams to banj each make one forwarding call to a teardown helper of the matching std type.
    /// </summary>
    internal static
    void
        bams(std.vg* self)
    {
        baok((std.wl*)self);
    }

    internal static
    void
        bamt(std.vh* self)
    {
        baoo((std.wn*)self);
    }

    internal static
    void
        bamu(std.vi* self)
    {
        baos((std.wp*)self);
    }

    internal static
    void
        bamv(std.vj* self)
    {
        baow((std.wr*)self);
    }

    internal static
    void
        bamw(std.vk* self)
    {
        bapa((std.wt*)self);
    }

    internal static
    void
        bamx(std.vl* self)
    {
        bape((std.wv*)self);
    }

    internal static
    void
        bamy(std.vm* self)
    {
        bapi((std.wx*)self);
    }

    internal static
    void
        bamz(std.vn* self)
    {
        bapm((std.wz*)self);
    }

    internal static
    void
        bana(std.vo* self)
    {
        bapq((std.xb*)self);
    }

    internal static
    void
        banb(std.vp* self)
    {
        banp((std.wa*)self);
    }

    internal static
    void
        banc(std.vq* self)
    {
        banq((std.wb*)self);
    }

    internal static
    void
        band(std.vr* self)
    {
        banr((std.wc*)self);
    }

    internal static
    void
        bane(std.vs* self)
    {
        bans((std.wd*)self);
    }

    internal static
    void
        banf(std.vt* self)
    {
        bant((std.we*)self);
    }

    internal static
    void
        bang(std.vu* self)
    {
        banu((std.wf*)self);
    }

    internal static
    void
        banh(std.vv* self)
    {
        banv((std.wg*)self);
    }

    internal static
    void
        bani(std.vw* self)
    {
        banw((std.wh*)self);
    }

    internal static
    void
        banj(std.vx* self)
    {
        barb((std.xv*)self);
    }

    internal static
    void
        bank(std.vb* self)
    {
        bmmf((std._Container_base12*)self);
    }

    /// <summary>
    /// Copies through the two-argument azxh.
    /// </summary>
    internal static
            std.pz*
    bamd(std.pz* self, std.pz* _Right)
    {
        azxh((std.qa*)self, (std.qa*)_Right);
        return self;
    }

    internal static
    void
        banl(std.vy* self)
    {
        bafg((std.sl*)self);
    }

    /// <summary>
    /// Assigns through banx on the std.tg view.
    /// </summary>
    internal static
            std.sl*
    banm(std.sl* self, std.sl* _Right)
    {
        banx((std.tg*)self, (std.tg*)_Right);
        return self;
    }

    /// <summary>
    /// Assigns through bany, which reaches baoa.
    /// </summary>
    internal static
            std.vy*
    bann(std.vy* self, std.vy* _Right)
    {
        bany((std.sl*)self, (std.sl*)_Right);
        return self;
    }

    internal static
    void
        bano(std.vz* self)
    {
        bmmf((std._Container_base12*)self);
    }

    /// <summary>
    /// banp to banw each pass self, cast to the matching std type, to a single helper.
    /// </summary>
    internal static
    void
        banp(std.wa* self)
    {
        bapu((std.xd*)self);
    }

    internal static
    void
        banq(std.wb* self)
    {
        bapy((std.xg*)self);
    }

    internal static
    void
        banr(std.wc* self)
    {
        baqc((std.xi*)self);
    }

    internal static
    void
        bans(std.wd* self)
    {
        baqg((std.xk*)self);
    }

    internal static
    void
        bant(std.we* self)
    {
        baqk((std.xm*)self);
    }

    internal static
    void
        banu(std.wf* self)
    {
        baqo((std.xo*)self);
    }

    internal static
    void
        banv(std.wg* self)
    {
        baqs((std.xq*)self);
    }

    internal static
    void
        banw(std.wh* self)
    {
        baqw((std.xs*)self);
    }

    internal static
            std.sl*
    bany(std.sl* self, std.sl* _Right)
    {
        baoa((std.tg*)self, (std.tg*)_Right);
        return self;
    }

    /// <summary>
    /// Uses ayuf, while baob uses ayue for the same kind of copy.
    /// </summary>
    internal static
            std.tr*
    banz(std.tr* self, std.tr* _Right)				// copy iterator to left, return *this
    {
        ayuf((std._Iterator_base12*)self, (std._Iterator_base12*)_Right);
        return self;
    }

    /// <summary>
    /// Same shape as azxm: the base part is assigned through baob and ayue, then the int at offset
    /// 8 is copied.
    /// </summary>
    internal static
            std.tg*
    baoa(std.tg* self, std.tg* _Right)
    {
        baob((std.tr*)self, (std.tr*)_Right);
        *(int*)((byte*)self + 8) = *(int*)((byte*)_Right + 8);
        return (self);
    }

    internal static
            std.tr*
    baob(std.tr* self,						// copy iterator to left, return *this
        std.tr* _Right)
    {
        ayue((std._Iterator_base12*)self, (std._Iterator_base12*)_Right);
        return (self);
    }

    /// <summary>
    /// Fills result through basr and returns it.
    /// </summary>
    internal static
            std.wi*
    baof(std.ud* self,
        std.wi* result)
    {
        basr(result);
        return (result);
    }

    /// <summary>
    /// Passes the node pointer and count to bass on the std.yp view.
    /// </summary>
    internal static
    void
        baog(std.wi* self, std.ub* _Ptr,
        uint _Count)
    {
        bass((std.yp*)self, _Ptr, _Count);
    }

    internal static
    void
        baoh(std.uf* self)
    {
        bdll(self);
    }

    /// <summary>
    /// The allocator-taking constructors from here on forward _Al to a base helper and return self;
    /// the one-line helpers between them return their argument unchanged.
    /// </summary>
    internal static
            std.vg*
    baoi(std.vg* self,
        std.wk* _Al)
    {
        basu((std.wl*)self, _Al);
        return (self);
    }

    internal static
            std.wk*
    baoj(std.wk* _Al)
    {
        return (_Al);
    }

    internal static
    void
        baol(std.ug* self)
    {
        bdks(self);
    }

    internal static
            std.vh*
    baom(std.vh* self,
        std.wm* _Al)
    {
        basx((std.wn*)self, _Al);
        return (self);
    }

    internal static
            std.wm*
    baon(std.wm* _Al)
    {
        return (_Al);
    }

    internal static
    void
        baop(std.uh* self)
    {
        bdjz(self);
    }

    internal static
            std.vi*
    baoq(std.vi* self,
        std.wo* _Al)
    {
        bata((std.wp*)self, _Al);
        return (self);
    }

    internal static
            std.wo*
    baor(std.wo* _Al)
    {
        return (_Al);
    }

    internal static
    void
        baot(std.ui* self)
    {
        bdjg(self);
    }

    internal static
            std.vj*
    baou(std.vj* self,
        std.wq* _Al)
    {
        batd((std.wr*)self, _Al);
        return (self);
    }

    internal static
            std.wq*
    baov(std.wq* _Al)
    {
        return (_Al);
    }

    internal static
    void
        baox(std.uj* self)
    {
        bdin(self);
    }

    internal static
            std.vk*
    baoy(std.vk* self,
        std.ws* _Al)
    {
        batg((std.wt*)self, _Al);
        return (self);
    }

    internal static
            std.ws*
    baoz(std.ws* _Al)
    {
        return (_Al);
    }

    internal static
    void
        bapb(std.uk* self)
    {
        bdhu(self);
    }

    internal static
            std.vl*
    bapc(std.vl* self,
        std.wu* _Al)
    {
        batj((std.wv*)self, _Al);
        return (self);
    }

    internal static
            std.wu*
    bapd(std.wu* _Al)
    {
        return (_Al);
    }

    internal static
    void
        bapf(std.ul* self)
    {
        bdhb(self);
    }

    internal static
            std.vm*
    bapg(std.vm* self,
        std.ww* _Al)
    {
        batm((std.wx*)self, _Al);
        return (self);
    }

    internal static
            std.ww*
    baph(std.ww* _Al)
    {
        return (_Al);
    }

    internal static
    void
        bapj(std.um* self)
    {
        bdgi(self);
    }

    internal static
            std.vn*
    bapk(std.vn* self,
        std.wy* _Al)
    {
        batp((std.wz*)self, _Al);
        return (self);
    }

    internal static
            std.wy*
    bapl(std.wy* _Al)
    {
        return (_Al);
    }

    internal static
    void
        bapn(std.un* self)
    {
        bdfp(self);
    }

    internal static
            std.vo*
    bapo(std.vo* self,
        std.xa* _Al)
    {
        bats((std.xb*)self, _Al);
        return (self);
    }

    internal static
            std.xa*
    bapp(std.xa* _Al)
    {
        return (_Al);
    }

    /// <summary>
    /// The three-argument constructors from here on pass _Parg and _Al to a helper on the matching
    /// std type and return self.
    /// </summary>
    internal static
            std.uo*
    bapr(std.uo* self,
        std.ce* _Parg, std.xc* _Al)
    {
        batw((std.vp*)self, _Parg, _Al);
        return (self);
    }

    internal static
            std.xc*
    bapt(std.xc* _Gen)
    {
        return (_Gen);
    }

    internal static
            std.up*
    bapv(std.up* self,
        std.ce* _Parg, std.xf* _Al)
    {
        baua((std.vq*)self, _Parg, _Al);
        return (self);
    }

    internal static
            std.xf*
    bapx(std.xf* _Gen)
    {
        return (_Gen);
    }

    internal static
            std.uq*
    bapz(std.uq* self,
        std.ce* _Parg, std.xh* _Al)
    {
        baue((std.vr*)self, _Parg, _Al);
        return (self);
    }

    internal static
            std.xh*
    baqb(std.xh* _Gen)
    {
        return (_Gen);
    }

    internal static
            std.ur*
    baqd(std.ur* self,
        std.ce* _Parg, std.xj* _Al)
    {
        baui((std.vs*)self, _Parg, _Al);
        return (self);
    }

    internal static
            std.xj*
    baqf(std.xj* _Gen)
    {
        return (_Gen);
    }

    internal static
            std.us*
    baqh(std.us* self,
        std.ce* _Parg, std.xl* _Al)
    {
        baum((std.vt*)self, _Parg, _Al);
        return (self);
    }

    internal static
            std.xl*
    baqj(std.xl* _Gen)
    {
        return (_Gen);
    }

    internal static
            std.ut*
    baql(std.ut* self,
        std.ce* _Parg, std.xn* _Al)
    {
        bauq((std.vu*)self, _Parg, _Al);
        return (self);
    }

    internal static
            std.xn*
    baqn(std.xn* _Gen)
    {
        return (_Gen);
    }

    internal static
            std.uu*
    baqp(std.uu* self,
        std.ce* _Parg, std.xp* _Al)
    {
        bauu((std.vv*)self, _Parg, _Al);
        return (self);
    }

    internal static
            std.xp*
    baqr(std.xp* _Gen)
    {
        return (_Gen);
    }

    internal static
            std.uv*
    baqt(std.uv* self,
        std.ce* _Parg, std.xr* _Al)
    {
        bauy((std.vw*)self, _Parg, _Al);
        return (self);
    }

    /// <summary>
    /// Returns its argument unchanged, like the other identity helpers.
    /// </summary>
    internal static
            std.xr*
    baqv(std.xr* _Gen)
    {
        return (_Gen);
    }
}
