/*
 * Provides pointer-level helpers for an ordered tree container, plus deque, allocator and iterator
 * wrappers that mostly forward to other routines. Each tree node links left, parent and right and
 * carries a color byte, a nil flag and a value. Tree navigation starts from the head node whose
 * pointer sits at offset 4 of the tree object: the head's parent is the root, and its left and
 * right links are the leftmost and rightmost nodes. The cData routines manage a byte buffer that
 * is either allocated by the object or borrowed from the caller, and each routine that replaces
 * the buffer checks the ownership byte before releasing it. The cObis routines copy, compare and
 * pack string fields.
 */
using System;
using System.Runtime.InteropServices;
using std;
using lorvirio;
internal unsafe partial class Module1{[System.Runtime.CompilerServices.SpecialName]internal static bgg* TreeIteratorCtor(bgg* a,bgg* A_0)
{blfw((bgh*)a,(bgh*)A_0);return a;}[System.Runtime.CompilerServices.SpecialName]internal static bgi* IteratorBaseCtor(bgi* a,bgi* A_0)
{ayuf((_Iterator_base12*)a,(_Iterator_base12*)A_0);return a;}internal static bgj* TreeValCtor(bgj* a,cd* _Parg,bgn* _Al)
{TreeCompCtor((bgl*)a,_Parg,_Al);return a;}internal static bgo** TreeLeftmost(bgj* a)
{bgo**b=NodeLeft((bgo*)*(int*)((nint)a+4));return b;}internal static bgo** TreeRightmost(bgj* a)
{bgo**b=NodeRight((bgo*)*(int*)((nint)a+4));return b;}internal static bgo** TreeRoot(bgj* a)
{bgo**b=NodeParent((bgo*)*(int*)((nint)a+4));return b;}internal static bgn* AllocatorSelf(bgn* a)
{return a;}[return:MarshalAs(UnmanagedType.U1)]internal static bool DequeEmpty(bge* a)
{int e;if(*(int*)((nint)a+16)==0){e=1;}
else{e=0;}
// DequeEmpty is true only when the int at offset 16 of the deque is zero. DequeGetBlock, which
// follows, divides the offset by 4 and masks it with the map size at offset 8 minus one, so the
// mask only wraps correctly when that size is a power of two. For example, offset 9 with a map
// size of 8 gives 9/4=2, and 2&7=2.
bool b=(e!=0);return b;}internal static bgq* PointerAllocatorSelf(bgq* a)
{return a;}internal static bgs* SelectPointerAllocator(bgr* a,bgs* b)
{PointerAllocatorCtor(b);bgs*e=b;return e;}internal static uint DequeGetBlock(bgw* a,uint _Off)
{uint b=(uint)((_Off/4u) &(uint)(*(int*)((nint)a+8)-1));return b;}internal static bgc* DequeIteratorCtor(bgc* a,uint _Off,_Container_base12* _Pdeque)
{blfu((bgf*)a,_Off,_Pdeque);return a;}internal static bgc* DequeIteratorIncrement(bgc* a)
{blhy((bgf*)a);bgc*b=a;return b;}[return:MarshalAs(UnmanagedType.U1)]internal static bool DequeIteratorEquals(bgf* a,bgf* _Right)
{blhz(a,_Right);int e;if(*(int*)((nint)a+8)==*(int*)((nint)_Right+8)){e=1;}
else{e=0;}
// Iterator equality runs blhz first and then compares only the int at offset 8 of each iterator.
// The tree iterator stores its current node at that same offset, and TreeUncheckedIteratorAssign
// copies the iterator base before copying that node pointer. Node layout used below: left at
// offset 0, parent at 4, right at 8, color byte at 12, nil flag at 13, value at 16. The value's
// key is the value pointer itself, reinterpreted.
bool b=(e!=0);return b;}internal static bgd* MapIteratorCtor(bgd* a,bgo* _Pnode,bgx* _Plist)
{TreeIteratorCtor((bgg*)a,_Pnode,_Plist);return a;}internal static bgk* MapIteratorValue(bgd* a)
{bgk*b=blgu((bgg*)a);return b;}internal static bgd* MapIteratorIncrement(bgd* a)
{blia((bgg*)a);bgd*b=a;return b;}internal static bgk* ForwardValue(bgk* _Val)
{bgk*a=MoveValue(_Val);return a;}internal static bgd* MapIteratorAssign(bgd* a,bgd* A_0)
{TreeIteratorAssign((bgg*)a,(bgg*)A_0);bgd*b=a;return b;}internal static void TreeOrphanAll(bgx* a)
{bmmf((_Container_base12*)a);}internal static void DequeOrphanAll(bgw* a)
{bmmf((_Container_base12*)a);}internal static bgg* TreeIteratorAssign(bgg* a,bgg* A_0)
{TreeUncheckedIteratorAssign((bgh*)a,(bgh*)A_0);bgg*b=a;return b;}internal static bgh* TreeUncheckedIteratorAssign(bgh* a,bgh* A_0)
{IteratorBaseAssign((bgi*)a,(bgi*)A_0);*(int*)((nint)a+8)=*(int*)((nint)A_0+8);bgh*b=a;return b;}internal static bgi* IteratorBaseAssign(bgi* a,bgi* A_0)
{ayue((_Iterator_base12*)a,(_Iterator_base12*)A_0);bgi*b=a;return b;}internal static ea* TreeNodeKey(bgj* a,bgo* _Pnode)
{ea*b=TreeValueKey(a,NodeValue(_Pnode));return b;}internal static bgl* TreeCompCtor(bgl* a,cd* __unnamed000,bgn* _Al)
{TreeAllocCtor((bgm*)a,_Al);return a;}internal static cd* TreeComparator(bgl* a,cd* b)
{cd*e=b;return e;}internal static bgz* SelectNodeAllocator(bgp* a,bgz* b)
{NodeAllocatorCtor(b);bgz*e=b;return e;}internal static void NodeAllocatorDeallocate(bgz* a,bgo* _Ptr,uint _Count)
{DeallocateNodes((bhc*)a,_Ptr,_Count);}internal static sbyte* NodeIsNil(bgo* _Pnode)
{sbyte*a=(sbyte*)((nint)_Pnode+13);return a;}internal static bgo** NodeLeft(bgo* _Pnode)
{bgo**a=(bgo**)_Pnode;return a;}internal static bgo** NodeParent(bgo* _Pnode)
{bgo**a=(bgo**)((nint)_Pnode+4);return a;}internal static bgo** NodeRight(bgo* _Pnode)
{bgo**a=(bgo**)((nint)_Pnode+8);return a;}internal static bgk* NodeValue(bgo* _Pnode)
{bgk*a=(bgk*)((nint)_Pnode+16);return a;}internal static bgs* PointerAllocatorCtor(bgs* a)
{PointerAllocatorSelf((bgq*)a);return a;}internal static void TraceEntryAllocatorDeallocate(bgs* a,cTraceEntry** _Ptr,uint _Count)
{DeallocateTraceEntries((bgq*)a,_Ptr,_Count);}internal static void TraceBlockAllocatorDeallocate(bhb* a,cTraceEntry*** _Ptr,uint _Count)
{DeallocateTraceBlocks((bhd*)a,_Ptr,_Count);}internal static bgg* TreeIteratorCtor(bgg* a,bgo* _Pnode,bgx* _Plist)
{blfw((bgh*)a,_Pnode,_Plist);return a;}internal static bgo* TreeIteratorNode(bgh* a)
{bgo*b=(bgo*)*(int*)((nint)a+8);return b;}internal static ea* TreeValueKey(bgj* a,bgk* _Val)
{ea*b=ValueKey(_Val);return b;}internal static bgm* TreeAllocCtor(bgm* a,bgn* _Al)
{blin((bgp*)a,_Al);return a;}internal static bgz* NodeAllocatorCtor(bgz* a)
{WrapAllocatorCtor((bhc*)a);return a;}internal static void DeallocateNodes(bhc* a,bgo* _Ptr,uint __unnamed001)
{delete((void*)_Ptr);}internal static void DeallocateTraceEntries(bgq* a,cTraceEntry** _Ptr,uint __unnamed001)
{delete((void*)_Ptr);}internal static void DeallocateTraceBlocks(bhd* a,cTraceEntry*** _Ptr,uint __unnamed001)
{delete((void*)_Ptr);}internal static void DequeIteratorAdopt(bgf* a,bgw* _Pdeque)
{ayuh((_Iterator_base12*)a,(_Container_base12*)_Pdeque);}internal static bgh* TreeIteratorIncrement(bgh* a)
{bgo*b;if(*NodeIsNil((bgo*)*(int*)((nint)a+8))!=0){}
else if(*NodeIsNil((bgo*)*(int*)NodeRight((bgo*)*(int*)((nint)a+8)))==0){*(int*)((nint)a+8)=(int)TreeMin((bgo*)*(int*)NodeRight((bgo*)*(int*)((nint)a+8)));}
else{while(true){b=(bgo*)*(int*)NodeParent((bgo*)*(int*)((nint)a+8));if(*NodeIsNil(b)!=0||*(int*)((nint)a+8)!=*(int*)NodeRight(b)){break;}
*(int*)((nint)a+8)=(int)b;}
*(int*)((nint)a+8)=(int)b;}
// TreeIteratorIncrement leaves an iterator on the head unchanged. Otherwise, if the right child is
// real, it moves to the minimum of that subtree; if not, it climbs while the current node is its
// parent's right child and then takes the parent. From the largest node the climb ends at the
// head, which serves as the end position. The rotations below keep in-order sequence. A left
// rotation lifts the right child into the node's place, hands that child's left subtree to the
// node as its new right subtree, and updates the head's root link when the node was the root. A
// right rotation mirrors this.
bgh*e=a;return e;}internal static bgi* IteratorBaseCtor(bgi* a)
{ayuf((_Iterator_base12*)a);return a;}internal static void TreeRotateLeft(bgj* a,bgo* _Wherenode)
{bgo*b=(bgo*)*(int*)NodeRight(_Wherenode);*(int*)NodeRight(_Wherenode)=*(int*)NodeLeft(b);if(*NodeIsNil((bgo*)*(int*)NodeLeft(b))==0){*(int*)NodeParent((bgo*)*(int*)NodeLeft(b))=(int)_Wherenode;}
*(int*)NodeParent(b)=*(int*)NodeParent(_Wherenode);if(_Wherenode==((bgo*)(uint)(*(int*)TreeRoot(a)))){*(int*)TreeRoot(a)=(int)b;}
else if(_Wherenode==((bgo*)(uint)(*(int*)NodeLeft((bgo*)*(int*)NodeParent(_Wherenode))))){*(int*)NodeLeft((bgo*)*(int*)NodeParent(_Wherenode))=(int)b;}
else{*(int*)NodeRight((bgo*)*(int*)NodeParent(_Wherenode))=(int)b;}
*(int*)NodeLeft(b)=(int)_Wherenode;*(int*)NodeParent(_Wherenode)=(int)b;}internal static void TreeRotateRight(bgj* a,bgo* _Wherenode)
{bgo*b=(bgo*)*(int*)NodeLeft(_Wherenode);*(int*)NodeLeft(_Wherenode)=*(int*)NodeRight(b);if(*NodeIsNil((bgo*)*(int*)NodeRight(b))==0){*(int*)NodeParent((bgo*)*(int*)NodeRight(b))=(int)_Wherenode;}
*(int*)NodeParent(b)=*(int*)NodeParent(_Wherenode);if(_Wherenode==((bgo*)(uint)(*(int*)TreeRoot(a)))){*(int*)TreeRoot(a)=(int)b;}
else if(_Wherenode==((bgo*)(uint)(*(int*)NodeRight((bgo*)*(int*)NodeParent(_Wherenode))))){*(int*)NodeRight((bgo*)*(int*)NodeParent(_Wherenode))=(int)b;}
else{*(int*)NodeLeft((bgo*)*(int*)NodeParent(_Wherenode))=(int)b;}
*(int*)NodeRight(b)=(int)_Wherenode;*(int*)NodeParent(_Wherenode)=(int)b;}internal static bhc* WrapAllocatorCtor(bhc* a)
{return a;}internal static sbyte* NodeColor(bgo* _Pnode)
{sbyte*a=(sbyte*)((nint)_Pnode+12);return a;}internal static bgo* TreeMax(bgo* _Pnode)
{while(*NodeIsNil((bgo*)*(int*)NodeRight(_Pnode))==0){_Pnode=(bgo*)*(int*)NodeRight(_Pnode);}
// TreeMax follows right links until the next right child carries the nil flag, so it returns the
// last real node on that path; the node passed in must itself be real.
bgo*a=_Pnode;return a;}internal static bgo* TreeMin(bgo* _Pnode)
{while(*NodeIsNil((bgo*)*(int*)NodeLeft(_Pnode))==0){_Pnode=(bgo*)*(int*)NodeLeft(_Pnode);}
// TreeMin is the left-hand mirror; the increment uses it to find the successor inside a right
// subtree. The node allocators below all end in AllocateNodes and delete.
bgo*a=_Pnode;return a;}internal static bgo* NodeAllocatorAllocate(bgz* a,uint _Count)
{bgo*b=WrapAllocatorAllocate((bhc*)a,_Count);return b;}internal static bgo* WrapAllocatorAllocate(bhc* a,uint _Count)
{bgo*b=AllocateNodes(_Count,null);return b;}internal static void TraceEntryAllocatorDestroy(bgs* a,cTraceEntry** _Ptr)
{DestroyTraceEntry((bgq*)a,_Ptr);}internal static bgk* MoveValue(bgk* _Val)
{bgk*a=_Val;return a;}internal static void NodeAllocatorDestroy(bgz* a,bgk* _Ptr)
{WrapAllocatorDestroy((bhc*)a,_Ptr);}internal static bhb* TraceBlockAllocatorCopy(bhb* a,bgs* _Right)
{BlockAllocatorConvert((bhd*)a,(bgq*)_Right);return a;}internal static void TraceBlockAllocatorDestroy(bgs* a,cTraceEntry*** _Ptr)
{DestroyTraceBlock((bgq*)a,_Ptr);}internal static hr* NodePointerAllocatorCopy(hr* a,bgz* _Right)
{NodePointerAllocatorConvert((kw*)a,(bhc*)_Right);return a;}internal static bgo** ForwardNodePointer(bgo** _Val)
{bgo**a=_Val;return a;}internal static void NodePointerDestroy(bgz* a,bgo** _Ptr)
{WrapNodePointerDestroy((bhc*)a,_Ptr);}internal static ea* ValueKey(bgk* _Val)
{ea*a=(ea*)_Val;return a;}internal static void NodePointerConstruct(bgz* a,bgo** _Ptr,bgo** b)
{WrapNodePointerConstruct((bhc*)a,_Ptr,ForwardNodePointerArg(b));}internal static bgo* AllocateNodes(uint _Count,bgo* __unnamed001)
{void*a=null;if(_Count==0){}
else{if(89478485>=_Count){a=@new(_Count*48u);}
// A node takes 48 bytes, and 89478485 is the largest count whose product with 48 fits in 32 bits
// (89478485*48 = 4294967280). A larger count leaves the pointer null and reaches bmme, as a failed
// @new does.
if(a==null){bmme();}}
// A zero count returns null without calling bmme. AllocatorMaxSize reports the same 89478485
// limit.
bgo*b=(bgo*)a;return b;}internal static void DestroyTraceEntry(bgq* _Al,cTraceEntry** _Ptr)
{DestroyTraceEntryImpl(_Al,_Ptr);}internal static void WrapAllocatorDestroy(bhc* _Al,bgk* _Ptr)
{DestroyValue(_Al,_Ptr);}internal static bhd* BlockAllocatorConvert(bhd* a,bgq* A_0)
{return a;}internal static void DestroyTraceBlock(bgq* _Al,cTraceEntry*** _Ptr)
{DestroyTraceBlockImpl(_Al,_Ptr);}internal static kw* NodePointerAllocatorConvert(kw* a,bhc* A_0)
{return a;}internal static void WrapNodePointerDestroy(bhc* _Al,bgo** _Ptr)
{DestroyNodePointerImpl(_Al,_Ptr);}internal static bgo** ForwardNodePointerArg(bgo** _Arg)
{bgo**a=_Arg;return a;}internal static void WrapNodePointerConstruct(bhc* _Al,bgo** _Ptr,bgo** a)
{blki(_Al,_Ptr,ForwardNodePointerArg(a));}internal static void TraceMapIteratorIncrement(bhh* a)
{blea((bgd*)a);}internal static uint TreeSize(bgj* a)
{uint b=(uint)(*(int*)((nint)a+8));return b;}internal static bgg* TreeIteratorCtor(bgg* a)
{blfw((bgh*)a);return a;}internal static bgh* TreeIteratorDecrement(bgh* a)
{bgo*b;if(*NodeIsNil((bgo*)*(int*)((nint)a+8))!=0){*(int*)((nint)a+8)=*(int*)NodeRight((bgo*)*(int*)((nint)a+8));}
else if(*NodeIsNil((bgo*)*(int*)NodeLeft((bgo*)*(int*)((nint)a+8)))==0){*(int*)((nint)a+8)=(int)TreeMax((bgo*)*(int*)NodeLeft((bgo*)*(int*)((nint)a+8)));}
else{while(true){b=(bgo*)*(int*)NodeParent((bgo*)*(int*)((nint)a+8));if(*NodeIsNil(b)!=0||*(int*)((nint)a+8)!=*(int*)NodeLeft(b)){break;}
*(int*)((nint)a+8)=(int)b;}
// The climb stops when the parent is the head or when the current node is not its parent's left
// child. The parent is taken only if the current node is not flagged nil.
if(*NodeIsNil((bgo*)*(int*)((nint)a+8))==0){*(int*)((nint)a+8)=(int)b;}}
// Decrementing from the head moves to the head's right link, the rightmost node, so stepping back
// from the end yields the largest key. From a node with a real left subtree it moves to that
// subtree's maximum.
bgh*e=a;return e;}internal static void DestroyTraceEntryImpl(bgq* a,cTraceEntry** _Ptr)
{}internal static void NodeAllocatorConstruct(bgz* a,bgk* _Ptr,piecewise_construct_t* b,ki* e,fg* n)
{WrapAllocatorConstruct((bhc*)a,_Ptr,ayou(b),ayot(e),ayos(n));}internal static bgk* ForwardValueArg(bgk* _Arg)
{bgk*a=_Arg;return a;}internal static void DestroyValue(bhc* a,bgk* _Ptr)
{ValueDestructor(_Ptr,0u);}internal static void DestroyTraceBlockImpl(bgq* a,cTraceEntry*** _Ptr)
{}internal static void DestroyNodePointerImpl(bhc* a,bgo** _Ptr)
{}internal static void* ValueDestructor(bgk* a,uint A_0)
{ValueDestroyMembers(a);if((A_0 &1u)!=0u){delete((void*)(ea*)a);}
// The value is always destroyed through ayvt. Its memory is deleted only when bit 0 of the flag is
// set. DestroyValue passes 0, because the value lives inside a node whose storage DeallocateNodes
// releases separately.
void*b=(void*)(ea*)a;return b;}internal static void ValueDestroyMembers(bgk* a)
{ayvt((ea*)a);}internal static bgd* MapIteratorDecrement(bgd* a)
{bljy((bgg*)a);bgd*b=a;return b;}internal static uint NodeAllocatorMaxSize(bgz* a)
{uint b=WrapAllocatorMaxSize((bhc*)a);return b;}internal static uint WrapAllocatorMaxSize(bhc* _Al)
{uint a=AllocatorMaxSize(_Al);return a;}internal static uint AllocatorMaxSize(bhc* a)
{uint b=89478485u;return b;}internal static void WrapAllocatorConstruct(bhc* _Al,bgk* _Ptr,piecewise_construct_t* a,ki* b,fg* e)
{blku(_Al,_Ptr,ayou(a),ayot(b),ayos(e));}internal static bgo* TreeNodeForValue(bgj* a,bgo* _Node,bgk* __unnamed001)
{bgo*b=_Node;return b;}internal static bgd* ForwardIterator(bgd* _Arg)
{bgd*a=_Arg;return a;}internal static bgd* ForwardIteratorArg(bgd* _Arg)
{bgd*a=_Arg;return a;}internal static void CriticalSectionBlockLeave(cCriticalSection.Block* a)
{bkxp((cCriticalSection*)*(int*)((nint)a+0));}internal static cCriticalSection.Block* CriticalSectionBlockEnter(cCriticalSection.Block* a,cCriticalSection* _cs)
{*(int*)((nint)a+0)=(int)_cs;bkxo((cCriticalSection*)*(int*)((nint)a+0));return a;}internal static void TracepointSetDomain(cTracepoint* a,ea* _domain)
{bmtw((ea*)((nint)a+0),_domain);}internal static ushort Crc16Initial()
{ushort a=65535;return a;}[return:MarshalAs(UnmanagedType.U1)]internal static unsafe bool Crc16Check(sbyte* data,int len,ushort crc16)
{bool a;ushort b=bllh(data,len,65535);int e;if(b==crc16){e=1;}
else{e=0;}
// Crc16Check computes bllh over the data with the same starting value 65535 that Crc16Initial
// returns, and it is true only on an exact match. The cData layout used below: byte 0 is set to 1
// when the buffer was allocated by the object, the buffer pointer is at 1, the length at 5, the
// null flag at 9, a separately freed C string at 10, the separator string at 14 and the mode flag
// at 42.
a=(e!=0);return a;}internal static void DataSetSeparator(cData* a,ea* separator)
{bmtw((ea*)((nint)a+14),separator);}internal static void DataSetMode(cData* a,[MarshalAs(UnmanagedType.U1)]bool mode)
{*(bool*)((nint)a+42)=mode;}internal static void DataSetString(cData* a,ea* _str)
{DataSet(a,(byte*)azzv(_str),ayva(_str),true);}internal static void DataClear(cData* a,[MarshalAs(UnmanagedType.U1)]bool _safe)
{bool b=true;if(*(byte*)a==1&& *(int*)((nint)a+10)!=0){free((void*)*(int*)((nint)a+10));*(int*)((nint)a+10)=0;}
// When _safe is true, DataLength bytes are overwritten with zeros before bmmc releases the buffer,
// so the contents do not linger in freed memory.
if(*(byte*)a==1&& *(int*)((nint)a+1)!=0){if(_safe==b){memset((void*)*(int*)((nint)a+1),0,DataLength(a));}
// Only an owned buffer is reset, which clears pointer, length and ownership and sets the null
// flag. A borrowed buffer keeps its pointer and length, and its null flag is left as it was.
bmmc((void*)*(int*)((nint)a+1));*(int*)((nint)a+1)=0;*(int*)((nint)a+5)=0;*(sbyte*)a=0;*(sbyte*)((nint)a+9)=1;}}[return:MarshalAs(UnmanagedType.U1)]internal static bool DataIsNull(cData* a)
{bool b=(*(byte*)((nint)a+9)!=0);return b;}[return:MarshalAs(UnmanagedType.U1)]internal static bool DataSet(cData* a,byte* _data,uint _len,[MarshalAs(UnmanagedType.U1)]bool _copybuf)
{bool n=true;bool b;if(_copybuf==n){if(*(byte*)a==1&& *(int*)((nint)a+1)!=0){bmmc((void*)*(int*)((nint)a+1));}
byte*e=(byte*)bmmk(_len);*(int*)((nint)a+1)=(int)e;if(*(int*)((nint)a+1)!=0){*(int*)((nint)a+5)=(int)_len;memcpy((void*)*(int*)((nint)a+1),_data,(uint)(*(int*)((nint)a+5)));*(sbyte*)a=1;*(sbyte*)((nint)a+9)=0;b=true;}
else{*(sbyte*)((nint)a+9)=1;b=false;}}
else{if(*(byte*)a==1&& *(int*)((nint)a+1)!=0){bmmc((void*)*(int*)((nint)a+1));}
*(int*)((nint)a+1)=(int)_data;*(int*)((nint)a+5)=(int)_len;*(sbyte*)a=0;*(sbyte*)((nint)a+9)=0;b=true;}
// In copy mode DataSet releases an owned buffer, allocates _len bytes with bmmk and copies them
// in. On allocation failure it sets the null flag and returns false. Otherwise it stores the
// caller's pointer and length directly, with the ownership byte at 0, so that memory must outlive
// the object. DataAt adds _pos to the buffer pointer without checking it against DataLength.
return b;}internal static byte* DataAt(cData* a,uint _pos)
{byte*b=(byte*)(unchecked((nint)*(int*)((nint)a+1)+ (int)_pos));return b;}internal static uint DataLength(cData* a)
{uint b=(uint)(*(int*)((nint)a+5));return b;}internal static uint DataAppend(cData* a,cData* data)
{uint b=DataAppend(a,DataAt(data,0u),DataLength(data));return b;}internal static uint DataAppend(cData* a,byte* _byte)
{uint b=DataAppend(a,_byte,1u);return b;}internal static uint DataAppend(cData* a,byte* _data,uint _len)
{byte*b;uint e;if((_data==null)|| (_len==0u))
{e=DataLength(a);}
else
{b=(byte*)bmmk(unchecked(DataLength(a)+ _len));if((*(int*)((nint)a+1)!=0)&& DataLength(a)>0u){memcpy((byte*)(unchecked((nint)b+ 0)),(void*)*(int*)((nint)a+1),DataLength(a));}
// The old bytes are copied into the new buffer before the old buffer is released, and only an
// owned buffer is released.
if(*(byte*)a==1&& *(int*)((nint)a+1)!=0){bmmc((void*)*(int*)((nint)a+1));}
// New bytes are placed after the old length before the length is updated. For example, a 3-byte
// buffer appended with 2 bytes gets a 5-byte allocation, the new bytes land at positions 3 and 4,
// and 5 is returned. The result is always owned.
memcpy((byte*)(unchecked((nint)b+ (int)DataLength(a))),_data,_len);*(int*)((nint)a+5)=(int)unchecked(DataLength(a)+ _len);*(sbyte*)a=1;*(int*)((nint)a+1)=(int)b;*(sbyte*)((nint)a+9)=0;e=DataLength(a);}
// A null pointer or a zero length leaves the buffer untouched and returns the current length.
return e;}internal static uint DataAppend(cData* a,ea* _data)
{uint b=DataAppend(a,(byte*)azzv(_data),ayva(_data));return b;}internal static uint DataCopyRange(cData* a,cData* _dest,uint start,uint _count)
{uint b;if(DataLength(a)>=unchecked(start+ _count))
{DataClear(_dest,false);DataSet(_dest,DataAt(a,start),_count,true);b=_count;}
else
{b=0u;}
// The range is copied only when start+_count is within the length. With length 10, start 4 and
// count 6 it copies bytes 4 to 9 and returns 6; with start 5 and count 6 it returns 0 and leaves
// _dest as it was. _dest is cleared without wiping and then gets its own copy.
return b;}internal static uint DataToArray(cData* a,ne* _array)
{if((uint)(*(int*)((nint)a+5))>0u){aztp(_array,(byte*)*(int*)((nint)a+1),(uint)(*(int*)((nint)a+5)));}
uint b=(uint)(*(int*)((nint)a+5));return b;}internal static uint DataFromArray(cData* a,ne* _array)
{if(azue(_array)>0u){DataSet(a,aztq(_array),azue(_array),true);}
uint b=(uint)(*(int*)((nint)a+5));return b;}internal static cData* DataAssign(cData* a,cData* _data)
{cData*b;if((cData*)a!=(cData*)_data)
{if(*(byte*)a==1&& *(int*)((nint)a+1)!=0){bmmc((void*)*(int*)((nint)a+1));}
*(int*)((nint)a+10)=0;*(int*)((nint)a+1)=0;*(int*)((nint)a+5)=0;*(sbyte*)a=0;bmtw((ea*)((nint)a+14),(ea*)((nint)_data+14));*(byte*)((nint)a+42)=*(byte*)((nint)_data+42);if((*(int*)((nint)_data+1)!=0)&& (uint)(*(int*)((nint)_data+5))>0u)
{if(*(byte*)_data!=0)
{byte*e=(byte*)bmmk((uint)(*(int*)((nint)_data+5)));*(int*)((nint)a+1)=(int)e;if(*(int*)((nint)a+1)!=0)
{memcpy((void*)*(int*)((nint)a+1),(void*)*(int*)((nint)_data+1),(uint)(*(int*)((nint)_data+5)));*(int*)((nint)a+5)=*(int*)((nint)_data+5);*(sbyte*)a=1;}}
else
{*(int*)((nint)a+1)=*(int*)((nint)_data+1);*(int*)((nint)a+5)=*(int*)((nint)_data+5);}}
*(byte*)((nint)a+9)=*(byte*)((nint)_data+9);if(*(int*)((nint)_data+10)!=0)
{if(*(byte*)_data!=0){*(int*)((nint)a+10)=(int)strdup((sbyte*)*(int*)((nint)_data+10));}
else
{*(int*)((nint)a+10)=*(int*)((nint)_data+10);}}}
// Self-assignment changes nothing. Otherwise the owned buffer is released, and the separator, mode
// and null flag are copied. The source's buffer and the C string at offset 10 are duplicated (bmmk
// and memcpy, or strdup) when the source owns them, and shared as borrowed pointers when it does
// not. If bmmk fails, the target stays empty with length 0.
b=a;return b;}[return:MarshalAs(UnmanagedType.U1)]internal static bool DataLess(cData* a,cData* _data)
{bool b;if((*(int*)((nint)a+1)!=0)&& (*(int*)((nint)_data+1)!=0)&& (uint)(*(int*)((nint)a+5))<=(uint)(*(int*)((nint)_data+5))&& (memcmp((void*)*(int*)((nint)a+1),(void*)*(int*)((nint)_data+1),(uint)(*(int*)((nint)a+5)))<0))
{b=true;}
else if((uint)(*(int*)((nint)a+5))<(uint)(*(int*)((nint)_data+5)))
{b=true;}
else
{b=false;}
// With both buffers present, a is less when it is no longer than _data and memcmp over a's length
// is negative; failing that, any shorter a is less. So "ab" is less than "ac", and "b" is less
// than "ab" through the length test.
return b;}[return:MarshalAs(UnmanagedType.U1)]internal static bool DataEquals(cData* a,cData* _data)
{bool b;if((*(int*)((nint)a+1)!=0)&& (*(int*)((nint)_data+1)!=0)&& (*(int*)((nint)a+5)==*(int*)((nint)_data+5))&& (memcmp((void*)*(int*)((nint)a+1),(void*)*(int*)((nint)_data+1),(uint)(*(int*)((nint)a+5)))==0))
{b=true;}
else
{b=false;}
// Equality needs both buffer pointers to be present, so two objects without buffers are never
// equal even though both have length 0.
return b;}[return:MarshalAs(UnmanagedType.U1)]internal static unsafe bool DataNotEquals(cData* a,cData* _data)
{int e;if(!DataEquals(a,_data)){e=1;}
else{e=0;}
// The negation below is the exact inverse of DataEquals. ObisShortAssign copies the three strings
// at offsets 0, 28 and 56.
bool b=(e!=0);return b;}internal static cObis.cShort* ObisShortAssign(cObis.cShort* a,cObis.cShort* cde)
{bmtw((ea*)((nint)a+0),(ea*)((nint)cde+0));bmtw((ea*)((nint)a+28),(ea*)((nint)cde+28));bmtw((ea*)((nint)a+56),(ea*)((nint)cde+56));cObis.cShort*b=a;return b;}[return:MarshalAs(UnmanagedType.U1)]internal static unsafe bool ObisShortEquals(cObis.cShort* a,cObis.cShort* cde)
{int b;if(ayfr((ea*)((nint)a+0),(ea*)((nint)cde+0))&& ayfr((ea*)((nint)a+28),(ea*)((nint)cde+28))&& ayfr((ea*)((nint)a+56),(ea*)((nint)cde+56))){b=1;}
else{b=0;}
// ObisShortEquals requires ayfr to hold for all three fields, checked left to right with
// short-circuiting.
bool e=(b!=0);return e;}[return:MarshalAs(UnmanagedType.U1)]internal static unsafe bool ObisShortIsSet(cObis.cShort* a)
{int b;if(azih((ea*)((nint)a+0))&& azih((ea*)((nint)a+28))&& azih((ea*)((nint)a+56))){b=0;}
else{b=1;}
// ObisShortIsSet is false only when azih holds for all three fields, and true if any field fails
// that test.
bool e=(b!=0);return e;}internal static ulong ObisShortToNumber(cObis.cShort* a)
{ulong b=0u;if(!azih((ea*)((nint)a+0)))
{b+=(ulong)atoi(aynz((ea*)((nint)a+0)))<< 16;}
// The first field goes to bits 16 and up. For example, fields "1", "8" and "0" give 65536+2048+0 =
// 67584. A field for which azih holds contributes 0.
if(!azih((ea*)((nint)a+28)))
{b+=(ulong)atoi(aynz((ea*)((nint)a+28)))<< 8;}
// The second field is shifted by 8 and the third is added unshifted.
if(!azih((ea*)((nint)a+56)))
{b+=(ulong)atoi(aynz((ea*)((nint)a+56)));}
// ObisAssign copies the strings at offsets 0 and 28, the nested cShort at 56 and the string at
// 140.
ulong e=b;return e;}internal static cObis* ObisAssign(cObis* a,cObis* obis)
{bmtw((ea*)((nint)a+0),(ea*)((nint)obis+0));bmtw((ea*)((nint)a+28),(ea*)((nint)obis+28));ObisShortAssign((cObis.cShort*)((nint)a+56),(cObis.cShort*)((nint)obis+56));bmtw((ea*)((nint)a+140),(ea*)((nint)obis+140));cObis*b=a;return b;}[return:MarshalAs(UnmanagedType.U1)]internal static bool ObisEquals(cObis* a,cObis* obis)
{int b;if(ayfr((ea*)((nint)a+0),(ea*)((nint)obis+0))&& ayfr((ea*)((nint)a+28),(ea*)((nint)obis+28))&& ObisShortEquals((cObis.cShort*)((nint)a+56),(cObis.cShort*)((nint)obis+56))&& ayfr((ea*)((nint)a+140),(ea*)((nint)obis+140))){b=1;}
else{b=0;}
// ObisEquals needs all four parts to match, including the nested cShort through ObisShortEquals.
bool e=(b!=0);return e;}}
