/*
 * Low-level helpers over native memory that back list and tree containers and match stored
 * ccObisMapEntry fields against supplied values. Container helpers read and write links, counts
 * and flags at fixed byte offsets, with pointers held as 32-bit ints. They provide iterator copy,
 * comparison and construction, container clearing, in-order stepping, subtree extremes, rotations,
 * node allocation and deletion. The entry helpers expose each s_string field by offset and test
 * inputs against them: bhct for field-by-field matching, bhcr for bit patterns, bhco for a
 * combined azih test. Allocation hooks pair @new with azxd and run azxe before delete.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
internal unsafe partial class Module1
{
    /// <summary>
    /// Casts a to std.br for bhal and returns the same pointer, so callers can chain it.
    /// </summary>
    static internal std.cn* bham(std.cn* a, std.asn* _Pnode, std.aso* _Plist)
    {
        bhal((std.br*)a, _Pnode, _Plist);
        return a;
    }
    static internal std.cn* bhan(std.asj* a, std.cn* b)
    {
        // The node passed in is the 32-bit value stored at a+4, the head node of the container,
        // and a itself is passed as the owning list, so b ends up referring to that head.
        bham(b, *(int*)((nint)a + 4), (std.aso*)a);
        std.cn* @return = b;
        return @return;
    }
    static internal void bhat(std.aso* a)
    {
        bmmf((std._Container_base12*)a);
    }
    static internal void bhax(std.ask* a)
    {
        bhaw((std.asm*)a);
    }
    static internal void bhay(std.asj* a)
    {
        bhch(a);
    }
    static internal std.asq* bhbc(std.asq* a)
    {
        bhbb((std.asz*)a);
        return a;
    }
    static internal std.ata* bhbd(std.ata* a, std.ata* __unnamed000)
    {
        ayue((std._Iterator_base12*)a, (std._Iterator_base12*)__unnamed000);
        std.ata* @return = a;
        return @return;
    }
    static internal std.asz* bhbe(std.asz* a, std.asz* __unnamed000)
    {
        // The base part is copied by ayue first, then the node pointer at offset 8 is copied, so
        // the new iterator refers to the same node as the source.
        bhbd((std.ata*)a, (std.ata*)__unnamed000);
        *(int*)((nint)a + 8) = *(int*)((nint)__unnamed000 + 8);
        std.asz* @return = a;
        return @return;
    }
    static internal std.asq* bhbf(std.asq* a, std.asq* b)
    {
        bhbe((std.asz*)a, (std.asz*)b);
        std.asq* @return = a;
        return @return;
    }
    [SpecialName()]
    static internal std.ata* bhbh(std.ata* a, std.ata* _Right)
    {
        ayuf((std._Iterator_base12*)a, (std._Iterator_base12*)_Right);
        return a;
    }
    [SpecialName()]
    static internal std.asq* bhbc(std.asq* a, std.asq* _Right)
    {
        bhbb((std.asz*)a, (std.asz*)_Right);
        return a;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    static internal bool bhbj(std.asq* a, std.asq* _Right)
    {
        // Inequality is the negation of bhbi, so the two can never both hold for the same pair.
        bool @return = ((bhbi(a, _Right) == false) ? 1 : 0) != 0;
        return @return;
    }
    static internal std.ata* bhbh(std.ata* a)
    {
        ayuf((std._Iterator_base12*)a);
        return a;
    }
    static internal std.asq* bhbc(std.asq* a, std.asn* _Pnode, std.aso* _Plist)
    {
        bhbb((std.asz*)a, _Pnode, _Plist);
        return a;
    }
    static internal std.asp* bgyy(std.asp* a, std.asn* _Pnode, std.aso* _Plist)
    {
        bhbc((std.asq*)a, _Pnode, _Plist);
        return a;
    }
    static internal void bhbk(std.ata* a)
    {
        ayum((std._Iterator_base12*)a);
    }
    static internal void bhbl(std.asz* a)
    {
        bhbk((std.ata*)a);
    }
    static internal void bhbm(std.asq* a)
    {
        bhbl((std.asz*)a);
    }
    static internal void bhbn(std.asp* a)
    {
        bhbm((std.asq*)a);
    }
    /// <summary>
    /// A node's first word is one of its links, so this returns the node address reinterpreted as a
    /// pointer to that slot.
    /// </summary>
    static internal std.asn** bhbq(std.asn* _Pnode)
    {
        var @return = (std.asn**)_Pnode;
        return @return;
    }
    /// <summary>
    /// Does nothing with the slot; bhbs and bhbt only forward to it.
    /// </summary>
    static internal void bhbr(std.asv* a, std.asn** _Ptr)
    {
    }
    static internal void bhbs(std.asv* _Al, std.asn** _Ptr)
    {
        bhbr(_Al, _Ptr);
    }
    static internal void bhbt(std.asw* a, std.asn** _Ptr)
    {
        bhbs((std.asv*)a, _Ptr);
    }
    static internal std.asn** bhbu(std.asn** _Val)
    {
        std.asn** @return = _Val;
        return @return;
    }
    /// <summary>
    /// The second link of a node is stored 4 bytes in.
    /// </summary>
    static internal std.asn** bhbv(std.asn* _Pnode)
    {
        var @return = (std.asn**)(((nint)_Pnode + 4));
        return @return;
    }
    static internal void bhbw(std.asv* a, metering.ccObisMapEntry** _Ptr)
    {
    }
    static internal void bhbx(std.asv* _Al, metering.ccObisMapEntry** _Ptr)
    {
        bhbw(_Al, _Ptr);
    }
    static internal void bhby(std.asw* a, metering.ccObisMapEntry** _Ptr)
    {
        bhbx((std.asv*)a, _Ptr);
    }
    static internal metering.ccObisMapEntry** bhbz(metering.ccObisMapEntry** _Val)
    {
        metering.ccObisMapEntry** @return = _Val;
        return @return;
    }
    /// <summary>
    /// The entry pointer carried by a node sits at offset 8, after the two 4-byte links.
    /// </summary>
    static internal metering.ccObisMapEntry** bhca(std.asn* _Pnode)
    {
        var @return = (metering.ccObisMapEntry**)(((nint)_Pnode + 8));
        return @return;
    }
    /// <summary>
    /// The count argument is ignored; the node is released by a single delete.
    /// </summary>
    static internal void bhcb(std.asv* a, std.asn* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }
    static internal void bhcc(std.asw* a, std.asn* _Ptr, uint _Count)
    {
        bhcb((std.asv*)a, _Ptr, _Count);
    }
    static internal std.asv* bhcd(std.asv* a)
    {
        return a;
    }
    static internal std.asw* bhce(std.asw* a)
    {
        bhcd((std.asv*)a);
        return a;
    }
    static internal std.asw* bhcf(std.asm* a, std.asw* b)
    {
        bhce(b);
        std.asw* @return = b;
        return @return;
    }
    /// <summary>
    /// Empties the circular list whose head node lives at a+4, then hands every former element node
    /// to bhcg.
    /// </summary>
    static internal void bhch(std.asj* a)
    {
        bhbp(a, a, 0);
        // The first element is read before the head is reset, because resetting overwrites the
        // only link into the chain.
        std.asn* _Pnext = *(int*)bhbq(*(int*)((nint)a + 4));
        *(int*)bhbq(*(int*)((nint)a + 4)) = *(int*)((nint)a + 4);
        *(int*)bhbv(*(int*)((nint)a + 4)) = *(int*)((nint)a + 4);
        *(int*)((nint)a + 8) = 0;
        // The chain is circular and ends back at the head. The head now points to itself and the
        // count at a+8 is zero, so the list already reads as empty while the old nodes are walked.
        while ((nint)_Pnext != *(int*)((nint)a + 4))
        {
            std.asn* _Pself = _Pnext;
            _Pnext = *(int*)bhbq(_Pself);
            // _Pnext was saved before this call, so the walk never reads a node after bhcg has
            // received it.
            bhcg((std.ask*)a, _Pself);
        }
    }
    [return: MarshalAs(UnmanagedType.U1)]
    static internal bool bhco(metering.ccObisMapEntry* a)
    {
        // Returns false when azih is false for the field at 342 and also for at least one of the
        // fields at 376, 410, 444, 478 or 512; in every other case it returns true. Each string
        // body is reached 6 bytes into its s_string.
        bool @return = (((azih((std.ea*)(((nint)a + 342 + 6))) == false)) && (azih((std.ea*)(((nint)a + 376 + 6))) == false || azih((std.ea*)(((nint)a + 410 + 6))) == false || azih((std.ea*)(((nint)a + 444 + 6))) == false || azih((std.ea*)(((nint)a + 478 + 6))) == false || azih((std.ea*)(((nint)a + 512 + 6))) == false)) ? false : true;
        return @return;
    }
    static internal sbyte bhcq(metering.ccObisMapEntry* a, byte _hex, int _bit)
    {
        // Isolates one bit as 0 or 1. For _hex 0xA5 (binary 10100101), bit 7 gives 1 and bit 6
        // gives 0.
        sbyte @return = (sbyte)((((int)_hex & (1 << _bit)) >> _bit));
        return @return;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    static internal bool bhcr(metering.ccObisMapEntry* a, std.ea* bin, byte hex)
    {
        // Only an 8-character pattern can be compared; any other length gives false.
        if (((uint)aznq(bin)) != ((uint)8))
        {
            return false;
        }
        // Character i is checked against bit 7-i, so the first character stands for the most
        // significant bit. "10100101" matches 0xA5.
        for (sbyte i = 0; i < 8; ++i)
        {
            // Bytes 48 and 49 are ASCII '0' and '1'. A character that is neither passes both
            // tests, so it accepts either bit value.
            if (((*bmuj(bin, (uint)i) == (byte)48) && ((int)bhcq(a, hex, 7 - i)) != ((int)0)))
            {
                return false;
            }
            if (((*bmuj(bin, (uint)i) == (byte)49) && ((int)bhcq(a, hex, 7 - i)) != ((int)1)))
            {
                return false;
            }
        }
        return true;
    }
    /// <summary>
    /// Checks the entry against the supplied fields. Both outputs are reset first, so they are
    /// defined even on early false. A field counts only when both the entry's value and the
    /// caller's value have length above zero. Each agreeing field adds one to *_matchCount, and any
    /// disagreement returns false at once.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    static internal bool bhct(metering.ccObisMapEntry* a, std.ea* _dif, std.ea* _difFunction, std.ea* _difTypeCode, std.ea* _difStorage, std.ea* _difSubUnit, std.ea* _difTariff, std.ea* _vif, bool* _isDirectMatch, int* _matchCount)
    {
        *(sbyte*)_isDirectMatch = 0;
        *_matchCount = 0;
        // Entries whose s_int32 at 332 is not 1 are rejected before any field is examined.
        if (((int)bgbw((lorvirio.s_int32*)(((nint)a + 332)))) != ((int)1))
        {
            return false;
        }
        // The field at 546 is tested against _vif with bhcs. When either side is empty, the test
        // is skipped and neither adds to the count nor rejects.
        if ((((uint)aznq((std.ea*)(((nint)a + 546 + 6)))) > ((uint)0)) && (((uint)aznq(_vif)) > ((uint)0)))
        {
            // The conditional converts the s_string address at 546 into its body at +6, yielding 0
            // only for a null address. The same pattern repeats for every field below.
            if (bhcs(a, (std.ea*)((((nint)a + 546)) != (nint)0 ? (((nint)a + 546 + 6))
: (nint)0), _vif))
            {
                *_matchCount = *_matchCount + 1;
            }
            else
            {
                return false;
            }
        }
        // When the entry's field at 342 is non-empty, it alone decides the DIF part. The five
        // component fields in the else branch are then not consulted at all.
        if (((uint)aznq((std.ea*)(((nint)a + 342 + 6)))) > ((uint)0))
        {
            if (((uint)aznq(_dif)) > ((uint)0))
            {
                // Only this match sets *_isDirectMatch, so callers can tell a match on the field
                // at 342 apart from one assembled from the component fields.
                if (bhcs(a, (std.ea*)((((nint)a + 342)) != (nint)0 ? (((nint)a + 342 + 6))
: (nint)0), _dif))
                {
                    *_matchCount = *_matchCount + 1;
                    *(sbyte*)_isDirectMatch = 1;
                }
                else
                {
                    return false;
                }
            }
        }
        else
        {
            // Component fields are compared with ayfr rather than bhcs, in the order function,
            // storage, subunit, tariff, type code. Because every mismatch returns early, the order
            // only affects which mismatch ends the check.
            if (((uint)aznq((std.ea*)(((nint)a + 376 + 6)))) > ((uint)0))
            {
                if (((uint)aznq(_difFunction)) > ((uint)0))
                {
                    if (ayfr((std.ea*)((((nint)a + 376)) != (nint)0 ? (((nint)a + 376 + 6))
: (nint)0), _difFunction))
                    {
                        *_matchCount = *_matchCount + 1;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            if (((uint)aznq((std.ea*)(((nint)a + 444 + 6)))) > ((uint)0))
            {
                if (((uint)aznq(_difStorage)) > ((uint)0))
                {
                    if (ayfr((std.ea*)((((nint)a + 444)) != (nint)0 ? (((nint)a + 444 + 6))
: (nint)0), _difStorage))
                    {
                        *_matchCount = *_matchCount + 1;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            if (((uint)aznq((std.ea*)(((nint)a + 478 + 6)))) > ((uint)0))
            {
                if (((uint)aznq(_difSubUnit)) > ((uint)0))
                {
                    if (ayfr((std.ea*)((((nint)a + 478)) != (nint)0 ? (((nint)a + 478 + 6))
: (nint)0), _difSubUnit))
                    {
                        *_matchCount = *_matchCount + 1;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            if (((uint)aznq((std.ea*)(((nint)a + 512 + 6)))) > ((uint)0))
            {
                if (((uint)aznq(_difTariff)) > ((uint)0))
                {
                    if (ayfr((std.ea*)((((nint)a + 512)) != (nint)0 ? (((nint)a + 512 + 6))
: (nint)0), _difTariff))
                    {
                        *_matchCount = *_matchCount + 1;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            // The type code is checked last. A full component match adds up to five to the count,
            // plus one when the field at 546 also matched.
            if (((uint)aznq((std.ea*)(((nint)a + 410 + 6)))) > ((uint)0))
            {
                if (((uint)aznq(_difTypeCode)) > ((uint)0))
                {
                    if (ayfr((std.ea*)((((nint)a + 410)) != (nint)0 ? (((nint)a + 410 + 6))
: (nint)0), _difTypeCode))
                    {
                        *_matchCount = *_matchCount + 1;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
        }
        return true;
    }
    /// <summary>
    /// Always returns 1 and reads nothing from the entry; bhds, bhee and bheq do the same for their
    /// own types.
    /// </summary>
    static internal byte bhcw(metering.ccObisMapEntry* a)
    {
        byte @return = 1;
        return @return;
    }
    static internal void bhcx(metering.ccObisMapEntry* a)
    {
    }
    /// <summary>
    /// Returns the body 6 bytes into the s_string at 210 of the id, or 0 when that s_string address
    /// is null.
    /// </summary>
    static internal std.ea* bhcy(metering.ccObisID* a)
    {
        std.ea* @return = (std.ea*)((((nint)a + 210)) != (nint)0 ? (((nint)a + 210 + 6)) : (nint)0);
        return @return;
    }
    /// <summary>
    /// These getters return the s_string fields by offset. 546 is compared with _vif, 512 with
    /// _difTariff, 478 with _difSubUnit, 444 with _difStorage, 410 with _difTypeCode, 376 with
    /// _difFunction and 342 with _dif.
    /// </summary>
    static internal lorvirio.s_string* bhcz(metering.ccObisMapEntry* a)
    {
        var @return = (lorvirio.s_string*)(((nint)a + 546));
        return @return;
    }
    static internal lorvirio.s_string* bhda(metering.ccObisMapEntry* a)
    {
        var @return = (lorvirio.s_string*)(((nint)a + 512));
        return @return;
    }
    static internal lorvirio.s_string* bhdb(metering.ccObisMapEntry* a)
    {
        var @return = (lorvirio.s_string*)(((nint)a + 478));
        return @return;
    }
    static internal lorvirio.s_string* bhdc(metering.ccObisMapEntry* a)
    {
        var @return = (lorvirio.s_string*)(((nint)a + 444));
        return @return;
    }
    static internal lorvirio.s_string* bhdd(metering.ccObisMapEntry* a)
    {
        var @return = (lorvirio.s_string*)(((nint)a + 410));
        return @return;
    }
    static internal lorvirio.s_string* bhde(metering.ccObisMapEntry* a)
    {
        var @return = (lorvirio.s_string*)(((nint)a + 376));
        return @return;
    }
    static internal lorvirio.s_string* bhdf(metering.ccObisMapEntry* a)
    {
        var @return = (lorvirio.s_string*)(((nint)a + 342));
        return @return;
    }
    static internal lorvirio.s_string* bhdh(metering.ccObisMapEntry* a)
    {
        var @return = (lorvirio.s_string*)(((nint)a + 298));
        return @return;
    }
    /// <summary>
    /// The ccObisID is embedded at offset 6 of the entry, not reached through a pointer.
    /// </summary>
    static internal metering.ccObisID* bhdi(metering.ccObisMapEntry* a)
    {
        metering.ccObisID* @return = (metering.ccObisID*)(((nint)a + 6));
        return @return;
    }
    /// <summary>
    /// Stores *v into the int at offset 6 and returns a for chaining.
    /// </summary>
    static internal lorvirio.s_int32* bmui(lorvirio.s_int32* a, int* v)
    {
        *(int*)((nint)a + 6) = *v;
        lorvirio.s_int32* @return = a;
        return @return;
    }
    static internal byte bhds(metering.ccPhysicalMeterStatus* a)
    {
        byte @return = 1;
        return @return;
    }
    static internal void bhdt(metering.ccPhysicalMeterStatus* a)
    {
    }
    /// <summary>
    /// azxe runs before delete, so it still sees the object's memory; bheg and bhev follow the same
    /// order.
    /// </summary>
    static internal void bhdw(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }
    static internal byte bhee(metering.ccQueryRequest* a)
    {
        byte @return = 1;
        return @return;
    }
    static internal void bhef(metering.ccQueryRequest* a)
    {
    }
    static internal void bheg(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }
    static internal byte bheq(metering.ccQueryResponse* a)
    {
        byte @return = 1;
        return @return;
    }
    static internal void bher(metering.ccQueryResponse* a)
    {
    }
    static internal void* bheu(uint n)
    {
        void* p = @new(n);
        azxd((lorvirio.IGarbageCollectable*)p);
        void* @return = p;
        return @return;
    }
    static internal void bhev(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }
    static internal lorvirio.ate* bhey(lorvirio.ate* a)
    {
        bhfy((std.atf*)a);
        return a;
    }
    static internal void bhez(lorvirio.ate* a)
    {
        bhfa((std.atf*)a);
    }
    static internal void bhfa(std.atf* a)
    {
        bhfz((std.atl*)a);
    }
    static internal void bhfc(std.atg* a)
    {
        bhfe((std.ath*)a);
    }
    [SpecialName()]
    static internal std.ath* bhfd(std.ath* a, std.ath* _Right)
    {
        bhff((std.ati*)a, (std.ati*)_Right);
        return a;
    }
    static internal void bhfe(std.ath* a)
    {
        bhfg((std.ati*)a);
    }
    static internal void bhfg(std.ati* a)
    {
        bhfi((std.atj*)a);
    }
    [SpecialName()]
    static internal std.atj* bhfh(std.atj* a, std.atj* _Right)
    {
        ayuf((std._Iterator_base12*)a, (std._Iterator_base12*)_Right);
        return a;
    }
    static internal void bhfi(std.atj* a)
    {
        ayum((std._Iterator_base12*)a);
    }
    static internal void bhfn(std.atk* a)
    {
        bfdz((std.amb*)a);
    }
    static internal std.atk* bhfo(std.atk* a, std.atk* __unnamed000)
    {
        bhfp((std.amb*)a, (std.amb*)__unnamed000);
        std.atk* @return = a;
        return @return;
    }
    static internal std.amb* bhfp(std.amb* a, std.amb* __unnamed000)
    {
        bhfq((std.amc*)a, (std.amc*)__unnamed000);
        std.amb* @return = a;
        return @return;
    }
    static internal std.amc* bhfq(std.amc* a, std.amc* __unnamed000)
    {
        bhfr((std.amd*)a, (std.amd*)__unnamed000);
        *(int*)((nint)a + 8) = *(int*)((nint)__unnamed000 + 8);
        std.amc* @return = a;
        return @return;
    }
    static internal std.amd* bhfr(std.amd* a, std.amd* __unnamed000)
    {
        ayue((std._Iterator_base12*)a, (std._Iterator_base12*)__unnamed000);
        std.amd* @return = a;
        return @return;
    }
    /// <summary>
    /// The pointer value in *pt is written into whatever slot bhgo returns for key, replacing the
    /// slot's previous content.
    /// </summary>
    static internal void bhfu(lorvirio.ate* a, std.ea* key, metering.ccTafRegister** pt)
    {
        *(int*)bhgo((std.atf*)a, key) = *(int*)pt;
    }
    /// <summary>
    /// The element count is the int at offset 8 of the container, read through bhgq.
    /// </summary>
    static internal int bhfv(lorvirio.ate* a)
    {
        int @return = (int)bhgq((std.atl*)a);
        return @return;
    }
    static internal void bhfw(lorvirio.ate* a)
    {
        bhgr((std.atl*)a);
    }
    static internal std.atm* bhgc(std.ath* a)
    {
        var @return = bhhe(bhgx(a));
        return @return;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    static internal bool bhge(std.ath* a, std.ath* _Right)
    {
        bool @return = ((bhgy(a, _Right) == false) ? 1 : 0) != 0;
        return @return;
    }
    static internal std.atk* bhgi(std.atk* a)
    {
        bffj((std.amb*)a);
        return a;
    }
    static internal std.ea* bhgj(std.atk* a)
    {
        var @return = bfff((std.amb*)a);
        return @return;
    }
    static internal void bhgl(std.atn* a)
    {
        bhgn((std.atp*)a);
    }
    static internal void bhgm(std.ato* a)
    {
        bhhd((std.atv*)a);
    }
    [SpecialName()]
    static internal std.atk* bhgi(std.atk* a, std.atk* _Right)
    {
        bffj((std.amb*)a, (std.amb*)_Right);
        return a;
    }
    static internal void bhgn(std.atp* a)
    {
        bhgw((std.ats*)a);
    }
    static internal std.atl* bhgp(std.atl* a, std.cd* _Parg, std.atq* _Al)
    {
        bhhs((std.atn*)a, _Parg, _Al);
        return a;
    }
    static internal uint bhgq(std.atl* a)
    {
        var @return = (uint)(*(int*)((nint)a + 8));
        return @return;
    }
    /// <summary>
    /// Clears the tree whose head node is at a+4. bhhn receives the root (the head's parent link)
    /// before the head's three links are pointed back at the head itself and the count is zeroed.
    /// </summary>
    static internal void bhgr(std.atl* a)
    {
        bhhq(a, a, 0);
        // The root must be taken before the reset below, because afterwards the head's parent link
        // no longer reaches the old nodes.
        bhhn(a, *(int*)bhhp(a));
        *(int*)bhhp(a) = *(int*)((nint)a + 4);
        *(int*)bhgt(a) = *(int*)((nint)a + 4);
        *(int*)bhho(a) = *(int*)((nint)a + 4);
        *(int*)((nint)a + 8) = 0;
    }
    /// <summary>
    /// Returns the slot of the head's offset-0 link, which bhio treats as the left link.
    /// </summary>
    static internal std.atr** bhgt(std.atl* a)
    {
        var @return = bhhx(*(int*)((nint)a + 4));
        return @return;
    }
    static internal std.atq* bhgv(std.atq* a)
    {
        return a;
    }
    static internal std.ath* bhfd(std.ath* a, std.atr* _Pnode, std.att* _Plist)
    {
        bhff((std.ati*)a, _Pnode, _Plist);
        return a;
    }
    static internal std.atg* bhgz(std.atg* a, std.atr* _Pnode, std.att* _Plist)
    {
        bhfd((std.ath*)a, _Pnode, _Plist);
        return a;
    }
    static internal std.atu* bhha(std.ama* a, std.atu* b)
    {
        bhig(b, *(int*)((nint)a + 4), (std.amg*)a);
        std.atu* @return = b;
        return @return;
    }
    static internal void bhhb(std.ama* a)
    {
        bhic(a);
    }
    static internal std.ato* bhhc(std.ato* a, std.fc* _Al)
    {
        bhid((std.atv*)a, _Al);
        return a;
    }
    static internal std.atk* bhgi(std.atk* a, std.amh* _Pnode, std.amg* _Plist)
    {
        bffj((std.amb*)a, _Pnode, _Plist);
        return a;
    }
    static internal std.atk* bhgk(std.atk* a)
    {
        bffg((std.amb*)a);
        std.atk* @return = a;
        return @return;
    }
    static internal std.amb* bffj(std.amb* a)
    {
        bffk((std.amc*)a);
        return a;
    }
    static internal std.atm* bhhe(std.atm* _Val)
    {
        std.atm* @return = bhjv(_Val);
        return @return;
    }
    static internal std.atg* bhhf(std.atg* a, std.atg* __unnamed000)
    {
        bhhi((std.ath*)a, (std.ath*)__unnamed000);
        std.atg* @return = a;
        return @return;
    }
    static internal void bhhg(std.att* a)
    {
        bmmf((std._Container_base12*)a);
    }
    static internal void bhhh(std.amg* a)
    {
        bmmf((std._Container_base12*)a);
    }
    static internal std.ath* bhhi(std.ath* a, std.ath* __unnamed000)
    {
        bhhj((std.ati*)a, (std.ati*)__unnamed000);
        std.ath* @return = a;
        return @return;
    }
    static internal std.ati* bhhj(std.ati* a, std.ati* __unnamed000)
    {
        bhhk((std.atj*)a, (std.atj*)__unnamed000);
        *(int*)((nint)a + 8) = *(int*)((nint)__unnamed000 + 8);
        std.ati* @return = a;
        return @return;
    }
    static internal std.atj* bhhk(std.atj* a, std.atj* __unnamed000)
    {
        ayue((std._Iterator_base12*)a, (std._Iterator_base12*)__unnamed000);
        std.atj* @return = a;
        return @return;
    }
    static internal std.atr** bhho(std.atl* a)
    {
        var @return = bhin(*(int*)((nint)a + 4));
        return @return;
    }
    static internal std.atr** bhhp(std.atl* a)
    {
        var @return = bhim(*(int*)((nint)a + 4));
        return @return;
    }
    static internal std.ea* bhhr(std.atl* a, std.atr* _Pnode)
    {
        var @return = bhii(a, bhhy(_Pnode));
        return @return;
    }
    static internal std.atn* bhhs(std.atn* a, std.cd* __unnamed000, std.atq* _Al)
    {
        bhij((std.atp*)a, _Al);
        return a;
    }
    static internal std.cd* bhht(std.atn* a, std.cd* b)
    {
        std.cd* @return = b;
        return @return;
    }
    /// <summary>
    /// The byte at offset 13 marks head-like nodes. Walks and rotations stop at or skip any node
    /// whose byte there is non-zero. The byte at 12 is read by bhjf.
    /// </summary>
    static internal sbyte* bhhw(std.atr* _Pnode)
    {
        var @return = (sbyte*)(((nint)_Pnode + 13));
        return @return;
    }
    /// <summary>
    /// Tree nodes store left at 0, parent at 4, right at 8, the two flag bytes at 12 and 13, and
    /// the value from 16.
    /// </summary>
    static internal std.atr** bhhx(std.atr* _Pnode)
    {
        var @return = (std.atr**)_Pnode;
        return @return;
    }
    /// <summary>
    /// The stored value starts at offset 16 of the node.
    /// </summary>
    static internal std.atm* bhhy(std.atr* _Pnode)
    {
        var @return = (std.atm*)(((nint)_Pnode + 16));
        return @return;
    }
    /// <summary>
    /// Moves the iterator's node (at offset 8) to its in-order successor. A node whose flag at 13
    /// is set is left where it is.
    /// </summary>
    static internal std.ati* bhhz(std.ati* a)
    {
        if (((int)(*bhhw(*(int*)((nint)a + 8)))) != ((int)0))
        {
        }
        else
        {
            // With a real right child, the successor is the leftmost node of that subtree, which
            // bhio finds.
            if (((int)(*bhhw(*(int*)bhin(*(int*)((nint)a + 8))))) == ((int)0))
            {
                *(int*)((nint)a + 8) = bhio(*(int*)bhin(*(int*)((nint)a + 8)));
            }
            else
            {
                std.atr* y;
                // Without a right child, the walk climbs while the current node is its parent's
                // right child. With root 2, left 1 and right 3: from 1 it stops at 2, and from 3
                // it climbs past 2 to the head.
                while ((((int)(*bhhw((y = *(int*)bhim(*(int*)((nint)a + 8)))))) == ((int)0)) && (*(int*)((nint)a + 8) == *(int*)bhin(y)))
                    *(int*)((nint)a + 8) = y;
                *(int*)((nint)a + 8) = y;
            }
        }
        std.ati* @return = a;
        return @return;
    }
    static internal std.atr* bhia(std.ati* a)
    {
        std.atr* @return = *(int*)((nint)a + 8);
        return @return;
    }
    static internal std.atm* bhib(std.atg* a)
    {
        var @return = bhiz(bhip(a));
        return @return;
    }
    static internal void bhic(std.ama* a)
    {
        bhiq(a, a, 0);
        std.amh* _Pnext = *(int*)bffq(*(int*)((nint)a + 4));
        *(int*)bffq(*(int*)((nint)a + 4)) = *(int*)((nint)a + 4);
        *(int*)bhix(*(int*)((nint)a + 4)) = *(int*)((nint)a + 4);
        *(int*)((nint)a + 8) = 0;
        while ((nint)_Pnext != *(int*)((nint)a + 4))
        {
            std.amh* _Pself = _Pnext;
            _Pnext = *(int*)bffq(_Pself);
            bhir((std.ato*)a, _Pself);
        }
    }
    /// <summary>
    /// The node pointer is written into the first word before azso attaches the iterator to _Plist.
    /// </summary>
    static internal std.atu* bhig(std.atu* a, std.amh* _Pnode, std.amg* _Plist)
    {
        bhiy((std.atb*)a, _Pnode, _Plist);
        return a;
    }
    static internal std.atj* bhfh(std.atj* a)
    {
        ayuf((std._Iterator_base12*)a);
        return a;
    }
    static internal std.ea* bhii(std.atl* a, std.atm* _Val)
    {
        var @return = bhkd(_Val);
        return @return;
    }
    static internal std.atp* bhij(std.atp* a, std.atq* _Al)
    {
        bhjc((std.ats*)a, _Al);
        return a;
    }
    static internal std.atx* bhik(std.ats* a, std.atx* b)
    {
        bhjd(b);
        std.atx* @return = b;
        return @return;
    }
    static internal void bhil(std.atx* a, std.atr* _Ptr, uint _Count)
    {
        bhje((std.auc*)a, _Ptr, _Count);
    }
    /// <summary>
    /// The parent link sits at offset 4 of a node.
    /// </summary>
    static internal std.atr** bhim(std.atr* _Pnode)
    {
        var @return = (std.atr**)(((nint)_Pnode + 4));
        return @return;
    }
    /// <summary>
    /// The right link sits at offset 8 of a node.
    /// </summary>
    static internal std.atr** bhin(std.atr* _Pnode)
    {
        var @return = (std.atr**)(((nint)_Pnode + 8));
        return @return;
    }
    /// <summary>
    /// Descends left links until the next left node has its flag at 13 set, giving the smallest
    /// node of the subtree; bhjg does the same with right links.
    /// </summary>
    static internal std.atr* bhio(std.atr* _Pnode)
    {
        while (((int)(*bhhw(*(int*)bhhx(_Pnode)))) == ((int)0))
            _Pnode = *(int*)bhhx(_Pnode);
        std.atr* @return = _Pnode;
        return @return;
    }
    static internal std.atm* bhip(std.atg* a)
    {
        var @return = bhgx((std.ath*)a);
        return @return;
    }
    static internal std.amh* bhit(std.atv* a)
    {
        var @return = bhjh(a, 0, 0);
        return @return;
    }
    static internal std.atz* bhiu(std.atv* a, std.atz* b)
    {
        bhji(b);
        std.atz* @return = b;
        return @return;
    }
    static internal void bhiv(std.atz* a, std.amh* _Ptr, uint _Count)
    {
        bhjj((std.aud*)a, _Ptr, _Count);
    }
    static internal std.amh** bhix(std.amh* _Pnode)
    {
        var @return = (std.amh**)(((nint)_Pnode + 4));
        return @return;
    }
    static internal std.atb* bhiy(std.atb* a, std.amh* _Pnode, std.amg* _Plist)
    {
        *(int*)a = _Pnode;
        azso((std._Iterator_base0*)a, _Plist);
        return a;
    }
    static internal std.atm* bhiz(std.atm* _Val)
    {
        std.atm* @return = bhjw(_Val);
        return @return;
    }
    /// <summary>
    /// Left rotation about _Wherenode: its right child y takes its place, and _Wherenode becomes
    /// y's left child.
    /// </summary>
    static internal void bhja(std.atl* a, std.atr* _Wherenode)
    {
        std.atr* y;
        *(int*)bhin(_Wherenode) = *(int*)bhhx((y = *(int*)bhin(_Wherenode)));
        // Y's former left subtree moves under _Wherenode, and its parent link is updated only when
        // the child is a real node, leaving the head untouched.
        if (((int)(*bhhw(*(int*)bhhx(y)))) == ((int)0))
        {
            *(int*)bhim(*(int*)bhhx(y)) = _Wherenode;
        }
        *(int*)bhim(y) = *(int*)bhim(_Wherenode);
        // If _Wherenode was the root, the head's parent link now points to y. Otherwise y replaces
        // _Wherenode on whichever side of the parent held it.
        if ((nint)_Wherenode == (nint)(nuint)(uint)(*(int*)bhhp(a)))
        {
            *(int*)bhhp(a) = y;
        }
        else
        {
            if ((nint)_Wherenode == (nint)(nuint)(uint)(*(int*)bhhx(*(int*)bhim(_Wherenode))))
            {
                *(int*)bhhx(*(int*)bhim(_Wherenode)) = y;
            }
            else
            {
                *(int*)bhin(*(int*)bhim(_Wherenode)) = y;
            }
        }
        *(int*)bhhx(y) = _Wherenode;
        *(int*)bhim(_Wherenode) = y;
    }
    /// <summary>
    /// Mirror of bhja: right rotation, where the left child y takes the node's place and the node
    /// becomes y's right child.
    /// </summary>
    static internal void bhjb(std.atl* a, std.atr* _Wherenode)
    {
        std.atr* y;
        *(int*)bhhx(_Wherenode) = *(int*)bhin((y = *(int*)bhhx(_Wherenode)));
        if (((int)(*bhhw(*(int*)bhin(y)))) == ((int)0))
        {
            *(int*)bhim(*(int*)bhin(y)) = _Wherenode;
        }
        *(int*)bhim(y) = *(int*)bhim(_Wherenode);
        // Same root check as bhja, with the parent's left and right sides swapped in the test
        // below.
        if ((nint)_Wherenode == (nint)(nuint)(uint)(*(int*)bhhp(a)))
        {
            *(int*)bhhp(a) = y;
        }
        else
        {
            if ((nint)_Wherenode == (nint)(nuint)(uint)(*(int*)bhin(*(int*)bhim(_Wherenode))))
            {
                *(int*)bhin(*(int*)bhim(_Wherenode)) = y;
            }
            else
            {
                *(int*)bhhx(*(int*)bhim(_Wherenode)) = y;
            }
        }
        *(int*)bhin(y) = _Wherenode;
        *(int*)bhim(_Wherenode) = y;
    }
    static internal std.atx* bhjd(std.atx* a)
    {
        bhjm((std.auc*)a);
        return a;
    }
    /// <summary>
    /// The count is ignored; each node is freed individually by delete, as in bhjj.
    /// </summary>
    static internal void bhje(std.auc* a, std.atr* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }
    static internal sbyte* bhjf(std.atr* _Pnode)
    {
        var @return = (sbyte*)(((nint)_Pnode + 12));
        return @return;
    }
    static internal std.atr* bhjg(std.atr* _Pnode)
    {
        while (((int)(*bhhw(*(int*)bhin(_Pnode)))) == ((int)0))
            _Pnode = *(int*)bhin(_Pnode);
        std.atr* @return = _Pnode;
        return @return;
    }
    static internal std.atz* bhji(std.atz* a)
    {
        bhjp((std.aud*)a);
        return a;
    }
    static internal void bhjj(std.aud* a, std.amh* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }
    static internal std.auc* bhjm(std.auc* a)
    {
        return a;
    }
    /// <summary>
    /// Allocation is forwarded down to bhjr, which passes _Count and 0 to bhkh.
    /// </summary>
    static internal std.amh* bhjo(std.atz* a, uint _Count)
    {
        var @return = bhjr((std.aud*)a, _Count);
        return @return;
    }
    static internal std.aud* bhjp(std.aud* a)
    {
        return a;
    }
    static internal std.atr* bhjq(std.atx* a, uint _Count)
    {
        var @return = bhjs((std.auc*)a, _Count);
        return @return;
    }
    /// <summary>
    /// Node memory is obtained from bhkh with _Count and a second argument of 0; bhjs does the same
    /// through bhki for the other node type.
    /// </summary>
    static internal std.amh* bhjr(std.aud* a, uint _Count)
    {
        var @return = bhkh(_Count, 0);
        return @return;
    }
    static internal std.atr* bhjs(std.auc* a, uint _Count)
    {
        var @return = bhki(_Count, 0);
        return @return;
    }
}
