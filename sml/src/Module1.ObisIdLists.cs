/*
 * Low-level helpers over raw memory layouts: accessors that read members at fixed byte offsets,
 * thin wrappers that cast a pointer to a base layout and pass it to the next helper, and
 * allocation pairs that register or unregister blocks around @new and delete. A doubly linked list
 * of 12-byte nodes holds ccObisID pointers, with next at 0, previous at 4 and payload at 8; its
 * node allocation, clearing and iterator setup are here. A vector of 28-byte elements grows
 * through bffn and bffw. bfeh writes a byte sequence along a data-driven walk through a buffer,
 * and bfei reads it back along the same walk. bfhg links two audit records by giving the second
 * one an incremented counter when their key members match.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

partial class Module1
{
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bfdq(
        std.ea* _errortext)
    {
        // Returns exactly what azih reports for the text; the if/else below maps that value to a
        // bool without changing it.
        var state = azih(_errortext);

        bool result;
        if (state)
            result = true;
        else
            result = false;
        return result;
    }

    internal static unsafe void bfdz(
        std.amb* self)
    {
        // bfdz, bfea and bfeb form a chain of casts down to the iterator base, so this path ends
        // in ayum on the _Iterator_base12 part.
        bfea((std.amc*)self);
    }

    internal static unsafe void bfea(
        std.amc* self)
    {
        bfeb((std.amd*)self);
    }

    internal static unsafe void bfeb(
        std.amd* self)
    {
        ayum((std._Iterator_base12*)self);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bfee(
        std.ea* _errortext)
    {
        // Same mapping as bfdq: the result is azih's answer for the text, unchanged.
        var state = azih(_errortext);

        bool result;
        if (state)
            result = true;
        else
            result = false;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bfeg(
        void* buf)
    {
        // Starts false, so a buffer whose first 16 bytes all equal 255 reports false; the first
        // byte that differs from 255 turns the result true and ends the scan.
        var _lres = default(bool);

        // A null buffer reports false before any byte is read.
        if (buf == null)
            return false;

        // Exactly 16 bytes are examined at most, so the buffer must hold at least that many.
        for (var i = 0;
             (i < 16); i++)
        {
            var n = *((byte*)buf + i);
            if (n != 255)
            {
                _lres = true;
                break;
            }
        }
        return _lres;
    }

    internal static unsafe void bfeh(
        byte* buf,
        std.ea* _pace)
    {
        // bfeh and bfei must use the same start index and step rule so that the reader visits the
        // positions the writer filled. Start index: 89 * 89 + 89 * 117 = 7921 + 10413 = 18334.
        var q = 89;
        var i = ((q * q) + (q * 117));
        // The byte at the current position decides how far the walk jumps next.
        var n = *((byte*)(buf + i));
        for (int j = 0,
                 sizeOfPace = (int)aznq(_pace);
             (j < sizeOfPace); j++)
        {
            // Step is (n + n % 13) * 3 - 42, because 89 % 47 = 42. For n = 20: (20 + 7) * 3 - 42 =
            // 39, so i moves from 18334 to 18373.
            i = i + (((n + (n % 13)) * 3) - (q % 47));

            // Returns as soon as the walk reaches 131067. In that case the four trailer bytes
            // after the loop are not written, and the payload stored so far stays in the buffer.
            if (i >= 131067)
                return;
            // n is read at i before the payload byte is stored at i + 1, so the next jump is
            // steered by the byte at i.
            n = *((byte*)(buf + i));
            *((byte*)(buf + (i + 1))) = ((byte)(*((sbyte*)aynz(_pace) + j)));
        }
        *((sbyte*)(buf + (i + 2))) = unchecked((sbyte)(8));
        *((sbyte*)(buf + (i + 3))) = unchecked((sbyte)(21));
        *((sbyte*)(buf + (i + 4))) = unchecked((sbyte)(229));
        *((sbyte*)(buf + (i + 5))) = unchecked((sbyte)(225));
    }

    internal static unsafe void bfei(
        byte* buf,
        std.ea* _pace)
    {
        // Uses the same start index (18334) and the same step rule as bfeh, so it retraces the
        // writer's path.
        var q = 89;
        var i = ((q * q) + (q * 117));
        var n = *((byte*)(buf + i));
        // At most 32 bytes are read, so a stored sequence longer than that comes back cut short.
        for (var j = 0; (j < 32); j++)
        {
            i = i + (((n + (n % 13)) * 3) - (q % 47));

            // Leaves the loop once the walk reaches 131067 and keeps whatever was appended so far.
            if (i >= 131067)
                break;
            n = *((byte*)(buf + i));
            var p = *((byte*)(buf + (i + 1)));
            // Each payload byte is taken from i + 1 and appended to _pace before the trailer test,
            // so the byte stored just before the trailer is kept.
            ayjm(_pace, ((sbyte)(p)));

            // Four bytes after the payload byte that match the writer's fixed trailer end the
            // read.
            if ((*((byte*)(buf + (i + 2))) == 8)
                        && (*((byte*)(buf + (i + 3))) == 21)
                        && (*((byte*)(buf + (i + 4))) == 229)
                        && (*((byte*)(buf + (i + 5))) == 225))
                break;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bfej(
        std.ea* _pace,
        [MarshalAs(UnmanagedType.U1)] bool update,
        [MarshalAs(UnmanagedType.U1)] bool _aeskeyGenerated,
        std.ea* _simpathfile,
        std.ea* _errortext)
    {
        // bezm runs only when azih reports false for the path. Otherwise the result is false, and
        // _pace and _errortext are not passed anywhere.
        var isEmpty = azih(_simpathfile);

        bool result;
        if (!isEmpty)
        {
            result = bezm(_simpathfile, _pace, _errortext);
        }
        else
        {
            var _lres = false;
            result = _lres;
        }
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bfek(
        std.ea* _pace,
        bool* _isNew,
        bool* _isAesKeysGenerated,
        std.ea* _simpathfile,
        std.ea* _errortext)
    {
        var _lres = false;

        var isEmpty = azih(_simpathfile);
        bool result;

        // *_isNew is written only on this branch, before bezn runs. When azih reports true for the
        // path, false is returned and no output flag is written.
        if (!isEmpty)
        {
            *_isNew = false;
            result = bezn(_simpathfile, _pace, _errortext);
        }
        else
        {
            result = _lres;
        }
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bfel(
        std.ea* _pace,
        std.ea* _simpathfile,
        std.ea* _errortext)
    {
        // Forwards to the five-argument overload with both flag arguments false.
        var result = bfel(_pace, false, false, _simpathfile, _errortext);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bfer(
        ulong* _user,
        ulong* _kernel,
        ulong* _other,
        ulong* _idle)
    {
        // Writes four fixed counter values whatever the system state and then reports success.
        var _lres = false;
        *((ulong*)_user) = 117827L;
        *((ulong*)_kernel) = 14455L;
        *((ulong*)_other) = 304L;
        *((ulong*)_idle) = 1568736L;
        _lres = true;
        return _lres;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bfes(
        std.ea* _pathToCoredumpFiles,
        uint fileSizeLimitKb,
        std.ea* _errortext)
    {
        // Returns true without reading the path or the size limit, and leaves _errortext as it
        // was.
        var _lres = true;
        return _lres;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bfet(
        std.ea* dev,
        std.ame* ARPInformationColl)
    {
        // The collection is emptied through bffi and true is returned; dev is not read.
        bffi(ARPInformationColl);
        var _lres = true;
        return _lres;
    }

    internal static unsafe uint aycq(
        std.ea* self,
        std.ea* _Right,
        uint _Off)
    {
        // Unpacks _Right into its character data (ayvs) and its length (ayva), then forwards to
        // the four-argument overload with the same offset. bfeu, bfev and bfew below follow the
        // same pattern.
        var _lres = aycq(self, ayvs(((std.kz*)_Right)), _Off, ayva(_Right));
        return _lres;
    }

    internal static unsafe uint bfeu(
        std.ea* self,
        std.ea* _Right,
        uint _Off)
    {
        var _lres = bfeu(self, ayvs(((std.kz*)_Right)), _Off, ayva(_Right));
        return _lres;
    }

    internal static unsafe uint bfev(
        std.ea* self,
        std.ea* _Right,
        uint _Off)
    {
        var _lres = bfev(self, ayvs(((std.kz*)_Right)), _Off, ayva(_Right));
        return _lres;
    }

    internal static unsafe uint bfew(
        std.ea* self,
        std.ea* _Right,
        uint _Off)
    {
        var _lres = bfew(self, ayvs(((std.kz*)_Right)), _Off, ayva(_Right));
        return _lres;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bfey(
        std.ek* self)
    {
        // True only when ayox reports a size of zero.
        var size = ayox(self);

        int flag;
        if (size == 0U)
            flag = 1;
        else
            flag = 0;
        return (flag != 0);
    }

    internal static unsafe std.ej* aypu(
        std.ej* self)
    {
        // Runs ayow on the el base layout and returns the same pointer, so calls can be chained.
        ayow(((std.el*)self));
        return self;
    }

    internal static unsafe std.ea* bffb(
        std.eg* self)
    {
        // Fetches a string through aydk and passes it through bffu, which returns its argument
        // unchanged by way of bfgz.
        var _lres = bffu(aydk(self));
        return _lres;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bffe(
        std.ama* self)
    {
        // Reads the element count stored at byte offset 8; zero means empty.
        var size = *((uint*)((byte*)self + 8));

        int flag;
        if (size == 0U)
            flag = 1;
        else
            flag = 0;
        return (flag != 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bffh(
        std.amb* self,
        std.amb* _Right)
    {
        // Inequality is the negation of bffs.
        var equal = bffs(self, _Right);

        int flag;
        if (!equal)
            flag = 1;
        else
            flag = 0;
        return (flag != 0);
    }

    internal static unsafe void bffi(
        std.ame* self)
    {
        // bmmi runs on the container base first. bfft then receives the begin word at offset 4 and
        // the end word at offset 8. Setting end equal to begin afterwards leaves the size at zero.
        // Offset 12 is not written.
        bmmi(((std._Container_base12*)self));
        bfft(
             self,

             *((int*)((byte*)self + 4)),

             *((int*)((byte*)self + 8)));
        *((int*)((byte*)self + 8)) = *((int*)((byte*)self + 4));
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.amb* bffj(
        std.amb* self,
        std.amb* other)
    {
        // Copies other into self through the amc base and returns self, so assignments can be
        // chained.
        bffk(
             ((std.amc*)self),
             ((std.amc*)other));
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.amd* bffl(
        std.amd* self,
        std.amd* other)
    {
        // Assignment delegates to ayuf on the iterator base.
        ayuf(((std._Iterator_base12*)self), ((std._Iterator_base12*)other));
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bffm(
        std.ei* self,
        std.ea* _Ptr)
    {
        // True when _Ptr lies in the half-open range that runs from the pointer at offset 4 up to,
        // but not including, the pointer at offset 8, compared as 32-bit values. Example: with
        // begin 4096 and end 4152, 4096 is inside and 4152 is not.
        var inside = !((uint)_Ptr >= *((uint*)((byte*)self + 8)))

            && !(*((uint*)((byte*)self + 4)) > ((uint)_Ptr));

        int flag;
        if (inside)
            flag = 1;
        else
            flag = 0;
        return (flag != 0);
    }

    internal unsafe static void bffn(
        std.ei* self,
        uint _Count)
    {
        // Nothing happens when the spare capacity reported by bffv already covers _Count.
        if (bffv(self) < _Count)
        {
            var used = ayde(self);

            var maximum = aygu(self);

            // aygv runs when adding _Count would pass the maximum count reported by aygu; the
            // reallocation below comes after it.
            if ((maximum - used) < _Count)
                aygv(self);

            // The new capacity comes from bffw, given the required total (current size plus
            // _Count), and bffx applies it.
            bffx(self, bffw(self, (ayde(self) + _Count)));
        }
    }

    internal unsafe static std.amh** bffq(
        std.amh* _Pnode)
    {
        // A node's next link sits at offset 0, so the node address is also the address of that
        // link.
        var next = ((std.amh**)_Pnode);

        return next;
    }

    internal unsafe static std.ea* bffr(
        std.amh* _Pnode)
    {
        // The payload starts 8 bytes into a node, after the next and previous links.
        var value = ((std.ea*)((byte*)_Pnode + 8));

        return value;
    }

    internal unsafe static std.amb* bffj(
        std.amb* self,
        std.amh* _Pnode,
        std.amg* _Plist)
    {
        // Builds an iterator for _Pnode within _Plist through the amc base and returns self.
        bffk(
             ((std.amc*)self),
             _Pnode,
             _Plist);
        return self;
    }

    internal unsafe static std.ea* bffu(
        std.ea* _Val)
    {
        var _lres = bfgz(_Val);
        return _lres;
    }

    internal unsafe static uint bffv(
        std.ei* self)
    {
        // Spare capacity in elements: the bytes from the last used position (offset 8) to the end
        // of storage (offset 12), divided by the 28-byte element size. Example: 84 free bytes give
        // 3.
        var _lres = ((uint)((*((int*)((byte*)self + 12)) - (*((int*)((byte*)self + 8)))) / 28));
        return _lres;
    }

    internal unsafe static uint bffw(
        std.ei* self,
        uint _Count)
    {
        // Growth rule: take the capacity from bfgb and add half of it, or use _Count if that is
        // larger. With capacity 10 and the maximum far away, 10 + 5 = 15, and a _Count of 20
        // yields 20. When adding half would pass aygu's maximum, the candidate becomes 0 and
        // _Count is used.
        var _Size = bfgb(self);
        uint _Newsize;
        if (aygu(self) - (_Size / 2U) < _Size)
            _Newsize = 0U;
        else
            _Newsize = _Size + (_Size / 2U);
        if (_Newsize < _Count)
            _Newsize = _Count;
        var _lres = _Newsize;
        return _lres;
    }

    internal unsafe static std.amk* bfga(
        std.amj* self,
        std.amk* result)
    {
        // Initializes result in place through bfgc; self is not read.
        bfgc(result);
        return result;
    }

    internal unsafe static std.amd* bffl(
        std.amd* self)
    {
        ayuf(((std._Iterator_base12*)self));
        return self;
    }

    internal unsafe static uint bfgb(
        std.ei* self)
    {
        // Capacity in 28-byte elements: the end of storage at offset 12 minus the start of storage
        // at offset 4.
        var _lres = ((uint)((*((int*)((byte*)self + 12)) - (*((int*)((byte*)self + 4)))) / 28));
        return _lres;
    }

    internal unsafe static std.amk* bfgc(
        std.amk* self)
    {
        bfgd(((std.amn*)self));
        return self;
    }

    internal unsafe static std.amn* bfgd(
        std.amn* self)
    {
        return self;
    }

    internal unsafe static void bfgf(
        hal.cARPInformation* _First,
        hal.cARPInformation* _Last,
        std.amk* _Al)
    {
        // bfgj always returns the non-scalar tag, so the overload with the per-element loop is the
        // one called.
        var tag = bfgj(_First, _Last);

        bfgf(_First, _Last, _Al, tag);
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag bfgj(
        hal.cARPInformation* __unnamed000,
        hal.cARPInformation* __unnamed001)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static void bfgf(
        hal.cARPInformation* _First,
        hal.cARPInformation* _Last,
        std.amk* _Al,
        std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        // Runs per-element cleanup from _First up to, but not including, _Last, stepping 92 bytes
        // each time. An empty range (_First == _Last) does nothing.
        while (_First != _Last)
        {
            bfgn(_Al, _First);
            _First = (hal.cARPInformation*)((byte*)_First + 92);
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bfgl(
        std.kq* self,
        std.kq* _Right)
    {
        var cmp = ayqs(self, _Right);
        // ayqs compares the strings. The result is true when self sorts before _Right.
        int flag;
        if (cmp < 0)
            flag = 1;
        else
            flag = 0;
        return (flag != 0);
    }

    internal unsafe static void bfgm(
        std.kq* A_0,
        char* A_1,
        uint A_2)
    {
    }

    internal unsafe static void bfgn(
        std.amk* self,
        hal.cARPInformation* _Ptr)
    {
        // Reaches bfgu with flags 0 by way of bfgp and bfgs, so bfgv runs on the element but its
        // memory is not released.
        bfgp(((std.amn*)self), _Ptr);
    }

    internal unsafe static std.ea* bfgo(
        std.ea* _First,
        std.ea* _Last,
        std.ea* _Dest,
        std.et* _Al)
    {
        // The tag and the category are computed only to select the six-argument bfgr overload;
        // bfgq always returns null.
        var tag = aygr(_First, _Dest);
        var category = bfgq(_First);

        var _lres = bfgr(_First, _Last, _Dest, _Al, category, tag);
        return _lres;
    }

    internal unsafe static void bfgp(
        std.amn* _Al,
        hal.cARPInformation* _Ptr)
    {
        bfgs(_Al, _Ptr);
    }

    internal unsafe static std.ea* bfgq(
        std.ea* __unnamed000)
    {
        std.ea* category = null;
        return category;
    }

    internal unsafe static void bfgs(
        std.amn* self,
        hal.cARPInformation* _Ptr)
    {
        bfgu(_Ptr, 0U);
    }

    unsafe internal static void* bfgu(
        hal.cARPInformation* self,
        uint flags)
    {
        bfgv(self);

        // Bit 0 of flags decides whether the memory is released after bfgv has run; the pointer is
        // returned either way.
        if ((flags & 1U) != 0U)
            delete(((void*)self));
        return ((void*)self);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bfgy(
        std.kq* self,
        std.kq* _Right)
    {
        // Inequality is the negation of ayqn.
        var equal = ayqn(self, _Right);

        int flag;
        if (!equal)
            flag = 1;
        else
            flag = 0;
        return (flag != 0);
    }

    internal unsafe static std.ea* bfgz(
        std.ea* _Val)
    {
        var value = _Val;

        return value;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool bfhg(
        logIO.ccAuditRecord* self,
        logIO.ccAuditRecord* _auditRecord)
    {
        bool result;

        // Two records match when all six string members compare equal through ayfr and the 32-bit
        // member from bfhq is the same. The && chain stops at the first mismatch.
        if (ayfr(bfhv(self), bfhv(_auditRecord))
            && ayfr(bfhu(self), bfhu(_auditRecord))
            && ayfr(bfht(self), bfht(_auditRecord))
            && ayfr(bfhs(self), bfhs(_auditRecord))
            && ayfr(bfhr(self), bfhr(_auditRecord))
            && bfhq(self) == bfhq(_auditRecord)
            && ayfr(bfhp(self), bfhp(_auditRecord)))
        {
            ulong u;

            // The byte at offset 536 marks whether self's counter at offset 453 is set. If it is,
            // the new record gets that counter plus one (4 becomes 5); otherwise counting starts
            // at 1.
            if (*((byte*)self + 536) != 0)
                u = bfhn(((lorvirio.s_uint64*)((byte*)self + 453))) + 1UL;
            else
                u = 1UL;
            // After the counter is stored, the marker at offset 536 of _auditRecord is set, so a
            // later record that matches this one continues the count from it.
            bfho(_auditRecord, u);
            *((byte*)_auditRecord + 536) = 1;
            result = true;
        }
        else
        {
            result = false;
        }
        return result;
    }

    internal static unsafe byte bfhl(
        logIO.ccAuditRecord* self)
    {
        // Returns the constant 4, whatever the record holds.
        var value = ((byte)4);

        return value;
    }

    internal static unsafe void bfhm(
        logIO.ccAuditRecord* self)
    {
    }

    internal static unsafe ulong bfhn(
        lorvirio.s_uint64* self)
    {
        // The 64-bit payload of the wrapper sits 6 bytes into it; bbgk, bmuh and bbis write at the
        // same offset.
        var _lres = ((ulong)(*((long*)((byte*)self + 6))));
        return _lres;
    }

    unsafe internal static lorvirio.s_uint64* bbgk(
        lorvirio.s_uint64* self,
        ulong* v)
    {
        *((long*)((byte*)self + 6)) = ((long)(*((ulong*)v)));
        return self;
    }

    internal static unsafe std.ea* bfhp(
        logIO.ccAuditRecord* self)
    {
        // The member is at offset 295, and its string payload starts 6 bytes further in, at 301.
        // The zero test returns null only when self + 295 is itself zero.
        var field = ((nint)self + 295);

        nint adjusted;
        if (field != 0)
            adjusted = field + 6;
        else
            adjusted = 0;
        var _lres = ((std.ea*)adjusted);
        return _lres;
    }

    internal static unsafe uint bfhq(
        logIO.ccAuditRecord* self)
    {
        // Reads the 32-bit wrapper at offset 537 through bdri.
        var _lres = bdri(((lorvirio.s_uint32*)((byte*)self + 537)));
        return _lres;
    }

    internal static unsafe std.ea* bfhr(
        logIO.ccAuditRecord* self)
    {
        // Same pattern as bfhp: the member is at 156, so the string is at 162.
        var field = ((nint)self + 156);

        nint adjusted;
        if (field != 0)
            adjusted = field + 6;
        else
            adjusted = 0;
        var _lres = ((std.ea*)adjusted);
        return _lres;
    }

    internal static unsafe std.ea* bfhs(
        logIO.ccAuditRecord* self)
    {
        // Member at 122, string at 128.
        var field = ((nint)self + 122);

        nint adjusted;
        if (field != 0)
            adjusted = field + 6;
        else
            adjusted = 0;
        var _lres = ((std.ea*)adjusted);
        return _lres;
    }

    internal static unsafe std.ea* bfht(
        logIO.ccAuditRecord* self)
    {
        // Member at 88, string at 94.
        var field = ((nint)self + 88);

        nint adjusted;
        if (field != 0)
            adjusted = field + 6;
        else
            adjusted = 0;
        var _lres = ((std.ea*)adjusted);
        return _lres;
    }

    internal static unsafe std.ea* bfhu(
        logIO.ccAuditRecord* self)
    {
        // Member at 54, string at 60.
        var field = ((nint)self + 54);

        nint adjusted;
        if (field != 0)
            adjusted = field + 6;
        else
            adjusted = 0;
        var _lres = ((std.ea*)adjusted);
        return _lres;
    }

    internal static unsafe std.ea* bfhv(
        logIO.ccAuditRecord* self)
    {
        // Member at 20, string at 26.
        var field = ((nint)self + 20);

        nint adjusted;
        if (field != 0)
            adjusted = field + 6;
        else
            adjusted = 0;
        var _lres = ((std.ea*)adjusted);
        return _lres;
    }

    internal static unsafe void bfhw(
        auditLog.AuditLevel.Entry* self)
    {
        // Runs ayvt on the string member at offset 4 of the entry.
        ayvt(((std.ea*)((byte*)self + 4)));
    }

    unsafe internal static void bfia(
        void* p)
    {
        // Unregisters the block through azxe before delete, the reverse of the @new-then-azxd
        // allocators in this file. bfje, bfjg, bfjh, bfml, bfnt and bfoo repeat this pair.
        azxe(((lorvirio.IGarbageCollectable*)p));

        delete(p);
    }

    unsafe internal static lorvirio.s_uint64* bmuh(
        lorvirio.s_uint64* self,
        ulong* v)
    {
        *((long*)((byte*)self + 6)) = ((long)(*((ulong*)v)));
        // The value is stored at the wrapper's payload offset 6, and self is returned so calls can
        // be chained.
        var result = self;

        return result;
    }

    unsafe internal static lorvirio.s_int64* bbis(
        lorvirio.s_int64* self,
        long* v)
    {
        *((long*)((byte*)self + 6)) = *((long*)v);
        var result = self;

        return result;
    }

    internal static unsafe byte bfiw(
        logIO.ccLogQueryResult* self)
    {
        // Returns 1 whatever the object holds; bfiz, bfjc, bfle, bflh and bfpl do the same for
        // their types.
        var value = ((byte)1);

        return value;
    }

    internal static unsafe void bfix(
        logIO.ccLogQueryResult* self)
    {
    }

    internal static unsafe byte bfiz(
        logIO.ccLogQuery* self)
    {
        var value = ((byte)1);

        return value;
    }

    internal static unsafe void bfja(
        logIO.ccLogQuery* self)
    {
    }

    internal static unsafe byte bfjc(
        logIO.ccLog* self)
    {
        var value = ((byte)1);

        return value;
    }

    internal static unsafe void bfjd(
        logIO.ccLog* self)
    {
    }

    unsafe internal static void bfje(
        void* p)
    {
        azxe(((lorvirio.IGarbageCollectable*)p));

        delete(p);
    }

    unsafe internal static void bfjg(
        void* p)
    {
        azxe(((lorvirio.IGarbageCollectable*)p));

        delete(p);
    }

    unsafe internal static void bfjh(
        void* p)
    {
        azxe(((lorvirio.IGarbageCollectable*)p));

        delete(p);
    }

    internal static void bfjo()
    {
    }

    internal static void bfjp()
    {
    }

    unsafe internal static void* bfjz(
        uint n)
    {
        // Allocates n bytes and registers the block through azxd. bfkb, bfkd, bfkf, bfmk and bfnu
        // repeat this pair, and their blocks are released by the azxe-then-delete methods.
        var p = @new(n);
        azxd(((lorvirio.IGarbageCollectable*)p));
        return p;
    }

    unsafe internal static void* bfkb(
        uint n)
    {
        var p = @new(n);
        azxd(((lorvirio.IGarbageCollectable*)p));
        return p;
    }

    unsafe internal static void* bfkd(
        uint n)
    {
        var p = @new(n);
        azxd(((lorvirio.IGarbageCollectable*)p));
        return p;
    }

    unsafe internal static void* bfkf(
        uint n)
    {
        var p = @new(n);
        azxd(((lorvirio.IGarbageCollectable*)p));
        return p;
    }

    internal static unsafe void bfko(
        metering.s_listptr_ccObisID* self)
    {
        // Forwards destruction to bflv on the lorvirio base.
        bflv(((lorvirio.anb*)self));
    }

    unsafe internal static std.ane* bfkw(
        std.ane* self,
        std.anf* _Al)
    {
        // Constructs the list through its ang base with the given allocator and returns self.
        bfky(
             ((std.ang*)self),
             _Al);
        return self;
    }

    unsafe internal static std.anf* bfkx(
        std.anf* self)
    {
        return self;
    }

    unsafe internal static std.anh* bfla(
        std.ang* self)
    {
        // bfmv is called with two zero arguments to create the list's head node.
        var node = bfmv(self, 0U, 0U);

        return node;
    }

    internal static unsafe byte bfle(
        metering.ccEvDelivery* self)
    {
        var value = ((byte)1);

        return value;
    }

    internal static unsafe void bflf(
        metering.ccEvDelivery* self)
    {
    }

    internal static unsafe byte bflh(
        metering.s_listptr_ccObisID* self)
    {
        var value = ((byte)1);

        return value;
    }

    internal static unsafe void bfli(
        metering.s_listptr_ccObisID* self)
    {
    }

    internal static unsafe byte bflk(
        lorvirio.sCalendar* self)
    {
        // Returns 2, as bfpi does for its type.
        var value = ((byte)2);

        return value;
    }

    internal static unsafe void bfll(
        lorvirio.sCalendar* self)
    {
    }

    unsafe internal static void bflo(
        std.ani* self)
    {
        // Forwards to bmmf on the container base.
        bmmf(((std._Container_base12*)self));
    }

    unsafe internal static void bfls(
        std.ane* self)
    {
        bflr(((std.ang*)self));
    }

    unsafe internal static void bflt(
        std.anc* self)
    {
        // Clearing is delegated to bfmi.
        bfmi(self);
    }

    unsafe internal static std.anm* bflx(
        std.anm* self,
        std.anh* _Pnode,
        std.ani* _Plist)
    {
        bfnz(
             ((std.ann*)self),
             _Pnode,
             _Plist);
        return self;
    }

    unsafe internal static void bflz(
        std.anm* self)
    {
        bfok(((std.ann*)self));
    }

    unsafe internal static void bfmb(
        std.ano* self,
        std.anh** _Ptr)
    {
    }

    unsafe internal static void bfmc(
        std.ano* _Al,
        std.anh** _Ptr)
    {
        bfmb(_Al, _Ptr);
    }

    unsafe internal static void bfmd(
        std.anq* self,
        std.anh** _Ptr)
    {
        bfmc(
             ((std.ano*)self),
             _Ptr);
    }

    unsafe internal static void bfme(
        std.ano* self,
        metering.ccObisID** _Ptr)
    {
    }

    unsafe internal static void bfmf(
        std.ano* _Al,
        metering.ccObisID** _Ptr)
    {
        bfme(_Al, _Ptr);
    }

    unsafe internal static void bfmg(
        std.anq* self,
        metering.ccObisID** _Ptr)
    {
        bfmf(
             ((std.ano*)self),
             _Ptr);
    }

    unsafe internal static void bfmi(
        std.anc* self)
    {
        // bfma is called with the list as both of its first two arguments and 0, before any node
        // is unlinked.
        bfma(
             self,

             self,

             0U);
        // The head (sentinel) node pointer is at offset 4 of the list, and its next link leads to
        // the first element node.
        var _Myhead = *((std.anh**)((byte*)self + 4));
        // The first node is saved before the head's next and previous links are pointed back at
        // the head and the count at offset 8 is zeroed. The list therefore reads as empty before
        // any node is handed to bfmh.
        var _Pnode = *bfod(_Myhead);
        *bfod(_Myhead) = _Myhead;
        *bfnm(_Myhead) = _Myhead;
        *((int*)((byte*)self + 8)) = 0;

        // Walks the detached chain until it comes back to the head, reading each node's next link
        // before the node is passed to bfmh. Example: head -> A -> B -> head handles A, then B,
        // then stops.
        while (_Pnode != _Myhead)
        {
            var _Pnext = *bfod(_Pnode);
            bfmh(((std.ane*)self), _Pnode);
            _Pnode = _Pnext;
        }
    }

    unsafe internal static void* bfmk(
        uint n)
    {
        var p = @new(n);
        azxd(((lorvirio.IGarbageCollectable*)p));
        return p;
    }

    unsafe internal static void bfml(
        void* p)
    {
        azxe(((lorvirio.IGarbageCollectable*)p));

        delete(p);
    }

    unsafe internal static std.anh* bfmm(
        std.bq* self)
    {
        // The iterator's first 32-bit word holds the node pointer that bfno stores there.
        var node = ((std.anh*)(*((int*)self)));

        return node;
    }

    unsafe internal static std.anh* bfmn(
        uint _Count,
        std.anh* __unnamed001)
    {
        void* p = null;

        // A zero count skips allocation and returns null without reaching bmme.
        if (_Count != 0U)
        {
            // 357913941 is the largest count whose 12-byte total fits in 32 bits: 357913941 * 12 =
            // 4294967292. A larger count leaves p null, as does a failed @new, and in both cases
            // bmme is called.
            if (_Count <= 357913941U)
                p = @new((_Count * 12U));

            if (p == null)
                bmme();
        }

        var node = ((std.anh*)p);

        return node;
    }

    unsafe internal static std.anh* bfmo(
        std.ano* self,
        uint _Count)
    {
        var node = bfmn(_Count, default(std.anh*));

        return node;
    }

    unsafe internal static std.anh* bfmp(
        std.anq* self,
        uint _Count)
    {
        var node = bfmo(((std.ano*)self), _Count);

        return node;
    }

    unsafe internal static void bfmr(
        std.ano* _Al,
        std.anh** _Ptr,
        std.anh** value)
    {
        // bfms returns value unchanged, so bfmq receives the same pointer and does the storing.
        bfmq(_Al, _Ptr, bfms(value));
    }

    unsafe internal static std.anh** bfms(
        std.anh** _Arg)
    {
        var arg = ((std.anh**)_Arg);

        return arg;
    }

    unsafe internal static void bfmt(
        std.anq* self,
        std.anh** _Ptr,
        std.anh** value)
    {
        bfmr(
             ((std.ano*)self),
             _Ptr,

             bfms(value));
    }

    unsafe internal static std.anh** bfmu(
        std.anh** _Val)
    {
        var arg = ((std.anh**)_Val);

        return arg;
    }

    unsafe internal static void bfmx(
        std.ano* _Al,
        metering.ccObisID** _Ptr,
        metering.ccObisID** value)
    {
        // bfnd passes value through unchanged to bfmw.
        bfmw(_Al, _Ptr, bfnd(value));
    }

    unsafe internal static void bfmy(
        std.anq* self,
        metering.ccObisID** _Ptr,
        metering.ccObisID** value)
    {
        bfmx(
             ((std.ano*)self),
             _Ptr,

             bfnd(value));
    }

    unsafe internal static metering.ccObisID** bfmz(
        metering.ccObisID** _Val)
    {
        var arg = ((metering.ccObisID**)_Val);

        return arg;
    }

    unsafe internal static void bfna(
        std.ano* self,
        std.anh* _Ptr,
        uint __unnamed001)
    {
        // Frees the node block; the count argument is not read.
        delete(((void*)_Ptr));
    }

    unsafe internal static void bfnb(
        std.anq* self,
        std.anh* _Ptr,
        uint _Count)
    {
        bfna(((std.ano*)self), _Ptr, _Count);
    }

    unsafe internal static metering.ccObisID** bfnd(
        metering.ccObisID** _Arg)
    {
        var arg = ((metering.ccObisID**)_Arg);

        return arg;
    }

    unsafe internal static uint bfne(
        std.ano* self)
    {
        // The same limit bfmn enforces for 12-byte nodes.
        var maximum = 357913941U;

        return maximum;
    }

    unsafe internal static uint bfnf(
        std.ano* _Al)
    {
        var _lres = bfne(_Al);
        return _lres;
    }

    unsafe internal static uint bfng(
        std.anq* self)
    {
        var maximum = bfnf(((std.ano*)self));

        return maximum;
    }

    unsafe internal static std.ano* bfnh(
        std.ano* self)
    {
        return self;
    }

    unsafe internal static std.anq* bfni(
        std.anq* self)
    {
        bfnh(((std.ano*)self));

        return self;
    }

    unsafe internal static std.anq* bfnj(
        std.ang* self,
        std.anq* result)
    {
        bfni(result);

        return result;
    }

    unsafe internal static std.anh** bfnm(
        std.anh* _Pnode)
    {
        // The previous link is at offset 4 of a node.
        var prev = ((std.anh**)((byte*)_Pnode + 4));

        return prev;
    }

    unsafe internal static std.bq* bfno(
        std.bq* self,
        std.anh* _Pnode,
        std.ani* _Plist)
    {
        *((std.anh**)self) = _Pnode;
        // The node pointer has just been stored in the iterator's first word; azso then records
        // the owning list.
        azso(((std._Iterator_base0*)self), ((void*)_Plist));

        return self;
    }

    unsafe internal static std.cm* bfnp(
        std.cm* self,
        std.anh* _Pnode,
        std.ani* _Plist)
    {
        bfno(((std.bq*)self), _Pnode, _Plist);

        return self;
    }

    unsafe internal static std.cm* bfnq(
        std.anc* self,
        std.cm* result)
    {
        // The iterator is placed on the head node, one past the last element, so this is the end
        // position.
        bfnp(result, *((std.anh**)((byte*)self + 4)), ((std.ani*)self));

        return result;
    }

    unsafe internal static void bfnt(
        void* p)
    {
        azxe(((lorvirio.IGarbageCollectable*)p));

        delete(p);
    }

    unsafe internal static void* bfnu(
        uint n)
    {
        var p = @new(n);
        azxd(((lorvirio.IGarbageCollectable*)p));
        return p;
    }

    unsafe internal static uint bfnx(
        std.anc* self)
    {
        // The element count kept at offset 8; bfmi resets it to 0.
        var size = ((uint)(*((int*)((byte*)self + 8))));

        return size;
    }

    unsafe internal static std.ann* bfnz(
        std.ann* self)
    {
        bfny(((std.ans*)self));
        return self;
    }

    unsafe internal static std.ant* bfoa(
        std.ant* self,
        std.ant* other)
    {
        ayue(((std._Iterator_base12*)self), ((std._Iterator_base12*)other));
        return self;
    }

    unsafe internal static std.ans* bfob(
        std.ans* self,
        std.ans* other)
    {
        // Copies the iterator base through bfoa, then copies the word at offset 8 directly.
        bfoa(((std.ant*)self), ((std.ant*)other));
        *((int*)((byte*)self + 8)) = *((int*)((byte*)other + 8));
        return self;
    }

    unsafe internal static std.ann* bfoc(
        std.ann* self,
        std.ann* other)
    {
        bfob(((std.ans*)self), ((std.ans*)other));
        return self;
    }

    unsafe internal static std.anh** bfod(
        std.anh* _Pnode)
    {
        var next = ((std.anh**)_Pnode);

        return next;
    }

    [System.Runtime.CompilerServices.SpecialName]
    unsafe internal static std.ant* bfof(
        std.ant* self,
        std.ant* other)
    {
        ayuf(((std._Iterator_base12*)self), ((std._Iterator_base12*)other));
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    unsafe internal static std.ann* bfnz(
        std.ann* self,
        std.ann* other)
    {
        bfny(((std.ans*)self), ((std.ans*)other));
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bfoh(
        std.ann* self,
        std.ann* _Right)
    {
        // Negation of bfog.
        var equal = bfog(self, _Right);

        int flag;
        if (!equal)
            flag = 1;
        else
            flag = 0;
        return (flag != 0);
    }

    unsafe internal static std.ant* bfof(
        std.ant* self)
    {
        ayuf(((std._Iterator_base12*)self));
        return self;
    }

    unsafe internal static std.ann* bfnz(
        std.ann* self,
        std.anh* _Pnode,
        std.ani* _Plist)
    {
        bfny(((std.ans*)self), _Pnode, _Plist);
        return self;
    }

    unsafe internal static void bfoi(
        std.ant* self)
    {
        // The destruction chain bfok -> bfoj -> bfoi ends in ayum on the iterator base.
        ayum(((std._Iterator_base12*)self));
    }

    unsafe internal static void bfoj(
        std.ans* self)
    {
        bfoi(((std.ant*)self));
    }

    unsafe internal static void bfok(
        std.ann* self)
    {
        bfoj(((std.ans*)self));
    }

    unsafe internal static metering.ccObisID** bfol(
        std.anh* _Pnode)
    {
        // The node payload at offset 8 holds a ccObisID pointer.
        var value = ((metering.ccObisID**)((byte*)_Pnode + 8));

        return value;
    }

    unsafe internal static void bfoo(
        void* p)
    {
        azxe(((lorvirio.IGarbageCollectable*)p));

        delete(p);
    }

    internal static unsafe void bfos(
        metering.s_listptr_ccEvDelivery* self)
    {
        // Forwards to bfrk on the lorvirio base.
        bfrk(((lorvirio.anu*)self));
    }

    unsafe internal static std.anw* bfpb(
        std.anw* self,
        std.anx* _Al)
    {
        bfpd(
             ((std.any*)self),
             _Al);
        return self;
    }

    unsafe internal static std.anx* bfpc(
        std.anx* self)
    {
        return self;
    }

    unsafe internal static std.anz* bfpf(
        std.any* self)
    {
        // bfqj with two zero arguments creates the head node, as bfmv does in bfla.
        var node = bfqj(self, 0U, 0U);

        return node;
    }

    internal static unsafe byte bfpi(
        metering.ccEvProfile* self)
    {
        var value = ((byte)2);

        return value;
    }

    internal static unsafe void bfpj(
        metering.ccEvProfile* self)
    {
    }

    internal static unsafe byte bfpl(
        metering.s_listptr_ccEvDelivery* self)
    {
        var value = ((byte)1);

        return value;
    }

    internal static unsafe void bfpm(
        metering.s_listptr_ccEvDelivery* self)
    {
    }

    internal static unsafe std.ea* bfpn(
        metering.ccEvDelivery* self)
    {
        // The string member starts at 74 + 6 = 80, with the same zero test as the audit record
        // accessors.
        var field = ((nint)self + 74);

        nint adjusted;
        if (field != 0)
            adjusted = field + 6;
        else
            adjusted = 0;
        var _lres = ((std.ea*)adjusted);
        return _lres;
    }
}
