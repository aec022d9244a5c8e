/*
 * Wraps a 1016-byte block built by gdo, either empty or from a record, that holds a tree path at
 * offset 28, a tree at offset 56 and flag bytes 1008 to 1011. The setters fill the embedded parts
 * through gav and gap. They raise the valid flag at 1008 once flags 1009, 1010 and 1011 are all
 * set. Getters and ToRecord go through Module1.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using Microsoft.VisualC;

namespace sml
{
	public partial class SmlGetProcParRes : IDisposable
	{
		public unsafe cSmlGetProcParRes* mSmlGetProcParRes;

		public unsafe SmlGetProcParRes()
		{
			unchecked {
				cSmlGetProcParRes* mSmlGetProcParRes = (cSmlGetProcParRes*)sml.Module1.@new(1016u);
				try {
					cSmlGetProcParRes* mSmlGetProcParRes2;
					if (mSmlGetProcParRes != null) {
						mSmlGetProcParRes2 = sml.Module1.gdo(mSmlGetProcParRes);
					}
					else {
						mSmlGetProcParRes2 = null;
					}
					cSmlGetProcParRes* mSmlGetProcParRes3 = mSmlGetProcParRes2;
					this.mSmlGetProcParRes = mSmlGetProcParRes3;
				}
				catch {
					sml.Module1.delete(mSmlGetProcParRes);
					throw;
				}
			}
		}

		public unsafe SmlGetProcParRes(lorvirio.Record info)
		{
			unchecked {
				cSmlGetProcParRes* mSmlGetProcParRes = (cSmlGetProcParRes*)sml.Module1.@new(1016u);
				try {
					cSmlGetProcParRes* mSmlGetProcParRes2;
					if (mSmlGetProcParRes != null) {
						mSmlGetProcParRes2 = sml.Module1.gdo(mSmlGetProcParRes, info.mRec);
					}
					else {
						mSmlGetProcParRes2 = null;
					}
					cSmlGetProcParRes* mSmlGetProcParRes3 = mSmlGetProcParRes2;
					this.mSmlGetProcParRes = mSmlGetProcParRes3;
				}
				catch {
					sml.Module1.delete(mSmlGetProcParRes);
					throw;
				}
			}
		}

		private void Destroy()
		{
			this.ibk();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsValid()
		{
			return *(sbyte*)((IntPtr)this.mSmlGetProcParRes + 1008) != 0;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool GetTreePath(ref SmlTreePath path)
		{
			// gdq receives path's tree-path pointer; path itself is never replaced, so any result
			// reaches the caller only through that pointer.
			return sml.Module1.gdq(this.mSmlGetProcParRes, path.mSmlTreePath);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool GetTree(ref SmlTree tree)
		{
			return sml.Module1.gdr(this.mSmlGetProcParRes, tree.mSmlTree);
		}

		public unsafe void SetTreePath(SmlTreePath path)
		{
			unchecked {
				cSmlGetProcParRes* ptr = this.mSmlGetProcParRes;
				sml.Module1.gav((cSmlTreePath*)((IntPtr)ptr + 28), path.mSmlTreePath);
				*(byte*)((IntPtr)ptr + 1010) = 1;
				// Order does not matter. With 1009 set, calling SetTreePath then SetTree sets 1008
				// inside SetTree, because 1010 is already 1, and the reverse order sets it here.
				// If 1009 is 0, neither setter sets 1008, and neither ever clears it.
				if (*(sbyte*)((IntPtr)ptr + 1009) != 0 && *(sbyte*)((IntPtr)ptr + 1011) != 0) {
					*(byte*)((IntPtr)ptr + 1008) = 1;
				}
			}
		}

		public unsafe void SetTree(SmlTree tree)
		{
			unchecked {
				cSmlGetProcParRes* ptr = this.mSmlGetProcParRes;
				sml.Module1.gap((cSmlTree*)((IntPtr)ptr + 56), tree.mSmlTree);
				*(byte*)((IntPtr)ptr + 1011) = 1;
				// Flag 1011 marks the tree as set; the check mirrors SetTreePath, with 1010 in
				// place of 1011.
				if (*(sbyte*)((IntPtr)ptr + 1009) != 0 && *(sbyte*)((IntPtr)ptr + 1010) != 0) {
					*(byte*)((IntPtr)ptr + 1008) = 1;
				}
			}
		}

		public unsafe void ToRecord(lorvirio.Record record)
		{
			sml.Module1.gds(this.mSmlGetProcParRes, record.mRec);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing) {
				this.ibk();
			}
			else {
				this.ibk();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
