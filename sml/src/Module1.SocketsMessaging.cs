internal partial class Module1
{
    /// <summary>
    /// Builds the object at a in two steps that must run in this order: ayok sets up the std.fg
    /// part first, then bkmk writes _This_arg into the pointer slot at offset 0. Returns a so calls
    /// can chain.
    /// </summary>
    internal static unsafe std.bev* bkje(std.bev* a, lorvirio.cServiceClient** _This_arg)
    {
        ayok((std.fg*)a);
        bkmk((std.bfd*)a, _This_arg);
        return a;
    }

    /// <summary>
    /// Reads the pointer stored at offset 0 of a without a null check, so a must point to readable
    /// memory; bkjg does the same read for std.bak.
    /// </summary>
    internal static unsafe std.bdo* bkjf(std.baj* a)
    {
        var result = *(std.bdo**)a;
        return result;
    }

    internal static unsafe std.bdw* bkjg(std.bak* a)
    {
        var result = *(std.bdw**)a;
        return result;
    }

    /// <summary>
    /// Passes both objects to bjbw as std._Container_proxy** views, so only their first
    /// pointer-sized slot is treated as a container proxy.
    /// </summary>
    internal static unsafe void bkjk(std.bcy* a, std.bcy* _Right)
    {
        bjbw((std._Container_proxy**)a, (std._Container_proxy**)_Right);
    }

    /// <summary>
    /// Each of bkjo, bkjp, bkjq and bkjr reaches a fixed constant through forwarding hops: a cast,
    /// then bkjs to bkjv, then bkjw to bkjz. The argument is never read, so every call yields
    /// 357913941 whatever object is passed.
    /// </summary>
    internal static unsafe uint bkjo(std.beg* a)
    {
        var result = bkjs((std.beq*)a);
        return result;
    }

    internal static unsafe uint bkjp(std.bcz* a)
    {
        var result = bkjt((std.beb*)a);
        return result;
    }

    internal static unsafe uint bkjq(std.bej* a)
    {
        var result = bkju((std.bes*)a);
        return result;
    }

    internal static unsafe uint bkjr(std.ben* a)
    {
        var result = bkjv((std.beu*)a);
        return result;
    }

    internal static unsafe uint bkjs(std.beq* _Al)
    {
        var result = bkjw(_Al);
        return result;
    }

    internal static unsafe uint bkjt(std.beb* _Al)
    {
        var result = bkjx(_Al);
        return result;
    }

    internal static unsafe uint bkju(std.bes* _Al)
    {
        var result = bkjy(_Al);
        return result;
    }

    internal static unsafe uint bkjv(std.beu* _Al)
    {
        var result = bkjz(_Al);
        return result;
    }

    /// <summary>
    /// Returns the same constant as bkjx, bkjy and bkjz; a is unused.
    /// </summary>
    internal static unsafe uint bkjw(std.beq* a)
    {
        var result = 357913941U;
        return result;
    }

    internal static unsafe uint bkjx(std.beb* a)
    {
        var result = 357913941U;
        return result;
    }

    internal static unsafe uint bkjy(std.bes* a)
    {
        var result = 357913941U;
        return result;
    }

    internal static unsafe uint bkjz(std.beu* a)
    {
        var result = 357913941U;
        return result;
    }

    /// <summary>
    /// Returns its argument unchanged; bkke routes its value through here before handing it to
    /// bkms.
    /// </summary>
    internal static unsafe lorvirio.cMsg* bkkd(lorvirio.cMsg* _Arg)
    {
        lorvirio.cMsg* result = _Arg;
        return result;
    }

    /// <summary>
    /// Forwards the allocator, target slot and value to bkms; the bkkd hop does not alter the
    /// value.
    /// </summary>
    internal static unsafe void bkke(std.bco* _Al, lorvirio.cMsg* _Ptr, lorvirio.cMsg* a)
    {
        bkms(_Al, _Ptr, bkkd(a));
    }

    internal static unsafe void bkkf(std.bco* _Al, lorvirio.cMsg* _Ptr)
    {
        bknl(_Al, _Ptr);
    }

    /// <summary>
    /// bkki, bkkk, bkkm, bkkn, bkkq and bkks all return their argument unchanged; they only fix the
    /// pointer type for the callers that forward through them.
    /// </summary>
    internal static unsafe lorvirio.cTimer** bkki(lorvirio.cTimer** _Arg)
    {
        lorvirio.cTimer** result = _Arg;
        return result;
    }

    internal static unsafe lorvirio.cMessageSink** bkkk(lorvirio.cMessageSink** _Arg)
    {
        lorvirio.cMessageSink** result = _Arg;
        return result;
    }

    internal static unsafe lorvirio.cServiceClient** bkkm(lorvirio.cServiceClient** _Arg)
    {
        lorvirio.cServiceClient** result = _Arg;
        return result;
    }

    internal static unsafe std.bev* bkkn(std.bev* _Arg)
    {
        std.bev* result = _Arg;
        return result;
    }

    internal static unsafe lorvirio.cChannel** bkkq(lorvirio.cChannel** _Arg)
    {
        lorvirio.cChannel** result = _Arg;
        return result;
    }

    internal static unsafe lorvirio.cTcpSocket** bkks(lorvirio.cTcpSocket** _Arg)
    {
        lorvirio.cTcpSocket** result = _Arg;
        return result;
    }

    /// <summary>
    /// Returns a default-initialised tag; neither argument is read, so the result is the same for
    /// every call.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag bkkw(std.baz* A_0, std.baz* A_1)
    {
        std._Nonscalar_ptr_iterator_tag result;
        result = default;
        return result;
    }

    /// <summary>
    /// Returns a unchanged; A_0 is ignored, as in bklj and bklp.
    /// </summary>
    internal static unsafe std.bei* bkkx(std.bei* a, std.bco* A_0)
    {
        return a;
    }

    internal static unsafe lorvirio.cMsg** bkky(lorvirio.cMsg** _Src)
    {
        lorvirio.cMsg** result = _Src;
        return result;
    }

    /// <summary>
    /// Gets a tag from bklc, which never depends on its arguments, and lets bknx copy the range
    /// from _First up to _Last into _Dest. The result of bknx is returned as is.
    /// </summary>
    internal static unsafe lorvirio.cMsg** bkkz(lorvirio.cMsg** _First, lorvirio.cMsg** _Last, lorvirio.cMsg** _Dest, std.bea* _Al)
    {
        lorvirio.cMsg** result;
        std._Scalar_ptr_iterator_tag _Backout = bklc(_First, _Dest);
        result = bknx(_First, _Last, _Dest, _Al, _Backout);
        return result;
    }

    /// <summary>
    /// Writes _Src into the slot _Dest points at and returns _Dest, so the caller can keep using
    /// the same slot.
    /// </summary>
    internal static unsafe lorvirio.cMsg*** bkla(lorvirio.cMsg*** _Dest, lorvirio.cMsg** _Src)
    {
        *(lorvirio.cMsg***)_Dest = _Src;
        var result = _Dest;
        return result;
    }

    /// <summary>
    /// Always returns a null pointer; the argument is not read.
    /// </summary>
    internal static unsafe lorvirio.cMsg** bklb(lorvirio.cMsg** _Param_0)
    {
        lorvirio.cMsg** result = default;
        return result;
    }

    internal static unsafe std._Scalar_ptr_iterator_tag bklc(lorvirio.cMsg** _Param_0, lorvirio.cMsg** _Param_1)
    {
        std._Scalar_ptr_iterator_tag result;
        result = default;
        return result;
    }

    /// <summary>
    /// Empty body: the range, allocator and tag are left untouched.
    /// </summary>
    internal static unsafe void bkhb(lorvirio.cMsg** _First, lorvirio.cMsg** _Last, std.bea* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
    {
    }

    /// <summary>
    /// bknz has an empty body, so this call leaves *_Ptr and the allocator unchanged.
    /// </summary>
    internal static unsafe void bkle(std.bco* _Al, lorvirio.cMsg** _Ptr)
    {
        bknz(_Al, _Ptr);
    }

    /// <summary>
    /// Like bkle, each of these wrappers forwards to a bko method. bkoa through bkoj and bkol have
    /// empty bodies, while bklt reaches bkok, which does real work.
    /// </summary>
    internal static unsafe void bklf(std.beb* _Al, std.bcw** _Ptr)
    {
        bkoa(_Al, _Ptr);
    }

    internal static unsafe void bklg(std.beb* _Al, lorvirio.cTimer** _Ptr)
    {
        bkob(_Al, _Ptr);
    }

    internal static unsafe std.kw* bklj(std.kw* a, std.bep* A_0)
    {
        return a;
    }

    internal static unsafe void bklk(std.bep* _Al, std.bcl** _Ptr)
    {
        bkoc(_Al, _Ptr);
    }

    internal static unsafe void bkll(std.beq* _Al, std.bdw** _Ptr)
    {
        bkod(_Al, _Ptr);
    }

    internal static unsafe void bklm(std.beq* _Al, lorvirio.cTcpSocket** _Ptr)
    {
        bkoe(_Al, _Ptr);
    }

    internal static unsafe void bkln(std.bes* _Al, std.bdg** _Ptr)
    {
        bkof(_Al, _Ptr);
    }

    internal static unsafe void bklo(std.bes* _Al, lorvirio.cMessageSink** _Ptr)
    {
        bkog(_Al, _Ptr);
    }

    internal static unsafe std.kw* bklp(std.kw* a, std.bet* A_0)
    {
        return a;
    }

    internal static unsafe void bklq(std.bet* _Al, std.bdi** _Ptr)
    {
        bkoh(_Al, _Ptr);
    }

    internal static unsafe void bklr(std.beu* _Al, std.bdo** _Ptr)
    {
        bkoi(_Al, _Ptr);
    }

    internal static unsafe void bkls(std.beu* _Al, lorvirio.cChannel** _Ptr)
    {
        bkoj(_Al, _Ptr);
    }

    /// <summary>
    /// Unlike the neighbouring wrappers, this one reaches bkok, which runs the object's teardown
    /// through bkou.
    /// </summary>
    internal static unsafe void bklt(std.bep* _Al, std.bdq* _Ptr)
    {
        bkok(_Al, _Ptr);
    }

    internal static unsafe void bklu(std.bet* _Al, std.bbu* _Ptr)
    {
        bkol(_Al, _Ptr);
    }

    internal static unsafe std.bbj* bklv(std.bbj* _Arg)
    {
        std.bbj* result = _Arg;
        return result;
    }

    internal static unsafe std.bcw** bklw(std.bcw** _Arg)
    {
        std.bcw** result = _Arg;
        return result;
    }

    /// <summary>
    /// Passes a through bklw, which returns it unchanged, then lets bkom write into _Ptr. bklz,
    /// bkmb, bkmd, bkmf and bkmh follow the same shape with their own element types.
    /// </summary>
    internal static unsafe void bklx(std.beb* _Al, std.bcw** _Ptr, std.bcw** a)
    {
        bkom(_Al, _Ptr, bklw(a));
    }

    internal static unsafe std.bdg** bkly(std.bdg** _Arg)
    {
        std.bdg** result = _Arg;
        return result;
    }

    internal static unsafe void bklz(std.bes* _Al, std.bdg** _Ptr, std.bdg** a)
    {
        bkon(_Al, _Ptr, bkly(a));
    }

    internal static unsafe std.bdo** bkma(std.bdo** _Arg)
    {
        std.bdo** result = _Arg;
        return result;
    }

    internal static unsafe void bkmb(std.beu* _Al, std.bdo** _Ptr, std.bdo** a)
    {
        bkoo(_Al, _Ptr, bkma(a));
    }

    internal static unsafe std.bcl** bkmc(std.bcl** _Arg)
    {
        std.bcl** result = _Arg;
        return result;
    }

    internal static unsafe void bkmd(std.bep* _Al, std.bcl** _Ptr, std.bcl** a)
    {
        bkop(_Al, _Ptr, bkmc(a));
    }

    internal static unsafe std.bdw** bkme(std.bdw** _Arg)
    {
        std.bdw** result = _Arg;
        return result;
    }

    internal static unsafe void bkmf(std.beq* _Al, std.bdw** _Ptr, std.bdw** a)
    {
        bkoq(_Al, _Ptr, bkme(a));
    }

    internal static unsafe std.bdi** bkmg(std.bdi** _Arg)
    {
        std.bdi** result = _Arg;
        return result;
    }

    internal static unsafe void bkmh(std.bet* _Al, std.bdi** _Ptr, std.bdi** a)
    {
        bkor(_Al, _Ptr, bkmg(a));
    }

    internal static unsafe void bkmj(std.bcw** _Left, std.bcw** _Right)
    {
        bkot(_Left, _Right);
    }

    /// <summary>
    /// Stores the client pointer in the first pointer-sized slot of a. bkje and bkqo use this as
    /// the second step of construction.
    /// </summary>
    internal static unsafe std.bfd* bkmk(std.bfd* a, lorvirio.cServiceClient** _Arg)
    {
        *(lorvirio.cServiceClient***)a = bkkm(_Arg);
        return a;
    }

    /// <summary>
    /// Result is the logical negation of bkmi on the same pair, so it is true exactly when bkmi is
    /// false.
    /// </summary>
    internal static unsafe bool bkml(std.bcz* _Left, std.bcz* _Right)
    {
        bool result = !bkmi(_Left, _Right);
        return result;
    }

    internal static unsafe void bkmm(std.bfe* a)
    {
        bjsc((std.bbw*)a);
    }

    /// <summary>
    /// Hands both objects to the two-argument bjsd as std.bbv views and returns a.
    /// </summary>
    internal static unsafe std.bbw* bkat(std.bbw* a, std.bbw* _Param_0)
    {
        bjsd((std.bbv*)a, (std.bbv*)_Param_0);
        return a;
    }

    internal static unsafe void bkmn(std.bff* a)
    {
        bjos((std.bbj*)a);
    }

    /// <summary>
    /// Reads the 32-bit signed field at offset 8 and reinterprets it as unsigned: 5 stays 5, while
    /// -1 becomes 4294967295. bkmu reads the same offset from a std.bbr.
    /// </summary>
    internal static unsafe uint bkmo(std.bbn* a)
    {
        var result = (uint)*(int*)((nint)a + 8);
        return result;
    }

    internal static unsafe uint bkmu(std.bbr* a)
    {
        var result = (uint)*(int*)((nint)a + 8);
        return result;
    }

    /// <summary>
    /// Runs bknc on a viewed as std.bba and returns a.
    /// </summary>
    internal static unsafe std.baz* bkmy(std.baz* a)
    {
        bknc((std.bba*)a);
        std.baz* result = a;
        return result;
    }

    /// <summary>
    /// Runs bjth on a viewed as std.bbl, returning a for chaining.
    /// </summary>
    internal static unsafe std.bbk* bjsm(std.bbk* a)
    {
        bjth((std.bbl*)a);
        return a;
    }

    /// <summary>
    /// Single-argument overload: runs bjta on a viewed as std.bcd and returns a.
    /// </summary>
    internal static unsafe std.bbv* bjsd(std.bbv* a)
    {
        bjta((std.bcd*)a);
        return a;
    }

    /// <summary>
    /// Moves the node pointer at offset 0 in place to the node that bjvp returns for it, then
    /// returns a.
    /// </summary>
    internal static unsafe std.bah* bknb(std.bah* a)
    {
        *(std.bdi**)a = *bjvp(*(std.bdi**)a);
        std.bah* result = a;
        return result;
    }

    /// <summary>
    /// Moves the node pointer kept at offset 8 one step through a linked node structure, using the
    /// flag that bkcr reads as a marker. A flagged node jumps to the node bkct gives. Otherwise, if
    /// the node bjzz gives is unflagged, the pointer goes to bkes of that node. If neither holds,
    /// the loop below climbs.
    /// </summary>
    internal static unsafe std.bbl* bknd(std.bbl* a)
    {
        std.bdi* result__1__;
        if (*bkcr(*(std.bdi**)((nint)a + 8)) != 0)
        {
            *(std.bdi**)((nint)a + 8) = *bkct(*(std.bdi**)((nint)a + 8));
        }
        else if (*bkcr(*bjzz(*(std.bdi**)((nint)a + 8))) == 0)
        {
            *(std.bdi**)((nint)a + 8) = bkes(*bjzz(*(std.bdi**)((nint)a + 8)));
        }
        else
        {
            // Climbs through bkcs while the parent is unflagged and the current node is the one
            // bjzz returns for that parent. It stops at the first parent that is flagged, or for
            // which the current node is not that child.
            while (true)
            {
                result__1__ = *bkcs(*(std.bdi**)((nint)a + 8));
                if (*bkcr(result__1__) != 0 || *(std.bdi**)((nint)a + 8) != *bjzz(result__1__))
                {
                    break;
                }
                *(std.bdi**)((nint)a + 8) = result__1__;
            }
            // The current node is never flagged here, because the else branch starts from an
            // unflagged node and the loop only moves onto unflagged parents. So the pointer always
            // ends on the last parent read.
            if (*bkcr(*(std.bdi**)((nint)a + 8)) == 0)
            {
                *(std.bdi**)((nint)a + 8) = result__1__;
            }
        }

        std.bbl* result = a;
        return result;
    }

    /// <summary>
    /// Same three-case step as bknd, on std.bcl nodes: bkbi reads the flag, bkbl is the
    /// flagged-case jump, bkbj picks the child, bkdx descends from it and bkbk climbs.
    /// </summary>
    internal static unsafe std.bcd* bkne(std.bcd* a)
    {
        std.bcl* result__1__;
        if (*bkbi(*(std.bcl**)((nint)a + 8)) != 0)
        {
            *(std.bcl**)((nint)a + 8) = *bkbl(*(std.bcl**)((nint)a + 8));
        }
        else if (*bkbi(*bkbj(*(std.bcl**)((nint)a + 8))) == 0)
        {
            *(std.bcl**)((nint)a + 8) = bkdx(*bkbj(*(std.bcl**)((nint)a + 8)));
        }
        else
        {
            // Climbs while the parent is unflagged and the current node equals bkbj of that
            // parent.
            while (true)
            {
                result__1__ = *bkbk(*(std.bcl**)((nint)a + 8));
                if (*bkbi(result__1__) != 0 || *(std.bcl**)((nint)a + 8) != *bkbj(result__1__))
                {
                    break;
                }
                *(std.bcl**)((nint)a + 8) = result__1__;
            }
            if (*bkbi(*(std.bcl**)((nint)a + 8)) == 0)
            {
                *(std.bcl**)((nint)a + 8) = result__1__;
            }
        }

        std.bcd* result = a;
        return result;
    }

    /// <summary>
    /// Forwards to bkpl after passing b, e and n through ayou, ayot and ayos; bkpl forwards the
    /// same way again to bkqc.
    /// </summary>
    internal static unsafe void bknh(std.bee* a, std.bdq* _Ptr, std.piecewise_construct_t* b, std.ki* e, std.fg* n)
    {
        bkpl((std.bep*)a, _Ptr, ayou(b), ayot(e), ayos(n));
    }

    /// <summary>
    /// Returns its argument unchanged, as bknq does for std.bbu.
    /// </summary>
    internal static unsafe std.bdq* bkni(std.bdq* _Arg)
    {
        std.bdq* result = _Arg;
        return result;
    }

    /// <summary>
    /// bknn, bkno, bknt and bknu each cast the container to its allocator type and forward to a bkp
    /// wrapper, which forwards again to a bkq method.
    /// </summary>
    internal static unsafe void bknn(std.bcz* a, lorvirio.cTimer** _Ptr, lorvirio.cTimer** b)
    {
        bkpq((std.beb*)a, _Ptr, bkki(b));
    }

    internal static unsafe void bkno(std.bej* a, lorvirio.cMessageSink** _Ptr, lorvirio.cMessageSink** b)
    {
        bkpr((std.bes*)a, _Ptr, bkkk(b));
    }

    internal static unsafe void bknp(std.bel* a, std.bbu* _Ptr, std.piecewise_construct_t* b, std.bev* e, std.fg* n)
    {
        bkps((std.bet*)a, _Ptr, ayou(b), bkkn(e), ayos(n));
    }

    internal static unsafe std.bbu* bknq(std.bbu* _Arg)
    {
        std.bbu* result = _Arg;
        return result;
    }

    internal static unsafe void bknt(std.ben* a, lorvirio.cChannel** _Ptr, lorvirio.cChannel** b)
    {
        bkpw((std.beu*)a, _Ptr, bkkq(b));
    }

    internal static unsafe void bknu(std.beg* a, lorvirio.cTcpSocket** _Ptr, lorvirio.cTcpSocket** b)
    {
        bkpx((std.beq*)a, _Ptr, bkks(b));
    }

    /// <summary>
    /// Empty body: none of the three arguments is used.
    /// </summary>
    internal static unsafe void bknv(std.baz* _Param_0, sbyte* _Param_1, uint _Param_2)
    {
    }

    internal static unsafe lorvirio.cMsg* bknw(lorvirio.cMsg* _Arg)
    {
        lorvirio.cMsg* result = _Arg;
        return result;
    }

    /// <summary>
    /// Writes *_Val into _Count consecutive slots starting at _Dest, stepping 4 bytes per slot, and
    /// returns the slot after the last one written. For _Count 3 the slots at byte offsets 0, 4 and
    /// 8 are filled and _Dest plus 12 bytes is returned. For _Count 0 nothing is written and _Dest
    /// comes back unchanged.
    /// </summary>
    internal static unsafe lorvirio.cMsg** bkny(lorvirio.cMsg** _Dest, uint _Count, lorvirio.cMsg** _Val)
    {
        for (; 0U < _Count; --_Count, _Dest = (lorvirio.cMsg**)((nint)_Dest + 4))
        {
            *_Dest = *_Val;
        }

        var result = _Dest;
        return result;
    }

    internal static unsafe void bknz(std.bco* a, lorvirio.cMsg** _Ptr)
    {
    }

    internal static unsafe void bkoa(std.beb* a, std.bcw** _Ptr)
    {
    }

    internal static unsafe void bkob(std.beb* a, lorvirio.cTimer** _Ptr)
    {
    }

    internal static unsafe void bkoc(std.bep* a, std.bcl** _Ptr)
    {
    }

    internal static unsafe void bkod(std.beq* a, std.bdw** _Ptr)
    {
    }

    internal static unsafe void bkoe(std.beq* a, lorvirio.cTcpSocket** _Ptr)
    {
    }

    internal static unsafe void bkof(std.bes* a, std.bdg** _Ptr)
    {
    }

    internal static unsafe void bkog(std.bes* a, lorvirio.cMessageSink** _Ptr)
    {
    }

    internal static unsafe void bkoh(std.bet* a, std.bdi** _Ptr)
    {
    }

    internal static unsafe void bkoi(std.beu* a, std.bdo** _Ptr)
    {
    }

    internal static unsafe void bkoj(std.beu* a, lorvirio.cChannel** _Ptr)
    {
    }

    /// <summary>
    /// Passes flag 0 to bkou, so the object is torn down through bkov but its memory is not freed.
    /// </summary>
    internal static unsafe void bkok(std.bep* a, std.bdq* _Ptr)
    {
        bkou(_Ptr, 0U);
    }

    internal static unsafe void bkol(std.bet* a, std.bbu* _Ptr)
    {
    }

    /// <summary>
    /// Always returns true; neither argument is read.
    /// </summary>
    internal static unsafe bool bkos(std.beb* _Param_0, std.beb* _Param_1)
    {
        bool result = true;
        return result;
    }

    /// <summary>
    /// Always runs bkov first. The memory goes to delete only when bit 0 of _Param_1 is set: 1 or 3
    /// frees it, while 0 or 2 does not. The returned pointer equals a either way, so after a
    /// freeing call it must not be dereferenced.
    /// </summary>
    internal static unsafe void* bkou(std.bdq* a, uint _Param_1)
    {
        bkov(a);
        if ((_Param_1 & 1U) != 0U)
        {
            delete((void*)a);
        }

        void* result = (void*)a;
        return result;
    }

    /// <summary>
    /// Teardown works by viewing a as std.ea and handing it to ayvt.
    /// </summary>
    internal static unsafe void bkov(std.bdq* a)
    {
        ayvt((std.ea*)a);
    }

    /// <summary>
    /// Runs bkmz on a viewed as std.bbk and returns a; bkoz does the same with bkna on a std.bbv
    /// view.
    /// </summary>
    internal static unsafe std.bbj* bkoy(std.bbj* a)
    {
        bkmz((std.bbk*)a);
        std.bbj* result = a;
        return result;
    }

    internal static unsafe std.bbw* bkoz(std.bbw* a)
    {
        bkna((std.bbv*)a);
        std.bbw* result = a;
        return result;
    }

    /// <summary>
    /// bkpa and bkpb each reach a fixed constant through two forwarding hops and ignore the object
    /// passed. bkpa ends in 67108863 via bkpc and bkpe, and bkpb ends in 178956970 via bkpd and
    /// bkpf.
    /// </summary>
    internal static unsafe uint bkpa(std.bee* a)
    {
        var result = bkpc((std.bep*)a);
        return result;
    }

    internal static unsafe uint bkpb(std.bel* a)
    {
        var result = bkpd((std.bet*)a);
        return result;
    }

    internal static unsafe uint bkpc(std.bep* _Al)
    {
        var result = bkpe(_Al);
        return result;
    }

    internal static unsafe uint bkpd(std.bet* _Al)
    {
        var result = bkpf(_Al);
        return result;
    }

    internal static unsafe uint bkpe(std.bep* a)
    {
        var result = 67108863U;
        return result;
    }

    internal static unsafe uint bkpf(std.bet* a)
    {
        var result = 178956970U;
        return result;
    }

    internal static unsafe lorvirio.cTimer** bkpk(lorvirio.cTimer** _Arg)
    {
        lorvirio.cTimer** result = _Arg;
        return result;
    }

    internal static unsafe void bkpl(std.bep* _Al, std.bdq* _Ptr, std.piecewise_construct_t* a, std.ki* b, std.fg* e)
    {
        bkqc(_Al, _Ptr, ayou(a), ayot(b), ayos(e));
    }

    /// <summary>
    /// Returns _Node unchanged; a and _Param_1 are not read. bkpt behaves the same for std.bdi
    /// nodes.
    /// </summary>
    internal static unsafe std.bcl* bkpm(std.bbn* a, std.bcl* _Node, std.bdq* _Param_1)
    {
        std.bcl* result = _Node;
        return result;
    }

    internal static unsafe void bkpq(std.beb* _Al, lorvirio.cTimer** _Ptr, lorvirio.cTimer** a)
    {
        bkqf(_Al, _Ptr, bkki(a));
    }

    internal static unsafe void bkpr(std.bes* _Al, lorvirio.cMessageSink** _Ptr, lorvirio.cMessageSink** a)
    {
        bkqg(_Al, _Ptr, bkkk(a));
    }

    internal static unsafe void bkps(std.bet* _Al, std.bbu* _Ptr, std.piecewise_construct_t* a, std.bev* b, std.fg* e)
    {
        bkqh(_Al, _Ptr, ayou(a), bkkn(b), ayos(e));
    }

    internal static unsafe std.bdi* bkpt(std.bbr* a, std.bdi* _Node, std.bbu* _Param_1)
    {
        std.bdi* result = _Node;
        return result;
    }

    internal static unsafe void bkpw(std.beu* _Al, lorvirio.cChannel** _Ptr, lorvirio.cChannel** a)
    {
        bkqj(_Al, _Ptr, bkkq(a));
    }

    internal static unsafe void bkpx(std.beq* _Al, lorvirio.cTcpSocket** _Ptr, lorvirio.cTcpSocket** a)
    {
        bkqk(_Al, _Ptr, bkks(a));
    }

    internal static unsafe std.bcw** bkqa(std.bcw** _Arg)
    {
        std.bcw** result = _Arg;
        return result;
    }

    internal static unsafe std.bbw* bkqd(std.bbw* _Arg)
    {
        std.bbw* result = _Arg;
        return result;
    }

    internal static unsafe std.bbw* bkqe(std.bbw* _Arg)
    {
        std.bbw* result = _Arg;
        return result;
    }

    internal static unsafe std.bbj* bkqi(std.bbj* _Arg)
    {
        std.bbj* result = _Arg;
        return result;
    }

    /// <summary>
    /// Copy-constructs a from _Right in the same order as bkje. ayok first copies the std.fg view
    /// of _Right, then bkmk stores the client pointer read from offset 0 of _Right.
    /// </summary>
    internal static unsafe std.bev* bkqo(std.bev* a, std.bev* _Right)
    {
        ayok((std.fg*)a, ayos(bkqq(_Right)));
        bkmk((std.bfd*)a, bkkm(*(lorvirio.cServiceClient***)_Right));
        return a;
    }

    /// <summary>
    /// Reinterprets a as its std.fg view without any offset adjustment.
    /// </summary>
    internal static unsafe std.fg* bkqq(std.bev* a)
    {
        var result = (std.fg*)a;
        return result;
    }

    /// <summary>
    /// Stores the client pointer taken from the tuple at offset 0 of a and clears the byte at
    /// offset 4; _Val2 and the two tag parameters are not read.
    /// </summary>
    internal static unsafe std.bbu* bkqs(std.bbu* a, std.bev* _Val1, std.fg* _Val2, std.da _Param_3, std.cz _Param_4)
    {
        *(lorvirio.cServiceClient**)a = *bkqu(bkqt(_Val1));
        *(sbyte*)((nint)a + 4) = (sbyte)0;
        return a;
    }

    internal static unsafe std.bev* bkqt(std.bev* _Arg)
    {
        std.bev* result = _Arg;
        return result;
    }

    /// <summary>
    /// Reads the client pointer held at offset 0 of the tuple.
    /// </summary>
    internal static unsafe lorvirio.cServiceClient** bkqu(std.bev* _Tuple)
    {
        var result = bkkm(*(lorvirio.cServiceClient***)_Tuple);
        return result;
    }

    /// <summary>
    /// Stores _server at offset 400 of a, overwriting any earlier value.
    /// </summary>
    internal static unsafe void bkqw(lorvirio.cTcpSocket* a, lorvirio.cTcpSocket* _server)
    {
        *(lorvirio.cTcpSocket**)((nint)a + 400) = _server;
    }

    internal static unsafe void bkqy(lorvirio.s_socket_addr* a)
    {
    }

    /// <summary>
    /// Always returns 1; the address is not inspected.
    /// </summary>
    internal static unsafe byte bkqz(lorvirio.s_socket_addr* a)
    {
        var result = (byte)1;
        return result;
    }

    /// <summary>
    /// Reads a cService pointer stored at offset 33 of the sink.
    /// </summary>
    internal static unsafe lorvirio.cService* bkrc(lorvirio.cMessageSink* a)
    {
        var result = *(lorvirio.cService**)((nint)a + 33);
        return result;
    }

    /// <summary>
    /// Compares as unsigned, so the field at offset 155 counts as above 1 for 2 or more and also
    /// for every negative value. 2 gives true, 1 and 0 give false, and -1 (4294967295 unsigned)
    /// gives true.
    /// </summary>
    internal static unsafe bool bkrd(lorvirio.cServiceClient* a)
    {
        bool result = 1U < (uint)*(int*)((nint)a + 155);
        return result;
    }

    /// <summary>
    /// True for any nonzero byte at offset 111, not only for 1.
    /// </summary>
    internal static unsafe bool bkre(lorvirio.cTimer* a)
    {
        var result = *(byte*)((nint)a + 111) != 0;
        return result;
    }

    /// <summary>
    /// Always returns false; msg is not read.
    /// </summary>
    internal static unsafe bool bkrg(lorvirio.cServiceClient* a, lorvirio.cMsg* msg)
    {
        bool result = false;
        return result;
    }

    internal static unsafe void bkrh(lorvirio.cServiceClient* a)
    {
    }

    internal static unsafe void bkri(lorvirio.cServiceClient* a)
    {
    }

    /// <summary>
    /// bkrj writes and bkrw reads the same timer slot at offset 123 of the message, so bkrw returns
    /// whatever bkrj last stored there.
    /// </summary>
    internal static unsafe void bkrj(lorvirio.cMsg* a, lorvirio.cTimer* tim)
    {
        *(lorvirio.cTimer**)((nint)a + 123) = tim;
    }

    /// <summary>
    /// Assigns _errorText into the s_string at offset 81 through azyv; bksc later returns a pointer
    /// into this same s_string.
    /// </summary>
    internal static unsafe void bkrk(lorvirio.cMsg* a, std.ea* _errorText)
    {
        azyv((lorvirio.s_string*)((nint)a + 81), _errorText);
    }

    internal static unsafe bool bkrl(std.lm* a, std.lm* _Param_1)
    {
        bool result = true;
        return result;
    }

    /// <summary>
    /// True exactly when bkrm returns false for the same pair.
    /// </summary>
    internal static unsafe bool bkrn(std.lo* _Left, std.lo* _Right)
    {
        bool result = !bkrm(_Left, _Right);
        return result;
    }

    internal static unsafe void bkro(std.lq* a, std.lo* _Param_0)
    {
    }

    internal static unsafe void bkrp(std.lh* a, std.ce* _Param_0)
    {
    }

    /// <summary>
    /// Copies _Right into a by viewing both as std.lb and calling bkrq; returns a.
    /// </summary>
    internal static unsafe std.lx* bkrr(std.lx* a, std.lx* _Right)
    {
        bkrq((std.lb*)a, (std.lb*)_Right);
        std.lx* result = a;
        return result;
    }

    /// <summary>
    /// bkru, bkrt, bkrs and bkrr form an assignment chain. bkru views the map as ly, bkrt copies
    /// the ISerialize part and then the part at offset 6, and bkrs and bkrr finish that copy
    /// through bkrq.
    /// </summary>
    internal static unsafe lorvirio.la* bkrs(lorvirio.la* a, lorvirio.la* _Param_0)
    {
        bkrr((std.lx*)a, (std.lx*)_Param_0);
        lorvirio.la* result = a;
        return result;
    }

    internal static unsafe lorvirio.ly* bkrt(lorvirio.ly* a, lorvirio.ly* _Param_0)
    {
        bebc((lorvirio.ISerialize*)a, (lorvirio.ISerialize*)_Param_0);
        // The source's part at offset 6 is computed only when _Param_0 is not null; a null source
        // passes null to bkrs instead.
        bkrs((lorvirio.la*)((nint)a + 6), (lorvirio.la*)(_Param_0 != null ? (lorvirio.ly*)((nint)_Param_0 + 6) : default));
        lorvirio.ly* result = a;
        return result;
    }

    internal static unsafe lorvirio.s_map_string_string* bkru(lorvirio.s_map_string_string* a, lorvirio.s_map_string_string* _Param_0)
    {
        bkrt((lorvirio.ly*)a, (lorvirio.ly*)_Param_0);
        lorvirio.s_map_string_string* result = a;
        return result;
    }

    /// <summary>
    /// bkrv writes and bkrx reads the sink slot at offset 119 of the message.
    /// </summary>
    internal static unsafe void bkrv(lorvirio.cMsg* a, lorvirio.cMessageSink* sink)
    {
        *(lorvirio.cMessageSink**)((nint)a + 119) = sink;
    }

    internal static unsafe lorvirio.cTimer* bkrw(lorvirio.cMsg* a)
    {
        var result = *(lorvirio.cTimer**)((nint)a + 123);
        return result;
    }

    internal static unsafe lorvirio.cMessageSink* bkrx(lorvirio.cMsg* a)
    {
        var result = *(lorvirio.cMessageSink**)((nint)a + 119);
        return result;
    }

    /// <summary>
    /// Reads the int at offset 33 of the channel. bktt passes this value to listen, and bksw, bksx
    /// and bksy read the same int as a socket handle.
    /// </summary>
    internal static unsafe int bkry(lorvirio.cChannel* a)
    {
        var result = *(int*)((nint)a + 33);
        return result;
    }

    /// <summary>
    /// Hands the byte buffer at offset 415 to bkvj.
    /// </summary>
    internal static unsafe void bkrz(lorvirio.cTpktUdpSocket* a)
    {
        bkvj((lorvirio.cByteBuffer*)((nint)a + 415));
    }

    /// <summary>
    /// Returns a pointer 6 bytes into the s_string at offset 81, which is the string bkrk writes.
    /// </summary>
    internal static unsafe std.ea* bksc(lorvirio.cMsg* a)
    {
        var result = (nint)a + 81 != 0 ? (std.ea*)((nint)a + 81 + 6) : default;
        return result;
    }

    /// <summary>
    /// Reads the channel pointer stored at offset 115 of the message.
    /// </summary>
    internal static unsafe lorvirio.cChannel* bksd(lorvirio.cMsg* a)
    {
        var result = *(lorvirio.cChannel**)((nint)a + 115);
        return result;
    }

    /// <summary>
    /// Converts the 32-bit field at offset 10 from network to host byte order with ntohl; bksi does
    /// the same with ntohs for the 16-bit field at offset 8.
    /// </summary>
    internal static unsafe uint bksh(lorvirio.s_socket_addr* a)
    {
        var result = ntohl(*(uint*)((nint)a + 10));
        return result;
    }

    internal static unsafe ushort bksi(lorvirio.s_socket_addr* a)
    {
        var result = ntohs(*(ushort*)((nint)a + 8));
        return result;
    }

    /// <summary>
    /// Returns byte _Off of the field at offset 10 in its stored network order, without ntohl.
    /// Values 0 to 3 of _Off cover that 4-byte field, and no range check is made.
    /// </summary>
    internal static unsafe byte bksj(lorvirio.s_socket_addr* a, int _Off)
    {
        byte result = *(byte*)((nint)a + 10 + _Off);
        return result;
    }

    /// <summary>
    /// Assignment that skips self-copy. It first zeroes the 16 bytes from offset 6, then copies
    /// only the 16-bit values at offsets 6 and 8 and the 32-bit value at offset 10. Any other bytes
    /// in that range end up zero rather than copied.
    /// </summary>
    internal static unsafe lorvirio.s_socket_addr* bksk(lorvirio.s_socket_addr* a, lorvirio.s_socket_addr* _socketAddr)
    {
        if ((nint)a != (nint)_socketAddr)
        {
            memset((void*)((nint)a + 6), 0, 16U);
            *(ushort*)((nint)a + 6) = *(ushort*)((nint)_socketAddr + 6);
            *(uint*)((nint)a + 10) = *(uint*)((nint)_socketAddr + 10);
            *(ushort*)((nint)a + 8) = *(ushort*)((nint)_socketAddr + 8);
        }

        var result = a;
        return result;
    }

    /// <summary>
    /// True when either field is nonzero after byte-order conversion. Both fields 0 give false,
    /// while a 1 in only the 16-bit field still gives true.
    /// </summary>
    internal static unsafe bool bksl(lorvirio.s_socket_addr* a)
    {
        bool result;
        if (bksi(a) != 0 || bksh(a) != 0U)
        {
            result = true;
        }
        else
        {
            result = false;
        }

        return result;
    }

    /// <summary>
    /// Copies the seven handlers into fixed fields through bmtw. The offsets are not in argument
    /// order: accept goes to 199, read to 227, write to 255, close to 283, connect to 311, error to
    /// 339 and release to 367. Keep each handler paired with its offset when editing.
    /// </summary>
    internal static unsafe void bksu(lorvirio.cSocket* a, std.ea* _accept, std.ea* _connect, std.ea* _close, std.ea* _read, std.ea* _write, std.ea* _error, std.ea* _release)
    {
        bmtw((std.ea*)((nint)a + 199), _accept);
        bmtw((std.ea*)((nint)a + 311), _connect);
        bmtw((std.ea*)((nint)a + 283), _close);
        bmtw((std.ea*)((nint)a + 227), _read);
        bmtw((std.ea*)((nint)a + 255), _write);
        bmtw((std.ea*)((nint)a + 339), _error);
        bmtw((std.ea*)((nint)a + 367), _release);
    }

    /// <summary>
    /// a is treated as the channel itself, since a - 6 + 6 is a, so the handle read at a + 33 is
    /// the same int bkry returns. The handle is closed only when positive, so 0 and negative values
    /// skip closesocket, and bjhv runs on the channel in every case.
    /// </summary>
    internal static unsafe void bksw(lorvirio.cSocket* a)
    {
        if (*(int*)((nint)a - 6 + 39) > 0)
        {
            closesocket((uint)*(int*)((nint)a - 6 + 39));
        }

        bjhv((lorvirio.cChannel*)((nint)a - 6 + 6));
    }

    /// <summary>
    /// Sends count bytes from buff on the handle at a + 33 with no flags and returns the result of
    /// send unchanged; bksy does the same with recv.
    /// </summary>
    internal static unsafe int bksx(lorvirio.cSocket* a, void* buff, int count)
    {
        var result = send((uint)*(int*)((nint)a - 6 + 39), (sbyte*)buff, count, 0);
        return result;
    }

    internal static unsafe int bksy(lorvirio.cSocket* a, void* buff, int count)
    {
        var result = recv((uint)*(int*)((nint)a - 6 + 39), (sbyte*)buff, count, 0);
        return result;
    }

    /// <summary>
    /// Here the handle is read at a + 39, which is channel offset 33 plus the 6-byte shift that
    /// bktt also uses. The result of setsockopt is returned as is, and bkta does the same for
    /// getsockopt.
    /// </summary>
    internal static unsafe int bksz(lorvirio.cSocket* a, int level, int optname, void* optval, int optlen)
    {
        var result = setsockopt((uint)*(int*)((nint)a + 39), level, optname, (sbyte*)optval, optlen);
        return result;
    }

    internal static unsafe int bkta(lorvirio.cSocket* a, int level, int optname, void* optval, int* optlen)
    {
        var result = getsockopt((uint)*(int*)((nint)a + 39), level, optname, (sbyte*)optval, optlen);
        return result;
    }

    /// <summary>
    /// Copies _Param_0 into the address field at offset 155, the one bkte returns, through bksk. It
    /// then returns the result of the single-argument bktb for a.
    /// </summary>
    internal static unsafe int bktb(lorvirio.cSocket* a, lorvirio.s_socket_addr* _Param_0)
    {
        bksk((lorvirio.s_socket_addr*)((nint)a + 155), _Param_0);
        var result = bktb(a);
        return result;
    }

    /// <summary>
    /// bkte and bktf give the two address fields of the socket, at offsets 155 and 177; bkvd sends
    /// through the one at 177.
    /// </summary>
    internal static unsafe lorvirio.s_socket_addr* bkte(lorvirio.cSocket* a)
    {
        var result = (lorvirio.s_socket_addr*)((nint)a + 155);
        return result;
    }

    internal static unsafe lorvirio.s_socket_addr* bktf(lorvirio.cSocket* a)
    {
        var result = (lorvirio.s_socket_addr*)((nint)a + 177);
        return result;
    }

    /// <summary>
    /// Passes the params field at offset 408 and _params to azjj.
    /// </summary>
    internal static unsafe void bkto(lorvirio.cTcpSocket* a, lorvirio.cSSLsession.Params* _params)
    {
        azjj((lorvirio.cSSLsession.Params*)((nint)a + 408), _params);
    }

    /// <summary>
    /// Sets the byte at offset 395 to 1 and calls bjlq with the int at offset 58 and the channel at
    /// offset 6, all before listen. That work therefore happens even if listen then fails, and the
    /// result of listen is returned as is.
    /// </summary>
    internal static unsafe int bktt(lorvirio.cTcpSocket* a, int backlog)
    {
        *(sbyte*)((nint)a + 395) = (sbyte)1;
        bjlq(*(int*)((nint)a + 58), a != default ? (lorvirio.cChannel*)((nint)a + 6) : default, (byte)1, (byte)0);
        var result = listen((uint)bkry((lorvirio.cChannel*)((nint)a + 6)), backlog);
        return result;
    }

    /// <summary>
    /// Hands msg and the channel view of a to beba and always returns 0, whatever beba did.
    /// </summary>
    internal static unsafe int bktw(lorvirio.cTcpSocket* a, lorvirio.cMsg* msg)
    {
        beba(msg, (nint)a - 6 != 0 ? (lorvirio.cChannel*)((nint)a - 6 + 6) : default);
        var result = 0;
        return result;
    }

    /// <summary>
    /// Runs bjie on a viewed as its channel.
    /// </summary>
    internal static unsafe void bkua(lorvirio.cTcpSocket* a)
    {
        bjie((lorvirio.cChannel*)((nint)a - 6 + 6));
    }

    /// <summary>
    /// Calls bkvj on the two byte buffers at a + 610 and a + 626 before bkts runs on the TCP socket
    /// part, so the buffer work comes ahead of the base.
    /// </summary>
    internal static unsafe void bkuj(lorvirio.cTpktTcpSocket* a)
    {
        bkvj((lorvirio.cByteBuffer*)((nint)a - 6 + 616));
        bkvj((lorvirio.cByteBuffer*)((nint)a - 6 + 632));
        bkts((lorvirio.cTcpSocket*)((nint)a - 6 + 6));
    }

    /// <summary>
    /// Empty body: version, data and count are not used.
    /// </summary>
    internal static unsafe void bkuo(lorvirio.cTpktTcpSocket* a, byte paket_version, void* data, int count)
    {
    }

    /// <summary>
    /// Runs bksv, then calls bjht on the channel at offset 6 with true no matter what bksv
    /// returned, and gives back the result of bksv.
    /// </summary>
    internal static unsafe int bkuy(lorvirio.cUdpSocket* a, int domain, int type, int protcol)
    {
        int result;
        var result__1__ = bksv((lorvirio.cSocket*)a, domain, type, protcol);
        bjht((lorvirio.cChannel*)((nint)a + 6), true);
        result = result__1__;
        return result;
    }

    /// <summary>
    /// Sends _len bytes of _data toward the address bktf returns, through bkvc, and returns its
    /// result.
    /// </summary>
    internal static unsafe int bkvd(lorvirio.cUdpSocket* a, void* _data, int _len)
    {
        var result = bkvc(a, bktf((lorvirio.cSocket*)a), _data, _len);
        return result;
    }
}
