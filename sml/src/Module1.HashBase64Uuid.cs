internal unsafe partial class Module1 {
    /// <summary>
    /// A single cryptographic generator is created once and shared by every RandomInRange call, so
    /// the random bytes do not depend on a time-based seed.
    /// </summary>
    private static readonly System.Security.Cryptography.RandomNumberGenerator randomSource = System.Security.Cryptography.RandomNumberGenerator.Create();

    /// <summary>
    /// Only the fields at offsets 0, 28 and 56 decide validity; the field at offset 140 is not
    /// checked here, although ObisToUInt64 does use it.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool ObisIsValid(lorvirio.cObis* self)
    {
        int valid;
        if (!azih((std.ea*)self) && !azih((std.ea*)((nint)self + 28)) && blmv((lorvirio.cObis.cShort*)((nint)self + 56))) {
            valid = 1;
        } else {
            valid = 0;
        }
        bool result = valid != 0;
        return result;
    }
    internal static ulong ObisToUInt64(lorvirio.cObis* self)
    {
        // Each component is added into its own bit range: offset 0 is shifted by 40, offset 28 by
        // 32, the short at 56 by 8 and offset 140 not at all. For example, 1, 0, a short value of
        // 0x0108 and 255 give 0x100000108FF. Because the parts are added rather than masked, a
        // part wider than its slot carries into the next one.
        ulong value = 0ul;
        if (!azih((std.ea*)self)) {
            value = value + ((ulong)atoi(aynz((std.ea*)self)) << 40);
        }
        if (!azih((std.ea*)((nint)self + 28))) {
            value = value + ((ulong)atoi(aynz((std.ea*)((nint)self + 28))) << 32);
        }
        if (blmv((lorvirio.cObis.cShort*)((nint)self + 56))) {
            value = value + (blmy((lorvirio.cObis.cShort*)((nint)self + 56)) << 8);
        }
        // A component that fails its check contributes zero, so a missing part leaves its bits
        // clear instead of failing the conversion.
        if (!azih((std.ea*)((nint)self + 140))) {
            value = value + (ulong)atoi(aynz((std.ea*)((nint)self + 140)));
        }
        ulong result = value;
        return result;
    }
    internal static uint Sha256RotateRight(lorvirio.cSHA256Calculator* self, uint X, int n)
    {
        // The rotate relies on n being between 1 and 31. The callers only pass 2 to 25, so the
        // left shift by 32 - n stays inside the 32-bit width.
        uint result = X >> n | X << 32 - n;
        return result;
    }
    internal static uint Sha256BigSigma0(lorvirio.cSHA256Calculator* self, uint X)
    {
        // These rotation amounts (2, 13, 22) and those in the next three helpers are the four
        // SHA-256 mixing functions. The two small sigma variants end with a plain shift instead of
        // a third rotation.
        uint result = Sha256RotateRight(self, X, 2) ^ Sha256RotateRight(self, X, 13) ^ Sha256RotateRight(self, X, 22);
        return result;
    }
    internal static uint Sha256BigSigma1(lorvirio.cSHA256Calculator* self, uint X)
    {
        uint result = Sha256RotateRight(self, X, 6) ^ Sha256RotateRight(self, X, 11) ^ Sha256RotateRight(self, X, 25);
        return result;
    }
    internal static uint Sha256SmallSigma0(lorvirio.cSHA256Calculator* self, uint X)
    {
        uint result = Sha256RotateRight(self, X, 7) ^ Sha256RotateRight(self, X, 18) ^ X >> 3;
        return result;
    }
    internal static uint Sha256SmallSigma1(lorvirio.cSHA256Calculator* self, uint X)
    {
        uint result = Sha256RotateRight(self, X, 17) ^ Sha256RotateRight(self, X, 19) ^ X >> 10;
        return result;
    }
    internal static uint Sha256Choose(lorvirio.cSHA256Calculator* self, uint X, uint Y, uint Z)
    {
        // In C#, & binds tighter than ^, so this is (X & Y) ^ (~X & Z). Each result bit comes from
        // Y where X is set and from Z where X is clear.
        uint result = X & Y ^ ~X & Z;
        return result;
    }
    internal static uint Sha256Majority(lorvirio.cSHA256Calculator* self, uint X, uint Y, uint Z)
    {
        // Each result bit is the value held by at least two of X, Y and Z, because the three
        // pairwise ANDs are XORed together.
        uint result = X & Y ^ X & Z ^ Y & Z;
        return result;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool StringContains(std.ea* _searchstring, std.ea* _tofind)
    {
        int found;
        // The search starts at offset 0, and a result of uint.MaxValue is treated as not found.
        if (aycq(_searchstring, _tofind, 0u) != uint.MaxValue) {
            found = 1;
        } else {
            found = 0;
        }
        bool result = found != 0;
        return result;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool StringEquals(std.ea* str1, std.ea* str2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool caseSensitiv)
    {
        bool result;
        if (caseSensitiv) {
            result = ayfr(str1, str2);
        } else {
            // The case-insensitive path compares the raw character pointers with _strcmpi. If
            // either pointer is null the strings count as unequal, even when both are null.
            sbyte* second;
            sbyte* first = aynz(str1);
            second = aynz(str2);
            if (first != null && second != null) {
                int equal;
                if (0 == _strcmpi(first, second)) {
                    equal = 1;
                } else {
                    equal = 0;
                }
                result = equal != 0;
            } else {
                result = false;
            }
        }
        return result;
    }
    internal static int RandomInRange(int min, int max)
    {
        int result;
        // Swapping the bounds lets callers pass them in either order.
        if (min > max) {
            int swap = max;
            max = min;
            min = swap;
        }
        // The upper bound is clamped to 32766, so no result exceeds it even when a larger max is
        // asked for.
        if (max >= 32767) {
            max = 32766;
        }
        byte[] randomBytes = new byte[4];
        randomSource.GetBytes(randomBytes);
        uint randomValue = System.BitConverter.ToUInt32(randomBytes, 0);
        // The range is inclusive. For min 1 and max 6 the span is 6, the remainder lies in 0..5,
        // and adding min gives 1..6.
        result = (int)(randomValue % (uint)(max + 1 - min)) + min;
        return result;
    }
    internal static void FillRandomBytes(lorvirio.cData* _numbers, ushort _count, byte _min, byte _max)
    {
        // A temporary buffer of _count bytes is filled one random value per byte. It is handed to
        // bllu and released with bmmc only after that call returns.
        byte* buffer = (byte*)bmmk(_count);
        for (ushort index = 0; index < _count; index++) {
            *(sbyte*)((nint)buffer + index) = (sbyte)RandomInRange(_min, _max);
        }
        bllu(_numbers, buffer, _count, true);
        bmmc((void*)buffer);
    }
    internal static ushort SwapBytes(ushort _value)
    {
        // Swaps the two bytes, so 0x1234 becomes 0x3412.
        ushort result = (ushort)((_value & 255u) << 8 | (_value & 65280u) >> 8);
        return result;
    }
    internal static uint SwapBytes(uint _value)
    {
        // Reverses all four bytes, so 0x11223344 becomes 0x44332211.
        uint result = (_value & 255u) << 24 | (_value & 65280u) << 8 | (_value & 16711680u) >> 8 | (_value & 4278190080u) >> 24;
        return result;
    }
    internal static ulong SwapBytes(ulong _value)
    {
        // Each of the eight masks isolates one byte, which is shifted to the mirrored position,
        // reversing the byte order of the 64-bit value.
        ulong result = (_value & 255ul) << 56 | (_value & 65280ul) << 40 | (_value & 16711680ul) << 24 | (_value & 4278190080ul) << 8 | (_value & 1095216660480ul) >> 8 | (_value & 280375465082880ul) >> 24 | (_value & 71776119061217280ul) >> 40 | (_value & 18374686479671623680ul) >> 56;
        return result;
    }
    internal static void Base64Reserve(lorvirio.cBase64* self, int newsize)
    {
        // Offset 4 holds the buffer pointer as a 32-bit int and offset 8 holds its capacity. The
        // buffer is allocated on first use and after that only grows; a smaller request leaves it
        // as it is.
        if (*(int*)((nint)self + 4) == 0 && newsize != 0) {
            *(int*)((nint)self + 4) = (int)malloc((uint)newsize);
            *(int*)((nint)self + 8) = newsize;
        } else if (newsize > *(int*)((nint)self + 8)) {
            *(int*)((nint)self + 4) = (int)realloc((void*)(*(int*)((nint)self + 4)), (uint)newsize);
            *(int*)((nint)self + 8) = newsize;
        }
    }
    internal static void Base64Release(lorvirio.cBase64* self)
    {
        // Both the pointer and the capacity are zeroed, so the next Base64Reserve starts again
        // with malloc.
        if (*(int*)((nint)self + 4) != 0) {
            free((void*)(*(int*)((nint)self + 4)));
        }
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }
    internal static int Base64EncodedLength(int inlen, sbyte formatted)
    {
        // The result includes one byte for the terminating zero. For inlen 3 it is 0*4+5 = 5 (four
        // characters plus terminator); for inlen 4 it is 1*4+5 = 9.
        uint length = (uint)((inlen - 1) / 3 * 4 + 5);
        if (formatted != 0) {
            // Formatted output adds one newline for every 54 input bytes, which is 18 groups of
            // four characters per line.
            length = length + (uint)(inlen / 54);
        }
        int result = (int)length;
        return result;
    }
    internal static sbyte* Base64Encode(lorvirio.cBase64* self, byte* inbuf, uint inlen, int* outlen, sbyte formatted)
    {
        // The reported length leaves out the terminator. The buffer is reserved at four times that
        // length, which leaves extra room.
        int length = Base64EncodedLength((int)inlen, formatted);
        // The counter starts at 17 and is decremented after each group. The first newline
        // therefore comes right after the 18th group. Resetting it to 18 and then decrementing
        // keeps every later line at 18 groups, matching the count in Base64EncodedLength.
        int groupsLeftInLine = 17;
        int fullBlocks = (int)(inlen / 3u);
        if (outlen != null) {
            *outlen = length - 1;
        }
        Base64Reserve(self, length * 4);
        sbyte* output = (sbyte*)(*(int*)((nint)self + 4));
        int bits;
        for (int block = 0; block < fullBlocks; block++) {
            // Three input bytes form a 24-bit value, which is split into four 6-bit indices into
            // the awrc table.
            bits = inbuf[0] << 16 | inbuf[1] << 8 | inbuf[2];
            inbuf += 3;
            *output++ = *(sbyte*)((nint)awrc + (bits >> 18));
            *output++ = *(sbyte*)((nint)awrc + (bits >> 12 & 63));
            *output++ = *(sbyte*)((nint)awrc + (bits >> 6 & 63));
            *output++ = *(sbyte*)((nint)awrc + (bits & 63));
            if (formatted != 0) {
                if (groupsLeftInLine == 0) {
                    *output++ = 10;
                    groupsLeftInLine = 18;
                }
                groupsLeftInLine = groupsLeftInLine - 1;
            }
        }
        // One or two leftover bytes are encoded on their own and padded with ASCII 61 ('='), so
        // the output length is always a multiple of four characters, not counting newlines.
        int remainder = (int)inlen - fullBlocks * 3;
        if (remainder == 1) {
            *output++ = *(sbyte*)((nint)awrc + (inbuf[0] >> 2));
            *output++ = *(sbyte*)((nint)awrc + (inbuf[0] << 4 & 63));
            *output++ = 61;
            *output++ = 61;
        } else if (remainder == 2) {
            // With two leftover bytes, 0x4D and 0x61, bits is 0x4D61, giving indices 19, 22 and 4,
            // followed by one pad character.
            bits = inbuf[0] << 8 | inbuf[1];
            *output++ = *(sbyte*)((nint)awrc + (bits >> 10));
            *output++ = *(sbyte*)((nint)awrc + (bits >> 4 & 63));
            *output++ = *(sbyte*)((nint)awrc + (bits << 2 & 63));
            *output++ = 61;
        }
        *output = 0;
        // The result points into the object's own buffer. Any later Encode or Decode on the same
        // object may overwrite or move it.
        return (sbyte*)(*(int*)((nint)self + 4));
    }
    internal static byte* Base64Decode(lorvirio.cBase64* self, sbyte* data, int* outlen, lorvirio.cBase64.eB64Error* xe)
    {
        // The error code is cleared first, so a successful call leaves it zero.
        if (xe != null) {
            *xe = 0;
        }
        // The decoded length is reported through outlen before decoding is attempted, so it is set
        // even when the call returns null.
        uint decodedLength = blpa(data, xe);
        if (outlen != null) {
            *outlen = (int)decodedLength;
        }
        byte* result;
        if (decodedLength == 0u) {
            result = null;
        } else {
            // One extra byte beyond the decoded length is reserved. If bloz returns zero, null is
            // returned and the buffer is kept.
            Base64Reserve(self, (int)decodedLength + 1);
            if (bloz(data, (byte*)(*(int*)((nint)self + 4)), (int)decodedLength, xe) == 0) {
                result = null;
            } else {
                result = (byte*)(*(int*)((nint)self + 4));
            }
        }
        return result;
    }
    internal static void AddKeyCyclic(std.ea* s1, std.ea* s2)
    {
        // An empty key leaves s1 unchanged.
        if (ayva(s2) > 0u) {
            uint keyIndex = 0u;
            // Each character of s1 is increased by the next key character, and the key index wraps
            // back to 0 at the end of the key. For example, {10, 20, 30} with key {1, 2} becomes
            // {11, 22, 31}. The sums wrap around on sbyte overflow.
            for (uint index = 0u; index < ayva(s1); index++) {
                *bgrs(s1, index) = (sbyte)(*bgrs(s1, index) + *bmuj(s2, keyIndex));
                keyIndex = keyIndex + 1u;
                if (keyIndex >= ayva(s2)) {
                    keyIndex = 0u;
                }
            }
        }
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AesSetIv(lorvirio.cAES* self, std.ea* iv)
    {
        bool result;
        // The IV must be a multiple of 16 bytes long, and an empty IV passes this check. When
        // accepted, it is stored in the member at offset 488.
        if (ayva(iv) % 16u != 0u) {
            result = false;
        } else {
            bmtw((std.ea*)((nint)self + 488), iv);
            result = true;
        }
        return result;
    }
    internal static uint AddPkcsPadding(byte* ibuf, uint ilen, int blksize)
    {
        // The pad count is always 1..blksize: a length that is already aligned gets a whole extra
        // block. For ilen 13 and blksize 16, three bytes of value 3 are written and 16 is
        // returned; for ilen 16, sixteen bytes of 16 are written and 32 is returned. The caller's
        // buffer needs room for up to blksize extra bytes.
        byte padding = (byte)((uint)blksize - ilen % (uint)blksize);
        byte* cursor = (byte*)((nint)ibuf + (int)ilen);
        for (uint index = 0u; index < padding; index++) {
            *cursor = padding;
            cursor = (byte*)((nint)cursor + 1);
        }
        uint result = ilen + padding;
        return result;
    }
    internal static uint RemovePkcsPadding(byte* ibuf, uint ilen)
    {
        if (ilen == 0u) {
            return 0u;
        }
        byte* last = (byte*)((nint)ibuf + (int)(ilen - 1u));
        // Only the final byte is read. If it claims more padding than the data holds, 0 is
        // returned; otherwise it is subtracted, so 16 bytes ending in 3 give 13.
        if (*last > ilen) {
            return 0u;
        }
        uint result = ilen - *last;
        return result;
    }
    internal static lorvirio.cDcpBootFd* DcpBootFdInit(lorvirio.cDcpBootFd* self)
    {
        *(int*)self = -1;
        return self;
    }
    internal static void DcpBootFdClose(lorvirio.cDcpBootFd* self)
    {
        // A stored value of -1 (from init) or 0 is not closed. The field keeps its value after
        // closing.
        if (*(int*)self > 0) {
            close(*(int*)self);
        }
    }
    internal static int GetInvalidValue()
    {
        int result = -1;
        return result;
    }
    internal static int GetInvalidValue2()
    {
        int result = -1;
        return result;
    }
    internal static uint FindSubstring(std.ea* self, std.ea* _Right, uint _Off)
    {
        // Forwards the needle's character pointer and length, so the search uses the string's
        // stored length rather than stopping at a zero byte.
        uint result = blpy(self, ayvs((std.kz*)_Right), _Off, ayva(_Right));
        return result;
    }
    internal static void IgnoreCharBuffer(std.kr* buffer, char* chars, uint count)
    {
    }
    internal static sbyte* GetBufferPointer(std.kr* self)
    {
        // Returns the pointer stored at offset 8 of the buffer object.
        sbyte* result = (sbyte*)(*(int*)((nint)self + 8));
        return result;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AesHasKeyOrIv(lorvirio.cAES* self)
    {
        int isSet;
        // The result is true when either flag byte, at offset 516 or 517, holds exactly 1.
        if (*(byte*)((nint)self + 516) != 1 && *(byte*)((nint)self + 517) != 1) {
            isSet = 0;
        } else {
            isSet = 1;
        }
        bool result = isSet != 0;
        return result;
    }
    internal static std.cd* GetTreeIterator(std.ek* self, std.cd* iterator)
    {
        aypl((std.km*)self, iterator);
        std.cd* result = iterator;
        return result;
    }
    internal static void ConstructNode(std.fo* _Al, std.fm* _Ptr, std.fm* value)
    {
        blqo(_Al, _Ptr, ayqa(value));
    }
    internal static void ConstructNode(std.fk* self, std.fm* _Ptr, std.fm* value)
    {
        ConstructNode((std.fo*)self, _Ptr, ayqa(value));
    }
    internal static std.fb* CopyTreeRoot(std.ek* self, std.fb* _Rootnode, std.ay unused1, std.cl unused2, std.ay unused3, int unused4)
    {
        // Only the root node matters here; the extra arguments are ignored.
        std.fb* result = blqr((std.fh*)self, aytq(_Rootnode));
        return result;
    }
    internal static void AssignTree(std.ek* self, std.ek* _Right, std.ay _Movefl)
    {
        *(int*)ayth(self) = blqt(self, *(int*)ayth(_Right), *(int*)((nint)self + 4), _Movefl);
        *(int*)((nint)self + 8) = (int)ayox(_Right);
        // After the copied root and the element count from _Right are stored, the two head links
        // are set from ayty and aytd of the new root when the flag read through aytz is zero.
        // Otherwise both links point back to the head node at offset 4.
        if (*aytz(*(int*)ayth(self)) == 0) {
            *(int*)ayuj(self) = ayty(*(int*)ayth(self));
            *(int*)aytc(self) = aytd(*(int*)ayth(self));
        } else {
            *(int*)ayuj(self) = *(int*)((nint)self + 4);
            *(int*)aytc(self) = *(int*)((nint)self + 4);
        }
    }
    internal static std.kx* InitFromAllocator(std.kx* self, std.fo* allocator)
    {
        // The allocator types below hold no state, so these initialise and assign overloads return
        // self without copying anything.
        return self;
    }
    internal static std.fk* InitFromAllocator(std.fk* self, std.fo* _Right)
    {
        Assign((std.fo*)self, _Right);
        return self;
    }
    internal static std.fo* Assign(std.fo* self, std.fo* other)
    {
        return self;
    }
    internal static std.fo* CopyAllocatorTo(std.fo* source, std.fo* target)
    {
        Assign(target, source);
        std.fo* result = target;
        return result;
    }
    internal static std.fo* CopyAllocatorFrom(std.fo* self, std.fo* _Al)
    {
        CopyAllocatorTo(_Al, self);
        std.fo* result = self;
        return result;
    }
    internal static lorvirio.eb* Assign(lorvirio.eb* self, lorvirio.eb* other)
    {
        ayse((std.eh*)self, (std.eh*)other);
        return self;
    }
    internal static void HashTransformBlock(lorvirio.cHashCalculator* self, uint* BlockData)
    {
    }
    internal static void HashInitialize(lorvirio.cHashCalculator* self)
    {
    }
    internal static void HashFinalize(lorvirio.cHashCalculator* self)
    {
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool UuidIsValid(lorvirio.s_uuid* self)
    {
        // A UUID is 16 bytes stored at offset 6, with a validity flag at offset 22.
        bool result = azhi((lorvirio.s_bool*)((nint)self + 22));
        return result;
    }
    internal static void* UuidData(lorvirio.s_uuid* self)
    {
        void* result = (void*)((nint)self + 6);
        return result;
    }
    internal static int UuidSize(lorvirio.s_uuid* self)
    {
        int result = 16;
        return result;
    }
    internal static void UuidCopy(lorvirio.s_uuid* self, lorvirio.s_uuid* uuid)
    {
        // The 16 bytes and the validity flag are both copied, so a copied UUID keeps its source's
        // validity.
        memcpy((void*)((nint)self + 6), (void*)((nint)uuid + 6), 16u);
        azbg((lorvirio.s_bool*)((nint)self + 22), (lorvirio.s_bool*)((nint)uuid + 22));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool UuidLess(lorvirio.s_uuid* self, lorvirio.s_uuid* uuid)
    {
        bool result;
        // memcmp compares the bytes as unsigned values from first to last, giving a lexicographic
        // order over the 16 bytes. The validity flag is not part of this ordering or of the
        // equality below.
        if (memcmp((void*)((nint)self + 6), (void*)((nint)uuid + 6), 16u) < 0) {
            result = true;
        } else {
            result = false;
        }
        return result;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool UuidEquals(lorvirio.s_uuid* self, lorvirio.s_uuid* uuid)
    {
        bool equal;
        if (memcmp((void*)((nint)self + 6), (void*)((nint)uuid + 6), 16u) == 0) {
            equal = true;
        } else {
            equal = false;
        }
        bool result = equal;
        return result;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool UuidNotEquals(lorvirio.s_uuid* self, lorvirio.s_uuid* uuid)
    {
        int different;
        if (!UuidEquals(self, uuid)) {
            different = 1;
        } else {
            different = 0;
        }
        bool result = different != 0;
        return result;
    }
    internal static int UuidHash(lorvirio.s_uuid* self)
    {
        // The hash is the sum of the 16 bytes, so it ranges from 0 to 4080. Equal UUIDs always
        // hash alike, but many different UUIDs share a sum.
        int hash = 0;
        for (int index = 0; index < 16; index++) {
            hash = hash + *(byte*)((nint)self + 6 + index);
        }
        int result = hash;
        return result;
    }
    internal static double hypot(double x, double y)
    {
        double result = _hypot(x, y);
        return result;
    }
    internal static std.exception_ptr* Assign(std.exception_ptr* self, std.exception_ptr* _Rhs)
    {
        __ExceptionPtrCopy((void*)self, (void*)_Rhs);
        return self;
    }
    internal static char* wmemcpy(char* _S1, char* _S2, uint _N)
    {
        // _N counts 2-byte characters, so twice that many bytes are copied.
        char* result = (char*)memcpy((void*)_S1, (void*)_S2, _N * 2u);
        return result;
    }
    internal static char* wmemmove(char* _S1, char* _S2, uint _N)
    {
        // memmove is used so that overlapping ranges are safe. WStringErase depends on this when
        // it shifts a string's tail left.
        char* result = (char*)memmove((void*)_S1, (void*)_S2, _N * 2u);
        return result;
    }
    internal static char* CopyChars(char* _First1, char* _First2, uint _Count)
    {
        char* target;
        // A zero count returns the destination without touching memory.
        if (_Count == 0u) {
            target = _First1;
        } else {
            target = wmemcpy(_First1, _First2, _Count);
        }
        char* result = target;
        return result;
    }
    internal static char* MoveChars(char* _First1, char* _First2, uint _Count)
    {
        char* target;
        if (_Count == 0u) {
            target = _First1;
        } else {
            target = wmemmove(_First1, _First2, _Count);
        }
        char* result = target;
        return result;
    }
    internal static void AssignChar(char* _Left, char* _Right)
    {
        *(ushort*)_Left = *(ushort*)_Right;
    }
    internal static std.bij* Assign(std.bij* self, std.bij* other)
    {
        return self;
    }
    internal static std.error_condition* SystemCategoryDefaultCondition(std._System_error_category* self, std.error_condition* condition, int _Errval)
    {
        std.error_condition* result;
        // The category object used for the condition depends on whether bmlp returns a non-null
        // result for the error value.
        if (bmlp(_Errval) != null) {
            aymx(condition, _Errval, blso());
            result = condition;
        } else {
            aymx(condition, _Errval, blsp());
            result = condition;
        }
        return result;
    }
    internal static void DestroySystemCategory(std._System_error_category* self)
    {
        ayna((std._Generic_error_category*)self);
    }
    internal static std._Ignore* InitIgnore(std._Ignore* self)
    {
        return self;
    }
    internal static std.aqa* Assign(std.aqa* self, std.aqa* other)
    {
        bgdr((std.apx*)self, (std.apx*)other);
        return self;
    }
    internal static std.auw* Assign(std.auw* self, std.auw* other)
    {
        bhmv((std.auk*)self, (std.auk*)other);
        return self;
    }
    internal static std.aok* Assign(std.aok* self, std.aok* other)
    {
        bfrn((std.aoh*)self, (std.aoh*)other);
        return self;
    }
    internal static std.akn* Assign(std.akn* self, std.akn* other)
    {
        bekv((std.akk*)self, (std.akk*)other);
        return self;
    }
    internal static void DestroyAuditEntry(auditLog.AuditDomain.Entry* self)
    {
        ayvt((std.ea*)((nint)self + 4));
    }
    internal static void DestroyIterator(std.bka* self)
    {
        // The four DestroyIterator overloads chain from std.bka to std.bkc to std.bkd and end in
        // ayum on the iterator base.
        DestroyIterator((std.bkc*)self);
    }
    internal static void DestroyIterator(std.bkb* self)
    {
        bdnm((std.aji*)self);
    }
    internal static void DestroyIterator(std.bkc* self)
    {
        DestroyIterator((std.bkd*)self);
    }
    internal static void DestroyIterator(std.bkd* self)
    {
        ayum((std._Iterator_base12*)self);
    }
    internal static uint WStringLength(std.bis* self)
    {
        // The length lives at offset 20 and the capacity at offset 24.
        uint result = (uint)(*(int*)((nint)self + 20));
        return result;
    }
    internal static std.bke* InitAllocator(std.bke* self)
    {
        return self;
    }
    internal static std.bkh* GetAllocator(std.bkg* self, std.bkh* allocator)
    {
        InitAllocator(allocator);
        std.bkh* result = allocator;
        return result;
    }
    internal static char* WStringConstData(std.bkk* self)
    {
        char* data;
        // A capacity below 8 means the characters are stored inline starting at offset 4.
        // Otherwise offset 4 holds a pointer to a heap buffer.
        if (8u <= (uint)(*(int*)((nint)self + 24))) {
            data = ToPointer((char*)(*(int*)((nint)self + 4)));
        } else {
            data = (char*)((nint)self + 4);
        }
        char* result = data;
        return result;
    }
    internal static void DestroyWStringBase(std.bkk* self)
    {
        bmmf((std._Container_base12*)self);
    }
    internal static std.bkd* Assign(std.bkd* self, std.bkd* other)
    {
        ayuf((std._Iterator_base12*)self, (std._Iterator_base12*)other);
        return self;
    }
    internal static std.bis* WStringAssign(std.bis* self, std.bis* _Right, uint _Roff, uint _Count)
    {
        // bmgs is called when the start offset is past the end of _Right. Otherwise the copied
        // count is limited to the characters remaining after _Roff.
        if (WStringLength(_Right) < _Roff) {
            bmgs(self);
        }
        uint count = WStringLength(_Right) - _Roff;
        if (_Count < count) {
            count = _Count;
        }
        // When a string is assigned from itself, the tail is erased first so _Roff still indexes
        // the same characters when the head is erased. For example, "abcdef" with offset 1 and
        // count 3 becomes "abcd" and then "bcd".
        if ((nint)self == (nint)_Right) {
            WStringErase(self, _Roff + count);
            WStringErase(self, 0u, _Roff);
        } else if (WStringGrow(self, count, false)) {
            CopyChars(WStringData((std.bkk*)self), (char*)((nint)WStringConstData((std.bkk*)_Right) + (int)(_Roff * 2u)), count);
            bmge(self, count);
        }
        std.bis* result = self;
        return result;
    }
    internal static std.bis* WStringErase(std.bis* self, uint _Off)
    {
        // Truncates the string at _Off, after bmgs is called if _Off lies past the current length.
        if ((uint)(*(int*)((nint)self + 20)) < _Off) {
            bmgs(self);
        }
        bmge(self, _Off);
        std.bis* result = self;
        return result;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool WStringGrow(std.bis* self, uint _Newsize, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Trim)
    {
        // bmgq is compared against the requested size first, and bmgg is called when the request
        // is larger.
        if (bmgq(self) < _Newsize) {
            bmgg(self);
        }
        uint keep;
        // Growing beyond the capacity goes through bmgr, which is given the current length to
        // keep. A trimming request below 8 characters goes to bmfs with the smaller of the new
        // size and the current length. A request for zero characters just sets the length to zero.
        if ((uint)(*(int*)((nint)self + 24)) < _Newsize) {
            bmgr(self, _Newsize, (uint)(*(int*)((nint)self + 20)));
        } else if (_Trim && _Newsize < 8u) {
            if (_Newsize < (uint)(*(int*)((nint)self + 20))) {
                keep = _Newsize;
            } else {
                keep = (uint)(*(int*)((nint)self + 20));
            }
            bmfs(self, true, keep);
        } else if (_Newsize == 0u) {
            bmge(self, 0u);
        }
        int grown;
        // The return value only says whether the new size is non-zero, so callers copy data only
        // when it is true.
        if (0u < _Newsize) {
            grown = 1;
        } else {
            grown = 0;
        }
        bool result = grown != 0;
        return result;
    }
    internal static std.bkh* InitAllocator(std.bkh* self)
    {
        InitAllocator((std.bke*)self);
        return self;
    }
    internal static void Deallocate(std.bkh* self, char* _Ptr, uint _Count)
    {
        Deallocate((std.bke*)self, _Ptr, _Count);
    }
    internal static char* WStringData(std.bkk* self)
    {
        char* data;
        if (8u <= (uint)(*(int*)((nint)self + 24))) {
            data = ToPointer((char*)(*(int*)((nint)self + 4)));
        } else {
            data = (char*)((nint)self + 4);
        }
        char* result = data;
        return result;
    }
    internal static std.ajd* InitFromAllocator(std.ajd* self, std.ajc* _Right)
    {
        Assign((std.ajc*)self, _Right);
        return self;
    }
    internal static std.ajc* CopyAllocatorFrom(std.ajc* self, std.ajc* _Al)
    {
        CopyAllocatorTo(_Al, self);
        std.ajc* result = self;
        return result;
    }
    internal static std.bkb* InitIterator(std.bkb* self, std.aix* _Pnode, std.aiv* _Plist)
    {
        bdna((std.aji*)self, _Pnode, _Plist);
        return self;
    }
    internal static std.bka* Assign(std.bka* self, std.bka* other)
    {
        bmga((std.bkc*)self, (std.bkc*)other);
        return self;
    }
    internal static std.bis* WStringErase(std.bis* self, uint _Off, uint _Count)
    {
        if ((uint)(*(int*)((nint)self + 20)) < _Off) {
            bmgs(self);
        }
        uint newLength;
        std.bis* result;
        // If the erased range reaches the end, the string is simply truncated at _Off. Otherwise
        // the tail is shifted left. For length 10, offset 2 and count 3, the new length is 7 and
        // the 5 characters from index 5 move to index 2.
        if ((uint)(*(int*)((nint)self + 20) - (int)_Off) <= _Count) {
            bmge(self, _Off);
        } else if (0u < _Count) {
            char* start = (char*)((nint)WStringData((std.bkk*)self) + (int)(_Off * 2u));
            newLength = (uint)(*(int*)((nint)self + 20)) - _Count;
            MoveChars(start, (char*)((nint)start + (int)(_Count * 2u)), newLength - _Off);
            bmge(self, newLength);
        }
        result = self;
        return result;
    }
    internal static std.bke* Assign(std.bke* self, std.bke* other)
    {
        return self;
    }
    internal static void Deallocate(std.bke* self, char* _Ptr, uint count)
    {
        // The count is not needed; the pointer alone is passed to delete.
        delete((void*)_Ptr);
    }
    internal static std.bkh* InitFromAllocator(std.bkh* self, std.bke* _Right)
    {
        Assign((std.bke*)self, _Right);
        return self;
    }
    internal static std.bke* CopyAllocatorFrom(std.bke* self, std.bke* _Al)
    {
        CopyAllocatorTo(_Al, self);
        std.bke* result = self;
        return result;
    }
    internal static std.ajc* CopyAllocatorTo(std.ajc* source, std.ajc* target)
    {
        Assign(target, source);
        std.ajc* result = target;
        return result;
    }
    internal static std.ajc* Assign(std.ajc* self, std.ajc* other)
    {
        return self;
    }
    internal static std.bke* CopyAllocatorTo(std.bke* source, std.bke* target)
    {
        Assign(target, source);
        std.bke* result = target;
        return result;
    }
    internal static char* Allocate(std.bkh* self, uint _Count)
    {
        char* result = Allocate((std.bke*)self, _Count);
        return result;
    }
    internal static uint MaxSize(std.bkh* self)
    {
        uint result = AllocatorMaxSize((std.bke*)self);
        return result;
    }
    internal static char* Allocate(std.bke* self, uint _Count)
    {
        char* result = AllocateChars(_Count, null);
        return result;
    }
    internal static uint AllocatorMaxSize(std.bke* _Al)
    {
        uint result = MaxSize(_Al);
        return result;
    }
    internal static uint MaxSize(std.bke* self)
    {
        // The maximum element count is 2147483647. AllocateChars checks the same limit, so the
        // byte size, twice the count, still fits in 32 bits.
        uint result = 2147483647u;
        return result;
    }
    internal static std.xt* InitFromAllocator(std.xt* self, std.ajc* allocator)
    {
        return self;
    }
    internal static void Construct(std.bkh* self, char** _Ptr, char** value)
    {
        Construct((std.bke*)self, _Ptr, Forward(value));
    }
    internal static void Destroy(std.bkh* self, char** _Ptr)
    {
        AllocatorDestroy((std.bke*)self, _Ptr);
    }
    internal static char* ToPointer(char* _Val)
    {
        char* result = _Val;
        return result;
    }
    internal static char* AllocateChars(uint _Count, char* hint)
    {
        void* memory = null;
        // A zero count returns null without an error. A count over the limit leaves memory null,
        // and bmme is called exactly as for a failed allocation.
        if (_Count != 0u) {
            if (2147483647u >= _Count) {
                memory = @new(_Count * 2u);
            }
            if (memory == null) {
                bmme();
            }
        }
        char* result = (char*)memory;
        return result;
    }
    internal static std.bkb* Assign(std.bkb* self, std.bkb* other)
    {
        bdna((std.aji*)self, (std.aji*)other);
        return self;
    }
    internal static std.bp* MakeIterator(std.aji* self, std.bp* iterator)
    {
        bdmu(iterator, *(int*)((nint)self + 8), (std.aiv*)aytx((std._Iterator_base12*)self));
        std.bp* result = iterator;
        return result;
    }
    internal static std.bkb* IteratorNext(std.bkb* self)
    {
        bdnf((std.aji*)self);
        std.bkb* result = self;
        return result;
    }
    internal static std.bkb* IteratorPrevious(std.bkb* self)
    {
        bmhs((std.aji*)self);
        std.bkb* result = self;
        return result;
    }
    internal static char** Forward(char** _Arg)
    {
        char** result = _Arg;
        return result;
    }
    internal static void Construct(std.bke* _Al, char** _Ptr, char** value)
    {
        bmid(_Al, _Ptr, Forward(value));
    }
    internal static void AllocatorDestroy(std.bke* _Al, char** _Ptr)
    {
        Destroy(_Al, _Ptr);
    }
    internal static std.bp* NodeNext(std.bp* self)
    {
        *(int*)self = *(int*)bdoa(*(int*)self);
        std.bp* result = self;
        return result;
    }
    internal static void Destroy(std.bke* self, char** _Ptr)
    {
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsDllMainReasonKnown()
    {
        int known;
        // uint.MaxValue in __native_dllmain_reason means no DLL entry reason is recorded.
        if (__native_dllmain_reason != uint.MaxValue) {
            known = 1;
        } else {
            known = 0;
        }
        bool result = known != 0;
        return result;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsProcessAttach()
    {
        int attach;
        // Under Windows DllMain conventions, 1 is process attach and 0 is process detach.
        if (__native_dllmain_reason == 1u) {
            attach = 1;
        } else {
            attach = 0;
        }
        bool result = attach != 0;
        return result;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsProcessDetach()
    {
        int detach;
        if (__native_dllmain_reason == 0u) {
            detach = 1;
        } else {
            detach = 0;
        }
        bool result = detach != 0;
        return result;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool CanRunManagedCode()
    {
        int allowed;
        bool result;
        // Managed code is allowed when no entry reason is recorded, or when the recorded reason is
        // neither process attach nor process detach.
        if (!IsDllMainReasonKnown()) {
            result = true;
        } else {
            if (!IsProcessAttach() && !IsProcessDetach()) {
                allowed = 1;
            } else {
                allowed = 0;
            }
            result = allowed != 0;
        }
        return result;
    }
    internal static void ThrowNestedModuleLoadException(System.Exception innerException, System.Exception nestedException)
    {
        // Both the exception that first stopped the module from loading and the one raised
        // afterwards are kept in a single thrown exception.
        throw new d.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }
    internal static void ThrowModuleLoadException(string errorMessage)
    {
        throw new d.ModuleLoadException(errorMessage);
    }
    internal static void ThrowModuleLoadException(string errorMessage, System.Exception innerException)
    {
        throw new d.ModuleLoadException(errorMessage, innerException);
    }
}
