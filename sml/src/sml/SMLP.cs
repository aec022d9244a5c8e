/*
 * Keeps a 58712-byte block from Module1.@new, set up by frd with argument 0, whose address stays
 * in mSMLP until ibq runs from Dispose or Destroy.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using Microsoft.VisualC;

namespace sml
{
	public partial class SMLP : IDisposable
	{
		public unsafe cSMLP* mSMLP;

		public unsafe SMLP()
		{
			unchecked {
				// A null block skips frd and leaves mSMLP null; if frd throws, the block goes back
				// to Module1.delete and the exception is rethrown, so mSMLP is never assigned.
				cSMLP* mSMLP = (cSMLP*)sml.Module1.@new(58712u);
				try {
					cSMLP* mSMLP2;
					if (mSMLP != null) {
						mSMLP2 = sml.Module1.frd(mSMLP, 0);
					}
					else {
						mSMLP2 = null;
					}
					cSMLP* mSMLP3 = mSMLP2;
					this.mSMLP = mSMLP3;
				}
				catch {
					sml.Module1.delete(mSMLP);
					throw;
				}
			}
		}

		private void Destroy()
		{
			this.ibq();
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing) {
				this.ibq();
			}
			else {
				this.ibq();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
