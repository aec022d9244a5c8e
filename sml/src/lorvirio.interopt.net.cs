/*
 * Wraps OpenSSL for this program's crypto objects and supplies the low-level list, tree and
 * byte-sequence helpers they rely on, reading every field at a fixed byte offset. The four key
 * loaders and VerifySignature share one key slot at offset 1 of a key pair: each loader frees the
 * old key, parses DER or PEM bytes through a memory BIO and leaves the slot null on failure. MD5,
 * SHA-1, SHA-256 and CMAC objects keep their OpenSSL state inside the object, so each Init call
 * must come before the matching Update. SaveDefaultRandMethod fills the static fee, which
 * RAND_my_TLS_engine and ENGINE_TLS_load_ecdsa later read and modify. The remaining helpers walk
 * and edit circular doubly linked certificate lists, a binary search tree built around a nil head
 * node with parent links and rotations, and byte sequences whose data sits inline or behind a
 * pointer depending on a size field.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1 {
	/// <summary>
	/// Verifies _sign over _data with the key in the slot at byte offset 1 of the key pair, using a
	/// fresh digest context that is destroyed on every path, including a failed init. Returns true
	/// only when both EVP_DigestVerifyInit and EVP_DigestVerifyFinal report 1; a signature that
	/// does not match and an internal error both come back as false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool VerifySignature(lorvirio.cKeyPair* a, lorvirio.cData* _data, lorvirio.cData* _sign, env_md_st* digest_type) {
		env_md_ctx_st *ctx;
		bool retVal;

		retVal = false;
		ctx = EVP_MD_CTX_create();

		// All of _data goes through one EVP_DigestUpdate call, so the signature has to cover
		// exactly those bytes.
		if (EVP_DigestVerifyInit(ctx, null, digest_type, null, *(evp_pkey_st**)((byte*)a + 1)) == 1) {
			EVP_DigestUpdate(ctx, (void*)bllv(_data, 0), bllw(_data));
			if (EVP_DigestVerifyFinal(ctx, bllv(_sign, 0), bllw(_sign)) == 1) {
				retVal = true;
			}
		}
		EVP_MD_CTX_destroy(ctx);
		bool result = retVal;
		return result;
	}
	/// <summary>
	/// Replaces the key in the offset-1 slot with a private key parsed from DER bytes. The existing
	/// key is freed first, so after a failed load (no memory BIO, or bytes that do not parse) the
	/// slot holds null rather than the old key.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool LoadPrivateKeyDer(lorvirio.cKeyPair* a, lorvirio.cData* _der) {
		evp_pkey_st** pkey = (evp_pkey_st**)((byte*)a + 1);
		if (*pkey != null) {
			EVP_PKEY_free(*pkey);
			*pkey = null;
		}
		// A memory BIO gives the OpenSSL parser a source over the in-memory bytes; it is freed
		// right after parsing, because the parsed key does not depend on it.
		bio_st* bIO = BIO_new(BIO_s_mem());
		bool result;
		if (bIO == null) {
			result = false;
		}
		else {
			// The slot is passed as d2i's second argument. This works because the slot was just
			// set to null, so OpenSSL allocates a new key, and the slot is also assigned from the
			// return value.
			BIO_write(bIO, (void*)bllv(_der, 0), (int)bllw(_der));
			*pkey = d2i_PrivateKey_bio(bIO, pkey);
			BIO_free(bIO);
			if (*pkey != null) {
				result = true;
			}
			else {
				result = false;
			}
		}
		return result;
	}
	/// <summary>
	/// Same flow as the DER loader, but the byte count comes from GetStringSize (the int at offset
	/// 20 of _pem) and the data pointer from aynz. PEM_read_bio_PrivateKey receives null for its
	/// password callback and its user argument.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool LoadPrivateKeyPem(lorvirio.cKeyPair* a, std.ea* _pem) {
		evp_pkey_st** pkey = (evp_pkey_st**)((byte*)a + 1);
		if (*pkey != null) {
			EVP_PKEY_free(*pkey);
			*pkey = null;
		}
		bio_st* bIO = BIO_new(BIO_s_mem());
		bool result;
		if (bIO == null) {
			result = false;
		}
		else {
			BIO_write(bIO, (void*)aynz(_pem), (int)GetStringSize(_pem));
			*pkey = PEM_read_bio_PrivateKey(bIO, null, null, null);
			BIO_free(bIO);
			if (*pkey != null) {
				result = true;
			}
			else {
				result = false;
			}
		}
		return result;
	}
	/// <summary>
	/// Parses a SubjectPublicKeyInfo DER structure into the same slot the private loaders use, so a
	/// key pair holds whichever key was loaded last, public or private.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool LoadPublicKeyDer(lorvirio.cKeyPair* a, lorvirio.cData* _der) {
		evp_pkey_st** pkey = (evp_pkey_st**)((byte*)a + 1);
		if (*pkey != null) {
			EVP_PKEY_free(*pkey);
			*pkey = null;
		}
		bio_st* bIO = BIO_new(BIO_s_mem());
		bool result;
		if (bIO == null) {
			result = false;
		}
		else {
			BIO_write(bIO, (void*)bllv(_der, 0), (int)bllw(_der));
			*pkey = d2i_PUBKEY_bio(bIO, pkey);
			BIO_free(bIO);
			if (*pkey != null) {
				result = true;
			}
			else {
				result = false;
			}
		}
		return result;
	}
	/// <summary>
	/// PEM counterpart of LoadPublicKeyDer. On any failure the slot is left null, because the old
	/// key was released before parsing.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool LoadPublicKeyPem(lorvirio.cKeyPair* a, std.ea* _pem) {
		evp_pkey_st** pkey = (evp_pkey_st**)((byte*)a + 1);
		if (*pkey != null) {
			EVP_PKEY_free(*pkey);
			*pkey = null;
		}
		bio_st* bIO = BIO_new(BIO_s_mem());
		bool result;
		if (bIO == null) {
			result = false;
		}
		else {
			BIO_write(bIO, (void*)aynz(_pem), (int)GetStringSize(_pem));
			*pkey = PEM_read_bio_PUBKEY(bIO, null, null, null);
			BIO_free(bIO);
			if (*pkey != null) {
				result = true;
			}
			else {
				result = false;
			}
		}
		return result;
	}
	/// <summary>
	/// Returns its argument unchanged, and DestroyEcdsa does nothing, so neither sets up nor
	/// releases any state.
	/// </summary>
	internal static unsafe lorvirio.cECDSA* InitEcdsa(lorvirio.cECDSA* ecdsa) {
		return ecdsa;
	}
	internal static unsafe void DestroyEcdsa(lorvirio.cECDSA* ecdsa) {
	}
	/// <summary>
	/// The hash objects keep their OpenSSL state at byte offset 4. Teardown goes to azsr on the
	/// object viewed as a cHash, the same call the SHA-1 and SHA-256 destroyers make.
	/// </summary>
	internal static unsafe void DestroyMd5(lorvirio.cMD5* a) {
		azsr((lorvirio.cHash*)a);
	}
	/// <summary>
	/// Initializes the MD5 state embedded at offset 4 and maps OpenSSL's return value of 1 to true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool InitMd5(lorvirio.cMD5* a) {
		int rc;
		bool result;

		rc = MD5_Init((MD5state_st*)((byte*)a + 4));
		if (rc == 1)
			result = true;
		else
			result = false;
		return result;
	}
	/// <summary>
	/// Repeated calls hash the concatenation of every _data passed since InitMd5, which must have
	/// run first on the same object.
	/// </summary>
	internal static unsafe void UpdateMd5(lorvirio.cMD5* a, lorvirio.cData* _data) {
		MD5_Update((MD5state_st*)((byte*)a + 4), (void*)bllv(_data, 0), bllw(_data));
	}
	internal static unsafe void DestroySha256(lorvirio.cSHA_256* a) {
		azsr((lorvirio.cHash*)a);
	}
	/// <summary>
	/// Same pattern as InitMd5, with the SHA-256 state at offset 4 of the object.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool InitSha256(lorvirio.cSHA_256* a) {
		int rc;
		bool result;

		rc = SHA256_Init((SHA256state_st*)((byte*)a + 4));
		if (rc == 1)
			result = true;
		else
			result = false;
		return result;
	}
	/// <summary>
	/// Appends all bytes of _data to the SHA-256 state started by InitSha256.
	/// </summary>
	internal static unsafe void UpdateSha256(lorvirio.cSHA_256* a, lorvirio.cData* _data) {
		SHA256_Update((SHA256state_st*)((byte*)a + 4), (void*)bllv(_data, 0), bllw(_data));
	}
	internal static unsafe void DestroySha1(lorvirio.cSHA* a) {
		azsr((lorvirio.cHash*)a);
	}
	/// <summary>
	/// Same pattern as InitMd5, with the SHA-1 state at offset 4 of the object.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool InitSha1(lorvirio.cSHA* a) {
		bool result;
		int rc;
		rc = SHA1_Init((SHAstate_st*)((byte*)a + 4));
		if (rc == 1)
			result = true;
		else
			result = false;
		return result;
	}
	/// <summary>
	/// Appends all bytes of _data to the SHA-1 state started by InitSha1.
	/// </summary>
	internal static unsafe void UpdateSha1(lorvirio.cSHA* a, lorvirio.cData* _data) {
		SHA1_Update((SHAstate_st*)((byte*)a + 4), (void*)bllv(_data, 0), bllw(_data));
	}
	/// <summary>
	/// Creates a fresh CMAC context in the int-sized slot at byte offset 51, freeing any previous
	/// one, then keys it with the cData at offset 4 and a cipher chosen by the int at offset 47.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool InitCmac(lorvirio.cCMAC* a) {
		evp_cipher_st *cipher;
		bool retVal;

		if (*(int*)((byte*)a + 51) != 0) {
			CMAC_CTX_free(*(int*)((byte*)a + 51));
		}
		*(int*)((byte*)a + 51) = CMAC_CTX_new();
		// Selector 0 picks AES-128-CBC and 1 picks AES-256-CBC. Any other value returns false
		// before CMAC_Init, leaving the new but unkeyed context in the slot.
		switch (*(int*)((byte*)a + 47))
		{
		case 0:
			cipher = EVP_aes_128_cbc();
			break;
		case 1:
			cipher = EVP_aes_256_cbc();
			break;
		default:
			return false;
		}

		// CMAC_Init gets the key bytes and length from the cData at offset 4 and a null engine.
		// The key length has to fit the chosen AES cipher (16 bytes for AES-128, 32 for AES-256)
		// for OpenSSL to accept it.
		int rc = CMAC_Init(*(int*)((byte*)a + 51), (void*)bllv((lorvirio.cData*)((byte*)a + 4), 0), bllw((lorvirio.cData*)((byte*)a + 4)), cipher, null);
		if (rc == 1)
			retVal = true;
		else
			retVal = false;
		return retVal;
	}
	/// <summary>
	/// Feeds _data into the context at offset 51, so it relies on InitCmac having succeeded first.
	/// </summary>
	internal static unsafe void UpdateCmac(lorvirio.cCMAC* a, lorvirio.cData* _data) {
		CMAC_Update(*(int*)((byte*)a + 51), (void*)bllv(_data, 0), bllw(_data));
	}
	/// <summary>
	/// Reads the int at byte offset 20 and reinterprets it as unsigned. The PEM loaders use it as
	/// the number of bytes to write into the BIO.
	/// </summary>
	internal static unsafe uint GetStringSize(std.ea* a) {
		return (uint)*(int*)((byte*)a + 20);
	}
	internal static unsafe int GetBufferValue(lorvirio.eb* a) {
		int result;

		result = (int)ayox((std.ek*)a);
		return result;
	}
	/// <summary>
	/// Empties the list in two steps. It first detaches every node from the sentinel at offset 4,
	/// pointing the sentinel's next and previous links back at itself and setting the count at
	/// offset 8 to 0; only then does it hand the detached chain to azos node by node.
	/// </summary>
	internal static unsafe void ClearCertificateList(std.np* a) {
		std.nw* head;
		std.nw* node;

		azoq(a, a, 0);
		head = *(std.nw**)((byte*)a + 4);
		node = *NextNode(head);
		*NextNode(head) = head;
		*PrevNode(head) = head;
		*(int*)((byte*)a + 8) = 0;
		// The walk stops on reaching the sentinel again, which works because the last detached
		// node still links forward to it. Example: sentinel→n1→n2→sentinel hands over n1, then n2,
		// then stops.
		while (node != head) {
			// The successor is saved before azos receives the node, so the walk never reads a link
			// out of a node that has already been passed on.
			std.nw* next = *NextNode(node);
			azos((std.ns*)a, node);
			node = next;
		}
	}
	/// <summary>
	/// The element count is the int at offset 8 of the tree, the same field ClearTree resets to 0.
	/// </summary>
	internal static unsafe uint GetTreeSize(std.nq* a) {
		return (uint)*(int*)((byte*)a + 8);
	}
	internal static unsafe std.nr* GetTreeIteratorValue(std.ng* a) {
		std.nr* value;

		value = ForwardPair(azpb(a));
		return value;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool TreeIteratorsDiffer(std.ng* a, std.ng* _Right) {
		int differ;

		if (azpc(a, _Right))
			differ = 0;
		else
			differ = 1;
		return differ != 0;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ListIteratorsDiffer(std.nj* a, std.nj* _Right) {
		int differ;

		if (azpd(a, _Right))
			differ = 0;
		else
			differ = 1;
		return differ != 0;
	}
	internal static unsafe void DestroyListBase(std.ns* a) {
		azou((std.ny*)a);
	}
	internal static unsafe void DestroyTreeBase(std.nt* a) {
		DestroyTreeValue((std.nu*)a);
	}
	[SpecialName]
	internal static unsafe std.ng* InitTreeIterator(std.ng* a, std.ng* _Right) {
		azom((std.nh*)a, (std.nh*)_Right);
		return a;
	}
	internal static unsafe void DestroyTreeValue(std.nu* a) {
		azpa((std.ob*)a);
	}
	[SpecialName]
	internal static unsafe std.ni* InitListIterator(std.ni* a, std.ni* other) {
		ayuf((std._Iterator_base12*)a, (std._Iterator_base12*)other);
		return a;
	}
	/// <summary>
	/// The end position is the sentinel node at offset 4 itself, which matches the stop condition
	/// in ClearCertificateList.
	/// </summary>
	internal static unsafe std.nv* GetListEnd(std.np* a, std.nv* result) {
		InitListNodeIterator(result, *(std.nw**)((byte*)a + 4), (std.nz*)a);
		return result;
	}
	internal static unsafe void TidyCertificateList(std.np* a) {
		ClearCertificateList(a);
	}
	internal static unsafe std.ns* InitListAllocator(std.ns* a, std.nx* _Al) {
		azpj((std.ny*)a, _Al);
		return a;
	}
	internal static unsafe std.nx* IdentityListAllocator(std.nx* a) {
		return a;
	}
	/// <summary>
	/// List node layout used throughout: next link at byte 0, previous link at byte 4 and
	/// certificate pointer at byte 8, for 12 bytes per node, as AllocateNodeArray assumes.
	/// </summary>
	internal static unsafe std.nw** NextNode(std.nw* _Pnode) {
		return (std.nw**)_Pnode;
	}
	internal static unsafe std.nw** PrevNode(std.nw* _Pnode) {
		return (std.nw**)((byte*)_Pnode + 4);
	}
	internal static unsafe lorvirio.cCertificate2** CertificateOfNode(std.nw* _Pnode) {
		return (lorvirio.cCertificate2**)((byte*)_Pnode + 8);
	}
	/// <summary>
	/// The tree header keeps a head node pointer at offset 4. Its left link is the leftmost node,
	/// its right link the rightmost node (TreeRightmost) and its parent link the root (TreeRoot).
	/// </summary>
	internal static unsafe std.oa** TreeLeftmost(std.nq* a) {
		return LeftNode(*(std.oa**)((byte*)a + 4));
	}
	internal static unsafe std.ng* InitTreeIterator(std.ng* a, std.oa* _Pnode, std.oc* _Plist) {
		azom((std.nh*)a, _Pnode, _Plist);
		return a;
	}
	internal static unsafe std.nj* InitListConstIterator(std.nj* a, std.nw* _Pnode, std.nz* _Plist) {
		azlb((std.nk*)a, _Pnode, _Plist);
		return a;
	}
	internal static unsafe std.nm* InitListMutableIterator(std.nm* a, std.nw* _Pnode, std.nz* _Plist) {
		InitListConstIterator((std.nj*)a, _Pnode, _Plist);
		return a;
	}
	internal static unsafe std.nr* ForwardPair(std.nr* _Val) {
		std.nr *value;

		value = IdentityPair(_Val);
		return value;
	}
	internal static unsafe void DestroyListContainer(std.nz* a) {
		bmmf((std._Container_base12*)a);
	}
	internal static unsafe void DestroyTreeIteratorBase(std.oe* a) {
		azkk((std.ng*)a);
	}
	internal static unsafe void DestroyTreeContainer(std.oc* a) {
		bmmf((std._Container_base12*)a);
	}
	internal static unsafe std.of* CopyNodeAllocator(std.ny* a, std.of* result) {
		InitListNodeAllocator(result);
		return result;
	}
	internal static unsafe void DeallocateListNode(std.of* a, std.nw* _Ptr, uint _Count) {
		FreeListNode((std.oh*)a, _Ptr, _Count);
	}
	/// <summary>
	/// Tree node layout: left at 0, parent at 4, right at 8, color byte at 12, nil flag at 13 and
	/// the stored value from 16. A nonzero nil flag marks the head node, and tree walks stop on it
	/// instead of on null.
	/// </summary>
	internal static unsafe sbyte* IsNil(std.oa* _Pnode) {
		return (sbyte*)((byte*)_Pnode + 13);
	}
	internal static unsafe std.oa** LeftNode(std.oa* _Pnode) {
		return (std.oa**)_Pnode;
	}
	internal static unsafe std.nr* TreeNodeValue(std.oa* _Pnode) {
		return (std.nr*)((byte*)_Pnode + 16);
	}
	/// <summary>
	/// Moves the node pointer at offset 8 of the iterator to its in-order successor. An iterator
	/// already on the nil head stays where it is.
	/// </summary>
	internal static unsafe std.nh* IncrementTreeIterator(std.nh* a) {
		std.oa** ptr = (std.oa**)((byte*)a + 8);
		std.oa* parent;

		if (*IsNil(*ptr) == 0)
		{
			// When the node has a right subtree, the successor is that subtree's leftmost node.
			if (*IsNil(*RightNode(*ptr)) == 0)
			{
				*ptr = TreeMin(*RightNode(*ptr));
			}
			else
			{
				// Otherwise it climbs while the current node is a right child; the first ancestor
				// reached from a left child is the successor. From the largest node, the climb
				// passes the root and lands on the head, whose nil flag stops the loop, so the
				// iterator becomes the end position.
				while (true)
				{
					parent = *ParentNode(*ptr);
					if (*IsNil(parent) != 0 || *ptr != *RightNode(parent))
						break;
					*ptr = parent;
				}
				*ptr = parent;
			}
		}
		return a;
	}
	internal static unsafe std.nv* InitListNodeIterator(std.nv* a, std.nw* _Pnode, std.nz* _Plist) {
		SetIteratorNode((std.nb*)a, _Pnode, _Plist);
		return a;
	}
	internal static unsafe std.ni* InitListIterator(std.ni* a) {
		ayuf((std._Iterator_base12*)a);
		return a;
	}
	internal static unsafe std.nl* InitIteratorBase(std.nl* a) {
		ayuf((std._Iterator_base12*)a);
		return a;
	}
	internal static unsafe std.nw* BuyListNode(std.ny* a) {
		std.nw *node = azqj(a, 0, 0);

		return node;
	}
	internal static unsafe std.of* InitListNodeAllocator(std.of* a) {
		IdentityNodeAllocator((std.oh*)a);
		return a;
	}
	/// <summary>
	/// The count is not used; the whole block is released with one delete.
	/// </summary>
	internal static unsafe void FreeListNode(std.oh* a, std.nw* _Ptr, uint count) {
		delete((void*)_Ptr);
	}
	/// <summary>
	/// Passes the root to azql, then restores the empty-tree shape: root, leftmost and rightmost
	/// all point back at the head node, and the count is 0.
	/// </summary>
	internal static unsafe void ClearTree(std.nq* a) {
		azqq(a, a, 0);
		azql(a, *TreeRoot(a));
		*TreeRoot(a) = *(std.oa**)((byte*)a + 4);
		*TreeLeftmost(a) = *(std.oa**)((byte*)a + 4);
		*TreeRightmost(a) = *(std.oa**)((byte*)a + 4);
		*(int*)((byte*)a + 8) = 0;
	}
	internal static unsafe std.oi* CopyTreeNodeAllocator(std.ob* a, std.oi* result) {
		InitTreeNodeAllocator(result);
		return result;
	}
	internal static unsafe void DeallocateTreeNode(std.oi* a, std.oa* _Ptr, uint _Count) {
		FreeTreeNode((std.ok*)a, _Ptr, _Count);
	}
	internal static unsafe std.oa** ParentNode(std.oa* _Pnode) {
		return (std.oa**)((byte*)_Pnode + 4);
	}
	internal static unsafe std.oa** RightNode(std.oa* _Pnode) {
		return (std.oa**)((byte*)_Pnode + 8);
	}
	/// <summary>
	/// Follows left links until the next one is the nil head, so the argument must be a real node.
	/// A node with no left child is returned as is.
	/// </summary>
	internal static unsafe std.oa* TreeMin(std.oa* _Pnode) {
		while (*IsNil(*LeftNode(_Pnode)) == 0)
			_Pnode = *LeftNode(_Pnode);
		return _Pnode;
	}
	/// <summary>
	/// Stores the node pointer at offset 0 of the iterator. AdoptIterator has an empty body, so the
	/// list argument has no effect.
	/// </summary>
	internal static unsafe std.nb* SetIteratorNode(std.nb* a, std.nw* _Pnode, std.nz* _Plist) {
		*(std.nw**)a = _Pnode;
		AdoptIterator((std._Iterator_base0*)a, (void*)_Plist);
		return a;
	}
	internal static unsafe std.oe* InitTreeNodeIterator(std.oe* a, std.oa* _Pnode, std.oc* _Plist) {
		InitTreeIterator((std.ng*)a, _Pnode, _Plist);
		return a;
	}
	internal static unsafe std.oh* IdentityNodeAllocator(std.oh* a) {
		return a;
	}
	/// <summary>
	/// Left rotation about _Wherenode. Its right child pnode takes its place under the same parent,
	/// or becomes the root, and _Wherenode becomes pnode's left child, inheriting pnode's former
	/// left subtree as its right. In-order key order is unchanged.
	/// </summary>
	internal static unsafe void RotateLeft(std.nq* a, std.oa* _Wherenode) {
		std.oa* pnode;

		pnode = *RightNode(_Wherenode);
		*RightNode(_Wherenode) = *LeftNode(pnode);
		// The parent link is not written when the moved subtree is the nil head. The head's parent
		// slot holds the root (see TreeRoot), so writing to it would replace the root.
		if (*IsNil(*LeftNode(pnode)) == 0)
			*ParentNode(*LeftNode(pnode)) = _Wherenode;
		*ParentNode(pnode) = *ParentNode(_Wherenode);
		// The root test comes first because the root's parent is the head, whose left and right
		// links hold leftmost and rightmost rather than children.
		if (_Wherenode == *TreeRoot(a))
		{
			*TreeRoot(a) = pnode;
		}
		else if (_Wherenode == *LeftNode(*ParentNode(_Wherenode)))
		{
			*LeftNode(*ParentNode(_Wherenode)) = pnode;
		}
		else
		{
			*RightNode(*ParentNode(_Wherenode)) = pnode;
		}
		*LeftNode(pnode) = _Wherenode;
		*ParentNode(_Wherenode) = pnode;
	}
	internal static unsafe std.oa** TreeRightmost(std.nq* a) {
		return RightNode(*(std.oa**)((byte*)a + 4));
	}
	internal static unsafe std.oa** TreeRoot(std.nq* a) {
		return ParentNode(*(std.oa**)((byte*)a + 4));
	}
	/// <summary>
	/// Mirror image of RotateLeft: the left child rises and _Wherenode becomes its right child,
	/// with the same nil-head guard on the subtree that moves.
	/// </summary>
	internal static unsafe void RotateRight(std.nq* a, std.oa* _Wherenode) {
		std.oa* pnode;

		pnode = *LeftNode(_Wherenode);
		*LeftNode(_Wherenode) = *RightNode(pnode);
		if (*IsNil(*RightNode(pnode)) == 0)
			*ParentNode(*RightNode(pnode)) = _Wherenode;
		*ParentNode(pnode) = *ParentNode(_Wherenode);
		if (_Wherenode == *TreeRoot(a))
		{
			*TreeRoot(a) = pnode;
		}
		else if (_Wherenode == *RightNode(*ParentNode(_Wherenode)))
		{
			*RightNode(*ParentNode(_Wherenode)) = pnode;
		}
		else
		{
			*LeftNode(*ParentNode(_Wherenode)) = pnode;
		}
		*RightNode(pnode) = _Wherenode;
		*ParentNode(_Wherenode) = pnode;
	}
	internal static unsafe std.oi* InitTreeNodeAllocator(std.oi* a) {
		IdentityTreeAllocator((std.ok*)a);
		return a;
	}
	internal static unsafe void FreeTreeNode(std.ok* a, std.oa* _Ptr, uint count) {
		delete((void*)_Ptr);
	}
	internal static unsafe sbyte* NodeColor(std.oa* _Pnode) {
		return (sbyte*)((byte*)_Pnode + 12);
	}
	/// <summary>
	/// Follows right links until the next one is the nil head, giving the largest node of the
	/// subtree.
	/// </summary>
	internal static unsafe std.oa* TreeMax(std.oa* _Pnode) {
		while (*IsNil(*RightNode(_Pnode)) == 0)
			_Pnode = *RightNode(_Pnode);
		return _Pnode;
	}
	internal static unsafe std.oa* GetTreeIteratorNode(std.nh* a) {
		return *(std.oa**)((byte*)a + 8);
	}
	internal static unsafe std.nw* AllocateListNodes(std.of* a, uint _Count) {
		std.nw *nodes;

		nodes = AllocateNodes((std.oh*)a, _Count);
		return nodes;
	}
	internal static unsafe std.ok* IdentityTreeAllocator(std.ok* a) {
		return a;
	}
	internal static unsafe std.nw* AllocateNodes(std.oh* a, uint _Count) {
		return AllocateNodeArray(_Count, null);
	}
	internal static unsafe std.nw** ForwardNodePointer(std.nw** _Val) {
		return _Val;
	}
	internal static unsafe void DestroyNodeLink(std.of* a, std.nw** _Ptr) {
		DestroyNodePointer((std.oh*)a, _Ptr);
	}
	internal static unsafe lorvirio.cCertificate2** ForwardCertificate(lorvirio.cCertificate2** _Val) {
		return _Val;
	}
	internal static unsafe void DestroyCertificateSlot(std.of* a, lorvirio.cCertificate2** _Ptr) {
		DestroyCertificatePointer((std.oh*)a, _Ptr);
	}
	internal static unsafe std.nr* IdentityPair(std.nr* _Val) {
		return _Val;
	}
	internal static unsafe std.hr* CopyTreeAllocator(std.hr* a, std.oi* _Right) {
		InitAllocatorBase((std.kw*)a, (std.ok*)_Right);
		return a;
	}
	internal static unsafe std.oa** ForwardTreeNodePointer(std.oa** _Val) {
		return _Val;
	}
	internal static unsafe void DestroyTreeNodeLink(std.oi* a, std.oa** _Ptr) {
		DestroyTreeNodePointer((std.ok*)a, _Ptr);
	}
	internal static unsafe std.nr* ForwardPairValue(std.nr* _Val) {
		return _Val;
	}
	internal static unsafe void DestroyTreePair(std.oi* a, std.nr* _Ptr) {
		DestroyPairAt((std.ok*)a, _Ptr);
	}
	internal static unsafe void ConstructNodeLink(std.of* a, std.nw** _Ptr, std.nw** value) {
		ConstructNodePointer((std.oh*)a, _Ptr, ForwardNodeArgument(value));
	}
	internal static unsafe std.nw* AllocateNodeArray(uint _Count, std.nw* unused) {
		void *nodes = null;

		if (_Count > 0)
		{
			// 357913941 is the largest count whose byte size fits in 32 bits: 357913941 × 12 =
			// 4294967292, while one more would exceed 4294967295. Larger counts skip @new, leaving
			// nodes null, and reach bmme, as does a null result from @new.
			if (_Count <= 357913941u)
			{
				nodes = @new(_Count * 12u);
			}
			if (nodes == null)
				bmme();
		}
		return (std.nw*)nodes;
	}
	internal static unsafe std.nw* GetIteratorNode(std.nb* a) {
		return *(std.nw**)a;
	}
	internal static unsafe uint GetListMaxSize(std.of* a) {
		uint maxSize;

		maxSize = GetAllocatorMaxSize((std.oh*)a);
		return maxSize;
	}
	internal static unsafe uint GetAllocatorMaxSize(std.oh* _Al) {
		uint maxSize;

		maxSize = GetNodeMaxCount(_Al);
		return maxSize;
	}
	/// <summary>
	/// This is the same limit AllocateNodeArray checks, so GetListMaxSize reports exactly the
	/// largest count that allocation accepts.
	/// </summary>
	internal static unsafe uint GetNodeMaxCount(std.oh* a) {
		return 357913941;
	}
	internal static unsafe lorvirio.cCertificate2** ForwardCertificateArgument(lorvirio.cCertificate2** _Arg) {
		return _Arg;
	}
	internal static unsafe void DestroyNodePointer(std.oh* _Al, std.nw** _Ptr) {
		DestroyNodePointerValue(_Al, _Ptr);
	}
	internal static unsafe void DestroyCertificatePointer(std.oh* _Al, lorvirio.cCertificate2** _Ptr) {
		DestroyCertificatePointerValue(_Al, _Ptr);
	}
	internal static unsafe std.kw* InitAllocatorBase(std.kw* a, std.ok* other) {
		return a;
	}
	internal static unsafe void DestroyTreeNodePointer(std.ok* _Al, std.oa** _Ptr) {
		DestroyTreeNodePointerValue(_Al, _Ptr);
	}
	internal static unsafe void DestroyPairAt(std.ok* _Al, std.nr* _Ptr) {
		DestroyPair(_Al, _Ptr);
	}
	internal static unsafe std.nw** ForwardNodeArgument(std.nw** _Arg) {
		return _Arg;
	}
	internal static unsafe void ConstructNodePointer(std.oh* _Al, std.nw** _Ptr, std.nw** value) {
		azsg(_Al, _Ptr, ForwardNodeArgument(value));
	}
	internal static unsafe void ConstructCertificateSlot(std.of* a, lorvirio.cCertificate2** _Ptr, lorvirio.cCertificate2** value) {
		ConstructCertificatePointer((std.oh*)a, _Ptr, ForwardCertificateArgument(value));
	}
	internal static unsafe void DestroyNodePointerValue(std.oh* a, std.nw** _Ptr) {
	}
	internal static unsafe void DestroyCertificatePointerValue(std.oh* a, lorvirio.cCertificate2** _Ptr) {
	}
	internal static unsafe void DestroyTreeNodePointerValue(std.ok* a, std.oa** _Ptr) {
	}
	internal static unsafe void DestroyPair(std.ok* a, std.nr* _Ptr) {
		DeletePair(_Ptr, 0);
	}
	/// <summary>
	/// Always runs DestructPair; bit 0 of flags also releases the memory with delete. DestroyPair
	/// passes 0, so its pairs are only destructed.
	/// </summary>
	internal static unsafe void* DeletePair(std.nr* a, uint flags) {
		DestructPair(a);
		if ((flags & 1) != 0)
			delete((void *)a);
		return (void*)a;
	}
	/// <summary>
	/// Only the member at offset 4 of the pair is handed to ayvt; the first 4 bytes get no cleanup
	/// here.
	/// </summary>
	internal static unsafe void DestructPair(std.nr* a) {
		ayvt((std.ea*)((byte*)a + 4));
	}
	internal static unsafe void ConstructCertificatePointer(std.oh* _Al, lorvirio.cCertificate2** _Ptr, lorvirio.cCertificate2** value) {
		azsk(_Al, _Ptr, ForwardCertificateArgument(value));
	}
	internal static unsafe void SetSessionError(lorvirio.cSSLsession* a, std.ea* _error) {
	}
	internal static unsafe void ResetSession(lorvirio.cSSLsession* a) {
	}
	internal static unsafe void AdoptIterator(std._Iterator_base0* a, void* list) {
	}
	/// <summary>
	/// The chain's list starts at offset 0, so the chain pointer itself serves as the list pointer.
	/// </summary>
	internal static unsafe std.np* GetCertificateList(lorvirio.cCertificateChain2* a) {
		return (std.np*)a;
	}
	internal static unsafe std.fm* ForwardFm(std.fm* _Val) {
		return _Val;
	}
	internal static unsafe std.fm* ForwardFmValue(std.fm* _Val) {
		std.fm *value = ForwardFm(_Val);
		return value;
	}
	internal static unsafe std.fm* GetFmValue(std.el* a) {
		std.fm *value = ForwardFmValue(ayqk(a));
		return value;
	}
	/// <summary>
	/// Reads the same offset-1 slot that the loaders fill and VerifySignature uses; it is null
	/// after a failed load.
	/// </summary>
	internal static unsafe evp_pkey_st* GetKey(lorvirio.cKeyPair* a) {
		return *(evp_pkey_st**)((byte*)a + 1);
	}
	/// <summary>
	/// The X509 pointer is the first field of the certificate object.
	/// </summary>
	internal static unsafe x509_st* GetX509(lorvirio.cCertificate2* a) {
		return *(x509_st**)a;
	}
	internal static unsafe int SetCertificateAndKey(lorvirio.cSSLsession* a, lorvirio.cData* _cert, lorvirio.cData* _privkey) {
		return -1;
	}
	internal static unsafe int SetCertificates(lorvirio.cSSLsession* a, lorvirio.cData* _certs, uint _certCount) {
		return 0;
	}
	/// <summary>
	/// azxe runs on the object before delete releases its memory. Once delete has run, p no longer
	/// points to a live object.
	/// </summary>
	internal static unsafe void DeleteCollectable(void *p) {
		azxe((lorvirio.IGarbageCollectable*)p);
		delete(p);
	}
	/// <summary>
	/// These engine callbacks report success with 1 without doing any work, and cleanup_TLS_engine
	/// has an empty body.
	/// </summary>
	internal static unsafe int init_TLS_engine(evp_pkey_ctx_st* ctx) {
		return 1;
	}
	internal static unsafe int copy_TLS_engine(evp_pkey_ctx_st* dst, evp_pkey_ctx_st* src) {
		return 1;
	}
	internal static unsafe void cleanup_TLS_engine(evp_pkey_ctx_st* ctx) {
	}
	internal static unsafe int keygen_init_TLS_engine(evp_pkey_ctx_st* ctx) {
		return 1;
	}
	/// <summary>
	/// Caches OpenSSL's current RAND method in the static fee. RAND_my_TLS_engine and
	/// ENGINE_TLS_load_ecdsa both dereference fee, so this must run before either.
	/// </summary>
	internal static unsafe void SaveDefaultRandMethod() {
		fee = RAND_get_rand_method();
	}
	/// <summary>
	/// Writes fes into the int-sized field at offset 4 of the cached method table itself and
	/// returns that same table, so every holder of the pointer sees the change.
	/// </summary>
	internal static unsafe rand_meth_st* RAND_my_TLS_engine() {
		rand_meth_st *randMethod;

		*(int*)((byte*)fee + 4) = fes;
		randMethod = fee;
		return randMethod;
	}
	internal static unsafe int InitEngine(engine_st* e) {
		return 1;
	}
	internal static unsafe int FinishEngine(engine_st* e) {
		return 1;
	}
	internal static unsafe int DestroyEngine(engine_st* e) {
		return 1;
	}
	/// <summary>
	/// Returns a new engine only when azti reports nonzero for it. Otherwise the engine is freed
	/// and null is returned, as it is when ENGINE_new fails.
	/// </summary>
	internal static unsafe engine_st* CreateTlsEngine() {
		engine_st *result;
		engine_st *engine;

		engine = ENGINE_new();
		if (engine != null)
		{
			if (azti(engine) != 0)
			{
				result = engine;
			}
			else
			{
				ENGINE_free(engine);
				result = null;
			}
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe void ENGINE_TLS_load_ecdsa() {
		engine_st *engine;

		// feh makes this a one-time save: repeated calls keep in feg the offset-4 value read on
		// the first call.
		if (!feh)
		{
			feg = *(int*)((byte*)fee + 4);
			feh = true;
		}
		engine = CreateTlsEngine();
		if (engine != null)
		{
			// ENGINE_add keeps its own reference to a registered engine, so the local reference
			// from CreateTlsEngine is released right after. The error queue is then cleared,
			// discarding any error left by these calls.
			ENGINE_add(engine);
			ENGINE_free(engine);
			ERR_clear_error();
		}
	}
	/// <summary>
	/// Right-aligns the bytes in place, shifting them toward the end and zero-filling the front so
	/// they span exactly expectedLength bytes; the buffer must have room for expectedLength bytes.
	/// Returns 0 when expectedLength is below currentLength or above 127.
	/// </summary>
	internal static unsafe uint SignatureAdjustLeadingZeroes_TLS_engine(byte* bin_signature, uint currentLength, uint expectedLength) {
		int i;
		uint padding = 0;

		if (expectedLength < currentLength || expectedLength > 127) {
			return 0;
		}
		padding = expectedLength - currentLength;
		if (currentLength + padding > 127) {
			return 0;
		}
		if (padding > 0)
		{
			// Bytes move from the last one backwards because source and destination overlap.
			// Example: current 3 holding A,B,C and expected 5 gives 0,0,A,B,C and returns 5; when
			// the two lengths are equal nothing moves.
			for (i = (int)currentLength - 1; i >= 0; --i)
				bin_signature[i + (int)padding] = bin_signature[i];
			for (i = 0; i < (int)padding; ++i)
				bin_signature[i] = 0;
		}
		return expectedLength;
	}
	internal static unsafe byte* GetStringData(std.ne* a) {
		byte *data;

		data = GetStringPointer(a);
		return data;
	}
	internal static unsafe uint GetStringLength(std.ne* a) {
		return (uint)*(int*)((byte*)a + 20);
	}
	/// <summary>
	/// Copies up to _Count bytes, starting at offset _Roff of _Right, into a, clamped to what
	/// _Right holds past _Roff. With azue(_Right) = 10, _Roff = 3 and _Count = 100, 7 bytes are
	/// taken.
	/// </summary>
	internal static unsafe std.ne* AssignString(std.ne* a, std.ne* _Right, uint _Roff, uint _Count) {
		uint count;

		if (azue(_Right) < _Roff)
			azui(a);
		count = azue(_Right) - _Roff;
		if (_Count < count)
			count = _Count;
		if (a == _Right)
		{
			azud(a, _Roff + count);
			azud(a, 0, _Roff);
		}
		else if (GrowString(a, count, false))
		{
			// Copies count bytes from _Right's data plus _Roff into a's data, then calls aztt with
			// count. A count of 0 makes GrowString return false, so nothing is copied.
			azub(GetStringBuffer((std.pj*)a), bmub((std.pj*)_Right) + _Roff, count);
			aztt(a, count);
		}
		return a;
	}
	internal static unsafe byte* GetStringPointer(std.ne* a) {
		return bmub((std.pj*)a);
	}
	/// <summary>
	/// Prepares a for _Newsize bytes by comparing _Newsize with the int at offset 24 and passing
	/// along the int at offset 20. The return value is simply whether _Newsize is nonzero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool GrowString(std.ne* a, uint _Newsize, [MarshalAs(UnmanagedType.U1)] bool _Trim) {
		uint length;
		int grown;

		if ( azuf(a) < _Newsize )
		  azuh(a);
		// When the offset-24 value is below _Newsize, azug gets the new size and the offset-20
		// value. Otherwise, with _Trim set and a size under 16, aztw gets the smaller of _Newsize
		// and the offset-20 value: _Newsize 5 with 9 at offset 20 passes 5.
		if ( (uint)*(int*)((byte*)a + 24) < _Newsize )
		  azug(a, _Newsize, (uint)*(int*)((byte*)a + 20));
		else if ( _Trim && _Newsize < 0x10 )
		{
		  if ( _Newsize < (uint)*(int*)((byte*)a + 20) )
			length = _Newsize;
		  else
			length = (uint)*(int*)((byte*)a + 20);
		  aztw(a, true, length);
		}
		else if ( _Newsize == 0 )
		  aztt(a, 0);
		if ( _Newsize != 0 )
		  grown = 1;
		else
		  grown = 0;
		return grown != 0;
	}
	/// <summary>
	/// True only for a non-null pointer in the half-open range from the data start to the start
	/// plus the int at offset 20. With 5 at offset 20, start+4 is inside and start+5 is not.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsInsideString(std.ne* a, byte* _Ptr) {
		bool inside;

		if (_Ptr != null
			&& _Ptr >= GetStringBuffer((std.pj*)a)
			&& _Ptr < GetStringBuffer((std.pj*)a) + *(int*)((byte*)a + 20))
		{
			inside = true;
		}
		else
		{
			inside = false;
		}
		return inside;
	}
	internal static unsafe std.pg* IdentityStringAllocator(std.pg* a) {
		return a;
	}
	/// <summary>
	/// Where the data lives depends on the int at offset 24. At 16 or more, the bytes are reached
	/// through the value stored at offset 4, via azuz; below 16, they sit inline from offset 4.
	/// GrowString's trim branch uses the same 16 threshold.
	/// </summary>
	internal static unsafe byte* GetStringBuffer(std.pj* a) {
		byte* buffer;
		if (16u <= (uint)*(int*)((byte*)a + 24))
		{
			buffer = azuz(*(int*)((byte*)a + 4));
		}
		else
		{
			buffer = (byte*)a + 4;
		}
		return buffer;
	}
}
