/*
 * Wraps native serialization objects, byte buffers and messages held as raw pointers, forwarding
 * each call to the NativeMethods entry points. The Serialize, SerializeBuffer and Msg classes each
 * route explicit and finalizer-driven disposal into Internal__Dispose. Buffer contents and message
 * type strings are copied into managed memory, so callers get values independent of the native
 * storage. A Msg hands out its payload as a new Serialize wrapper around the native pointer.
 */
namespace lorvirio
{
using System;
using System.Runtime.InteropServices;

public unsafe partial class Serialize : IDisposable {
        public ISerialize *obj;

        /// <summary>
        /// Starts with no native object attached.
        /// </summary>
        public Serialize(){obj=null;}

        private void Private__Dispose()
        {
            Internal__Dispose();
        }

        public override string ToString()
        {
            string ret = ToString("");
            return ret;
        }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose (bool disposing)
    {
        if (disposing)
            Private__Dispose();
        else{
            Internal__Dispose();
        }
    }

    public void Dispose(){
        Dispose(true);
        // Tells the GC not to finalize this object once it has been disposed explicitly.
        GC.SuppressFinalize(this);
	}
}

public unsafe partial class SerializeBuffer : IDisposable {
        public cSerializeBuffer *buffer;

        private void Private__Dispose()
        {
            Internal__Dispose();
        }

        /// <summary>
        /// Copies the array into a temporary unmanaged block of the same length and frees it right
        /// after the native call. For example, a 3-byte array becomes a 3-byte block written with
        /// length 3. The method always returns true.
        /// </summary>
        public bool Write(byte[] data)
        {
            int len=data.Length;
            IntPtr p = System.Runtime.InteropServices.Marshal.AllocHGlobal(len);
            System.Runtime.InteropServices.Marshal.Copy(data,0,p, len);
            NativeMethods.lorvirio_serialize_buffer_write(buffer, p.ToPointer(), (uint) len);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(p);
            bool ret = true;
            return ret;
        }

        public void  Reset() {
            NativeMethods.lorvirio_serialize_buffer_reset(buffer);
        }
        public int Size() {
            int ret = (int) NativeMethods.lorvirio_serialize_buffer_size(buffer);
            return ret;
        }
        public byte[] Data() {
            byte[] ret = null;
            // The native size is cast from unsigned to int, and it sets both the array length and
            // the copy count.
            int len = (int)NativeMethods.lorvirio_serialize_buffer_size(buffer);
            ret = new byte[len];

            IntPtr handler = new IntPtr((void*)NativeMethods.lorvirio_serialize_buffer_data(buffer));
            // The returned array is a managed copy, so it keeps its bytes after a later Reset.
            System.Runtime.InteropServices.Marshal.Copy(handler,ret,0,len);
            return ret;
        }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose (bool disposing)
    {
        if (disposing)
            Private__Dispose();
        else{
            Internal__Dispose();
        }
    }

    public void Dispose(){
        Dispose(true);
        GC.SuppressFinalize(this);
	}
}

public unsafe partial class Msg : IDisposable {
        public bool mAttach;
        public cMsg *mMsg;

        private void Private__Dispose()
        {
            Internal__Dispose();
        }

        public sUuid Tid {
            get {
                // Builds a new sUuid from the native id on every access.
                sUuid ret = new sUuid(NativeMethods.lorvirio_msg_tid(mMsg));
                return ret;
            }
        }
        public Serialize Object {
            get {
                Serialize ret;
                ISerialize *srl = NativeMethods.lorvirio_msg_obj(mMsg);
                // A null native payload becomes a null result, and each call otherwise returns a
                // new wrapper.
                if (srl!=null) {
                    ret = new Serialize(srl);
                }else
                    ret = null;
                return ret;
            }
        }

        /*! return the type of this object*/
        public new string GetType() {
            string ret;
            // Shares the object lock with Reset, so reading the type and resetting the message
            // never overlap.
            lock (this) {
                ret = new string(NativeMethods.c_str(NativeMethods.lorvirio_msg_type(mMsg)));
            }
            return ret;
        }
        /*! reset the message*/
        public void  Reset() {
            lock (this) {
                NativeMethods.lorvirio_msg_reset(mMsg);
            }
        }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose (bool disposing)
    {
        if (disposing)
            Private__Dispose();
        else{
            Internal__Dispose();
        }
    }

    public void Dispose(){
        Dispose(true);
        GC.SuppressFinalize(this);
	}
}
}
