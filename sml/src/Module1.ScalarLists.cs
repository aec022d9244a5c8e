/*
 * Manages the nodes of circular doubly linked lists whose nodes hold a next pointer at offset 0, a
 * previous pointer at offset 4 and the value at offset 8. These lists exist for six scalar element
 * types and for s_mobile_account_info records. Each list object keeps its head node pointer at
 * offset 4 and its element count at offset 8. Every ClearList relinks the head to itself, zeroes
 * the count, then walks the detached nodes and hands each one to a per-type routine. Most destroy,
 * deallocate and allocator calls pass through Wrap and Traits layers that only recast the
 * allocator pointer and forward it. Paired AllocateTracked and ReleaseTracked helpers register a
 * block with azxd after allocating it and pass it to azxe before deleting it.
 */
using System;
using System.Security;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using lorvirio;
using std;

internal partial class Module1
{
	/// <summary>
	/// Recasts the wrapper pointer to agj and forwards the node and count unchanged to bdgv;
	/// nothing is read from the allocator here.
	/// </summary>
	internal unsafe static void WrapDeallocate(agl* a, yw* _Ptr, uint _Count)
	{
		bdgv((agj*)a, _Ptr, _Count);
	}

	/// <summary>
	/// Returns the same pointer without writing to it, so constructing this allocator leaves its
	/// memory untouched.
	/// </summary>
	internal unsafe static agj* ConstructAllocator(agj* a)
	{
		return a;
	}

	/// <summary>
	/// Runs ConstructAllocator on the same address and returns it, so the wrapper and the inner
	/// allocator share one address.
	/// </summary>
	internal unsafe static agl* ConstructWrapAllocator(agl* a)
	{
		ConstructAllocator((agj*)a);
		return a;
	}

	/// <summary>
	/// Ignores a and returns the caller's buffer b after the no-op construction; nothing is copied
	/// out of a.
	/// </summary>
	internal unsafe static agl* GetAllocator(wx* a, agl* b)
	{
		ConstructWrapAllocator(b);
		agl* result = b;
		return result;
	}

	/// <summary>
	/// Empties the list but keeps its head node: afterwards the head points to itself in both
	/// directions and the count is 0. The call to bdgj with the list twice and 0 comes before any
	/// link is changed.
	/// </summary>
	internal unsafe static void ClearList(ul* a)
	{
		bdgj(a, a, 0u);
		// The first real node is saved before the head is relinked, otherwise the chain would be
		// unreachable. On an empty list this is the head itself, so the loop never runs.
		yw* node = *bdgk(*(yw**)((nint)a + 4));
		*bdgk(*(yw**)((nint)a + 4)) = *(yw**)((nint)a + 4);
		*bdgp(*(yw**)((nint)a + 4)) = *(yw**)((nint)a + 4);
		*(int*)((nint)a + 8) = 0;
		// The last detached node still points to the head, so the walk ends there; a three-node
		// list runs the body three times.
		while (node != *(yw**)((nint)a + 4))
		{
			// next is read before the node goes to bdha, so the walk never reads a node that bdha
			// has already received.
			yw* next = *bdgk(node);
			bdha((vm*)a, node);
			node = next;
		}
	}

	/// <summary>
	/// The next link is at offset 0, so the node address doubles as the address of that field.
	/// </summary>
	internal unsafe static yv** NextNode(yv* _Pnode)
	{
		yv** result = (yv**)_Pnode;
		return result;
	}

	/// <summary>
	/// Destroying a link field does nothing; the pointer slots need no cleanup.
	/// </summary>
	internal unsafe static void AllocatorDestroy(agr* a, yv** _Ptr)
	{ }

	internal unsafe static void TraitsDestroy(agr* _Al, yv** _Ptr)
	{
		AllocatorDestroy(_Al, _Ptr);
	}

	internal unsafe static void WrapDestroy(agt* a, yv** _Ptr)
	{
		TraitsDestroy((agr*)a, _Ptr);
	}

	internal unsafe static yv** AddressOf(yv** _Val)
	{
		yv** result = _Val;
		return result;
	}

	/// <summary>
	/// The previous link sits 4 bytes in, after the next pointer, giving the layout next, prev,
	/// value at 8.
	/// </summary>
	internal unsafe static yv** PrevNode(yv* _Pnode)
	{
		yv** result = (yv**)((nint)_Pnode + 4);
		return result;
	}

	/// <summary>
	/// Element destruction for s_uint32 goes to bdhj, unlike the link overload, which stops at the
	/// empty AllocatorDestroy.
	/// </summary>
	internal unsafe static void TraitsDestroy(agr* _Al, s_uint32* _Ptr)
	{
		bdhj(_Al, _Ptr);
	}

	internal unsafe static void WrapDestroy(agt* a, s_uint32* _Ptr)
	{
		TraitsDestroy((agr*)a, _Ptr);
	}

	internal unsafe static s_uint32* AddressOf(s_uint32* _Val)
	{
		s_uint32* result = _Val;
		return result;
	}

	/// <summary>
	/// The value starts at offset 8, after the two 4-byte links.
	/// </summary>
	internal unsafe static s_uint32* NodeValue(yv* _Pnode)
	{
		s_uint32* result = (s_uint32*)((nint)_Pnode + 8);
		return result;
	}

