/*
 * Wraps a 28-byte block built by fzv from Module1.@new; SetListEntry hands an entry's block to
 * fzz, and disposal runs ibu.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using Microsoft.VisualC;

namespace sml
{
	public partial class SmlList : IDisposable
	{
		public unsafe cSmlList* mSmlList;

		public unsafe SmlList()
		{
			unchecked {
				// A null block skips fzv and leaves mSmlList null; if fzv throws, the block goes
				// back to Module1.delete and the exception is rethrown.
				cSmlList* mSmlList = (cSmlList*)sml.Module1.@new(28u);
				try {
					cSmlList* mSmlList2;
					if (mSmlList != null) {
						mSmlList2 = sml.Module1.fzv(mSmlList);
					}
					else {
						mSmlList2 = null;
					}
					cSmlList* mSmlList3 = mSmlList2;
					this.mSmlList = mSmlList3;
				}
				catch {
					sml.Module1.delete(mSmlList);
					throw;
				}
			}
		}

		private void Destroy()
		{
			this.ibu();
		}

		public unsafe void SetListEntry(SmlListEntry entry)
		{
			sml.Module1.fzz(this.mSmlList, entry.mSmlListEntry);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing) {
				this.ibu();
			}
			else {
				this.ibu();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
