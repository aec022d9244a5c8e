internal partial class Module1
{
    internal unsafe static lorvirio.ccScmProcessInfo* bbet(lorvirio.ccScmProcessInfo* _Arg)
    {
        lorvirio.ccScmProcessInfo* info = _Arg;
        return info;
    }

    /// <summary>
    /// Ignores alloc and returns the fixed constant 27531841. bbev and bbew reach this same value
    /// through casts, so changing it here changes what all three return.
    /// </summary>
    internal unsafe static uint bbeu(std.adb* alloc)
    {
        uint value = 27531841;
        return value;
    }

    internal unsafe static uint bbev(std.adb* _Al)
    {
        uint value = bbeu(_Al);
        return value;
    }

    /// <summary>
    /// Views the std.ade pointer as a std.adb at the same address and goes through bbev, so the
    /// result is 27531841 for any pointer, null included.
    /// </summary>
    internal unsafe static uint bbew(std.ade* alloc)
    {
        uint value = bbev((std.adb*)alloc);
        return value;
    }

    /// <summary>
    /// Stores _Pnode in the first pointer-sized slot of self, then hands self (viewed as
    /// std._Iterator_base0) and _Plist to azso. The store comes first, so azso already sees self
    /// holding the node. Returns self so callers can chain.
    /// </summary>
    internal unsafe static std.ca* bbfa(std.ca* self, std.zx* _Pnode, std.yo* _Plist)
    {
        *(std.zx**)self = _Pnode;
        azso((std._Iterator_base0*)self, _Plist);
        return self;
    }

    /// <summary>
    /// Reuses bbfa by viewing the std.adg as a std.ca at the same address, so the node ends up at
    /// offset 0 here too.
    /// </summary>
    internal unsafe static std.adg* bbfb(std.adg* self, std.zx* _Pnode, std.yo* _Plist)
    {
        bbfa((std.ca*)self, _Pnode, _Plist);
        return self;
    }

    /// <summary>
    /// Fills caller-supplied storage rather than allocating: it reads the pointer stored 4 bytes
    /// into list, passes list itself as _Plist, and returns _Dest. _Dest must already point to
    /// writable memory.
    /// </summary>
    internal unsafe static std.adg* bbfc(std.ux* list, std.adg* _Dest)
    {
        bbfb((std.adg*)_Dest, *((std.zx**)((byte*)list + 4)), (std.yo*)list);
        std.adg* result = _Dest;
        return result;
    }

    /// <summary>
    /// Reads the signed 32-bit field at offset 8 of list and reinterprets it as unsigned. A stored
    /// -1 would come back as 4294967295. bbhz, bbkh, bbmn and bbov read the same offset the same
    /// way.
    /// </summary>
    internal unsafe static uint bbff(std.ux* list)
    {
        uint result = (uint)(*(int*)((byte*)list + 8));
        return result;
    }

    /// <summary>
    /// One of three bbfh overloads, told apart only by their parameter lists. Each casts self to
    /// std.adh, passes its own arguments to the bbfg overload of the same shape, and returns self.
    /// </summary>
    internal unsafe static std.adi* bbfh(std.adi* self)
    {
        bbfg((std.adh*)self);
        return self;
    }

    /// <summary>
    /// Copies only the std._Iterator_base12 part, through ayue. The extra 32-bit field is copied
    /// one level up, in bbfj.
    /// </summary>
    internal unsafe static std.adj* bbfi(std.adj* self, std.adj* other)
    {
        ayue((std._Iterator_base12*)self, (std._Iterator_base12*)other);
        std.adj* result = self;
        return result;
    }

    /// <summary>
    /// Two-step copy. First the base part goes through bbfi and ayue, then the 32-bit value at
    /// offset 8 is taken from other. Leaving out the second step would keep self's old value at
    /// offset 8. Unlike bbgj there is no self == other test; copying an int onto itself leaves it
    /// unchanged.
    /// </summary>
    internal unsafe static std.adh* bbfj(std.adh* self, std.adh* other)
    {
        bbfi((std.adj*)self, (std.adj*)other);
        *((int*)((byte*)self + 8)) = *((int*)((byte*)other + 8));
        std.adh* result = self;
        return result;
    }

    /// <summary>
    /// Reaches bbfj by viewing both pointers as std.adh. All levels share one address, so the
    /// pointer is never adjusted.
    /// </summary>
    internal unsafe static std.adi* bbfk(std.adi* self, std.adi* other)
    {
        bbfj((std.adh*)self, (std.adh*)other);
        std.adi* result = self;
        return result;
    }

    /// <summary>
    /// Two-argument form that hands both pointers to ayuf and returns self. The one-argument bbfn
    /// further down calls ayuf with self alone.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal unsafe static std.adj* bbfn(std.adj* self, std.adj* other)
    {
        ayuf((std._Iterator_base12*)self, (std._Iterator_base12*)other);
        return self;
    }

    /// <summary>
    /// Two-argument bbfh overload; it passes other on to the matching bbfg overload.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal unsafe static std.adi* bbfh(std.adi* self, std.adi* other)
    {
        bbfg((std.adh*)self, (std.adh*)other);
        return self;
    }

    /// <summary>
    /// Returns the negation of bbfo(self, _Right): true when bbfo reports false, false otherwise.
    /// The MarshalAs attribute makes the result cross native boundaries as a single byte (U1)
    /// rather than a four-byte value.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool bbfp(std.adi* self, std.adi* _Right)
    {
        bool result;
        bool flag = !bbfo(self, _Right);
        if (flag)
        {
            result = true;
        }
        else
        {
            result = false;
        }
        return result;
    }

    internal unsafe static std.adj* bbfn(std.adj* self)
    {
        ayuf((std._Iterator_base12*)self);
        return self;
    }

    /// <summary>
    /// Three-argument bbfh overload. It passes _Pnode and _Plist to bbfg in the same order bbfa
    /// takes them.
    /// </summary>
    internal unsafe static std.adi* bbfh(std.adi* self, std.zx* _Pnode, std.yo* _Plist)
    {
        bbfg((std.adh*)self, _Pnode, _Plist);
        return self;
    }

    /// <summary>
    /// End of a three-level chain. bbft casts to std.adh and calls bbfs, which casts to std.adj and
    /// calls bbfr, which hands the pointer to ayum as a std._Iterator_base12. No level adds work of
    /// its own.
    /// </summary>
    internal unsafe static void bbfr(std.adj* obj)
    {
        ayum((std._Iterator_base12*)obj);
    }

    internal unsafe static void bbfs(std.adh* obj)
    {
        bbfr((std.adj*)obj);
    }

    internal unsafe static void bbft(std.adi* obj)
    {
        bbfs((std.adh*)obj);
    }

    /// <summary>
    /// Returns the fixed byte 1 and never reads obj. bbgd, bbio, bbkw, bbnc and bbpk also return 1,
    /// bbga returns 2 and bbgg returns 3, so the value depends only on which overload is called.
    /// </summary>
    internal unsafe static byte bbfx(lorvirio.s_list_ccScmProcess* obj)
    {
        byte result = 1;
        return result;
    }

    /// <summary>
    /// Empty body: nothing in obj is read, changed or released, and a null pointer passes through
    /// without effect.
    /// </summary>
    internal unsafe static void bbfy(lorvirio.s_list_ccScmProcess* obj)
    {
    }

    internal unsafe static byte bbga(lorvirio.s_snoop* obj)
    {
        byte result = 2;
        return result;
    }

    internal unsafe static void bbgb(lorvirio.s_snoop* obj)
    {
    }

    internal unsafe static byte bbgd(lorvirio.s_icmp* obj)
    {
        byte result = 1;
        return result;
    }

    internal unsafe static void bbge(lorvirio.s_icmp* obj)
    {
    }

    internal unsafe static byte bbgg(lorvirio.s_data* obj)
    {
        byte result = 3;
        return result;
    }

    internal unsafe static void bbgh(lorvirio.s_data* obj)
    {
    }

    /// <summary>
    /// Copies the 8-byte value stored 6 bytes into _Right over the same spot in self. The copy is
    /// skipped when both pointers name the same object. Bytes 0 to 5 of self are never touched, so
    /// whatever self holds there survives the assignment. Returns self.
    /// </summary>
    internal unsafe static lorvirio.adk* bbgj(lorvirio.adk* self, lorvirio.adk* _Right)
    {
        bool flag = self != _Right;
        if (flag)
        {
            *(long*)((byte*)self + 6) = *(long*)((byte*)_Right + 6);
        }
        lorvirio.adk* result = self;
        return result;
    }

    /// <summary>
    /// Reuses bbgj by viewing both s_uint64 pointers as lorvirio.adk, so the copied bytes are
    /// offsets 6 through 13.
    /// </summary>
    internal unsafe static lorvirio.s_uint64* bbgk(lorvirio.s_uint64* self, lorvirio.s_uint64* other)
    {
        bbgj((lorvirio.adk*)self, (lorvirio.adk*)other);
        lorvirio.s_uint64* result = self;
        return result;
    }

    /// <summary>
    /// Forwards to bbif with both pointers viewed as std.zv. bbif goes on to bbie and bbid, which
    /// copy the base part through ayue and then the int at offset 8.
    /// </summary>
    internal unsafe static std.zu* bbgn(std.zu* self, std.zu* other)
    {
        bbif((std.zv*)self, (std.zv*)other);
        std.zu* result = self;
        return result;
    }

    /// <summary>
    /// Forwards to bbgr after passing tag through ayou, keyArgs through azgd and valueArgs through
    /// ayos. _Al and _Ptr go through unchanged.
    /// </summary>
    internal unsafe static void bbgs(std.abg* _Al, std.adl* _Ptr, std.piecewise_construct_t* tag, std.mq* keyArgs, std.fg* valueArgs)
    {
        bbgr(_Al, _Ptr, ayou(tag), azgd(keyArgs), ayos(valueArgs));
    }

    /// <summary>
    /// Applies ayou, azgd and ayos and then calls bbgs, which applies them again. On this path each
    /// argument passes through its wrapper twice.
    /// </summary>
    internal unsafe static void bbgt(std.aat* alloc, std.adl* _Ptr, std.piecewise_construct_t* tag, std.mq* keyArgs, std.fg* valueArgs)
    {
        bbgs((std.abg*)alloc, _Ptr, ayou(tag), azgd(keyArgs), ayos(valueArgs));
    }

    /// <summary>
    /// Moves the node pointer held at offset 8 of self one step and returns self. If bctl of the
    /// current node reads nonzero, the pointer becomes the one bcub yields. Otherwise it checks the
    /// node reached through bdct: if that node's bctl byte is zero, it moves to what bcox returns
    /// for that node. Failing both, it climbs in the loop below. bbje, bblk, bbns and bbqa repeat
    /// these three cases with their own accessors.
    /// </summary>
    internal unsafe static std.adn* bbgw(std.adn* self)
    {
        bool flag = *(bctl(*((std.zw**)((byte*)self + 8)))) != 0;
        if (flag)
        {
            *(std.zw**)((byte*)self + 8) = *((std.zw**)(bcub(*((std.zw**)((byte*)self + 8)))));
        }
        else
        {
            // bdct of the current node is read once for this test and, when the test passes, again
            // for bcox. Offset 8 does not change between the two reads, so both see the same node.
            bool flag2 = *(bctl(*((std.zw**)(bdct(*((std.zw**)((byte*)self + 8))))))) == 0;
            if (flag2)
            {
                *(std.zw**)((byte*)self + 8) = bcox(*((std.zw**)(bdct(*((std.zw**)((byte*)self + 8))))));
            }
            else
            {
                // y is assigned by the first statement of every pass, before either break, so it
                // is always set when used after the loop.
                std.zw* y;
                for (;;)
                {
                    // Each pass takes y from bctz of the current node. The climb stops when y's
                    // bctl byte is nonzero, or when the current node differs from the node stored
                    // at bdct(y); otherwise the current node becomes y and the loop repeats. No
                    // counter bounds the loop, so it ends only when such a y is reached.
                    y = *((std.zw**)(bctz(*((std.zw**)((byte*)self + 8)))));
                    bool flag3 = *(bctl(y)) != 0;
                    if (flag3)
                    {
                        break;
                    }
                    bool flag4 = *((std.zw**)((byte*)self + 8)) != *((std.zw**)(bdct(y)));
                    if (flag4)
                    {
                        break;
                    }
                    *((std.zw**)((byte*)self + 8)) = y;
                }
                // After the climb, the pointer moves to y only if the current node's own bctl byte
                // is zero. If that byte is nonzero, the pointer stays on the node where the climb
                // stopped.
                bool flag5 = *(bctl(*((std.zw**)((byte*)self + 8)))) == 0;
                if (flag5)
                {
                    *(std.zw**)((byte*)self + 8) = y;
                }
            }
        }
        std.adn* result = self;
        return result;
    }

    /// <summary>
    /// Forwards to bbgx with self viewed as std.zv, then returns self.
    /// </summary>
    internal unsafe static std.zu* bbgy(std.zu* self)
    {
        bbgx((std.zv*)self);
        std.zu* result = self;
        return result;
    }

    /// <summary>
    /// Reinterprets _Val as an s_string pointer without adding an offset, so the string must sit at
    /// the very start of the std.adl.
    /// </summary>
    internal unsafe static lorvirio.s_string* bbgz(std.adl* _Val)
    {
        lorvirio.s_string* result = (lorvirio.s_string*)_Val;
        return result;
    }

    internal unsafe static lorvirio.s_string* bbha(std.uv* o, std.adl* _Val)
    {
        lorvirio.s_string* result = bbgz(_Val);
        return result;
    }

    /// <summary>
    /// Gets the std.adl for _Pnode through bcts and treats its start as an s_string by way of bbha.
    /// o is passed along, but neither bbha nor bbgz reads it.
    /// </summary>
    internal unsafe static lorvirio.s_string* bbhb(std.uv* o, std.zw* _Pnode)
    {
        lorvirio.s_string* result = bbha(o, (std.adl*)(bcts(_Pnode)));
        return result;
    }

    /// <summary>
    /// Returns __retval as given. _Arg0 is ignored and nothing is written into __retval, so its
    /// contents are whatever the caller put there.
    /// </summary>
    internal unsafe static std.ce* bbhc(std.vw* _Arg0, std.ce* __retval)
    {
        std.ce* result = __retval;
        return result;
    }

    internal unsafe static std.zu* bbhd(std.zu* _Arg)
    {
        std.zu* info = _Arg;
        return info;
    }

    /// <summary>
    /// Returns the constant 67108863 and ignores alloc. bbhg and bbhh reach this value through
    /// casts, and bbjn in the int64 group returns the same number.
    /// </summary>
    internal unsafe static uint bbhf(std.abg* alloc)
    {
        uint value = 67108863;
        return value;
    }

    internal unsafe static uint bbhg(std.abg* _Al)
    {
        uint value = bbhf(_Al);
        return value;
    }

    internal unsafe static uint bbhh(std.aat* alloc)
    {
        uint value = bbhg((std.abg*)alloc);
        return value;
    }

    /// <summary>
    /// Returns _Node unchanged; o and value are never read.
    /// </summary>
    internal unsafe static std.zw* bbhj(std.uv* o, std.zw* _Node, std.adl* value)
    {
        std.zw* info = _Node;
        return info;
    }

    /// <summary>
    /// Hands both pointers to bbic, viewed as std.zv, and returns self.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal unsafe static std.zu* bbhl(std.zu* self, std.zu* other)
    {
        bbic((std.zv*)self, (std.zv*)other);
        return self;
    }

    internal unsafe static std.zu* bbhm(std.zu* _Arg)
    {
        std.zu* info = _Arg;
        return info;
    }

    internal unsafe static std.adl* bbhq(std.adl* _Arg)
    {
        std.adl* info = _Arg;
        return info;
    }

    /// <summary>
    /// Passes obj, viewed as std.zu, to bdcx; there is no other step. bbjz, bbmf, bbon and bbqv
    /// have the same shape for their own types.
    /// </summary>
    internal unsafe static void bbhr(std.adp* obj)
    {
        bdcx((std.zu*)obj);
    }

    internal unsafe static std.adl* bbhu(std.adl* _Val)
    {
        std.adl* result = bctr(_Val);
        return result;
    }

    internal unsafe static std.adl* bbhv(std.zu* o)
    {
        std.adl* result = bbil((std.zv*)o);
        return result;
    }

    /// <summary>
    /// Chains bbhv and bbhu: the pointer comes from bbil and then passes through bctr before it is
    /// returned.
    /// </summary>
    internal unsafe static std.adl* bbhw(std.zu* o)
    {
        std.adl* result = bbhu(bbhv(o));
        return result;
    }

    internal unsafe static uint bbhz(std.uv* o)
    {
        uint result = (uint)(*(int*)((byte*)o + 8));
        return result;
    }

    /// <summary>
    /// Runs bbib on self viewed as std.adn and returns self.
    /// </summary>
    internal unsafe static std.zv* bbic(std.zv* self)
    {
        bbib((std.adn*)self);
        return self;
    }

    internal unsafe static std.adr* bbid(std.adr* self, std.adr* other)
    {
        ayue((std._Iterator_base12*)self, (std._Iterator_base12*)other);
        std.adr* result = self;
        return result;
    }

    /// <summary>
    /// Copies the iterator base through bbid first, then the 32-bit value at offset 8. bbgw reads
    /// that same offset of a std.adn as a std.zw pointer, so this int copy moves the whole pointer
    /// only where pointers are four bytes wide.
    /// </summary>
    internal unsafe static std.adn* bbie(std.adn* self, std.adn* other)
    {
        bbid((std.adr*)self, (std.adr*)other);
        *(int*)((byte*)self + 8) = *((int*)((byte*)other + 8));
        std.adn* result = self;
        return result;
    }

    /// <summary>
    /// Start of this group's copy chain: std.zv goes to std.adn (bbie), then to std.adr (bbid), all
    /// at one address.
    /// </summary>
    internal unsafe static std.zv* bbif(std.zv* self, std.zv* other)
    {
        bbie((std.adn*)self, (std.adn*)other);
        std.zv* result = self;
        return result;
    }

    internal unsafe static std.adl* bbij(std.adl* _Val)
    {
        std.adl* info = _Val;
        return info;
    }

    internal unsafe static std.adl* bbik(std.adl* _Val)
    {
        std.adl* result = bbij(_Val);
        return result;
    }

    /// <summary>
    /// Gets the pointer from bbil and returns it through bbik and bbij, both of which hand back
    /// their argument unchanged.
    /// </summary>
    internal unsafe static std.adl* bbim(std.zv* o)
    {
        std.adl* result = bbik(bbil(o));
        return result;
    }

    /// <summary>
    /// Returns 1 for any s_map_string_uint64 without reading obj; the matching bbip has an empty
    /// body.
    /// </summary>
    internal unsafe static byte bbio(lorvirio.s_map_string_uint64* obj)
    {
        byte result = 1;
        return result;
    }

    internal unsafe static void bbip(lorvirio.s_map_string_uint64* obj)
    {
    }

    /// <summary>
    /// Same copy as bbgj, here for lorvirio.adt: 8 bytes at offset 6, skipped when self and _Right
    /// are the same. bbis reaches it for s_int64.
    /// </summary>
    internal unsafe static lorvirio.adt* bbir(lorvirio.adt* self, lorvirio.adt* _Right)
    {
        bool flag = self != _Right;
        if (flag)
        {
            *(long*)((byte*)self + 6) = *(long*)((byte*)_Right + 6);
        }
        lorvirio.adt* result = self;
        return result;
    }

    internal unsafe static lorvirio.s_int64* bbis(lorvirio.s_int64* self, lorvirio.s_int64* other)
    {
        bbir((lorvirio.adt*)self, (lorvirio.adt*)other);
        lorvirio.s_int64* result = self;
        return result;
    }

    /// <summary>
    /// Forwards to bbkn. From here the group built on std.zr, std.zs, std.adw, std.zt and std.adu
    /// repeats the layout of the std.zu group above, each with its own helpers.
    /// </summary>
    internal unsafe static std.zr* bbiv(std.zr* self, std.zr* other)
    {
        bbkn((std.zs*)self, (std.zs*)other);
        std.zr* result = self;
        return result;
    }

    /// <summary>
    /// Same argument flow as bbgs: ayou, azgd and ayos wrap the three arguments before bbiz is
    /// called. bbjb applies them a second time on its way here.
    /// </summary>
    internal unsafe static void bbja(std.abf* _Al, std.adu* _Ptr, std.piecewise_construct_t* tag, std.mq* keyArgs, std.fg* valueArgs)
    {
        bbiz(_Al, _Ptr, ayou(tag), azgd(keyArgs), ayos(valueArgs));
    }

    internal unsafe static void bbjb(std.aar* alloc, std.adu* _Ptr, std.piecewise_construct_t* tag, std.mq* keyArgs, std.fg* valueArgs)
    {
        bbja((std.abf*)alloc, _Ptr, ayou(tag), azgd(keyArgs), ayos(valueArgs));
    }

    /// <summary>
    /// Same three-case step as bbgw, over std.zt nodes at offset 8. bcuo is the flag test, bcve
    /// serves the first case, bdda and bcpc the second, and bcvc the climb.
    /// </summary>
    internal unsafe static std.adw* bbje(std.adw* self)
    {
        bool flag = *(bcuo(*((std.zt**)((byte*)self + 8)))) != 0;
        if (flag)
        {
            *(std.zt**)((byte*)self + 8) = *((std.zt**)(bcve(*((std.zt**)((byte*)self + 8)))));
        }
        else
        {
            bool flag2 = *(bcuo(*((std.zt**)(bdda(*((std.zt**)((byte*)self + 8))))))) == 0;
            if (flag2)
            {
                *(std.zt**)((byte*)self + 8) = bcpc(*((std.zt**)(bdda(*((std.zt**)((byte*)self + 8))))));
            }
            else
            {
                std.zt* y;
                for (;;)
                {
                    y = *((std.zt**)(bcvc(*((std.zt**)((byte*)self + 8)))));
                    bool flag3 = *(bcuo(y)) != 0;
                    if (flag3)
                    {
                        break;
                    }
                    bool flag4 = *((std.zt**)((byte*)self + 8)) != *((std.zt**)(bdda(y)));
                    if (flag4)
                    {
                        break;
                    }
                    *((std.zt**)((byte*)self + 8)) = y;
                }
                bool flag5 = *(bcuo(*((std.zt**)((byte*)self + 8)))) == 0;
                if (flag5)
                {
                    *(std.zt**)((byte*)self + 8) = y;
                }
            }
        }
        std.adw* result = self;
        return result;
    }

    internal unsafe static std.zr* bbjg(std.zr* self)
    {
        bbjf((std.zs*)self);
        std.zr* result = self;
        return result;
    }

    internal unsafe static lorvirio.s_string* bbjh(std.adu* _Val)
    {
        lorvirio.s_string* result = (lorvirio.s_string*)_Val;
        return result;
    }

    internal unsafe static lorvirio.s_string* bbji(std.uu* o, std.adu* _Val)
    {
        lorvirio.s_string* result = bbjh(_Val);
        return result;
    }

    /// <summary>
    /// Gets the std.adu for _Pnode through bcuv and reads its start as an s_string; o is never read
    /// along the way.
    /// </summary>
    internal unsafe static lorvirio.s_string* bbjj(std.uu* o, std.zt* _Pnode)
    {
        lorvirio.s_string* result = bbji(o, (std.adu*)(bcuv(_Pnode)));
        return result;
    }

    internal unsafe static std.ce* bbjk(std.vv* _Arg0, std.ce* __retval)
    {
        std.ce* result = __retval;
        return result;
    }

    internal unsafe static std.zr* bbjl(std.zr* _Arg)
    {
        std.zr* info = _Arg;
        return info;
    }

    /// <summary>
    /// Returns 67108863 regardless of alloc, the same number as bbhf; bbjo and bbjp pass it
    /// through.
    /// </summary>
    internal unsafe static uint bbjn(std.abf* alloc)
    {
        uint value = 67108863;
        return value;
    }

    internal unsafe static uint bbjo(std.abf* _Al)
    {
        uint value = bbjn(_Al);
        return value;
    }

    internal unsafe static uint bbjp(std.aar* alloc)
    {
        uint value = bbjo((std.abf*)alloc);
        return value;
    }

    internal unsafe static std.zt* bbjr(std.uu* o, std.zt* _Node, std.adu* value)
    {
        std.zt* info = _Node;
        return info;
    }

    [System.Runtime.CompilerServices.SpecialName()]
    internal unsafe static std.zr* bbjt(std.zr* self, std.zr* other)
    {
        bbkk((std.zs*)self, (std.zs*)other);
        return self;
    }

    internal unsafe static std.zr* bbju(std.zr* _Arg)
    {
        std.zr* info = _Arg;
        return info;
    }

    internal unsafe static std.adu* bbjy(std.adu* _Arg)
    {
        std.adu* info = _Arg;
        return info;
    }

    internal unsafe static void bbjz(std.ady* obj)
    {
        bdde((std.zr*)obj);
    }

    internal unsafe static std.adu* bbkc(std.adu* _Val)
    {
        std.adu* result = bcuu(_Val);
        return result;
    }

    internal unsafe static std.adu* bbkd(std.zr* o)
    {
        std.adu* result = bbkt((std.zs*)o);
        return result;
    }

    /// <summary>
    /// The pointer comes from bbkt, with o viewed as std.zs, and then passes through bcuu in bbkc.
    /// </summary>
    internal unsafe static std.adu* bbke(std.zr* o)
    {
        std.adu* result = bbkc(bbkd(o));
        return result;
    }

    internal unsafe static uint bbkh(std.uu* o)
    {
        uint result = (uint)(*(int*)((byte*)o + 8));
        return result;
    }

    internal unsafe static std.zs* bbkk(std.zs* self)
    {
        bbkj((std.adw*)self);
        return self;
    }

    internal unsafe static std.aea* bbkl(std.aea* self, std.aea* other)
    {
        ayue((std._Iterator_base12*)self, (std._Iterator_base12*)other);
        std.aea* result = self;
        return result;
    }

    /// <summary>
    /// Copies the base through bbkl and ayue, then the int at offset 8 — the same two-step copy as
    /// bbie.
    /// </summary>
    internal unsafe static std.adw* bbkm(std.adw* self, std.adw* other)
    {
        bbkl((std.aea*)self, (std.aea*)other);
        *(int*)((byte*)self + 8) = *((int*)((byte*)other + 8));
        std.adw* result = self;
        return result;
    }

    internal unsafe static std.zs* bbkn(std.zs* self, std.zs* other)
    {
        bbkm((std.adw*)self, (std.adw*)other);
        std.zs* result = self;
        return result;
    }

    internal unsafe static std.adu* bbkr(std.adu* _Val)
    {
        std.adu* info = _Val;
        return info;
    }

    internal unsafe static std.adu* bbks(std.adu* _Val)
    {
        std.adu* result = bbkr(_Val);
        return result;
    }

    /// <summary>
    /// Gets the pointer from bbkt and returns it through bbks and bbkr unchanged.
    /// </summary>
    internal unsafe static std.adu* bbku(std.zs* o)
    {
        std.adu* result = bbks(bbkt(o));
        return result;
    }

    /// <summary>
    /// Returns 1 and leaves obj unread; bbkx is empty.
    /// </summary>
    internal unsafe static byte bbkw(lorvirio.s_map_string_int64* obj)
    {
        byte result = 1;
        return result;
    }

    internal unsafe static void bbkx(lorvirio.s_map_string_int64* obj)
    {
    }

    /// <summary>
    /// Forwards to bbmt. The std.zo group (std.zp, std.aee, std.zq, std.aec) repeats the same set
    /// of helpers.
    /// </summary>
    internal unsafe static std.zo* bblb(std.zo* self, std.zo* other)
    {
        bbmt((std.zp*)self, (std.zp*)other);
        std.zo* result = self;
        return result;
    }

    internal unsafe static void bblg(std.abe* _Al, std.aec* _Ptr, std.piecewise_construct_t* tag, std.mq* keyArgs, std.fg* valueArgs)
    {
        bblf(_Al, _Ptr, ayou(tag), azgd(keyArgs), ayos(valueArgs));
    }

    internal unsafe static void bblh(std.aap* alloc, std.aec* _Ptr, std.piecewise_construct_t* tag, std.mq* keyArgs, std.fg* valueArgs)
    {
        bblg((std.abe*)alloc, _Ptr, ayou(tag), azgd(keyArgs), ayos(valueArgs));
    }

    /// <summary>
    /// Same step as bbgw over std.zq nodes. bcvr tests the flag byte, bcwh serves the first case,
    /// bddh and bcph the second, and bcwf the climb.
    /// </summary>
    internal unsafe static std.aee* bblk(std.aee* self)
    {
        bool flag = *(bcvr(*((std.zq**)((byte*)self + 8)))) != 0;
        if (flag)
        {
            *(std.zq**)((byte*)self + 8) = *((std.zq**)(bcwh(*((std.zq**)((byte*)self + 8)))));
        }
        else
        {
            bool flag2 = *(bcvr(*((std.zq**)(bddh(*((std.zq**)((byte*)self + 8))))))) == 0;
            if (flag2)
            {
                *(std.zq**)((byte*)self + 8) = bcph(*((std.zq**)(bddh(*((std.zq**)((byte*)self + 8))))));
            }
            else
            {
                std.zq* y;
                for (;;)
                {
                    y = *((std.zq**)(bcwf(*((std.zq**)((byte*)self + 8)))));
                    bool flag3 = *(bcvr(y)) != 0;
                    if (flag3)
                    {
                        break;
                    }
                    bool flag4 = *((std.zq**)((byte*)self + 8)) != *((std.zq**)(bddh(y)));
                    if (flag4)
                    {
                        break;
                    }
                    *((std.zq**)((byte*)self + 8)) = y;
                }
                bool flag5 = *(bcvr(*((std.zq**)((byte*)self + 8)))) == 0;
                if (flag5)
                {
                    *(std.zq**)((byte*)self + 8) = y;
                }
            }
        }
        std.aee* result = self;
        return result;
    }

    internal unsafe static std.zo* bblm(std.zo* self)
    {
        bbll((std.zp*)self);
        std.zo* result = self;
        return result;
    }

    internal unsafe static lorvirio.s_string* bbln(std.aec* _Val)
    {
        lorvirio.s_string* result = (lorvirio.s_string*)_Val;
        return result;
    }

    internal unsafe static lorvirio.s_string* bblo(std.ut* o, std.aec* _Val)
    {
        lorvirio.s_string* result = bbln(_Val);
        return result;
    }

    /// <summary>
    /// Gets the std.aec for _Pnode through bcvy and treats its start as an s_string through bblo
    /// and bbln.
    /// </summary>
    internal unsafe static lorvirio.s_string* bblp(std.ut* o, std.zq* _Pnode)
    {
        lorvirio.s_string* result = bblo(o, (std.aec*)(bcvy(_Pnode)));
        return result;
    }

    internal unsafe static std.ce* bblq(std.vu* _Arg0, std.ce* __retval)
    {
        std.ce* result = __retval;
        return result;
    }

    internal unsafe static std.zo* bblr(std.zo* _Arg)
    {
        std.zo* info = _Arg;
        return info;
    }

    /// <summary>
    /// Returns the constant 71582788, ignoring alloc. bblu and bblv reach it through casts, and
    /// bbob in the std.zl group returns the same number.
    /// </summary>
    internal unsafe static uint bblt(std.abe* alloc)
    {
        uint value = 71582788;
        return value;
    }

    internal unsafe static uint bblu(std.abe* _Al)
    {
        uint value = bblt(_Al);
        return value;
    }

    internal unsafe static uint bblv(std.aap* alloc)
    {
        uint value = bblu((std.abe*)alloc);
        return value;
    }

    internal unsafe static std.zq* bblx(std.ut* o, std.zq* _Node, std.aec* value)
    {
        std.zq* info = _Node;
        return info;
    }

    [System.Runtime.CompilerServices.SpecialName()]
    internal unsafe static std.zo* bblz(std.zo* self, std.zo* other)
    {
        bbmq((std.zp*)self, (std.zp*)other);
        return self;
    }

    internal unsafe static std.zo* bbma(std.zo* _Arg)
    {
        std.zo* info = _Arg;
        return info;
    }

    internal unsafe static std.aec* bbme(std.aec* _Arg)
    {
        std.aec* info = _Arg;
        return info;
    }

    internal unsafe static void bbmf(std.aeg* obj)
    {
        bddl((std.zo*)obj);
    }

    internal unsafe static std.aec* bbmi(std.aec* _Val)
    {
        std.aec* result = bcvx(_Val);
        return result;
    }

    internal unsafe static std.aec* bbmj(std.zo* o)
    {
        std.aec* result = bbmz((std.zp*)o);
        return result;
    }

    /// <summary>
    /// Chains bbmj and bbmi: the pointer comes from bbmz and then passes through bcvx.
    /// </summary>
    internal unsafe static std.aec* bbmk(std.zo* o)
    {
        std.aec* result = bbmi(bbmj(o));
        return result;
    }

    internal unsafe static uint bbmn(std.ut* o)
    {
        uint result = (uint)(*(int*)((byte*)o + 8));
        return result;
    }

    internal unsafe static std.zp* bbmq(std.zp* self)
    {
        bbmp((std.aee*)self);
        return self;
    }

    internal unsafe static std.aei* bbmr(std.aei* self, std.aei* other)
    {
        ayue((std._Iterator_base12*)self, (std._Iterator_base12*)other);
        std.aei* result = self;
        return result;
    }

    /// <summary>
    /// Copies the base through bbmr, then the int at offset 8, as in bbie.
    /// </summary>
    internal unsafe static std.aee* bbms(std.aee* self, std.aee* other)
    {
        bbmr((std.aei*)self, (std.aei*)other);
        *(int*)((byte*)self + 8) = *((int*)((byte*)other + 8));
        std.aee* result = self;
        return result;
    }

    internal unsafe static std.zp* bbmt(std.zp* self, std.zp* other)
    {
        bbms((std.aee*)self, (std.aee*)other);
        std.zp* result = self;
        return result;
    }

    internal unsafe static std.aec* bbmx(std.aec* _Val)
    {
        std.aec* info = _Val;
        return info;
    }

    internal unsafe static std.aec* bbmy(std.aec* _Val)
    {
        std.aec* result = bbmx(_Val);
        return result;
    }

    internal unsafe static std.aec* bbna(std.zp* o)
    {
        std.aec* result = bbmy(bbmz(o));
        return result;
    }

    /// <summary>
    /// Returns 1 without reading obj; the matching bbnd is empty.
    /// </summary>
    internal unsafe static byte bbnc(lorvirio.s_map_string_uint32* obj)
    {
        byte result = 1;
        return result;
    }

    internal unsafe static void bbnd(lorvirio.s_map_string_uint32* obj)
    {
    }

    /// <summary>
    /// Copies only the 4-byte value at offset 6, unlike the 8-byte copies in bbgj and bbir. The
    /// copy is skipped when self and _Right are the same; bbng reaches it for s_int32.
    /// </summary>
    internal unsafe static lorvirio.hu* bbnf(lorvirio.hu* self, lorvirio.hu* _Right)
    {
        bool flag = self != _Right;
        if (flag)
        {
            *(int*)((byte*)self + 6) = *((int*)((byte*)_Right + 6));
        }
        lorvirio.hu* result = self;
        return result;
    }

    internal unsafe static lorvirio.s_int32* bbng(lorvirio.s_int32* self, lorvirio.s_int32* other)
    {
        bbnf((lorvirio.hu*)self, (lorvirio.hu*)other);
        lorvirio.s_int32* result = self;
        return result;
    }

    /// <summary>
    /// Forwards to bbpb. The std.zl group (std.zm, std.aem, std.zn, std.aek) repeats the helpers
    /// once more.
    /// </summary>
    internal unsafe static std.zl* bbnj(std.zl* self, std.zl* other)
    {
        bbpb((std.zm*)self, (std.zm*)other);
        std.zl* result = self;
        return result;
    }

    internal unsafe static void bbno(std.abd* _Al, std.aek* _Ptr, std.piecewise_construct_t* tag, std.mq* keyArgs, std.fg* valueArgs)
    {
        bbnn(_Al, _Ptr, ayou(tag), azgd(keyArgs), ayos(valueArgs));
    }

    internal unsafe static void bbnp(std.aan* alloc, std.aek* _Ptr, std.piecewise_construct_t* tag, std.mq* keyArgs, std.fg* valueArgs)
    {
        bbno((std.abd*)alloc, _Ptr, ayou(tag), azgd(keyArgs), ayos(valueArgs));
    }

    /// <summary>
    /// Same step as bbgw over std.zn nodes, with bcwu, bcxk, bddo, bcpm and bcxi in the matching
    /// roles.
    /// </summary>
    internal unsafe static std.aem* bbns(std.aem* self)
    {
        bool flag = *(bcwu(*((std.zn**)((byte*)self + 8)))) != 0;
        if (flag)
        {
            *(std.zn**)((byte*)self + 8) = *((std.zn**)(bcxk(*((std.zn**)((byte*)self + 8)))));
        }
        else
        {
            bool flag2 = *(bcwu(*((std.zn**)(bddo(*((std.zn**)((byte*)self + 8))))))) == 0;
            if (flag2)
            {
                *(std.zn**)((byte*)self + 8) = bcpm(*((std.zn**)(bddo(*((std.zn**)((byte*)self + 8))))));
            }
            else
            {
                std.zn* y;
                for (;;)
                {
                    y = *((std.zn**)(bcxi(*((std.zn**)((byte*)self + 8)))));
                    bool flag3 = *(bcwu(y)) != 0;
                    if (flag3)
                    {
                        break;
                    }
                    bool flag4 = *((std.zn**)((byte*)self + 8)) != *((std.zn**)(bddo(y)));
                    if (flag4)
                    {
                        break;
                    }
                    *((std.zn**)((byte*)self + 8)) = y;
                }
                bool flag5 = *(bcwu(*((std.zn**)((byte*)self + 8)))) == 0;
                if (flag5)
                {
                    *(std.zn**)((byte*)self + 8) = y;
                }
            }
        }
        std.aem* result = self;
        return result;
    }

    internal unsafe static std.zl* bbnu(std.zl* self)
    {
        bbnt((std.zm*)self);
        std.zl* result = self;
        return result;
    }

    internal unsafe static lorvirio.s_string* bbnv(std.aek* _Val)
    {
        lorvirio.s_string* result = (lorvirio.s_string*)_Val;
        return result;
    }

    internal unsafe static lorvirio.s_string* bbnw(std.us* o, std.aek* _Val)
    {
        lorvirio.s_string* result = bbnv(_Val);
        return result;
    }

    internal unsafe static lorvirio.s_string* bbnx(std.us* o, std.zn* _Pnode)
    {
        lorvirio.s_string* result = bbnw(o, (std.aek*)(bcxb(_Pnode)));
        return result;
    }

    internal unsafe static std.ce* bbny(std.vt* _Arg0, std.ce* __retval)
    {
        std.ce* result = __retval;
        return result;
    }

    internal unsafe static std.zl* bbnz(std.zl* _Arg)
    {
        std.zl* info = _Arg;
        return info;
    }

    internal unsafe static uint bbob(std.abd* alloc)
    {
        uint value = 71582788;
        return value;
    }

    internal unsafe static uint bboc(std.abd* _Al)
    {
        uint value = bbob(_Al);
        return value;
    }

    internal unsafe static uint bbod(std.aan* alloc)
    {
        uint value = bboc((std.abd*)alloc);
        return value;
    }

    internal unsafe static std.zn* bbof(std.us* o, std.zn* _Node, std.aek* value)
    {
        std.zn* info = _Node;
        return info;
    }

    [System.Runtime.CompilerServices.SpecialName()]
    internal unsafe static std.zl* bboh(std.zl* self, std.zl* other)
    {
        bboy((std.zm*)self, (std.zm*)other);
        return self;
    }

    internal unsafe static std.zl* bboi(std.zl* _Arg)
    {
        std.zl* info = _Arg;
        return info;
    }

    internal unsafe static std.aek* bbom(std.aek* _Arg)
    {
        std.aek* info = _Arg;
        return info;
    }

    internal unsafe static void bbon(std.aeo* obj)
    {
        bdds((std.zl*)obj);
    }

    internal unsafe static std.aek* bboq(std.aek* _Val)
    {
        std.aek* result = bcxa(_Val);
        return result;
    }

    internal unsafe static std.aek* bbor(std.zl* o)
    {
        std.aek* result = bbph((std.zm*)o);
        return result;
    }

    /// <summary>
    /// The pointer comes from bbph, with o viewed as std.zm, and then passes through bcxa.
    /// </summary>
    internal unsafe static std.aek* bbos(std.zl* o)
    {
        std.aek* result = bboq(bbor(o));
        return result;
    }

    internal unsafe static uint bbov(std.us* o)
    {
        uint result = (uint)(*(int*)((byte*)o + 8));
        return result;
    }

    internal unsafe static std.zm* bboy(std.zm* self)
    {
        bbox((std.aem*)self);
        return self;
    }

    internal unsafe static std.aeq* bboz(std.aeq* self, std.aeq* other)
    {
        ayue((std._Iterator_base12*)self, (std._Iterator_base12*)other);
        std.aeq* result = self;
        return result;
    }

    /// <summary>
    /// Copies the base through bboz, then the int at offset 8, matching bbie.
    /// </summary>
    internal unsafe static std.aem* bbpa(std.aem* self, std.aem* other)
    {
        bboz((std.aeq*)self, (std.aeq*)other);
        *(int*)((byte*)self + 8) = *((int*)((byte*)other + 8));
        std.aem* result = self;
        return result;
    }

    internal unsafe static std.zm* bbpb(std.zm* self, std.zm* other)
    {
        bbpa((std.aem*)self, (std.aem*)other);
        std.zm* result = self;
        return result;
    }

    internal unsafe static std.aek* bbpf(std.aek* _Val)
    {
        std.aek* info = _Val;
        return info;
    }

    internal unsafe static std.aek* bbpg(std.aek* _Val)
    {
        std.aek* result = bbpf(_Val);
        return result;
    }

    internal unsafe static std.aek* bbpi(std.zm* o)
    {
        std.aek* result = bbpg(bbph(o));
        return result;
    }

    /// <summary>
    /// Returns 1 and leaves obj unread; bbpl is empty.
    /// </summary>
    internal unsafe static byte bbpk(lorvirio.s_map_string_int32* obj)
    {
        byte result = 1;
        return result;
    }

    internal unsafe static void bbpl(lorvirio.s_map_string_int32* obj)
    {
    }

    /// <summary>
    /// Copies only the 2-byte value at offset 6, skipped when self and _Right are the same object.
    /// bbpo reaches it for s_uint16.
    /// </summary>
    internal unsafe static lorvirio.mu* bbpn(lorvirio.mu* self, lorvirio.mu* _Right)
    {
        bool flag = self != _Right;
        if (flag)
        {
            *(ushort*)((byte*)self + 6) = *((ushort*)((byte*)_Right + 6));
        }
        lorvirio.mu* result = self;
        return result;
    }

    internal unsafe static lorvirio.s_uint16* bbpo(lorvirio.s_uint16* self, lorvirio.s_uint16* other)
    {
        bbpn((lorvirio.mu*)self, (lorvirio.mu*)other);
        lorvirio.s_uint16* result = self;
        return result;
    }

    /// <summary>
    /// Forwards to bbrj. The std.zi group (std.zj, std.aeu, std.zk, std.aes) follows the same
    /// pattern.
    /// </summary>
    internal unsafe static std.zi* bbpr(std.zi* self, std.zi* other)
    {
        bbrj((std.zj*)self, (std.zj*)other);
        std.zi* result = self;
        return result;
    }

    internal unsafe static void bbpw(std.abc* _Al, std.aes* _Ptr, std.piecewise_construct_t* tag, std.mq* keyArgs, std.fg* valueArgs)
    {
        bbpv(_Al, _Ptr, ayou(tag), azgd(keyArgs), ayos(valueArgs));
    }

    internal unsafe static void bbpx(std.aal* alloc, std.aes* _Ptr, std.piecewise_construct_t* tag, std.mq* keyArgs, std.fg* valueArgs)
    {
        bbpw((std.abc*)alloc, _Ptr, ayou(tag), azgd(keyArgs), ayos(valueArgs));
    }

    /// <summary>
    /// Same step as bbgw over std.zk nodes, with bcxx, bcyn, bddv, bcpr and bcyl in the matching
    /// roles.
    /// </summary>
    internal unsafe static std.aeu* bbqa(std.aeu* self)
    {
        bool flag = *(bcxx(*((std.zk**)((byte*)self + 8)))) != 0;
        if (flag)
        {
            *(std.zk**)((byte*)self + 8) = *((std.zk**)(bcyn(*((std.zk**)((byte*)self + 8)))));
        }
        else
        {
            bool flag2 = *(bcxx(*((std.zk**)(bddv(*((std.zk**)((byte*)self + 8))))))) == 0;
            if (flag2)
            {
                *(std.zk**)((byte*)self + 8) = bcpr(*((std.zk**)(bddv(*((std.zk**)((byte*)self + 8))))));
            }
            else
            {
                std.zk* y;
                for (;;)
                {
                    y = *((std.zk**)(bcyl(*((std.zk**)((byte*)self + 8)))));
                    bool flag3 = *(bcxx(y)) != 0;
                    if (flag3)
                    {
                        break;
                    }
                    bool flag4 = *((std.zk**)((byte*)self + 8)) != *((std.zk**)(bddv(y)));
                    if (flag4)
                    {
                        break;
                    }
                    *((std.zk**)((byte*)self + 8)) = y;
                }
                bool flag5 = *(bcxx(*((std.zk**)((byte*)self + 8)))) == 0;
                if (flag5)
                {
                    *(std.zk**)((byte*)self + 8) = y;
                }
            }
        }
        std.aeu* result = self;
        return result;
    }

    internal unsafe static std.zi* bbqc(std.zi* self)
    {
        bbqb((std.zj*)self);
        std.zi* result = self;
        return result;
    }

    internal unsafe static lorvirio.s_string* bbqd(std.aes* _Val)
    {
        lorvirio.s_string* result = (lorvirio.s_string*)_Val;
        return result;
    }

    internal unsafe static lorvirio.s_string* bbqe(std.ur* o, std.aes* _Val)
    {
        lorvirio.s_string* result = bbqd(_Val);
        return result;
    }

    /// <summary>
    /// Gets the std.aes for _Pnode through bcye and reads its start as an s_string; o is unused.
    /// </summary>
    internal unsafe static lorvirio.s_string* bbqf(std.ur* o, std.zk* _Pnode)
    {
        lorvirio.s_string* result = bbqe(o, (std.aes*)(bcye(_Pnode)));
        return result;
    }

    internal unsafe static std.ce* bbqg(std.vs* _Arg0, std.ce* __retval)
    {
        std.ce* result = __retval;
        return result;
    }

    internal unsafe static std.zi* bbqh(std.zi* _Arg)
    {
        std.zi* info = _Arg;
        return info;
    }

    /// <summary>
    /// Returns 76695844 and ignores alloc; bbqk and bbql reach this value through casts.
    /// </summary>
    internal unsafe static uint bbqj(std.abc* alloc)
    {
        uint value = 76695844;
        return value;
    }

    internal unsafe static uint bbqk(std.abc* _Al)
    {
        uint value = bbqj(_Al);
        return value;
    }

    internal unsafe static uint bbql(std.aal* alloc)
    {
        uint value = bbqk((std.abc*)alloc);
        return value;
    }

    internal unsafe static std.zk* bbqn(std.ur* o, std.zk* _Node, std.aes* value)
    {
        std.zk* info = _Node;
        return info;
    }

    /// <summary>
    /// Hands both pointers, viewed as std.zj, to bbrg and returns self.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal unsafe static std.zi* bbqp(std.zi* self, std.zi* other)
    {
        bbrg((std.zj*)self, (std.zj*)other);
        return self;
    }

    internal unsafe static std.zi* bbqq(std.zi* _Arg)
    {
        std.zi* info = _Arg;
        return info;
    }

    internal unsafe static std.aes* bbqu(std.aes* _Arg)
    {
        std.aes* info = _Arg;
        return info;
    }

    /// <summary>
    /// Passes obj, viewed as std.zi, to bddz, with the same shape as bbhr, bbjz, bbmf and bbon.
    /// </summary>
    internal unsafe static void bbqv(std.aew* obj)
    {
        bddz((std.zi*)obj);
    }
}