	/// <summary>
	/// The count parameter is ignored; only the node pointer is passed to delete.
	/// </summary>
	internal unsafe static void AllocatorDeallocate(agr* a, yv* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static void WrapDeallocate(agt* a, yv* _Ptr, uint _Count)
	{
		AllocatorDeallocate((agr*)a, _Ptr, _Count);
	}

	internal unsafe static agr* ConstructAllocator(agr* a)
	{
		return a;
	}

	internal unsafe static agt* ConstructWrapAllocator(agt* a)
	{
		ConstructAllocator((agr*)a);
		return a;
	}

	/// <summary>
	/// As with the other GetAllocator overloads, the result is b and a is unused.
	/// </summary>
	internal unsafe static agt* GetAllocator(wv* a, agt* b)
	{
		ConstructWrapAllocator(b);
		agt* result = b;
		return result;
	}

	/// <summary>
	/// Same steps as the ul ClearList, applied to yv nodes through NextNode and PrevNode, with bdht
	/// receiving each node.
	/// </summary>
	internal unsafe static void ClearList(uk* a)
	{
		bdhc(a, a, 0u);
		// Saved before the head is reset to point at itself; equals the head when the list is
		// empty.
		yv* node = *NextNode(*(yv**)((nint)a + 4));
		*NextNode(*(yv**)((nint)a + 4)) = *(yv**)((nint)a + 4);
		*PrevNode(*(yv**)((nint)a + 4)) = *(yv**)((nint)a + 4);
		*(int*)((nint)a + 8) = 0;
		while (node != *(yv**)((nint)a + 4))
		{
			// Read before bdht gets the node.
			yv* next = *NextNode(node);
			bdht((vl*)a, node);
			node = next;
		}
	}

	internal unsafe static yu** NextNode(yu* _Pnode)
	{
		yu** result = (yu**)_Pnode;
		return result;
	}

	internal unsafe static void AllocatorDestroy(agz* a, yu** _Ptr)
	{ }

	internal unsafe static void TraitsDestroy(agz* _Al, yu** _Ptr)
	{
		AllocatorDestroy(_Al, _Ptr);
	}

	internal unsafe static void WrapDestroy(ahb* a, yu** _Ptr)
	{
		TraitsDestroy((agz*)a, _Ptr);
	}

	internal unsafe static yu** AddressOf(yu** _Val)
	{
		yu** result = _Val;
		return result;
	}

	/// <summary>
	/// Same layout as the other scalar nodes: previous link at offset 4.
	/// </summary>
	internal unsafe static yu** PrevNode(yu* _Pnode)
	{
		yu** result = (yu**)((nint)_Pnode + 4);
		return result;
	}

	/// <summary>
	/// s_int32 values are destroyed through bdic.
	/// </summary>
	internal unsafe static void TraitsDestroy(agz* _Al, s_int32* _Ptr)
	{
		bdic(_Al, _Ptr);
	}

	internal unsafe static void WrapDestroy(ahb* a, s_int32* _Ptr)
	{
		TraitsDestroy((agz*)a, _Ptr);
	}

	internal unsafe static s_int32* AddressOf(s_int32* _Val)
	{
		s_int32* result = _Val;
		return result;
	}

	/// <summary>
	/// Value at offset 8, after the two links.
	/// </summary>
	internal unsafe static s_int32* NodeValue(yu* _Pnode)
	{
		s_int32* result = (s_int32*)((nint)_Pnode + 8);
		return result;
	}

	/// <summary>
	/// The count is ignored, as in every AllocatorDeallocate here.
	/// </summary>
	internal unsafe static void AllocatorDeallocate(agz* a, yu* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static void WrapDeallocate(ahb* a, yu* _Ptr, uint _Count)
	{
		AllocatorDeallocate((agz*)a, _Ptr, _Count);
	}

	internal unsafe static agz* ConstructAllocator(agz* a)
	{
		return a;
	}

	internal unsafe static ahb* ConstructWrapAllocator(ahb* a)
	{
		ConstructAllocator((agz*)a);
		return a;
	}

	internal unsafe static ahb* GetAllocator(wt* a, ahb* b)
	{
		ConstructWrapAllocator(b);
		ahb* result = b;
		return result;
	}

	/// <summary>
	/// Clears an s_int32 list: bdhv is called first, then the head is self-linked, the count is
	/// zeroed and each old node goes to bdim.
	/// </summary>
	internal unsafe static void ClearList(uj* a)
	{
		bdhv(a, a, 0u);
		yu* node = *NextNode(*(yu**)((nint)a + 4));
		*NextNode(*(yu**)((nint)a + 4)) = *(yu**)((nint)a + 4);
		*PrevNode(*(yu**)((nint)a + 4)) = *(yu**)((nint)a + 4);
		*(int*)((nint)a + 8) = 0;
		// Stops on returning to the head, which the last old node still points to.
		while (node != *(yu**)((nint)a + 4))
		{
			yu* next = *NextNode(node);
			bdim((vk*)a, node);
			node = next;
		}
	}

	internal unsafe static yt** NextNode(yt* _Pnode)
	{
		yt** result = (yt**)_Pnode;
		return result;
	}

	internal unsafe static void AllocatorDestroy(ahh* a, yt** _Ptr)
	{ }

	internal unsafe static void TraitsDestroy(ahh* _Al, yt** _Ptr)
	{
		AllocatorDestroy(_Al, _Ptr);
	}

	internal unsafe static void WrapDestroy(ahj* a, yt** _Ptr)
	{
		TraitsDestroy((ahh*)a, _Ptr);
	}

	internal unsafe static yt** AddressOf(yt** _Val)
	{
		yt** result = _Val;
		return result;
	}

	internal unsafe static yt** PrevNode(yt* _Pnode)
	{
		yt** result = (yt**)((nint)_Pnode + 4);
		return result;
	}

	/// <summary>
	/// s_uint16 values are destroyed through bdiv.
	/// </summary>
	internal unsafe static void TraitsDestroy(ahh* _Al, s_uint16* _Ptr)
	{
		bdiv(_Al, _Ptr);
	}

	internal unsafe static void WrapDestroy(ahj* a, s_uint16* _Ptr)
	{
		TraitsDestroy((ahh*)a, _Ptr);
	}

	internal unsafe static s_uint16* AddressOf(s_uint16* _Val)
	{
		s_uint16* result = _Val;
		return result;
	}

	/// <summary>
	/// The 2-byte value still begins at offset 8.
	/// </summary>
	internal unsafe static s_uint16* NodeValue(yt* _Pnode)
	{
		s_uint16* result = (s_uint16*)((nint)_Pnode + 8);
		return result;
	}

	internal unsafe static void AllocatorDeallocate(ahh* a, yt* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static void WrapDeallocate(ahj* a, yt* _Ptr, uint _Count)
	{
		AllocatorDeallocate((ahh*)a, _Ptr, _Count);
	}

	internal unsafe static ahh* ConstructAllocator(ahh* a)
	{
		return a;
	}

	internal unsafe static ahj* ConstructWrapAllocator(ahj* a)
	{
		ConstructAllocator((ahh*)a);
		return a;
	}

	internal unsafe static ahj* GetAllocator(wr* a, ahj* b)
	{
		ConstructWrapAllocator(b);
		ahj* result = b;
		return result;
	}

	/// <summary>
	/// Clears an s_uint16 list in the same order, with bdio called first and bdjf receiving each
	/// node.
	/// </summary>
	internal unsafe static void ClearList(ui* a)
	{
		bdio(a, a, 0u);
		yt* node = *NextNode(*(yt**)((nint)a + 4));
		*NextNode(*(yt**)((nint)a + 4)) = *(yt**)((nint)a + 4);
		*PrevNode(*(yt**)((nint)a + 4)) = *(yt**)((nint)a + 4);
		*(int*)((nint)a + 8) = 0;
		while (node != *(yt**)((nint)a + 4))
		{
			// Next pointer taken before bdjf sees the node.
			yt* next = *NextNode(node);
			bdjf((vj*)a, node);
			node = next;
		}
	}

	internal unsafe static ys** NextNode(ys* _Pnode)
	{
		ys** result = (ys**)_Pnode;
		return result;
	}

	internal unsafe static void AllocatorDestroy(ahp* a, ys** _Ptr)
	{ }

	internal unsafe static void TraitsDestroy(ahp* _Al, ys** _Ptr)
	{
		AllocatorDestroy(_Al, _Ptr);
	}

	internal unsafe static void WrapDestroy(ahr* a, ys** _Ptr)
	{
		TraitsDestroy((ahp*)a, _Ptr);
	}

	internal unsafe static ys** AddressOf(ys** _Val)
	{
		ys** result = _Val;
		return result;
	}

	internal unsafe static ys** PrevNode(ys* _Pnode)
	{
		ys** result = (ys**)((nint)_Pnode + 4);
		return result;
	}

	/// <summary>
	/// s_int16 values are destroyed through bdjo.
	/// </summary>
	internal unsafe static void TraitsDestroy(ahp* _Al, s_int16* _Ptr)
	{
		bdjo(_Al, _Ptr);
	}

	internal unsafe static void WrapDestroy(ahr* a, s_int16* _Ptr)
	{
		TraitsDestroy((ahp*)a, _Ptr);
	}

	internal unsafe static s_int16* AddressOf(s_int16* _Val)
	{
		s_int16* result = _Val;
		return result;
	}

	internal unsafe static s_int16* NodeValue(ys* _Pnode)
	{
		s_int16* result = (s_int16*)((nint)_Pnode + 8);
		return result;
	}

	internal unsafe static void AllocatorDeallocate(ahp* a, ys* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static void WrapDeallocate(ahr* a, ys* _Ptr, uint _Count)
	{
		AllocatorDeallocate((ahp*)a, _Ptr, _Count);
	}

	internal unsafe static ahp* ConstructAllocator(ahp* a)
	{
		return a;
	}

	internal unsafe static ahr* ConstructWrapAllocator(ahr* a)
	{
		ConstructAllocator((ahp*)a);
		return a;
	}

	internal unsafe static ahr* GetAllocator(wp* a, ahr* b)
	{
		ConstructWrapAllocator(b);
		ahr* result = b;
		return result;
	}

	/// <summary>
	/// Clears an s_int16 list: bdjh first, then the self-linked head, count 0, and bdjy for each
	/// old node.
	/// </summary>
	internal unsafe static void ClearList(uh* a)
	{
		bdjh(a, a, 0u);
		ys* node = *NextNode(*(ys**)((nint)a + 4));
		*NextNode(*(ys**)((nint)a + 4)) = *(ys**)((nint)a + 4);
		*PrevNode(*(ys**)((nint)a + 4)) = *(ys**)((nint)a + 4);
		*(int*)((nint)a + 8) = 0;
		while (node != *(ys**)((nint)a + 4))
		{
			ys* next = *NextNode(node);
			bdjy((vi*)a, node);
			node = next;
		}
	}

	internal unsafe static yr** NextNode(yr* _Pnode)
	{
		yr** result = (yr**)_Pnode;
		return result;
	}

	internal unsafe static void AllocatorDestroy(ahx* a, yr** _Ptr)
	{ }

	internal unsafe static void TraitsDestroy(ahx* _Al, yr** _Ptr)
	{
		AllocatorDestroy(_Al, _Ptr);
	}

	internal unsafe static void WrapDestroy(ahz* a, yr** _Ptr)
	{
		TraitsDestroy((ahx*)a, _Ptr);
	}

	internal unsafe static yr** AddressOf(yr** _Val)
	{
		yr** result = _Val;
		return result;
	}

	internal unsafe static yr** PrevNode(yr* _Pnode)
	{
		yr** result = (yr**)((nint)_Pnode + 4);
		return result;
	}

	/// <summary>
	/// s_uint8 values are destroyed through bdkh.
	/// </summary>
	internal unsafe static void TraitsDestroy(ahx* _Al, s_uint8* _Ptr)
	{
		bdkh(_Al, _Ptr);
	}

	internal unsafe static void WrapDestroy(ahz* a, s_uint8* _Ptr)
	{
		TraitsDestroy((ahx*)a, _Ptr);
	}

	internal unsafe static s_uint8* AddressOf(s_uint8* _Val)
	{
		s_uint8* result = _Val;
		return result;
	}

	internal unsafe static s_uint8* NodeValue(yr* _Pnode)
	{
		s_uint8* result = (s_uint8*)((nint)_Pnode + 8);
		return result;
	}

	internal unsafe static void AllocatorDeallocate(ahx* a, yr* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static void WrapDeallocate(ahz* a, yr* _Ptr, uint _Count)
	{
		AllocatorDeallocate((ahx*)a, _Ptr, _Count);
	}

	internal unsafe static ahx* ConstructAllocator(ahx* a)
	{
		return a;
	}

	internal unsafe static ahz* ConstructWrapAllocator(ahz* a)
	{
		ConstructAllocator((ahx*)a);
		return a;
	}

	internal unsafe static ahz* GetAllocator(wn* a, ahz* b)
	{
		ConstructWrapAllocator(b);
		ahz* result = b;
		return result;
	}

	/// <summary>
	/// Clears an s_uint8 list: bdka first, then bdkr for each detached node.
	/// </summary>
	internal unsafe static void ClearList(ug* a)
	{
		bdka(a, a, 0u);
		yr* node = *NextNode(*(yr**)((nint)a + 4));
		*NextNode(*(yr**)((nint)a + 4)) = *(yr**)((nint)a + 4);
		*PrevNode(*(yr**)((nint)a + 4)) = *(yr**)((nint)a + 4);
		*(int*)((nint)a + 8) = 0;
		while (node != *(yr**)((nint)a + 4))
		{
			yr* next = *NextNode(node);
			bdkr((vh*)a, node);
			node = next;
		}
	}

	internal unsafe static yq** NextNode(yq* _Pnode)
	{
		yq** result = (yq**)_Pnode;
		return result;
	}

	internal unsafe static void AllocatorDestroy(aif* a, yq** _Ptr)
	{ }

	internal unsafe static void TraitsDestroy(aif* _Al, yq** _Ptr)
	{
		AllocatorDestroy(_Al, _Ptr);
	}

	internal unsafe static void WrapDestroy(aih* a, yq** _Ptr)
	{
		TraitsDestroy((aif*)a, _Ptr);
	}

	internal unsafe static yq** AddressOf(yq** _Val)
	{
		yq** result = _Val;
		return result;
	}

	internal unsafe static yq** PrevNode(yq* _Pnode)
	{
		yq** result = (yq**)((nint)_Pnode + 4);
		return result;
	}

	/// <summary>
	/// s_int8 values are destroyed through bdla.
	/// </summary>
	internal unsafe static void TraitsDestroy(aif* _Al, s_int8* _Ptr)
	{
		bdla(_Al, _Ptr);
	}

	internal unsafe static void WrapDestroy(aih* a, s_int8* _Ptr)
	{
		TraitsDestroy((aif*)a, _Ptr);
	}

	internal unsafe static s_int8* AddressOf(s_int8* _Val)
	{
		s_int8* result = _Val;
		return result;
	}

	internal unsafe static s_int8* NodeValue(yq* _Pnode)
	{
		s_int8* result = (s_int8*)((nint)_Pnode + 8);
		return result;
	}

	internal unsafe static void AllocatorDeallocate(aif* a, yq* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static void WrapDeallocate(aih* a, yq* _Ptr, uint _Count)
	{
		AllocatorDeallocate((aif*)a, _Ptr, _Count);
	}

	internal unsafe static aif* ConstructAllocator(aif* a)
	{
		return a;
	}

	internal unsafe static aih* ConstructWrapAllocator(aih* a)
	{
		ConstructAllocator((aif*)a);
		return a;
	}

	internal unsafe static aih* GetAllocator(wl* a, aih* b)
	{
		ConstructWrapAllocator(b);
		aih* result = b;
		return result;
	}

	/// <summary>
	/// Clears an s_int8 list: bdkt first, then bdlk for each detached node.
	/// </summary>
	internal unsafe static void ClearList(uf* a)
	{
		bdkt(a, a, 0u);
		yq* node = *NextNode(*(yq**)((nint)a + 4));
		*NextNode(*(yq**)((nint)a + 4)) = *(yq**)((nint)a + 4);
		*PrevNode(*(yq**)((nint)a + 4)) = *(yq**)((nint)a + 4);
		*(int*)((nint)a + 8) = 0;
		while (node != *(yq**)((nint)a + 4))
		{
			yq* next = *NextNode(node);
			bdlk((vg*)a, node);
			node = next;
		}
	}

	/// <summary>
	/// Obtains a head node from bdmh with zero for both extra arguments and returns it as is.
	/// </summary>
	internal unsafe static aix* BuyHeadNode(aiw* a)
	{
		aix* result = bdmh(a, 0u, 0u);
		return result;
	}

	/// <summary>
	/// Passes the list and allocator to bdlp and returns the list pointer so the call can be
	/// chained.
	/// </summary>
	internal unsafe static aiy* ConstructListBase(aiy* a, xt* _Al)
	{
		bdlp((aiw*)a, _Al);
		return a;
	}

	internal unsafe static void DestroyAccountList(s_list_mobile_account_info* a)
	{
		bdop((te*)a);
	}

	/// <summary>
	/// Does nothing; there is no per-object setup.
	/// </summary>
	internal unsafe static void Initialize(s_list_mobile_account_info* a)
	{ }

	/// <summary>
	/// Always returns 1, whatever the list holds.
	/// </summary>
	internal unsafe static byte Validate(s_list_mobile_account_info* a)
	{
		byte result = 1;
		return result;
	}

	/// <summary>
	/// Reads the signed count at offset 8 as unsigned; a count of 5 gives 5u, and after ClearList
	/// it gives 0.
	/// </summary>
	internal unsafe static uint ListSize(uw* a)
	{
		uint result = (uint)(*(int*)((nint)a + 8));
		return result;
	}

	/// <summary>
	/// The node pointer is at offset 0 of the iterator, where ConstructIterator stores it.
	/// </summary>
	internal unsafe static aix* IteratorNode(bp* a)
	{
		aix* result = *(aix**)a;
		return result;
	}

	/// <summary>
	/// Allocates room for _Count nodes of 152 bytes each; the second parameter is only there to
	/// pick this overload and is never read.
	/// </summary>
	internal unsafe static aix* AllocateRaw(uint _Count, aix* __unnamed001)
	{
		void* memory = null;
		// A count of zero returns null without calling bmme.
		if (_Count != 0u)
		{
			// 28256363 is the largest count whose byte size fits a uint: 28256363 × 152 =
			// 4,294,967,176, while 28256364 × 152 = 4,294,967,328, which is above 4,294,967,295.
			// Larger counts skip @new, so the multiplication cannot wrap.
			if (28256363U >= _Count)
			{
				memory = @new(_Count * 152u);
			}
			// memory is null here when the count was over the limit or @new returned null, and
			// bmme is called in both cases.
			if (memory == null)
			{
				bmme();
			}
		}
		aix* result = (aix*)memory;
		return result;
	}

	/// <summary>
	/// The allocator pointer is unused; the count goes straight to AllocateRaw.
	/// </summary>
	internal unsafe static aix* AllocatorAllocate(ajc* a, uint _Count)
	{
		aix* result = AllocateRaw(_Count, null);
		return result;
	}

	internal unsafe static aix* WrapAllocate(ajd* a, uint _Count)
	{
		aix* result = AllocatorAllocate((ajc*)a, _Count);
		return result;
	}

	/// <summary>
	/// Forward returns its argument unchanged, so bdmd receives the same pointer that was passed
	/// in.
	/// </summary>
	internal unsafe static void TraitsConstruct(ajc* _Al, aix** _Ptr, aix** a)
	{
		bdmd(_Al, _Ptr, Forward(a));
	}

	internal unsafe static aix** Forward(aix** _Arg)
	{
		aix** result = _Arg;
		return result;
	}

	internal unsafe static void WrapConstruct(ajd* a, aix** _Ptr, aix** b)
	{
		TraitsConstruct((ajc*)a, _Ptr, Forward(b));
	}

	/// <summary>
	/// Account records are constructed through bdmj, with the source pointer forwarded unchanged.
	/// </summary>
	internal unsafe static void TraitsConstruct(ajc* _Al, s_mobile_account_info* _Ptr, s_mobile_account_info* a)
	{
		bdmj(_Al, _Ptr, Forward(a));
	}

	internal unsafe static void WrapConstruct(ajd* a, s_mobile_account_info* _Ptr, s_mobile_account_info* b)
	{
		TraitsConstruct((ajc*)a, _Ptr, Forward(b));
	}

	internal unsafe static s_mobile_account_info* Forward(s_mobile_account_info* _Arg)
	{
		s_mobile_account_info* result = _Arg;
		return result;
	}

	/// <summary>
	/// Returns the same limit AllocateRaw checks, so a count equal to WrapMaxSize passes that check
	/// and one more fails.
	/// </summary>
	internal unsafe static uint AllocatorMaxSize(ajc* a)
	{
		uint result = 28256363U;
		return result;
	}

	internal unsafe static uint TraitsMaxSize(ajc* _Al)
	{
		uint result = AllocatorMaxSize(_Al);
		return result;
	}

	internal unsafe static uint WrapMaxSize(ajd* a)
	{
		uint result = TraitsMaxSize((ajc*)a);
		return result;
	}

	/// <summary>
	/// Stores the node at offset 0, where IteratorNode reads it, then passes the iterator and the
	/// owning list to azso.
	/// </summary>
	internal unsafe static bp* ConstructIterator(bp* a, aix* _Pnode, aiv* _Plist)
	{
		*(aix**)a = _Pnode;
		azso((_Iterator_base0*)a, (void*)_Plist);
		return a;
	}

	internal unsafe static ajg* ConstructIterator(ajg* a, aix* _Pnode, aiv* _Plist)
	{
		ConstructIterator((bp*)a, _Pnode, _Plist);
		return a;
	}

	/// <summary>
	/// The end position is the head node read from offset 4 of the list, the same node at which
	/// ClearList's loop stops.
	/// </summary>
	internal unsafe static ajg* ListEnd(uw* a, ajg* b)
	{
		ConstructIterator(b, *(aix**)((nint)a + 4), (aiv*)a);
		ajg* result = b;
		return result;
	}

	internal unsafe static aji* ConstructIterator(aji* a)
	{
		bdmz((ajh*)a);
		return a;
	}

	/// <summary>
	/// The copy is delegated entirely to ayue on the iterator base view.
	/// </summary>
	internal unsafe static ajj* CopyConstructIterator(ajj* a, ajj* A_0)
	{
		ayue((_Iterator_base12*)a, (_Iterator_base12*)A_0);
		ajj* result = a;
		return result;
	}

	/// <summary>
	/// Copies the base through the ajj overload, then copies the int at offset 8 separately, since
	/// the base copy does not set it.
	/// </summary>
	internal unsafe static ajh* CopyConstructIterator(ajh* a, ajh* A_0)
	{
		CopyConstructIterator((ajj*)a, (ajj*)A_0);
		*(int*)((nint)a + 8) = *(int*)((nint)A_0 + 8);
		ajh* result = a;
		return result;
	}

	internal unsafe static aji* CopyConstructIterator(aji* a, aji* A_0)
	{
		CopyConstructIterator((ajh*)a, (ajh*)A_0);
		aji* result = a;
		return result;
	}

	/// <summary>
	/// Assignment for the base iterator is delegated to ayuf with both operands; the left operand
	/// is returned.
	/// </summary>
	[SpecialName]
	internal unsafe static ajj* AssignIterator(ajj* a, ajj* A_0)
	{
		ayuf((_Iterator_base12*)a, (_Iterator_base12*)A_0);
		return a;
	}

	/// <summary>
	/// Assignment is forwarded to bdmz with both iterators.
	/// </summary>
	[SpecialName]
	internal unsafe static aji* AssignIterator(aji* a, aji* A_0)
	{
		bdmz((ajh*)a, (ajh*)A_0);
		return a;
	}

	/// <summary>
	/// Returns true exactly when bdnh returns false, so it inverts bdnh's answer; e only ever holds
	/// 1 or 0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorNotEqual(aji* a, aji* _Right)
	{
		int e;
		if (!bdnh(a, _Right))
		{
			e = 1;
		}
		else
		{
			e = 0;
		}
		bool result = e != 0;
		return result;
	}

	/// <summary>
	/// Default construction calls ayuf with the iterator alone.
	/// </summary>
	internal unsafe static ajj* ConstructIterator(ajj* a)
	{
		ayuf((_Iterator_base12*)a);
		return a;
	}

	/// <summary>
	/// Construction from a node and list goes to bdmz through the ajh view.
	/// </summary>
	internal unsafe static aji* ConstructIterator(aji* a, aix* _Pnode, aiv* _Plist)
	{
		bdmz((ajh*)a, _Pnode, _Plist);
		return a;
	}

	internal unsafe static void DestroyIterator(ajj* a)
	{
		ayum((_Iterator_base12*)a);
	}

	internal unsafe static void DestroyIterator(ajh* a)
	{
		DestroyIterator((ajj*)a);
	}

	/// <summary>
	/// The aji destructor goes through ajh to ajj, ending in one ayum call.
	/// </summary>
	internal unsafe static void DestroyIterator(aji* a)
	{
		DestroyIterator((ajh*)a);
	}

	/// <summary>
	/// Teardown of the container base is done by bmmf.
	/// </summary>
	internal unsafe static void DestroyContainer(aiv* a)
	{
		bmmf((_Container_base12*)a);
	}

	internal unsafe static void DestroyListBase(aiy* a)
	{
		bdns((aiw*)a);
	}

	/// <summary>
	/// The account nodes use the same layout: next at 0, prev at 4, record at 8.
	/// </summary>
	internal unsafe static aix** NextNode(aix* _Pnode)
	{
		aix** result = (aix**)_Pnode;
		return result;
	}

	internal unsafe static void AllocatorDestroy(ajc* a, aix** _Ptr)
	{ }

	internal unsafe static void TraitsDestroy(ajc* _Al, aix** _Ptr)
	{
		AllocatorDestroy(_Al, _Ptr);
	}

	internal unsafe static void WrapDestroy(ajd* a, aix** _Ptr)
	{
		TraitsDestroy((ajc*)a, _Ptr);
	}

	internal unsafe static aix** AddressOf(aix** _Val)
	{
		aix** result = _Val;
		return result;
	}

	internal unsafe static aix** PrevNode(aix* _Pnode)
	{
		aix** result = (aix**)((nint)_Pnode + 4);
		return result;
	}

	/// <summary>
	/// Account records are destroyed through bdob.
	/// </summary>
	internal unsafe static void TraitsDestroy(ajc* _Al, s_mobile_account_info* _Ptr)
	{
		bdob(_Al, _Ptr);
	}

	internal unsafe static void WrapDestroy(ajd* a, s_mobile_account_info* _Ptr)
	{
		TraitsDestroy((ajc*)a, _Ptr);
	}

	internal unsafe static s_mobile_account_info* AddressOf(s_mobile_account_info* _Val)
	{
		s_mobile_account_info* result = _Val;
		return result;
	}

	/// <summary>
	/// The record starts at offset 8, inside the 152-byte node that AllocateRaw sizes.
	/// </summary>
	internal unsafe static s_mobile_account_info* NodeValue(aix* _Pnode)
	{
		s_mobile_account_info* result = (s_mobile_account_info*)((nint)_Pnode + 8);
		return result;
	}

	internal unsafe static void AllocatorDeallocate(ajc* a, aix* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static void WrapDeallocate(ajd* a, aix* _Ptr, uint _Count)
	{
		AllocatorDeallocate((ajc*)a, _Ptr, _Count);
	}

	internal unsafe static ajc* ConstructAllocator(ajc* a)
	{
		return a;
	}

	internal unsafe static ajd* ConstructWrapAllocator(ajd* a)
	{
		ConstructAllocator((ajc*)a);
		return a;
	}

	internal unsafe static ajd* GetAllocator(aiw* a, ajd* b)
	{
		ConstructWrapAllocator(b);
		ajd* result = b;
		return result;
	}

	/// <summary>
	/// Clears an account list in the same order as the scalar lists, with bdnu called first and
	/// bdol receiving each old node.
	/// </summary>
	internal unsafe static void ClearList(uw* a)
	{
		bdnu(a, a, 0u);
		// Equals the head when the list is empty, so the loop does not run.
		aix* node = *NextNode(*(aix**)((nint)a + 4));
		*NextNode(*(aix**)((nint)a + 4)) = *(aix**)((nint)a + 4);
		*PrevNode(*(aix**)((nint)a + 4)) = *(aix**)((nint)a + 4);
		*(int*)((nint)a + 8) = 0;
		while (node != *(aix**)((nint)a + 4))
		{
			aix* next = *NextNode(node);
			bdol((aiy*)a, node);
			node = next;
		}
	}

	/// <summary>
	/// Does nothing beyond ClearList, so the head node survives and the count ends at 0.
	/// </summary>
	internal unsafe static void TidyList(uw* a)
	{
		ClearList(a);
	}

	/// <summary>
	/// Allocates n bytes and registers the block with azxd before returning it; the matching
	/// release is a ReleaseTracked helper.
	/// </summary>
	internal unsafe static void* AllocateTracked1(uint n)
	{
		void* memory = @new(n);
		azxd((IGarbageCollectable*)memory);
		void* result = memory;
		return result;
	}

	internal unsafe static void* AllocateTracked2(uint n)
	{
		void* memory = @new(n);
		azxd((IGarbageCollectable*)memory);
		void* result = memory;
		return result;
	}

	/// <summary>
	/// azxe receives the block before delete frees it, so it never sees freed memory.
	/// </summary>
	internal unsafe static void ReleaseTracked1(void* p)
	{
		azxe((IGarbageCollectable*)p);
		delete(p);
	}

	internal unsafe static void* AllocateTracked3(uint n)
	{
		void* memory = @new(n);
		azxd((IGarbageCollectable*)memory);
		void* result = memory;
		return result;
	}

	internal unsafe static void* AllocateTracked4(uint n)
	{
		void* memory = @new(n);
		azxd((IGarbageCollectable*)memory);
		void* result = memory;
		return result;
	}

	/// <summary>
	/// No setup is needed; Validate below always reports 1.
	/// </summary>
	internal unsafe static void Initialize(s_log_db_entry_infos* a)
	{ }

	internal unsafe static byte Validate(s_log_db_entry_infos* a)
	{
		byte result = 1;
		return result;
	}

	internal unsafe static void ReleaseTracked2(void* p)
	{
		azxe((IGarbageCollectable*)p);
		delete(p);
	}

	internal unsafe static void* AllocateTracked5(uint n)
	{
		void* memory = @new(n);
		azxd((IGarbageCollectable*)memory);
		void* result = memory;
		return result;
	}

	internal unsafe static void ReleaseTracked3(void* p)
	{
		azxe((IGarbageCollectable*)p);
		delete(p);
	}

	internal unsafe static void* AllocateTracked6(uint n)
	{
		void* memory = @new(n);
		azxd((IGarbageCollectable*)memory);
		void* result = memory;
		return result;
	}

	internal unsafe static void Initialize(s_mobile_account_info* a)
	{ }

	internal unsafe static byte Validate(s_mobile_account_info* a)
	{
		byte result = 1;
		return result;
	}

	/// <summary>
	/// Passes 0 to aywq for the string at a.
	/// </summary>
	internal unsafe static void TidyString(ea* a)
	{
		aywq(a, 0u);
	}

	/// <summary>
	/// Tidies four strings at offsets 12, 46, 80 and 114, each 34 bytes after the last.
	/// </summary>
	internal unsafe static void DestroyAccountInfo(s_mobile_account_info* a)
	{
		TidyString((ea*)((nint)a + 6 + 6));
		TidyString((ea*)((nint)a + 40 + 6));
		TidyString((ea*)((nint)a + 74 + 6));
		TidyString((ea*)((nint)a + 108 + 6));
	}

	internal unsafe static void ReleaseTracked4(void* p)
	{
		azxe((IGarbageCollectable*)p);
		delete(p);
	}

	internal unsafe static void* AllocateTracked7(uint n)
	{
		void* memory = @new(n);
		azxd((IGarbageCollectable*)memory);
		void* result = memory;
		return result;
	}

	internal unsafe static void ReleaseTracked5(void* p)
	{
		azxe((IGarbageCollectable*)p);
		delete(p);
	}

	internal unsafe static void* AllocateTracked8(uint n)
	{
		void* memory = @new(n);
		azxd((IGarbageCollectable*)memory);
		void* result = memory;
		return result;
	}

	internal unsafe static void Initialize(s_uart_data* a)
	{ }

	internal unsafe static byte Validate(s_uart_data* a)
	{
		byte result = 1;
		return result;
	}

	/// <summary>
	/// The sink pointer is read from offset 6; the const variant below reads the same field.
	/// </summary>
	internal unsafe static cMessageSink* GetMessageSink(ajn* a)
	{
		cMessageSink* result = *(cMessageSink**)((nint)a + 6);
		return result;
	}

	internal unsafe static cMessageSink* GetMessageSinkConst(ajn* a)
	{
		cMessageSink* result = *(cMessageSink**)((nint)a + 6);
		return result;
	}

	/// <summary>
	/// The channel pointer is also at offset 6 of its object.
	/// </summary>
	internal unsafe static cChannel* GetChannel(ajo* a)
	{
		cChannel* result = *(cChannel**)((nint)a + 6);
		return result;
	}

	internal unsafe static cChannel* GetChannelConst(ajo* a)
	{
		cChannel* result = *(cChannel**)((nint)a + 6);
		return result;
	}

	internal unsafe static void ReleaseTracked6(void* p)
	{
		azxe((IGarbageCollectable*)p);
		delete(p);
	}

	internal unsafe static void Initialize(ajo* a)
	{ }

	internal unsafe static byte Validate(ajo* a)
	{
		byte result = 1;
		return result;
	}

	/// <summary>
	/// Teardown is done by aykg on the ISerialize view of the object.
	/// </summary>
	internal unsafe static void DestroySerializable(ajo* a)
	{
		aykg((ISerialize*)a);
	}

	internal unsafe static void ReleaseTracked7(void* p)
	{
		azxe((IGarbageCollectable*)p);
		delete(p);
	}

	internal unsafe static void Initialize(ajn* a)
	{ }

	internal unsafe static byte Validate(ajn* a)
	{
		byte result = 1;
		return result;
	}

	/// <summary>
	/// Reads the int at offset 6 as unsigned, so a stored -1 returns 4294967295.
	/// </summary>
	internal unsafe static uint GetValue(s_uint32* a)
	{
		uint result = (uint)(*(int*)((nint)a + 6));
		return result;
	}

	internal unsafe static void DestroySerializable(ajn* a)
	{
		aykg((ISerialize*)a);
	}

	internal unsafe static void ReleaseTracked8(void* p)
	{
		azxe((IGarbageCollectable*)p);
		delete(p);
	}

	/// <summary>
	/// Same allocate-then-register steps as the other AllocateTracked helpers.
	/// </summary>
	internal unsafe static void* AllocateTracked9(uint n)
	{
		void* memory = @new(n);
		azxd((IGarbageCollectable*)memory);
		void* result = memory;
		return result;
	}

	/// <summary>
	/// Deregisters with azxe, then frees, in that order.
	/// </summary>
	internal unsafe static void ReleaseTracked9(void* p)
	{
		azxe((IGarbageCollectable*)p);
		delete(p);
	}
}
