/*
 * Wraps a 1072-byte block built by gdt, either empty or from a record, with a tree path at offset
 * 84, a tree at 112 and flag bytes at 1064, 1068 and 1069. The two setters fill their parts
 * through gav and gap and raise the valid flag at 1064 once both 1068 and 1069 are set. gdx, gdy
 * and gdz serve the getters and ToRecord.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using Microsoft.VisualC;

namespace sml
{
	public partial class SmlSetProcParReq : IDisposable
	{
		public unsafe cSmlSetProcParReq* mSmlSetProcParReq;

		public unsafe SmlSetProcParReq()
		{
			unchecked {
				cSmlSetProcParReq* mSmlSetProcParReq = (cSmlSetProcParReq*)sml.Module1.@new(1072u);
				try {
					cSmlSetProcParReq* mSmlSetProcParReq2;
					if (mSmlSetProcParReq != null) {
						mSmlSetProcParReq2 = sml.Module1.gdt(mSmlSetProcParReq);
					}
					else {
						mSmlSetProcParReq2 = null;
					}
					cSmlSetProcParReq* mSmlSetProcParReq3 = mSmlSetProcParReq2;
					this.mSmlSetProcParReq = mSmlSetProcParReq3;
				}
				catch {
					sml.Module1.delete(mSmlSetProcParReq);
					throw;
				}
			}
		}

		/// <summary>
		/// Passes the record's pointer to the two-argument gdt; a throw returns the block to
		/// Module1.delete.
		/// </summary>
		public unsafe SmlSetProcParReq(lorvirio.Record info)
		{
			unchecked {
				cSmlSetProcParReq* mSmlSetProcParReq = (cSmlSetProcParReq*)sml.Module1.@new(1072u);
				try {
					cSmlSetProcParReq* mSmlSetProcParReq2;
					if (mSmlSetProcParReq != null) {
						mSmlSetProcParReq2 = sml.Module1.gdt(mSmlSetProcParReq, info.mRec);
					}
					else {
						mSmlSetProcParReq2 = null;
					}
					cSmlSetProcParReq* mSmlSetProcParReq3 = mSmlSetProcParReq2;
					this.mSmlSetProcParReq = mSmlSetProcParReq3;
				}
				catch {
					sml.Module1.delete(mSmlSetProcParReq);
					throw;
				}
			}
		}

		private void Destroy()
		{
			this.ibg();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsValid()
		{
			return *(sbyte*)((IntPtr)this.mSmlSetProcParReq + 1064) != 0;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool GetTreePath(ref SmlTreePath path)
		{
			return sml.Module1.gdx(this.mSmlSetProcParReq, path.mSmlTreePath);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool GetTree(ref SmlTree tree)
		{
			return sml.Module1.gdy(this.mSmlSetProcParReq, tree.mSmlTree);
		}

		public unsafe void SetTreePath(SmlTreePath path)
		{
			unchecked {
				cSmlSetProcParReq* ptr = this.mSmlSetProcParReq;
				// Unlike SmlGetProcParRes, no third flag is needed: after SetTreePath and SetTree
				// in either order, IsValid reports true.
				sml.Module1.gav((cSmlTreePath*)((IntPtr)ptr + 84), path.mSmlTreePath);
				*(byte*)((IntPtr)ptr + 1068) = 1;
				// If SetTree has already run, 1069 is set and this call raises 1064; otherwise
				// 1064 waits for SetTree. Nothing here resets 1064.
				if (*(sbyte*)((IntPtr)ptr + 1069) != 0) {
					*(byte*)((IntPtr)ptr + 1064) = 1;
				}
			}
		}

		public unsafe void SetTree(SmlTree tree)
		{
			unchecked {
				cSmlSetProcParReq* ptr = this.mSmlSetProcParReq;
				sml.Module1.gap((cSmlTree*)((IntPtr)ptr + 112), tree.mSmlTree);
				*(byte*)((IntPtr)ptr + 1069) = 1;
				if (*(sbyte*)((IntPtr)ptr + 1068) != 0) {
					*(byte*)((IntPtr)ptr + 1064) = 1;
				}
			}
		}

		public unsafe void ToRecord(lorvirio.Record record)
		{
			sml.Module1.gdz(this.mSmlSetProcParReq, record.mRec);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing) {
				this.ibg();
			}
			else {
				this.ibg();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
