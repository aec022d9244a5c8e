/*
 * Field accessors, paired allocation helpers and linked-list plumbing for record types in the
 * metering namespace, all working on unmanaged memory through raw byte offsets. Text getters
 * return an address at a fixed member offset plus 6, and the flag and pointer getters read values
 * at fixed offsets. Two circular lists of 12-byte nodes (successor at 0, predecessor at 4, value
 * at 8) are created, walked and cleared through chains of one-line wrappers that cast between
 * layered types before one helper does the work. Each n-byte allocator pairs @new with azxd, and
 * each void* release helper runs azxe before delete.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using m = metering;
using lorvirio;

#pragma warning disable RCS1102, IDE1006 // Make class static., Naming Styles

partial class Module1
{
	/// <summary>
	/// Returns the address 12 bytes into the ccEvDelivery record: 6 bytes to reach the member, then
	/// 6 more into it. Every text getter below uses this same two-step offset.
	/// </summary>
	internal static unsafe std.ea* bfpo(m.ccEvDelivery* self)
	{
		var member = (byte*)self + 6;
		var text = member != null ? (std.ea*)(member + 6) : null;
		return text;
	}

	internal static unsafe void bfpp(void* p)
	{
		azxe((IGarbageCollectable*)p);
		delete(p);
	}

	internal static unsafe void* bfpq(uint n)
	{
		var block = @new(n);
		azxd((IGarbageCollectable*)block);
		return block;
	}

	internal static unsafe void bfpr(void* p)
	{
		azxe((IGarbageCollectable*)p);
		delete(p);
	}

	internal static unsafe void* bfps(uint n)
	{
		var block = @new(n);
		azxd((IGarbageCollectable*)block);
		return block;
	}

	internal static unsafe void bfpt(void* p)
	{
		azxe((IGarbageCollectable*)p);
		delete(p);
	}

	internal static unsafe void* bfpu(uint n)
	{
		var block = @new(n);
		azxd((IGarbageCollectable*)block);
		return block;
	}

	/// <summary>
	/// Uses the same layout as bfpo: the result is self plus 12.
	/// </summary>
	internal static unsafe std.ea* bfpv(m.ccTaf* self)
	{
		var member = (byte*)self + 6;
		var text = member != null ? (std.ea*)(member + 6) : null;
		return text;
	}

	internal static unsafe void bfpw(void* p)
	{
		azxe((IGarbageCollectable*)p);
		delete(p);
	}

	/// <summary>
	/// The element count is the int stored 8 bytes into the list. bfst sets this same field to zero
	/// when it clears the list.
	/// </summary>
	internal static unsafe uint bfpy(std.anv* self)
	{
		var size = ((uint)(*(int*)((byte*)self + 8)));
		return size;
	}

	internal static unsafe void* bfqa(uint n)
	{
		var block = @new(n);
		azxd((IGarbageCollectable*)block);
		return block;
	}

	/// <summary>
	/// The node pointer is the iterator's first slot, the one bfqv writes.
	/// </summary>
	internal static unsafe std.anz* bfqb(std.an* self)
	{
		var node = ((std.anz*)(((std.anz**)self)[0]));
		return node;
	}

	internal static unsafe std.anz* bfqc(uint _Count, std.anz* typeTag)
	{
		void* block = null;
		if (_Count != 0)
		{
			if (_Count <= 357913941U)
				block = @new(_Count * 12);
			if (block == null)
				bmme();
		}
		var nodes = ((std.anz*)block);
		return nodes;
	}

	/// <summary>
	/// The allocator argument is not read; only _Count reaches bfqc.
	/// </summary>
	internal static unsafe std.anz* bfqd(std.aod* self, uint _Count)
	{
		var nodes = bfqc(_Count, null);
		return nodes;
	}

	internal static unsafe std.anz* bfqe(std.aoe* self, uint _Count)
	{
		var nodes = bfqd(((std.aod*)self), _Count);
		return nodes;
	}

	/// <summary>
	/// The value passes through the identity bfqh unchanged before bfqf receives the slot and the
	/// value.
	/// </summary>
	internal static unsafe void bfqg(std.aod* _Al, std.anz** _Ptr, std.anz** value)
	{
		bfqf(_Al, _Ptr, bfqh(value));
	}

	internal static unsafe std.anz** bfqh(std.anz** _Arg)
	{
		var argument = ((std.anz**)_Arg);
		return argument;
	}

	internal static unsafe void bfqi(std.aoe* self, std.anz** _Ptr, std.anz** value)
	{
		bfqg(((std.aod*)self), _Ptr, bfqh(value));
	}

	/// <summary>
	/// This is the ccEvDelivery-element counterpart of bfqg: the value passes through the identity
	/// bfqo to bfqk.
	/// </summary>
	internal static unsafe void bfql(std.aod* _Al, m.ccEvDelivery** _Ptr, m.ccEvDelivery** value)
	{
		bfqk(_Al, _Ptr, bfqo(value));
	}

	internal static unsafe void bfqm(std.aoe* self, m.ccEvDelivery** _Ptr, m.ccEvDelivery** value)
	{
		bfql(((std.aod*)self), _Ptr, bfqo(value));
	}

	internal static unsafe m.ccEvDelivery** bfqo(m.ccEvDelivery** _Arg)
	{
		var argument = ((m.ccEvDelivery**)_Arg);
		return argument;
	}

	/// <summary>
	/// Reports the same 357913941 ceiling that bfqc checks, so a size limit query and the
	/// allocation guard agree; bfqq and bfqr only forward to it.
	/// </summary>
	internal static unsafe uint bfqp(std.aod* self)
	{
		return 357913941U;
	}

	internal static unsafe uint bfqq(std.aod* _Al)
	{
		var maxSize = bfqp(_Al);
		return maxSize;
	}

	internal static unsafe uint bfqr(std.aoe* self)
	{
		var maxSize = bfqq(((std.aod*)self));
		return maxSize;
	}

	/// <summary>
	/// Builds an iterator in place: the node pointer goes into slot 0, then azso ties the iterator
	/// to _Plist. The same memory is returned.
	/// </summary>
	internal static unsafe std.an* bfqv(std.an* self, std.anz* _Pnode, std.aoa* _Plist)
	{
		var iterator = ((std.an*)self);
		((std.anz**)iterator)[0] = _Pnode;
		azso(((std._Iterator_base0*)iterator), _Plist);
		return iterator;
	}

	internal static unsafe std.ct* bfqw(std.ct* self, std.anz* _Pnode, std.aoa* _Plist)
	{
		var iterator = ((std.an*)bfqv(((std.an*)self), _Pnode, _Plist));
		return (std.ct*)iterator;
	}

	/// <summary>
	/// Writes into the caller's result an iterator at the node held in slot 1 of the list. bfst
	/// treats that node as the head that ends the ring.
	/// </summary>
	internal static unsafe std.ct* bfqx(std.anv* self, std.ct* result)
	{
		var iterator = ((std.ct*)bfqw(((std.ct*)result), ((std.anz**)self)[1], ((std.aoa*)self)));
		return iterator;
	}

	/// <summary>
	/// Passes the container to bmmf through its base type.
	/// </summary>
	internal static unsafe void bfrd(std.aoa* self)
	{
		bmmf((std._Container_base12*)self);
	}

	internal static unsafe void bfrh(std.anw* self)
	{
		bfrg(((std.any*)self));
	}

	/// <summary>
	/// Clearing this list type is done entirely by bfst.
	/// </summary>
	internal static unsafe void bfri(std.anv* self)
	{
		bfst(self);
	}

	internal static unsafe void bfrl(void* p)
	{
		azxe((IGarbageCollectable*)p);
		delete(p);
	}

	/// <summary>
	/// Default initialisation goes through bfrm on the inner type; self is returned.
	/// </summary>
	internal static unsafe std.aoh* bfrn(std.aoh* self)
	{
		bfrm(((std.aoi*)self));
		return self;
	}

	internal static unsafe std.aoj* bfro(std.aoj* self, std.aoj* other)
	{
		ayue(((std._Iterator_base12*)self), ((std._Iterator_base12*)other));
		return self;
	}

	/// <summary>
	/// Copies the base part through bfro, then copies the third pointer slot (byte 8) from other.
	/// </summary>
	internal static unsafe std.aoi* bfrp(std.aoi* self, std.aoi* other)
	{
		bfro(((std.aoj*)self), ((std.aoj*)other));
		((std.anz**)self)[2] = ((std.anz**)other)[2];
		return self;
	}

	internal static unsafe std.aoh* bfrq(std.aoh* self, std.aoh* other)
	{
		bfrp(((std.aoi*)self), ((std.aoi*)other));
		return self;
	}

	/// <summary>
	/// Two-argument ayuf on the iterator base; self is returned for chaining.
	/// </summary>
	[SpecialName]
	internal static unsafe std.aoj* bfrs(std.aoj* self, std.aoj* other)
	{
		ayuf(((std._Iterator_base12*)self), ((std._Iterator_base12*)other));
		return self;
	}

	[SpecialName]
	internal static unsafe std.aoh* bfrn(std.aoh* self, std.aoh* other)
	{
		bfrm(((std.aoi*)self), ((std.aoi*)other));
		return self;
	}

	/// <summary>
	/// True exactly when bfrt returns false, so this is the inequality built on bfrt.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bfru(std.aoh* self, std.aoh* _Right)
	{
		var differs = !bfrt(self, _Right);
		return differs;
	}

	/// <summary>
	/// One-argument ayuf on the same iterator; the same pointer is returned.
	/// </summary>
	internal static unsafe std.aoj* bfrs(std.aoj* self)
	{
		ayuf(((std._Iterator_base12*)self));
		return self;
	}

	/// <summary>
	/// Positions the iterator at _Pnode within _Plist through the three-argument bfrm; bfrv reuses
	/// this for the outer type.
	/// </summary>
	internal static unsafe std.aoh* bfrn(std.aoh* self, std.anz* _Pnode, std.aoa* _Plist)
	{
		bfrm(((std.aoi*)self), _Pnode, _Plist);
		return self;
	}

	internal static unsafe std.aok* bfrv(std.aok* self, std.anz* _Pnode, std.aoa* _Plist)
	{
		bfrn(((std.aoh*)self), _Pnode, _Plist);
		return self;
	}

	/// <summary>
	/// End of the teardown chain: bfrz, bfry and bfrx each cast one layer down until ayum runs on
	/// the iterator base.
	/// </summary>
	internal static unsafe void bfrw(std.aoj* self)
	{
		ayum(((std._Iterator_base12*)self));
	}

	internal static unsafe void bfrx(std.aoi* self)
	{
		bfrw(((std.aoj*)self));
	}

	internal static unsafe void bfry(std.aoh* self)
	{
		bfrx(((std.aoi*)self));
	}

	internal static unsafe void bfrz(std.aok* self)
	{
		bfry(((std.aoh*)self));
	}

	/// <summary>
	/// The successor link is the first word of a node. bfst reads and rewrites it through this
	/// helper.
	/// </summary>
	internal static unsafe std.anz** bfsc(std.anz* _Pnode)
	{
		var next = ((std.anz**)_Pnode);
		return next;
	}

	/// <summary>
	/// Has an empty body because the slot holds only a pointer; bfse and bfsf forward here.
	/// </summary>
	internal static unsafe void bfsd(std.aod* self, std.anz** _Ptr)
	{
	}

	internal static unsafe void bfse(std.aod* _Al, std.anz** _Ptr)
	{
		bfsd(_Al, _Ptr);
	}

	internal static unsafe void bfsf(std.aoe* self, std.anz** _Ptr)
	{
		bfse(((std.aod*)self), _Ptr);
	}

	internal static unsafe std.anz** bfsg(std.anz** _Val)
	{
		var value = ((std.anz**)_Val);
		return value;
	}

	/// <summary>
	/// The predecessor link sits at byte 4, between the successor at 0 and the value at 8. This
	/// gives the 12-byte node size that bfqc allocates.
	/// </summary>
	internal static unsafe std.anz** bfsh(std.anz* _Pnode)
	{
		var previous = ((std.anz**)((byte*)_Pnode + 4));
		return previous;
	}

	/// <summary>
	/// Has an empty body for the ccEvDelivery pointer slot, like bfsd.
	/// </summary>
	internal static unsafe void bfsi(std.aod* self, m.ccEvDelivery** _Ptr)
	{
	}

	internal static unsafe void bfsj(std.aod* _Al, m.ccEvDelivery** _Ptr)
	{
		bfsi(_Al, _Ptr);
	}

	internal static unsafe void bfsk(std.aoe* self, m.ccEvDelivery** _Ptr)
	{
		bfsj(((std.aod*)self), _Ptr);
	}

	internal static unsafe m.ccEvDelivery** bfsl(m.ccEvDelivery** _Val)
	{
		var value = ((m.ccEvDelivery**)_Val);
		return value;
	}

	/// <summary>
	/// The stored element is the pointer at byte 8 of the node.
	/// </summary>
	internal static unsafe m.ccEvDelivery** bfsm(std.anz* _Pnode)
	{
		var value = ((m.ccEvDelivery**)((byte*)_Pnode + 8));
		return value;
	}

	/// <summary>
	/// Frees node storage with delete alone; the count is not read.
	/// </summary>
	internal static unsafe void bfsn(std.aod* self, std.anz* _Ptr, uint count)
	{
		delete(((void*)_Ptr));
	}

	internal static unsafe void bfso(std.aoe* self, std.anz* _Ptr, uint _Count)
	{
		bfsn(((std.aod*)self), _Ptr, _Count);
	}

	/// <summary>
	/// Initialising the allocator does nothing. bfsq and bfsr forward and return their pointer.
	/// </summary>
	internal static unsafe std.aod* bfsp(std.aod* self)
	{
		return self;
	}

	internal static unsafe std.aoe* bfsq(std.aoe* self)
	{
		bfsp(((std.aod*)self));
		return self;
	}

	/// <summary>
	/// self is not read; result is initialised in place and returned.
	/// </summary>
	internal static unsafe std.aoe* bfsr(std.any* self, std.aoe* result)
	{
		bfsq(result);
		return result;
	}

	/// <summary>
	/// Empties the list in two phases. After bfsb runs, the first node is taken from the head's
	/// successor, the head is linked to itself in both directions and the count is zeroed, so the
	/// list already reads as empty before any node is freed. The detached chain is then walked:
	/// each successor is read before bfss frees its node, and the walk stops on reaching the head
	/// again. Example: head→A→B→head becomes head↔head with count 0, then A and B are freed in that
	/// order.
	/// </summary>
	internal static unsafe void bfst(std.anv* self)
	{
		bfsb(self, self, 0);
		var head = ((std.anz**)self)[1];
		var node = *bfsc(head);
		*bfsc(head) = head;
		*bfsh(head) = head;
		*(int*)((byte*)self + 8) = 0;
		while (node != ((std.anz**)self)[1])
		{
			var next = *bfsc(node);
			bfss(((std.anw*)self), node);
			node = next;
		}
	}

	/// <summary>
	/// Stores *v 6 bytes into the record and returns the record so calls can be chained.
	/// </summary>
	internal static unsafe lorvirio.s_int32* bbng(lorvirio.s_int32* self, int* v)
	{
		*(int*)((byte*)self + 6) = *v;
		var result = ((lorvirio.s_int32*)self);
		return result;
	}

	/// <summary>
	/// Looks up the entry for _list with bfte. When bfte returns null the update is dropped;
	/// otherwise all seven values are passed on to bgwe unchanged.
	/// </summary>
	internal static unsafe void bftd(m.ccEvStatus* self, std.ea* _list, [MarshalAs(UnmanagedType.U1)] bool _enabled, uint _count, uint _max, uint _stored, uint _memory, std.ea* _first, std.ea* _last)
	{
		var listStatus = bfte(self, _list);
		if (listStatus != null)
			bgwe(listStatus, _enabled, _count, _max, _stored, _memory, _first, _last);
	}

	/// <summary>
	/// Returns a fixed code for each type: 1 here, 2 for ccLmnProfile (bfuh), 3 for ccLmnSensor
	/// (bfvz), and 1 for both sensor-list types (bfxb, bfxe).
	/// </summary>
	internal static unsafe byte bftg(m.ccEvStatus* self)
	{
		return 1;
	}

	internal static unsafe void bfth(m.ccEvStatus* self)
	{
	}

	/// <summary>
	/// The flag is the value azhi reads from byte 6 of the record.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bfti(m.ccMlStatus* self)
	{
		var enabled = azhi(((s_bool*)((byte*)self + 6)));
		return enabled;
	}

	/// <summary>
	/// ccMlStatus text members sit at 13 and 47, 34 bytes apart. With the extra 6 added, the
	/// getters return self + 19 and self + 53.
	/// </summary>
	internal static unsafe std.ea* bftp(m.ccMlStatus* self)
	{
		var member = (byte*)self + 13;
		var text = member != null ? (std.ea*)(member + 6) : null;
		return text;
	}

	internal static unsafe std.ea* bftq(m.ccMlStatus* self)
	{
		var member = (byte*)self + 47;
		var text = member != null ? (std.ea*)(member + 6) : null;
		return text;
	}

	/// <summary>
	/// ccEvStatus members sit at 74, 40 and 6, a 34-byte stride. The three getters return self +
	/// 80, + 46 and + 12.
	/// </summary>
	internal static unsafe std.ea* bftr(m.ccEvStatus* self)
	{
		var member = (byte*)self + 74;
		var text = member != null ? (std.ea*)(member + 6) : null;
		return text;
	}

	internal static unsafe std.ea* bfts(m.ccEvStatus* self)
	{
		var member = (byte*)self + 40;
		var text = member != null ? (std.ea*)(member + 6) : null;
		return text;
	}

	internal static unsafe std.ea* bftt(m.ccEvStatus* self)
	{
		var member = (byte*)self + 6;
		var text = member != null ? (std.ea*)(member + 6) : null;
		return text;
	}

	internal static unsafe void bftu(void* p)
	{
		azxe((IGarbageCollectable*)p);
		delete(p);
	}

	internal static unsafe byte bfuh(m.ccLmnProfile* self)
	{
		return 2;
	}

	internal static unsafe void bfui(m.ccLmnProfile* self)
	{
	}

	/// <summary>
	/// Reads the map pointer stored at byte 392, past the last text member at 292.
	/// </summary>
	internal static unsafe m.ccObisMap* bfuj(m.ccLmnProfile* self)
	{
		var map = *(m.ccObisMap**)((byte*)self + 392);
		return map;
	}

	/// <summary>
	/// ayxu fills the caller's result buffer, which is returned.
	/// </summary>
	internal static unsafe std.ce* bfuk(std.lb* self, std.ce* result)
	{
		ayxu(((std.lh*)self), result);
		return result;
	}

	/// <summary>
	/// Forwards the slot and the value, passed through azgs, to bfum; bfuo only casts and calls
	/// this.
	/// </summary>
	internal static unsafe void bfun(std.lm* _Al, std.lj* _Ptr, std.lj* value)
	{
		bfum(_Al, _Ptr, azgs(value));
	}

	internal static unsafe void bfuo(std.lo* self, std.lj* _Ptr, std.lj* value)
	{
		bfun(((std.lm*)self), _Ptr, azgs(value));
	}

	/// <summary>
	/// Only _Rootnode is used: ayzl of it goes to bfup. The four trailing parameters are ignored.
	/// </summary>
	internal static unsafe std.lf* bfuq(std.lb* self, std.lf* _Rootnode, std.ay unused1, std.cl unused2, std.ay unused3, int unused4)
	{
		var node = bfup(((std.lw*)self), ayzl(_Rootnode));
		return node;
	}

	/// <summary>
	/// Rebuilds self from _Right. bfur copies _Right's root, using self's slot-1 node and _Movefl,
	/// then the count at byte 8 is taken from azhw(_Right). If the byte ayzb gives for the new root
	/// is 0, the slots from ayyh and ayyi are set from ayza and ayyj of that root; otherwise both
	/// point at the slot-1 node. The root has to be stored first because both branches read it back
	/// through ayyl.
	/// </summary>
	internal static unsafe void bfus(std.lb* self, std.lb* _Right, std.ay _Movefl)
	{
		*ayyl(self) = bfur(self, *ayyl(_Right), ((std.lf**)self)[1], _Movefl);
		*(int*)((byte*)self + 8) = (int)azhw(_Right);
		if (*ayzb(*ayyl(self)) == 0)
		{
			*ayyh(self) = ayza(*ayyl(self));
			*ayyi(self) = ayyj(*ayyl(self));
		}
		else
		{
			*ayyh(self) = ((std.lf**)self)[1];
			*ayyi(self) = ((std.lf**)self)[1];
		}
	}

	/// <summary>
	/// Assignment here copies nothing; ayyw and ayyx are likewise no-ops that return self.
	/// </summary>
	internal static unsafe std.lv* bfut(std.lv* self, std.lm* other)
	{
		return self;
	}

	[SpecialName]
	internal static unsafe std.lm* ayyw(std.lm* self, std.lm* other)
	{
		return self;
	}

	internal static unsafe std.lo* ayyx(std.lo* self, std.lm* _Right)
	{
		ayyw(((std.lm*)self), _Right);
		return self;
	}

	/// <summary>
	/// The argument order matters: bfuu(source, result) assigns into result. bfuv passes self as
	/// result, so self is the destination.
	/// </summary>
	internal static unsafe std.lm* bfuu(std.lm* source, std.lm* result)
	{
		ayyw(result, source);
		return result;
	}

	internal static unsafe std.lm* bfuv(std.lm* self, std.lm* _Al)
	{
		bfuu(_Al, self);
		return self;
	}

	/// <summary>
	/// Assignment is carried out by azcz on the underlying type.
	/// </summary>
	[SpecialName]
	internal static unsafe lorvirio.la* azda(lorvirio.la* self, lorvirio.la* other)
	{
		azcz(((std.lx*)self), ((std.lx*)other));
		return self;
	}

	/// <summary>
	/// ccLmnProfile text members sit at 6, 47, 81, 115, 149, 183, 217, 251 and 292, mostly 34 bytes
	/// apart. Each getter returns its member offset plus 6, for example 292 → 298.
	/// </summary>
	internal static unsafe std.ea* bfva(m.ccLmnProfile* self)
	{
		var member = (byte*)self + 292;
		var text = member != null ? (std.ea*)(member + 6) : null;
		return text;
	}

	/// <summary>
	/// Reads the flag at byte 285 through azhi. It is placed where the next 34-byte step after 251
	/// lands, 7 bytes before the member at 292, just as bfvk's flag at 40 (6 + 34) precedes the
	/// member at 47.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bfvb(m.ccLmnProfile* self)
	{
		var flag = azhi(((s_bool*)((byte*)self + 285)));
		return flag;
	}

	internal static unsafe std.ea* bfvc(m.ccLmnProfile* self)
	{
		var member = (byte*)self + 251;
		var text = member != null ? (std.ea*)(member + 6) : null;
		return text;
	}

	internal static unsafe std.ea* bfvd(m.ccLmnProfile* self)
	{
		var member = (byte*)self + 217;
		var text = member != null ? (std.ea*)(member + 6) : null;
		return text;
	}

	internal static unsafe std.ea* bfve(m.ccLmnProfile* self)
	{
		var member = (byte*)self + 183;
		var text = member != null ? (std.ea*)(member + 6) : null;
		return text;
	}

	internal static unsafe std.ea* bfvf(m.ccLmnProfile* self)
	{
		var member = (byte*)self + 149;
		var text = member != null ? (std.ea*)(member + 6) : null;
		return text;
	}

	internal static unsafe std.ea* bfvg(m.ccLmnProfile* self)
	{
		var member = (byte*)self + 115;
		var text = member != null ? (std.ea*)(member + 6) : null;
		return text;
	}

	internal static unsafe std.ea* bfvh(m.ccLmnProfile* self)
	{
		var member = (byte*)self + 81;
		var text = member != null ? (std.ea*)(member + 6) : null;
		return text;
	}

	internal static unsafe std.ea* bfvi(m.ccLmnProfile* self)
	{
		var member = (byte*)self + 47;
		var text = member != null ? (std.ea*)(member + 6) : null;
		return text;
	}

	internal static unsafe std.ea* bfvj(m.ccLmnProfile* self)
	{
		var member = (byte*)self + 6;
		var text = member != null ? (std.ea*)(member + 6) : null;
		return text;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bfvk(m.ccLmnProfile* self)
	{
		var flag = azhi(((s_bool*)((byte*)self + 40)));
		return flag;
	}

	internal static unsafe void bfvl(void* p)
	{
		azxe((IGarbageCollectable*)p);
		delete(p);
	}

	internal static unsafe void* bfvm(uint n)
	{
		var block = @new(n);
		azxd((IGarbageCollectable*)block);
		return block;
	}

	internal static unsafe void bfvn(void* p)
	{
		azxe((IGarbageCollectable*)p);
		delete(p);
	}

	/// <summary>
	/// Teardown runs ayyd on the object cast to its underlying type.
	/// </summary>
	internal static unsafe void bfvo(lorvirio.la* self)
	{
		ayyd(((std.lb*)self));
	}

	internal static unsafe byte bfvz(m.ccLmnSensor* self)
	{
		return 3;
	}

	internal static unsafe void bfwa(m.ccLmnSensor* self)
	{
	}

	internal static unsafe void bfwd(void* p)
	{
		azxe((IGarbageCollectable*)p);
		delete(p);
	}

	/// <summary>
	/// Teardown of the sensor pointer list is done by bfxs.
	/// </summary>
	internal static unsafe void bfwm(m.s_listptr_ccLmnSensor* self)
	{
		bfxs(((lorvirio.aol*)self));
	}

	/// <summary>
	/// The element pointer comes from bfzy on the inner iterator type.
	/// </summary>
	internal static unsafe m.ccLmnSensor** bfws(std.aon* self)
	{
		var value = bfzy(((std.aox*)self));
		return value;
	}

	internal static unsafe std.aoo* bfwu(std.aoo* self, std.aop* _Al)
	{
		bfww(((std.aoq*)self), _Al);
		return self;
	}

	internal static unsafe std.aop* bfwv(std.aop* self)
	{
		return self;
	}

	internal static unsafe std.aon* bfwt(std.aon* self)
	{
		bgab(((std.aox*)self));
		return self;
	}

	/// <summary>
	/// Creates the list's head node through bfyn with both link arguments set to 0.
	/// </summary>
	internal static unsafe std.aor* bfwy(std.aoq* self)
	{
		var head = bfyn(self, 0, 0);
		return head;
	}

	internal static unsafe byte bfxb(m.ccLmnSensorList* self)
	{
		return 1;
	}

	internal static unsafe void bfxc(m.ccLmnSensorList* self)
	{
	}

	internal static unsafe byte bfxe(m.s_listptr_ccLmnSensor* self)
	{
		return 1;
	}

	internal static unsafe void bfxf(m.s_listptr_ccLmnSensor* self)
	{
	}

	/// <summary>
	/// Assignment goes through the two-argument bfzq overload, which calls bfzp.
	/// </summary>
	[SpecialName]
	internal static unsafe std.aon* bfxg(std.aon* self, std.aon* other)
	{
		bfzq(((std.aox*)self), ((std.aox*)other));
		return self;
	}

	/// <summary>
	/// ccLmnSensor text members sit at 40 and 6; the getters return self + 46 and self + 12.
	/// </summary>
	internal static unsafe std.ea* bfxh(m.ccLmnSensor* self)
	{
		var member = (byte*)self + 40;
		var text = member != null ? (std.ea*)(member + 6) : null;
		return text;
	}

	internal static unsafe std.ea* bfxi(m.ccLmnSensor* self)
	{
		var member = (byte*)self + 6;
		var text = member != null ? (std.ea*)(member + 6) : null;
		return text;
	}

	internal static unsafe void bfxl(std.aos* self)
	{
		bmmf(((std._Container_base12*)self));
	}

	internal static unsafe void bfxp(std.aoo* self)
	{
		bfxo(((std.aoq*)self));
	}

	/// <summary>
	/// Clearing this list type is done entirely by bfyb.
	/// </summary>
	internal static unsafe void bfxq(std.aom* self)
	{
		bfyb(self);
	}

	/// <summary>
	/// Has an empty body because only a pointer is stored; bfxv and bfxw forward here, as do bfxy
	/// and bfxz to bfxx.
	/// </summary>
	internal static unsafe void bfxu(std.aoy* self, std.aor** _Ptr)
	{
	}

	internal static unsafe void bfxv(std.aoy* _Al, std.aor** _Ptr)
	{
		bfxu(_Al, _Ptr);
	}

	internal static unsafe void bfxw(std.apa* self, std.aor** _Ptr)
	{
		bfxv(((std.aoy*)self), _Ptr);
	}

	internal static unsafe void bfxx(std.aoy* self, m.ccLmnSensor** _Ptr)
	{
	}

	internal static unsafe void bfxy(std.aoy* _Al, m.ccLmnSensor** _Ptr)
	{
		bfxx(_Al, _Ptr);
	}

	internal static unsafe void bfxz(std.apa* self, m.ccLmnSensor** _Ptr)
	{
		bfxy(((std.aoy*)self), _Ptr);
	}

	/// <summary>
	/// Uses the same two-phase clear as bfst for the sensor list. After bfxt runs, the head is
	/// relinked to itself and the count zeroed; then each detached node is freed by bfya after its
	/// successor has been read.
	/// </summary>
	internal static unsafe void bfyb(std.aom* self)
	{
		bfxt(self, self, 0);
		var head = ((std.aor**)self)[1];
		var node = *bgad(head);
		*bgad(head) = head;
		*bfze(head) = head;
		*(int*)((byte*)self + 8) = 0;
		while (node != ((std.aor**)self)[1])
		{
			var next = *bgad(node);
			bfya(((std.aoo*)self), node);
			node = next;
		}
	}

	internal static unsafe void* bfyd(uint n)
	{
		var block = @new(n);
		azxd((IGarbageCollectable*)block);
		return block;
	}

	internal static unsafe std.aor* bfye(std.bv* self)
	{
		var node = ((std.aor*)(((std.aor**)self)[0]));
		return node;
	}

	internal static unsafe std.aor* bfyf(uint _Count, std.aor* typeTag)
	{
		void* block = null;
		if (_Count != 0)
		{
			if (_Count <= 357913941U)
				block = @new(_Count * 12);
			if (block == null)
				bmme();
		}
		var nodes = ((std.aor*)block);
		return nodes;
	}

	internal static unsafe std.aor* bfyg(std.aoy* self, uint _Count)
	{
		var nodes = bfyf(_Count, null);
		return nodes;
	}

	internal static unsafe std.aor* bfyh(std.apa* self, uint _Count)
	{
		var nodes = bfyg(((std.aoy*)self), _Count);
		return nodes;
	}

	/// <summary>
	/// Passes the value through the identity bfyk, then to bfyi.
	/// </summary>
	internal static unsafe void bfyj(std.aoy* _Al, std.aor** _Ptr, std.aor** value)
	{
		bfyi(_Al, _Ptr, bfyk(value));
	}

	internal static unsafe std.aor** bfyk(std.aor** _Arg)
	{
		var argument = ((std.aor**)_Arg);
		return argument;
	}

	internal static unsafe void bfyl(std.apa* self, std.aor** _Ptr, std.aor** value)
	{
		bfyj(((std.aoy*)self), _Ptr, bfyk(value));
	}

	internal static unsafe std.aor** bfym(std.aor** _Val)
	{
		var value = ((std.aor**)_Val);
		return value;
	}

	/// <summary>
	/// Passes the sensor pointer through the identity bfyv, then to bfyo.
	/// </summary>
	internal static unsafe void bfyp(std.aoy* _Al, m.ccLmnSensor** _Ptr, m.ccLmnSensor** value)
	{
		bfyo(_Al, _Ptr, bfyv(value));
	}

	internal static unsafe void bfyq(std.apa* self, m.ccLmnSensor** _Ptr, m.ccLmnSensor** value)
	{
		bfyp(((std.aoy*)self), _Ptr, bfyv(value));
	}

	internal static unsafe m.ccLmnSensor** bfyr(m.ccLmnSensor** _Val)
	{
		var value = ((m.ccLmnSensor**)_Val);
		return value;
	}

	/// <summary>
	/// Frees the node with delete alone; the count is ignored.
	/// </summary>
	internal static unsafe void bfys(std.aoy* self, std.aor* _Ptr, uint count)
	{
		delete(((void*)_Ptr));
	}

	internal static unsafe void bfyt(std.apa* self, std.aor* _Ptr, uint _Count)
	{
		bfys(((std.aoy*)self), _Ptr, _Count);
	}

	internal static unsafe m.ccLmnSensor** bfyv(m.ccLmnSensor** _Arg)
	{
		var argument = ((m.ccLmnSensor**)_Arg);
		return argument;
	}

	/// <summary>
	/// Reports the same ceiling that bfyf enforces.
	/// </summary>
	internal static unsafe uint bfyw(std.aoy* self)
	{
		return 357913941U;
	}

	internal static unsafe uint bfyx(std.aoy* _Al)
	{
		var maxSize = bfyw(_Al);
		return maxSize;
	}

	internal static unsafe uint bfyy(std.apa* self)
	{
		var maxSize = bfyx(((std.aoy*)self));
		return maxSize;
	}

	internal static unsafe std.aoy* bfyz(std.aoy* self)
	{
		return self;
	}

	internal static unsafe std.apa* bfza(std.apa* self)
	{
		bfyz(((std.aoy*)self));
		return self;
	}

	/// <summary>
	/// self is not read; result is initialised and returned.
	/// </summary>
	internal static unsafe std.apa* bfzb(std.aoq* self, std.apa* result)
	{
		bfza(result);
		return result;
	}

	/// <summary>
	/// The predecessor link is at byte 4 of a sensor-list node.
	/// </summary>
	internal static unsafe std.aor** bfze(std.aor* _Pnode)
	{
		var previous = ((std.aor**)((byte*)_Pnode + 4));
		return previous;
	}

	internal static unsafe std.bv* bfzg(std.bv* self, std.aor* _Pnode, std.aos* _Plist)
	{
		var iterator = ((std.bv*)self);
		((std.aor**)iterator)[0] = _Pnode;
		azso(((std._Iterator_base0*)iterator), _Plist);
		return iterator;
	}

	internal static unsafe std.cr* bfzh(std.cr* self, std.aor* _Pnode, std.aos* _Plist)
	{
		var iterator = ((std.bv*)bfzg(((std.bv*)self), _Pnode, _Plist));
		return (std.cr*)iterator;
	}

	/// <summary>
	/// Returns an iterator at the head in slot 1, the node bfyb uses to stop its walk.
	/// </summary>
	internal static unsafe std.cr* bfzi(std.aom* self, std.cr* result)
	{
		var iterator = ((std.cr*)bfzh(((std.cr*)result), ((std.aor**)self)[1], ((std.aos*)self)));
		return iterator;
	}

	internal static unsafe void bfzl(void* p)
	{
		azxe((IGarbageCollectable*)p);
		delete(p);
	}

	internal static unsafe void* bfzm(uint n)
	{
		var block = @new(n);
		azxd((IGarbageCollectable*)block);
		return block;
	}

	internal static unsafe std.aox* bfzq(std.aox* self)
	{
		bfzp(((std.apc*)self));
		return self;
	}

	internal static unsafe std.apd* bfzr(std.apd* self, std.apd* other)
	{
		ayue(((std._Iterator_base12*)self), ((std._Iterator_base12*)other));
		return self;
	}

	/// <summary>
	/// Copies the base part through bfzr, then copies pointer slot 2 from other.
	/// </summary>
	internal static unsafe std.apc* bfzs(std.apc* self, std.apc* other)
	{
		bfzr(((std.apd*)self), ((std.apd*)other));
		((std.aor**)self)[2] = ((std.aor**)other)[2];
		return self;
	}

	internal static unsafe std.aox* bfzt(std.aox* self, std.aox* other)
	{
		bfzs(((std.apc*)self), ((std.apc*)other));
		return self;
	}

	/// <summary>
	/// The sensor pointer is stored at byte 8 of the node.
	/// </summary>
	internal static unsafe m.ccLmnSensor** bfzx(std.aor* _Pnode)
	{
		var value = ((m.ccLmnSensor**)((byte*)_Pnode + 8));
		return value;
	}

	/// <summary>
	/// True exactly when bfzz returns false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bgaa(std.aox* self, std.aox* _Right)
	{
		var differs = !bfzz(self, _Right);
		return differs;
	}

	internal static unsafe std.apd* bgac(std.apd* self)
	{
		ayuf(((std._Iterator_base12*)self));
		return self;
	}

	/// <summary>
	/// Positions the iterator at _Pnode within _Plist; bfxg wraps this for the outer type.
	/// </summary>
	internal static unsafe std.aox* bfzq(std.aox* self, std.aor* _Pnode, std.aos* _Plist)
	{
		bfzp(((std.apc*)self), _Pnode, _Plist);
		return self;
	}

	internal static unsafe std.aon* bfxg(std.aon* self, std.aor* _Pnode, std.aos* _Plist)
	{
		bfzq(((std.aox*)self), _Pnode, _Plist);
		return self;
	}

	/// <summary>
	/// The successor link is the first word of a node, as bfyb expects.
	/// </summary>
	internal static unsafe std.aor** bgad(std.aor* _Pnode)
	{
		var next = ((std.aor**)_Pnode);
		return next;
	}

	/// <summary>
	/// Teardown chain: bgaf → bgae → bgah → bgag, ending in ayum on the iterator base.
	/// </summary>
	internal static unsafe void bgae(std.aox* self)
	{
		bgah(((std.apc*)self));
	}

	internal static unsafe void bgaf(std.aon* self)
	{
		bgae(((std.aox*)self));
	}

	[SpecialName]
	internal static unsafe std.apd* bgac(std.apd* self, std.apd* other)
	{
		ayuf(((std._Iterator_base12*)self), ((std._Iterator_base12*)other));
		return self;
	}

	internal static unsafe void bgag(std.apd* self)
	{
		ayum(((std._Iterator_base12*)self));
	}

	internal static unsafe void bgah(std.apc* self)
	{
		bgag(((std.apd*)self));
	}

	[SpecialName]
	internal static unsafe std.aox* bfzq(std.aox* self, std.aox* other)
	{
		bfzp(((std.apc*)self), ((std.apc*)other));
		return self;
	}

	/// <summary>
	/// Reads the count at byte 8, the field bfyb sets to zero.
	/// </summary>
	internal static unsafe uint bgai(std.aom* self)
	{
		var size = ((uint)(*(int*)((byte*)self + 8)));
		return size;
	}

	/// <summary>
	/// Reads the sensor list pointer stored at byte 40 of ccLmnSensorList.
	/// </summary>
	internal static unsafe m.s_listptr_ccLmnSensor* bgaj(m.ccLmnSensorList* self)
	{
		var sensors = *(m.s_listptr_ccLmnSensor**)((byte*)self + 40);
		return sensors;
	}

	/// <summary>
	/// The text member at byte 6 gives self + 12.
	/// </summary>
	internal static unsafe std.ea* bgak(m.ccLmnSensorList* self)
	{
		var member = (byte*)self + 6;
		var text = member != null ? (std.ea*)(member + 6) : null;
		return text;
	}

	internal static unsafe void bgal(void* p)
	{
		azxe((IGarbageCollectable*)p);
		delete(p);
	}

}
