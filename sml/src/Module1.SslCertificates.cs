/*
 * Provides low-level helpers that read and write fields at fixed byte offsets inside native
 * structures, plus thin wrappers around OpenSSL for TLS sessions, X.509 certificates, certificate
 * requests, key pairs and engine selection. Scalar wrappers keep their value at one shared offset.
 * Objects made with CollectableNew are released by Delete helpers that call azxe before delete.
 * Certificates and requests each hold one OpenSSL handle and free it when a new one is loaded. Key
 * pairs do the same only while their ownership byte is zero. Session write, read, pending and
 * shutdown calls are bracketed by bjht calls, with false before the OpenSSL call and true after.
 * Most other members are one-line construct, destroy, forward and copy steps that chain into a
 * single call.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Scalar wrappers (uint16, uint32, bool) store their value at this byte offset; AssignScalar,
    /// UInt16GetValue, BoolGetValue and the UInt16 send and receive code all read or write there.
    /// </summary>
    private const int ScalarValueOffset = 6;
    /// <summary>
    /// Offset of the current node pointer inside a tree iterator, used by CopyTreeIterator and
    /// DecrementTreeIterator; TreeSizeOffset has the same value but is read from a tree object.
    /// </summary>
    private const int TreeNodeOffset = 8;
    private const int TreeSizeOffset = 8;
    /// <summary>
    /// StringIsEmpty treats the int at this offset of a string object as its length.
    /// </summary>
    private const int StringSizeOffset = 20;

    /// <summary>
    /// The open flag is one byte at 72, the context pointer directly follows at 73 and the
    /// connection pointer at 77, so these fields sit packed without padding. At 291 is an int to
    /// which 6 is added before it is passed to bjht.
    /// </summary>
    private const int SessionOpenOffset = 72;
    private const int SessionContextOffset = 73;
    private const int SessionConnectionOffset = 77;
    private const int SessionRegistrationOffset = 291;

    /// <summary>
    /// A cKeyPair starts with a one-byte ownership flag and its key pointer follows directly at
    /// offset 1.
    /// </summary>
    private const int KeyPairKeyOffset = 1;

    /// <summary>
    /// Largest count whose byte size fits in a uint: 51130563 * 84 = 4294967292, while one more
    /// node gives 4294967376, above uint.MaxValue of 4294967295. AllocateNodeArray checks this
    /// bound before multiplying.
    /// </summary>
    private const uint MaxNodeCount = 51130563u;
    private const uint NodeSize = 84u;

    /// <summary>
    /// These match OpenSSL's SSL_ERROR_WANT_WRITE, X509_V_ERR_CERT_NOT_YET_VALID and
    /// X509_V_ERR_CERT_HAS_EXPIRED.
    /// </summary>
    private const int SslErrorWantWrite = 3;
    private const int X509ErrorCertificateNotYetValid = 9;
    private const int X509ErrorCertificateHasExpired = 10;

    /// <summary>
    /// Ex-data slot on the engine where UseEngineKey stores the key identifier. The next four match
    /// OpenSSL's EVP_PKEY_RSA, EVP_PKEY_EC, the public exponent 65537 and OPENSSL_EC_NAMED_CURVE.
    /// </summary>
    private const int EngineKeyExDataIndex = 2;
    private const int EvpPkeyRsa = 6;
    private const int EvpPkeyEc = 408;
    private const uint RsaPublicExponent = 65537u;
    private const int OpenSslNamedCurve = 1;

    /// <summary>
    /// Copies field by field: a uint32 at offset 6, a uuid at 16 and three strings at 45, 79 and
    /// 113, each through its own assign helper. The pointer check makes assigning an object to
    /// itself a no-op.
    /// </summary>
    internal static unsafe lorvirio.ccScmProcessInfo* ProcessInfoAssign(lorvirio.ccScmProcessInfo* target, lorvirio.ccScmProcessInfo* _processInfo)
    {
        if (target != _processInfo)
        {
            AssignUInt32((lorvirio.s_uint32*)((byte*)target + 6), (lorvirio.s_uint32*)((byte*)_processInfo + 6));
            blrr((lorvirio.s_uuid*)((byte*)target + 16), (lorvirio.s_uuid*)((byte*)_processInfo + 16));
            azyv((lorvirio.s_string*)((byte*)target + 45), (lorvirio.s_string*)((byte*)_processInfo + 45));
            azyv((lorvirio.s_string*)((byte*)target + 79), (lorvirio.s_string*)((byte*)_processInfo + 79));
            azyv((lorvirio.s_string*)((byte*)target + 113), (lorvirio.s_string*)((byte*)_processInfo + 113));
        }

        return target;
    }

    /// <summary>
    /// Copies the 4-byte value at ScalarValueOffset; comparing pointers first makes self-assignment
    /// a no-op.
    /// </summary>
    internal static unsafe lorvirio.ls* AssignScalar(lorvirio.ls* target, lorvirio.ls* source)
    {
        if (target != source)
        {
            *(int*)((byte*)target + ScalarValueOffset) = *(int*)((byte*)source + ScalarValueOffset);
        }

        return target;
    }

    internal static unsafe lorvirio.s_uint32* AssignUInt32(lorvirio.s_uint32* target, lorvirio.s_uint32* source)
    {
        AssignScalar((lorvirio.ls*)target, (lorvirio.ls*)source);
        return target;
    }

    /// <summary>
    /// Stores a raw uint into the wrapper at the same offset SetUInt32 writes.
    /// </summary>
    internal static unsafe lorvirio.s_uint32* AssignUInt32(lorvirio.s_uint32* target, uint* value)
    {
        *(int*)((byte*)target + ScalarValueOffset) = *(int*)value;
        return target;
    }

    internal static unsafe void ProcessInfoDelete(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    /// <summary>
    /// Reset and Validate hooks for these types do no work: resets leave the object unchanged and
    /// validates report 1.
    /// </summary>
    internal static unsafe void ProcessInfoReset(lorvirio.ccScmProcessInfo* processInfo)
    {
    }

    internal static unsafe byte ProcessInfoValidate(lorvirio.ccScmProcessInfo* processInfo)
    {
        return 1;
    }

    internal static unsafe byte RunLevelValidate(lorvirio.ccScmRunLevel* runLevel)
    {
        return 1;
    }

    internal static unsafe void RunLevelReset(lorvirio.ccScmRunLevel* runLevel)
    {
    }

    /// <summary>
    /// Construction chains down: ConstructTree casts to ConstructTreeValue, which casts to
    /// ConstructPair, which calls azcu with the allocator. On the destroy side DestroyTreeValue and
    /// DestroyPair end in azdj.
    /// </summary>
    internal static unsafe std.lw* ConstructPair(std.lw* pair, std.lv* _Al)
    {
        azcu((std.lq*)pair, _Al);
        return pair;
    }

    /// <summary>
    /// The second argument is accepted but not passed on.
    /// </summary>
    internal static unsafe std.lh* ConstructTreeValue(std.lh* treeValue, std.ce* unused, std.lv* _Al)
    {
        ConstructPair((std.lw*)treeValue, _Al);
        return treeValue;
    }

    internal static unsafe std.lb* ConstructTree(std.lb* tree, std.ce* _Parg, std.lv* _Al)
    {
        ConstructTreeValue((std.lh*)tree, _Parg, _Al);
        return tree;
    }

    /// <summary>
    /// The Forward, ForwardArgument and ForwardValue overloads return their argument unchanged and
    /// only keep the call shapes of the chained helpers.
    /// </summary>
    internal static unsafe std.lv* Forward(std.lv* allocator) { return allocator; }

    internal static unsafe lorvirio.la* MapConstruct(lorvirio.la* map)
    {
        azcz((std.lx*)map);
        return map;
    }

    internal static unsafe void DestroyContainer(std.ll* container)
    {
        bmmf((std._Container_base12*)container);
    }

    /// <summary>
    /// Returns the allocator untouched; source is never read.
    /// </summary>
    internal static unsafe std.kw* ConvertAllocator(std.kw* allocator, std.lm* source)
    {
        return allocator;
    }

    internal static unsafe std.hr* CopyAllocator(std.hr* allocator, std.lo* _Right)
    {
        ConvertAllocator((std.kw*)allocator, (std.lm*)_Right);
        return allocator;
    }

    internal static unsafe void DestroyPair(std.lw* pair)
    {
        azdj((std.lq*)pair);
    }

    internal static unsafe void DestroyTreeValue(std.lh* treeValue)
    {
        DestroyPair((std.lw*)treeValue);
    }

    internal static unsafe void DestroyTree(std.lx* tree)
    {
        azdn((std.lb*)tree);
    }

    internal static unsafe void MapDestroy(lorvirio.la* map)
    {
        DestroyTree((std.lx*)map);
    }

    internal static unsafe void MapStringStringDestroy(lorvirio.s_map_string_string* map)
    {
        azdq((lorvirio.ly*)map);
    }

    internal static unsafe void MapStringStringReset(lorvirio.s_map_string_string* map)
    {
    }

    internal static unsafe byte MapStringStringValidate(lorvirio.s_map_string_string* map)
    {
        return 1;
    }

    /// <summary>
    /// Loads from an XML node pointer and node name; the later overload loads from a serialize
    /// buffer, and both defer to azdx on the same cast map.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool MapStringStringLoad(lorvirio.s_map_string_string* map, _xmlNode** xnode, sbyte* _nodeName)
    {
        bool result = azdx((lorvirio.ly*)map, xnode, _nodeName);
        return result;
    }

    /// <summary>
    /// A tuple's first word is a pointer to the string, and this reads it out.
    /// </summary>
    internal static unsafe lorvirio.s_string* GetTupleString(std.ml* _Tuple)
    {
        lorvirio.s_string* result = Forward(*(lorvirio.s_string**)_Tuple);
        return result;
    }

    internal static unsafe std.ml* Forward(std.ml* _Arg)
    {
        std.ml* result = _Arg;
        return result;
    }

    internal static unsafe std.fg* GetTupleProxy(std.ml* tuple)
    {
        std.fg* result = (std.fg*)tuple;
        return result;
    }

    internal static unsafe lorvirio.s_string* Forward(lorvirio.s_string* _Arg)
    {
        lorvirio.s_string* result = _Arg;
        return result;
    }

    /// <summary>
    /// ayok sets up the target from the proxy view of the source, then the string pointer in the
    /// first slot is copied across; the source keeps its pointer.
    /// </summary>
    internal static unsafe std.ml* MoveTuple(std.ml* tuple, std.ml* _Right)
    {
        ayok((std.fg*)tuple, ayos(GetTupleProxy(_Right)));
        SetTupleString((std.mm*)tuple, Forward(*(lorvirio.s_string**)_Right));
        return tuple;
    }

    /// <summary>
    /// Builds a node value in place at _Ptr from the piecewise tag, argument tuple and proxy
    /// through azeh; ConstructNode only casts the allocator and forwards here.
    /// </summary>
    internal static unsafe void ConstructNodeValue(std.lm* _Al, std.lj* _Ptr, std.piecewise_construct_t* tag, std.ml* arguments, std.fg* proxy)
    {
        azeh(_Al, _Ptr, ayou(tag), ForwardArgument(arguments), ayos(proxy));
    }

    internal static unsafe void ConstructNode(std.lo* allocator, std.lj* _Ptr, std.piecewise_construct_t* tag, std.ml* arguments, std.fg* proxy)
    {
        ConstructNodeValue((std.lm*)allocator, _Ptr, ayou(tag), ForwardArgument(arguments), ayos(proxy));
    }

    internal static unsafe std.ml* ForwardArgument(std.ml* _Arg)
    {
        std.ml* result = _Arg;
        return result;
    }

    /// <summary>
    /// Writes only the pointer into the tuple's first slot; no string contents are copied.
    /// </summary>
    internal static unsafe std.mm* SetTupleString(std.mm* tuple, lorvirio.s_string* _Arg)
    {
        *(lorvirio.s_string**)tuple = ForwardArgument(_Arg);
        return tuple;
    }

    /// <summary>
    /// ayok runs on the tuple before the string pointer is stored, so the pointer write is the last
    /// step.
    /// </summary>
    internal static unsafe std.ml* ConstructTuple(std.ml* tuple, lorvirio.s_string* _This_arg)
    {
        ayok((std.fg*)tuple);
        SetTupleString((std.mm*)tuple, ForwardArgument(_This_arg));
        return tuple;
    }

    internal static unsafe lorvirio.s_string* ForwardArgument(lorvirio.s_string* _Arg)
    {
        lorvirio.s_string* result = _Arg;
        return result;
    }

    internal static unsafe std.ml* MakeTuple(std.ml* tuple, lorvirio.s_string* text)
    {
        ConstructTuple(tuple, ForwardArgument(text));
        std.ml* result = tuple;
        return result;
    }

    internal static unsafe lorvirio.s_string* ForwardValue(lorvirio.s_string* _Arg)
    {
        lorvirio.s_string* result = _Arg;
        return result;
    }

    /// <summary>
    /// Reads two bytes at ScalarValueOffset, the same bytes UInt16BaseSend and UInt16BaseReceive
    /// transfer.
    /// </summary>
    internal static unsafe ushort UInt16GetValue(lorvirio.s_uint16* value)
    {
        ushort result = *(ushort*)((byte*)value + ScalarValueOffset);
        return result;
    }

    internal static unsafe std.le* CopyTreeIterator(std.le* iterator, std.le* source)
    {
        CopyTreeIterator((std.lc*)iterator, (std.lc*)source);
        return iterator;
    }

    internal static unsafe std.lf* AllocateNodeArray(uint _Count, std.lf* unused)
    {
        void* _Ptr = null;
        if (_Count != 0)
        {
            if (_Count <= MaxNodeCount)
                _Ptr = @new(_Count * NodeSize);
            if (_Ptr == null)
                bmme();
        }
        std.lf* result = (std.lf*)_Ptr;
        return result;
    }

    /// <summary>
    /// The allocator argument is ignored; the size comes only from the count.
    /// </summary>
    internal static unsafe std.lf* AllocateNodes(std.lm* allocator, uint _Count)
    {
        std.lf* result = AllocateNodeArray(_Count, null);
        return result;
    }

    internal static unsafe std.lf* AllocateNodes(std.lo* allocator, uint _Count)
    {
        std.lf* result = AllocateNodes((std.lm*)allocator, _Count);
        return result;
    }

    /// <summary>
    /// Passes the slot and value to azfa; the lo overload casts the allocator and forwards here.
    /// </summary>
    internal static unsafe void ConstructNodePointer(std.lm* _Al, std.lf** _Ptr, std.lf** value)
    {
        azfa(_Al, _Ptr, Forward(value));
    }

    internal static unsafe std.lf** Forward(std.lf** _Arg)
    {
        std.lf** result = _Arg;
        return result;
    }

    internal static unsafe void ConstructNodePointer(std.lo* allocator, std.lf** _Ptr, std.lf** value)
    {
        ConstructNodePointer((std.lm*)allocator, _Ptr, Forward(value));
    }

    /// <summary>
    /// Unlike the other Validate hooks in this file, this one reports 0.
    /// </summary>
    internal static unsafe byte SerializeValidate(lorvirio.ISerialize* serialize)
    {
        return 0;
    }

    internal static unsafe void StringReset(lorvirio.s_string* text)
    {
    }

    internal static unsafe byte StringValidate(lorvirio.s_string* text)
    {
        return 1;
    }

    /// <summary>
    /// The mq tuple variants differ from the ml ones by passing the string pointer through ayxz
    /// when reading or storing it.
    /// </summary>
    internal static unsafe lorvirio.s_string* GetTupleString(std.mq* _Tuple)
    {
        lorvirio.s_string* result = ayxz(*(lorvirio.s_string**)_Tuple);
        return result;
    }

    internal static unsafe std.mq* Forward(std.mq* _Arg)
    {
        std.mq* result = _Arg;
        return result;
    }

    internal static unsafe std.fg* GetTupleProxy(std.mq* tuple)
    {
        std.fg* result = (std.fg*)tuple;
        return result;
    }

    internal static unsafe std.mq* MoveTuple(std.mq* tuple, std.mq* _Right)
    {
        ayok((std.fg*)tuple, ayos(GetTupleProxy(_Right)));
        SetTupleString((std.ms*)tuple, ayxz(*(lorvirio.s_string**)_Right));
        return tuple;
    }

    internal static unsafe void ConstructNodeValue(std.lm* _Al, std.lj* _Ptr, std.piecewise_construct_t* tag, std.mq* arguments, std.fg* proxy)
    {
        azfu(_Al, _Ptr, ayou(tag), ForwardArgument(arguments), ayos(proxy));
    }

    internal static unsafe void ConstructNode(std.lo* allocator, std.lj* _Ptr, std.piecewise_construct_t* tag, std.mq* arguments, std.fg* proxy)
    {
        ConstructNodeValue((std.lm*)allocator, _Ptr, ayou(tag), ForwardArgument(arguments), ayos(proxy));
    }

    /// <summary>
    /// Destroying a node pointer slot does no work.
    /// </summary>
    internal static unsafe void DestroyNodePointerCore(std.lm* allocator, std.lf** _Ptr)
    {
    }

    internal static unsafe void DestroyNodePointer(std.lm* _Al, std.lf** _Ptr)
    {
        DestroyNodePointerCore(_Al, _Ptr);
    }

    internal static unsafe void DestroyNodePointer(std.lo* allocator, std.lf** _Ptr)
    {
        DestroyNodePointer((std.lm*)allocator, _Ptr);
    }

    internal static unsafe std.lf** ForwardValue(std.lf** _Val)
    {
        std.lf** result = _Val;
        return result;
    }

    internal static unsafe std.mq* ForwardArgument(std.mq* _Arg)
    {
        std.mq* result = _Arg;
        return result;
    }

    /// <summary>
    /// Moves the node at TreeNodeOffset to a neighbour, choosing by the byte ayzb returns. If that
    /// byte is nonzero for the current node, the node becomes ayzd's result. Otherwise, if the byte
    /// is zero for the node from ayyz, the node becomes ayyj of that node. Otherwise it climbs
    /// through ayzc links.
    /// </summary>
    internal static unsafe std.lk* DecrementTreeIterator(std.lk* iterator)
    {
        std.lf** node = (std.lf**)((byte*)iterator + TreeNodeOffset);
        std.lf* parent = null;
        if (*ayzb(*node) != 0)
        {
            *node = *ayzd(*node);
        }
        else if (*ayzb(*ayyz(*node)) == 0)
        {
            *node = ayyj(*ayyz(*node));
        }
        else
        {
            // Each pass climbs one level. The loop stops at the first parent whose ayzb byte is
            // nonzero or whose ayyz link is not the current node.
            while (true)
            {
                parent = *ayzc(*node);
                if (*ayzb(parent) != 0 || *node != *ayyz(parent))
                    break;
                *node = parent;
            }
            // After the climb the parent is taken only when the current node's byte is zero;
            // otherwise the node stays where the loop left it.
            if (*ayzb(*node) == 0)
                *node = parent;
        }
        return iterator;
    }

    internal static unsafe std.le* StepTreeIterator(std.le* iterator)
    {
        azgf((std.lc*)iterator);
        return iterator;
    }

    internal static unsafe std.le* Forward(std.le* _Arg)
    {
        std.le* result = _Arg;
        return result;
    }

    /// <summary>
    /// A fixed cap that ignores the allocator, so GetMaxNodeCount returns the same bound
    /// AllocateNodeArray enforces.
    /// </summary>
    internal static unsafe uint MaxNodeCountCore(std.lm* allocator)
    {
        uint result = MaxNodeCount;
        return result;
    }

    internal static unsafe uint GetMaxNodeCount(std.lm* _Al)
    {
        uint result = MaxNodeCountCore(_Al);
        return result;
    }

    internal static unsafe uint GetMaxNodeCount(std.lo* allocator)
    {
        uint result = GetMaxNodeCount((std.lm*)allocator);
        return result;
    }

    /// <summary>
    /// Returns _Node as it is; the tree and the third argument are not used.
    /// </summary>
    internal static unsafe std.lf* NodeFromValue(std.lb* tree, std.lf* _Node, std.lj* unused)
    {
        std.lf* result = _Node;
        return result;
    }

    internal static unsafe std.lj* Forward(std.lj* _Arg)
    {
        std.lj* result = _Arg;
        return result;
    }

    internal static unsafe void DestroyTreeIterator(std.mr* iterator)
    {
        ayzh((std.le*)iterator);
    }

    internal static unsafe std.ms* SetTupleString(std.ms* tuple, lorvirio.s_string* _Arg)
    {
        *(lorvirio.s_string**)tuple = ayxz(_Arg);
        return tuple;
    }

    internal static unsafe std.mq* ConstructTuple(std.mq* tuple, lorvirio.s_string* _This_arg)
    {
        ayok((std.fg*)tuple);
        SetTupleString((std.ms*)tuple, _This_arg);
        return tuple;
    }

    internal static unsafe std.mq* MakeTuple(std.mq* tuple, lorvirio.s_string* text)
    {
        ConstructTuple(tuple, ayxz(text));
        std.mq* result = tuple;
        return result;
    }

    internal static unsafe std.lj* AddressOfValue(std.lj* _Val)
    {
        std.lj* result = ayyt(_Val);
        return result;
    }

    internal static unsafe std.lj* DereferenceTreeIterator(std.le* iterator)
    {
        std.lj* result = ayzm((std.lc*)iterator);
        return result;
    }

    /// <summary>
    /// Dereferences the iterator with ayzm, then takes the address of that value through ayyt.
    /// </summary>
    internal static unsafe std.lj* TreeIteratorTarget(std.le* iterator)
    {
        std.lj* result = AddressOfValue(DereferenceTreeIterator(iterator));
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool MapStringStringStore(lorvirio.s_map_string_string* map, lorvirio.cSerializeBuffer* sb)
    {
        bool result = azdc((lorvirio.ly*)map, sb);
        return result;
    }

    internal static unsafe void MapStringStringDelete(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    /// <summary>
    /// Allocates n bytes and runs azxd on the new block before returning it. Release such objects
    /// with one of the Delete helpers so azxe runs before delete.
    /// </summary>
    internal static unsafe void* CollectableNew(uint n)
    {
        void* p = @new(n);
        azxd((lorvirio.IGarbageCollectable*)p);
        return p;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool BoolGetValue(lorvirio.s_bool* value)
    {
        // Any nonzero byte at ScalarValueOffset counts as true.
        return *((byte*)value + ScalarValueOffset) != 0;
    }

    internal static unsafe void BoolDelete(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal static unsafe void UInt16BaseReset(lorvirio.mu* value)
    {
    }

    internal static unsafe byte UInt16BaseValidate(lorvirio.mu* value)
    {
        return 1;
    }

    internal static unsafe void UInt16Delete(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal static unsafe void UInt16Reset(lorvirio.s_uint16* value)
    {
    }

    internal static unsafe byte UInt16Validate(lorvirio.s_uint16* value)
    {
        return 1;
    }

    /// <summary>
    /// Writes nothing unless azyh first returns exactly 1. Then the two value bytes at
    /// ScalarValueOffset go to the buffer, and azym's result becomes the result.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool UInt16BaseSend(lorvirio.mu* value, lorvirio.cSerializeBuffer* sb)
    {
        bool result;
        if (azyh((lorvirio.ISerialize*)value, sb) == 1)
            result = azym(sb, (byte*)value + ScalarValueOffset, 2u);
        else
            result = false;
        return result;
    }

    /// <summary>
    /// Reads the element count stored as an int at offset 8 of the tree.
    /// </summary>
    internal static unsafe uint TreeSize(std.lb* tree)
    {
        uint result = (uint)*(int*)((byte*)tree + TreeSizeOffset);
        return result;
    }

    /// <summary>
    /// Destroy for uint16 wrappers goes through this base step and ends in aykg.
    /// </summary>
    internal static unsafe void UInt16BaseDestroy(lorvirio.mu* value)
    {
        aykg((lorvirio.ISerialize*)value);
    }

    internal static unsafe void UInt16Destroy(lorvirio.s_uint16* value)
    {
        UInt16BaseDestroy((lorvirio.mu*)value);
    }

    /// <summary>
    /// Calls azyg, then copies two bytes from the buffer into the value at ScalarValueOffset. The
    /// result is true whatever those calls return.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool UInt16BaseReceive(lorvirio.mu* value, lorvirio.cSerializeBuffer* sb)
    {
        azyg((lorvirio.ISerialize*)value, sb);
        azyl(sb, (byte*)value + ScalarValueOffset, 2u);
        bool result = true;
        return result;
    }

    internal static unsafe std.lc* ConstructTreeIterator(std.lc* iterator)
    {
        ayzj((std.lk*)iterator);
        return iterator;
    }

    internal static unsafe std.lr* CopyIteratorBase(std.lr* iterator, std.lr* source)
    {
        ayue((std._Iterator_base12*)iterator, (std._Iterator_base12*)source);
        return iterator;
    }

    /// <summary>
    /// Copies the iterator base through ayue first, then the node pointer at TreeNodeOffset, so the
    /// copy refers to the same node as the source.
    /// </summary>
    internal static unsafe std.lk* CopyTreeIterator(std.lk* iterator, std.lk* source)
    {
        CopyIteratorBase((std.lr*)iterator, (std.lr*)source);
        *(std.lf**)((byte*)iterator + TreeNodeOffset) = *(std.lf**)((byte*)source + TreeNodeOffset);
        return iterator;
    }

    internal static unsafe std.lc* CopyTreeIterator(std.lc* iterator, std.lc* source)
    {
        CopyTreeIterator((std.lk*)iterator, (std.lk*)source);
        return iterator;
    }

    internal static unsafe std.lj* ForwardValue(std.lj* _Val)
    {
        std.lj* result = _Val;
        return result;
    }

    internal static unsafe std.lj* ForwardResolved(std.lj* _Val)
    {
        std.lj* result = ForwardValue(_Val);
        return result;
    }

    /// <summary>
    /// Returns the value reference ayzm gives for the iterator's node.
    /// </summary>
    internal static unsafe std.lj* TreeIteratorValue(std.lc* iterator)
    {
        std.lj* result = ForwardResolved(ayzm(iterator));
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool MapStringStringLoad(lorvirio.s_map_string_string* map, lorvirio.cSerializeBuffer* sb)
    {
        bool result = azdx((lorvirio.ly*)map, sb);
        return result;
    }

    internal static unsafe lorvirio.s_uint32* SetUInt32(lorvirio.s_uint32* target, uint* value)
    {
        *(int*)((byte*)target + ScalarValueOffset) = *(int*)value;
        return target;
    }

    internal static unsafe void UInt32Delete(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    /// <summary>
    /// True only when the length int at StringSizeOffset is zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StringIsEmpty(std.ea* text)
    {
        return *(int*)((byte*)text + StringSizeOffset) == 0;
    }

    /// <summary>
    /// Runs only while etb is set and clears it at the end, so later calls do nothing until etb is
    /// set again. The engine found by id is removed from OpenSSL's engine list, then the global
    /// engine and configuration state is torn down in order.
    /// </summary>
    internal static unsafe void UnloadEngine()
    {
        // Engine clean-up
        if (etb)
        {
            engine_st* engine = ENGINE_by_id(engine_ecdsaTLS_id);
            if (engine != null)
            {
                // ENGINE_free drops the reference ENGINE_by_id took; it runs only when
                // ENGINE_remove reports success.
                if (ENGINE_remove(engine) != 0 && engine != null)
                    ENGINE_free(engine);
            }
            ERR_remove_state(0u);
            ENGINE_cleanup();
            CONF_modules_unload(1);
            CONF_modules_free();
            etb = false;
        }
    }

    /// <summary>
    /// Selects the engine path for ECDSA: it clears bEngineTLS_uses_ECDSA_OpenSSL, keeps
    /// engineMethods in etc, and stores an 8-byte identifier in ex-data slot 2. The identifier
    /// holds keyID at offset 0 and keyIndex at offset 4. UseOpenSslEcdsa is the counterpart, and
    /// whichever ran last sets both fields.
    /// </summary>
    internal static unsafe void UseEngineKey(int keyID, int keyIndex, lorvirio.ISSLEngineMethods* engineMethods)
    {
        bEngineTLS_uses_ECDSA_OpenSSL = false;

        etc = engineMethods;
        PrivateKeyIdentifier* identifier = (PrivateKeyIdentifier*)@new(8u);
        *(int*)identifier = keyID;
        *(int*)((byte*)identifier + 4) = keyIndex;

        engine_st* engine = ENGINE_by_id(engine_ecdsaTLS_id);
        if (engine != null)
        {
            ENGINE_set_ex_data(engine, EngineKeyExDataIndex, identifier);
            // Drops the reference from ENGINE_by_id; the identifier stays reachable from the
            // engine through its ex-data slot.
            ENGINE_free(engine);
        }
    }

    /// <summary>
    /// Counterpart of UseEngineKey: sets the flag and clears etc.
    /// </summary>
    internal static unsafe void UseOpenSslEcdsa()
    {
        bEngineTLS_uses_ECDSA_OpenSSL = true;
        etc = null;
    }

    /// <summary>
    /// Copies two ints at 0 and 4, then six strings 28 bytes apart from offset 8 to 148 through
    /// bmtw, an int at 176 and a last string at 180. Unlike ProcessInfoAssign, it has no
    /// self-assignment check.
    /// </summary>
    internal static unsafe lorvirio.cSSLsession.Params* SessionParamsAssign(lorvirio.cSSLsession.Params* target, lorvirio.cSSLsession.Params* source)
    {
        *(int*)target = *(int*)source;
        *(int*)((byte*)target + 4) = *(int*)((byte*)source + 4);
        bmtw((std.ea*)((byte*)target + 8), (std.ea*)((byte*)source + 8));
        bmtw((std.ea*)((byte*)target + 36), (std.ea*)((byte*)source + 36));
        bmtw((std.ea*)((byte*)target + 64), (std.ea*)((byte*)source + 64));
        bmtw((std.ea*)((byte*)target + 92), (std.ea*)((byte*)source + 92));
        bmtw((std.ea*)((byte*)target + 120), (std.ea*)((byte*)source + 120));
        bmtw((std.ea*)((byte*)target + 148), (std.ea*)((byte*)source + 148));
        *(int*)((byte*)target + 176) = *(int*)((byte*)source + 176);
        bmtw((std.ea*)((byte*)target + 180), (std.ea*)((byte*)source + 180));
        return target;
    }

    /// <summary>
    /// Tears down the session only while the open byte is set. Clearing that byte before freeing
    /// anything makes a second call return at once. The context is freed before the connection, and
    /// each pointer is nulled after it is freed.
    /// </summary>
    internal static unsafe void SessionClear(lorvirio.cSSLsession* session)
    {
        byte* open = (byte*)session + SessionOpenOffset;
        ssl_ctx_st** context = (ssl_ctx_st**)((byte*)session + SessionContextOffset);
        ssl_st** connection = (ssl_st**)((byte*)session + SessionConnectionOffset);

        if (*open == 0)
            return;
        *open = 0;

        // Sets the connection's descriptor to 0 before the objects are freed.
        SSL_set_fd(*connection, 0);

        if (*context != null)
        {
            SSL_CTX_free(*context);
            *context = null;
        }

        if (*connection != null)
        {
            SSL_free(*connection);
            *connection = null;
        }
    }

    /// <summary>
    /// Calls SSL_shutdown only when a connection exists, then clears the session. A session whose
    /// open byte is zero is left untouched.
    /// </summary>
    internal static unsafe void SessionClose(lorvirio.cSSLsession* session)
    {
        ssl_st** connection = (ssl_st**)((byte*)session + SessionConnectionOffset);

        if (*((byte*)session + SessionOpenOffset) == 0)
            return;

        if (*connection != null)
        {
            // The int at SessionRegistrationOffset plus 6 goes to bjht with false before the
            // OpenSSL call and with true after it; SessionWrite, SessionRead and SessionPending
            // use the same bracket.
            int registration = *(int*)((byte*)session + SessionRegistrationOffset) + 6;
            bjht(registration, false);
            SSL_shutdown(*connection);
            bjht(registration, true);
        }

        SessionClear(session);
    }

    /// <summary>
    /// Tries to write the whole buffer and returns the total bytes written, never a negative value.
    /// </summary>
    internal static unsafe int SessionWrite(lorvirio.cSSLsession* session, void* buff, int len)
    {
        ssl_st** connection = (ssl_st**)((byte*)session + SessionConnectionOffset);
        int registration = *(int*)((byte*)session + SessionRegistrationOffset) + 6;
        int n = 0;

        bjht(registration, false);

        if (*connection != null && len > 0)
        {
            n = SSL_write(*connection, buff, len);
            int isok = SSL_get_error(*connection, n);
            // Retries only while OpenSSL reports SSL_ERROR_WANT_WRITE; any other failure leaves n
            // at zero or below and ends the attempt.
            while (n <= 0 && isok == SslErrorWantWrite)
            {
                n = SSL_write(*connection, buff, len);
                isok = SSL_get_error(*connection, n);
            }
        }

        // A partial write recurses on the rest. With len 100 and a first write of 40, the nested
        // call sends 60 bytes from buff + 40 and n becomes 100. The nested call has its own bjht
        // bracket inside this one, and if it writes nothing, n stays 40.
        if (0 < n && n < len)
            n += SessionWrite(session, (byte*)buff + n, len - n);

        bjht(registration, true);

        int result;

        // Failures are reported as 0, so a caller sees the same value as for no write at all.
        if (n < 0)
            result = 0;
        else
            result = n;

        return result;
    }

    /// <summary>
    /// Returns SSL_read's raw result, which can be zero or negative, and only in that case sets
    /// *err to SSL_get_error's code. With no connection, or len not above zero, it returns 0 and
    /// leaves *err at 0.
    /// </summary>
    internal static unsafe int SessionRead(lorvirio.cSSLsession* session, void* buff, int len, int* err)
    {
        ssl_st** connection = (ssl_st**)((byte*)session + SessionConnectionOffset);
        int registration = *(int*)((byte*)session + SessionRegistrationOffset) + 6;
        *err = 0;
        int n = 0;

        bjht(registration, false);

        if (*connection != null && len > 0)
        {
            n = SSL_read(*connection, buff, len);
            if (n <= 0)
                *err = SSL_get_error(*connection, n);
        }

        bjht(registration, true);

        return n;
    }

    /// <summary>
    /// Returns SSL_pending's count of bytes that can be read at once, or 0 when there is no
    /// connection.
    /// </summary>
    internal static unsafe int SessionPending(lorvirio.cSSLsession* session)
    {
        ssl_st** connection = (ssl_st**)((byte*)session + SessionConnectionOffset);
        int registration = *(int*)((byte*)session + SessionRegistrationOffset) + 6;
        int n = 0;
        bjht(registration, false);

        if (*connection != null)
            n = SSL_pending(*connection);

        bjht(registration, true);

        return n;
    }

    /// <summary>
    /// A cCertificate2 holds an owned X509 pointer at offset 0, which starts null.
    /// </summary>
    internal static unsafe lorvirio.cCertificate2* CertificateConstruct(lorvirio.cCertificate2* certificate)
    {
        *(x509_st**)certificate = null;
        return certificate;
    }

    internal static unsafe void CertificateDestroy(lorvirio.cCertificate2* certificate)
    {
        x509_st** handle = (x509_st**)certificate;
        if (*handle != null)
            X509_free(*handle);
    }

    /// <summary>
    /// Takes ownership of _cert and frees any certificate held before.
    /// </summary>
    internal static unsafe void CertificateAttach(lorvirio.cCertificate2* certificate, x509_st* _cert)
    {
        x509_st** handle = (x509_st**)certificate;
        if (*handle != null)
            X509_free(*handle);
        *handle = _cert;
    }

    /// <summary>
    /// Frees any previous certificate first, so on failure the handle is null rather than the old
    /// certificate. The PEM text is written into a memory BIO, with aynz giving the bytes and aznq
    /// the length, and parsed by PEM_read_bio_X509. The BIO is freed on both outcomes.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CertificateLoadPem(lorvirio.cCertificate2* certificate, std.ea* _pem)
    {
        x509_st** handle = (x509_st**)certificate;
        if (*handle != null)
        {
            X509_free(*handle);
            *handle = null;
        }

        bio_st* mem_bio = BIO_new(BIO_s_mem());
        if (mem_bio == null)
            return false;

        BIO_write(mem_bio, (void*)aynz(_pem), (int)aznq(_pem));

        *handle = PEM_read_bio_X509(mem_bio, null, null, null);
        if (*handle == null)
        {
            BIO_free(mem_bio);
            return false;
        }

        BIO_free(mem_bio);
        return true;
    }

    /// <summary>
    /// Same reset-then-load pattern as the PEM loader, loading through azjx; success means a
    /// non-null handle.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CertificateLoadFile(lorvirio.cCertificate2* certificate, std.ea* _file)
    {
        x509_st** handle = (x509_st**)certificate;
        if (*handle != null)
        {
            X509_free(*handle);
            *handle = null;
        }

        *handle = azjx(_file);

        return *handle != null;
    }

    /// <summary>
    /// DER bytes from bllv(_der, 0), with length bllw(_der), go through a memory BIO into
    /// d2i_X509_bio. The old certificate is freed first and the BIO is freed on both paths.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CertificateLoadDer(lorvirio.cCertificate2* certificate, lorvirio.cData* _der)
    {
        x509_st** handle = (x509_st**)certificate;
        if (*handle != null)
        {
            X509_free(*handle);
            *handle = null;
        }

        bio_st* mem_bio = BIO_new(BIO_s_mem());
        if (mem_bio == null)
            return false;

        BIO_write(mem_bio, (void*)bllv(_der, 0u), (int)bllw(_der));

        *handle = d2i_X509_bio(mem_bio, null);
        if (*handle == null)
        {
            BIO_free(mem_bio);
            return false;
        }

        BIO_free(mem_bio);
        return true;
    }

    /// <summary>
    /// X509_get_pubkey returns a key with its own reference, and KeyPairAttach hands it to _key,
    /// releasing an earlier key if _key owns it. Returns false, with _key untouched, when there is
    /// no certificate or no public key.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CertificateExtractPublicKey(lorvirio.cCertificate2* certificate, lorvirio.cKeyPair* _key)
    {
        x509_st* handle = *(x509_st**)certificate;
        if (handle == null)
            return false;

        evp_pkey_st* pub = X509_get_pubkey(handle);
        if (pub == null)
            return false;

        KeyPairAttach(_key, pub);
        return true;
    }

    /// <summary>
    /// Returns 0 when there is no certificate or subject name; otherwise returns azke's result for
    /// that name. CertificateGetIssuer does the same with the issuer name.
    /// </summary>
    internal static unsafe int CertificateGetSubject(lorvirio.cCertificate2* certificate, lorvirio.eb* _subject)
    {
        x509_st* handle = *(x509_st**)certificate;
        if (handle == null)
            return 0;

        X509_name_st* subject_name = X509_get_subject_name(handle);
        if (subject_name == null)
            return 0;

        return azke(certificate, subject_name, _subject);
    }

    internal static unsafe int CertificateGetIssuer(lorvirio.cCertificate2* certificate, lorvirio.eb* _issuer)
    {
        x509_st* handle = *(x509_st**)certificate;
        if (handle == null)
            return 0;

        X509_name_st* issuer_name = X509_get_issuer_name(handle);
        if (issuer_name == null)
            return 0;

        return azke(certificate, issuer_name, _issuer);
    }

    /// <summary>
    /// Iterator destruction unwinds through value and base casts to ayum; the nj, nk and nl family
    /// below works the same way.
    /// </summary>
    internal static unsafe void DestroyIterator(std.ng* iterator)
    {
        DestroyIteratorValue((std.nh*)iterator);
    }

    internal static unsafe void DestroyIteratorValue(std.nh* iterator)
    {
        DestroyIteratorBase((std.ni*)iterator);
    }

    internal static unsafe void DestroyIteratorBase(std.ni* iterator)
    {
        ayum((std._Iterator_base12*)iterator);
    }

    /// <summary>
    /// True only when X509_verify returns 1 for the key from azsw; a result of 0 or a negative
    /// error both give false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CertificateIsValid(lorvirio.cCertificate2* certificate, lorvirio.cKeyPair* _key)
    {
        return X509_verify(*(x509_st**)certificate, azsw(_key)) == 1;
    }

    /// <summary>
    /// Ex-data slot 1 of the store context must point to a byte marking the certificate as
    /// self-signed. For such certificates an expired or not-yet-valid error is accepted by
    /// returning 1. Every other case returns _defaultResult unchanged, e.g. default 0 with error 10
    /// gives 1 when the flag is set and 0 when it is clear.
    /// </summary>
    internal static unsafe int VerifyAllowValidityErrors(int _defaultResult, x509_store_ctx_st* _ctx)
    {
        bool isSelfSignedCert = *(byte*)X509_STORE_CTX_get_ex_data(_ctx, 1) != 0;
        int err = X509_STORE_CTX_get_error(_ctx);
        if (isSelfSignedCert &&
            (
                err == X509ErrorCertificateHasExpired
                ||
                err == X509ErrorCertificateNotYetValid
                )
            )
            return 1;
        else
            return _defaultResult;
    }

    internal static unsafe void DestroyIterator(std.nj* iterator)
    {
        DestroyIteratorValue((std.nk*)iterator);
    }

    internal static unsafe void DestroyIteratorValue(std.nk* iterator)
    {
        DestroyIteratorBase((std.nl*)iterator);
    }

    internal static unsafe void DestroyIteratorBase(std.nl* iterator)
    {
        ayum((std._Iterator_base12*)iterator);
    }

    internal static unsafe lorvirio.cCertificateChain2* CertificateChainConstruct(lorvirio.cCertificateChain2* chain)
    {
        azns((std.np*)chain);
        return chain;
    }

    internal static unsafe void DestroyIterator(std.nm* iterator)
    {
        DestroyIterator((std.nj*)iterator);
    }

    internal static unsafe std.nj* AssignIterator(std.nj* iterator, std.nj* source)
    {
        azlb((std.nk*)iterator, (std.nk*)source);
        return iterator;
    }

    /// <summary>
    /// Always runs the certificate destructor, but frees the memory only when bit 0 of flags is
    /// set; the pointer is returned either way.
    /// </summary>
    internal static unsafe void* CertificateDelete(lorvirio.cCertificate2* certificate, uint flags)
    {
        CertificateDestroy(certificate);
        if ((flags & 1u) != 0u)
            delete((void*)certificate);
        return (void*)certificate;
    }

    internal static unsafe std.nl* AssignIterator(std.nl* iterator, std.nl* source)
    {
        ayuf((std._Iterator_base12*)iterator, (std._Iterator_base12*)source);
        return iterator;
    }

    /// <summary>
    /// Certificate requests follow the certificate pattern: a single X509_REQ pointer at offset 0,
    /// null on construction and freed on destroy when present.
    /// </summary>
    internal static unsafe lorvirio.cCertificateRequest* CertificateRequestConstruct(lorvirio.cCertificateRequest* request)
    {
        *(X509_req_st**)request = null;
        return request;
    }

    internal static unsafe void CertificateRequestDestroy(lorvirio.cCertificateRequest* request)
    {
        X509_req_st** handle = (X509_req_st**)request;
        if (*handle != null)
            X509_REQ_free(*handle);
    }

    internal static unsafe void DestroyStorage(lorvirio.nf* storage)
    {
        DestroyStorageValue((std.nn*)storage);
    }

    internal static unsafe void DestroyStorageValue(std.nn* storage)
    {
        azny((std.nq*)storage);
    }

    /// <summary>
    /// Loads DER the same way as CertificateLoadDer, using d2i_X509_REQ_bio; on failure the handle
    /// stays null.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CertificateRequestLoadDer(lorvirio.cCertificateRequest* request, lorvirio.cData* _der)
    {
        X509_req_st** handle = (X509_req_st**)request;
        if (*handle != null)
        {
            X509_REQ_free(*handle);
            *handle = null;
        }

        bio_st* mem_bio = BIO_new(BIO_s_mem());
        if (mem_bio == null)
            return false;

        BIO_write(mem_bio, (void*)bllv(_der, 0u), (int)bllw(_der));

        *handle = d2i_X509_REQ_bio(mem_bio, null);
        if (*handle == null)
        {
            BIO_free(mem_bio);
            return false;
        }

        BIO_free(mem_bio);
        return true;
    }

    /// <summary>
    /// A flag byte of 0 means the pair owns its key, which is the only case in which KeyPairAttach
    /// frees the old key.
    /// </summary>
    internal static unsafe lorvirio.cKeyPair* KeyPairConstruct(lorvirio.cKeyPair* keyPair)
    {
        *(sbyte*)keyPair = 0;
        *(evp_pkey_st**)((byte*)keyPair + KeyPairKeyOffset) = null;
        return keyPair;
    }

    internal static unsafe void KeyPairDestroy(lorvirio.cKeyPair* keyPair)
    {
        KeyPairAttach(keyPair, null);
    }

    /// <summary>
    /// Replaces the key pointer. The previous key is freed only when the flag byte is zero and a
    /// key is present; a nonzero flag leaves the old key alone.
    /// </summary>
    internal static unsafe void KeyPairAttach(lorvirio.cKeyPair* keyPair, evp_pkey_st* _key)
    {
        evp_pkey_st** key = (evp_pkey_st**)((byte*)keyPair + KeyPairKeyOffset);
        if (*(byte*)keyPair == 0 && *key != null)
            EVP_PKEY_free(*key);
        *key = _key;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool KeyPairHasKey(lorvirio.cKeyPair* keyPair)
    {
        return *(evp_pkey_st**)((byte*)keyPair + KeyPairKeyOffset) != null;
    }

    /// <summary>
    /// Empties the pair first, so failure leaves it without a key. On success the RSA key is handed
    /// to a new EVP_PKEY with EVP_PKEY_assign, which then owns it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool KeyPairGenerateRsa(lorvirio.cKeyPair* keyPair, int _numbits)
    {
        KeyPairAttach(keyPair, null);

        bool bResult = false;

        rsa_st* rsa = RSA_generate_key(
            _numbits,
            RsaPublicExponent,
            null,
            null);

        if (rsa != null)
        {
            evp_pkey_st** key = (evp_pkey_st**)((byte*)keyPair + KeyPairKeyOffset);
            *key = EVP_PKEY_new();
            EVP_PKEY_assign(*key, EvpPkeyRsa, (void*)rsa);
            bResult = true;
        }

        return bResult;
    }

    /// <summary>
    /// Generates an EC key on curve _nid, marked as a named curve with compressed point encoding.
    /// The pair is emptied first, each failing step returns false with the key still null, and the
    /// result is true only when EVP_PKEY_assign returns 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool KeyPairGenerateEc(lorvirio.cKeyPair* keyPair, int _nid)
    {
        KeyPairAttach(keyPair, null);

        int iret;

        ec_group_st* group = EC_GROUP_new_by_curve_name(_nid);
        EC_GROUP_set_asn1_flag(group, OpenSslNamedCurve);
        EC_GROUP_set_point_conversion_form(group, point_conversion_form_t.POINT_CONVERSION_COMPRESSED);

        ec_key_st* eckey = EC_KEY_new();
        iret = EC_KEY_set_group(eckey, group);
        if (iret != 1)
            return false;

        iret = EC_KEY_generate_key(eckey);
        if (iret != 1)
            return false;

        evp_pkey_st** key = (evp_pkey_st**)((byte*)keyPair + KeyPairKeyOffset);
        *key = EVP_PKEY_new();

        iret = EVP_PKEY_assign(*key, EvpPkeyEc, (void*)eckey);

        return iret == 1;
    }
}
