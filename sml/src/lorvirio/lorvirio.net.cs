/*
 * Wraps native data buffers, certificates and key pairs in disposable managed objects, each
 * holding one raw pointer and calling the CIOSC functions under a lock on the instance.
 * Dispose(true) and Dispose(false) both end in FreeNative, which destroys the native object and
 * nulls the pointer, so a second disposal does nothing. Data also copies its native bytes into a
 * managed array, appends other Data objects' native buffers to its own, and loads an ANSI copy of
 * a string.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace lorvirio
{
    #region types
    public unsafe class Data : IDisposable
    {
        /// <summary>
        /// Public so that Append can pass another instance's pointer straight to the native call;
        /// it is null once FreeNative has run.
        /// </summary>
        public cData* mData;
        private void Destroy()
        {
            FreeNative();
        }
        /// <summary>
        /// The lock and the null check together let the native object be destroyed at most once,
        /// even if Dispose is called again or from several threads; the result of cData_Destroy is
        /// discarded.
        /// </summary>
        private unsafe void FreeNative()
        {
            lock (this)
            {
                if (mData != null)
                {
                    var
                        tRet0w = mData;
                    var
                        vAutogenFreeRet0w =
                            tRet0w != null ? CIOSC.cData_Destroy(tRet0w, 1) : null;
                    mData = null;
                }
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Both branches reach FreeNative, so the disposing and non-disposing paths free the native
        /// object in the same way.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(
                            [MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                Destroy();
            }
            else
            {
                FreeNative();
            }
        }
        public unsafe uint GetLen()
        {
            lock (this)
            {
                return CIOSC.cData_GetLen(this.mData);
            }
        }
        /// <summary>
        /// Sizes the array from GetLen, then copies that many bytes from the pointer returned for
        /// offset 0; for example, a length of 5 gives a 5-byte array. Holding the lock keeps this
        /// instance's length and buffer from being changed between the two reads.
        /// </summary>
        public unsafe byte[] GetBuffer()
        {
            byte[] result = null;
            lock (this)
            {
                result = new byte[GetLen()];
                IntPtr tmp = new IntPtr(CIOSC.cData_GetBuffer(this.mData, 0));
                Marshal.Copy(tmp, result, 0, (int)GetLen());
                return result;
            }
        }
        /// <summary>
        /// Appends the arguments in the order given, and only the last call's result is returned.
        /// Only this instance is locked, not the instances being appended.
        /// </summary>
        public unsafe uint Append(
                              Data data,
                              Data data2,
                              Data data3)
        {
            lock (this)
            {
                CIOSC.cData_Append(this.mData, data.mData);
                CIOSC.cData_Append(this.mData, data2.mData);
                return
                    CIOSC.cData_Append(this.mData, data3.mData);
            }
        }
        public unsafe uint Append(
                              Data data,
                              Data data2)
        {
            lock (this)
            {
                CIOSC.cData_Append(this.mData, data.mData);
                return
                    CIOSC.cData_Append(this.mData, data2.mData);
            }
        }
        public unsafe uint Append(
                              Data data)
        {
            lock (this)
            {
                return
                    CIOSC.cData_Append(this.mData, data.mData);
            }
        }
        /// <summary>
        /// The ANSI copy lives in unmanaged memory and is freed as soon as cData_FromString
        /// returns, so the native side must not keep the pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FromString(
                                          string @in)
        {
            lock (this)
            {
                IntPtr intPtr = Marshal.StringToHGlobalAnsi(@in);
                sbyte* _ptrTo_in = (sbyte*)intPtr.ToPointer();
                bool ret = CIOSC.cData_FromString(this.mData,
                                                      _ptrTo_in);
                Marshal.FreeHGlobal(intPtr);
                return ret;
            }
        }
    }
    /// <summary>
    /// Owns one native certificate and frees it through the same lock-and-null pattern that Data
    /// uses.
    /// </summary>
    public unsafe class Certificate : IDisposable
    {
        public cCertificate2* mCertificate;
        private void Destroy()
        {
            FreeNative();
        }
        private unsafe void FreeNative()
        {
            lock (this)
            {
                if (mCertificate != null)
                {
                    var
                        tRet0w = mCertificate;
                    var
                        vAutogenFreeRet0w =
                            tRet0w != null ? CIOSC.cCertificate2_Destroy(tRet0w, 1) : null;
                    mCertificate = null;
                }
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose
                             ([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                Destroy();
            }
            else
            {
                FreeNative();
            }
        }
    }
    /// <summary>
    /// Owns one native key pair and frees it through the same lock-and-null pattern that Data uses.
    /// </summary>
    public unsafe class KeyPair : IDisposable
    {
        public cKeyPair* mKeyPair;

        private void Destroy()
        {
            FreeNative();
        }

        private unsafe void FreeNative()
        {
            lock (this)
            {
                if (mKeyPair != null)
                {
                    var tRet0w = mKeyPair;
                    var vAutogenFreeRet0w =
                        tRet0w != null ? CIOSC.cKeyPair_Destroy(tRet0w, 1) : null;
                    mKeyPair = null;
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(
            [MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                Destroy();
            }
            else
            {
                FreeNative();
            }
        }
    }
    #endregion
}
