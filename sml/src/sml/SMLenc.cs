/*
 * Keeps a 48-byte cSMLTenc block, set up as in SMLTenc through hcr with argument 0, and builds
 * open or close responses through CreateOpenOrCloseResponse; disposal here runs ibw rather than
 * ibm.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using Microsoft.VisualC;

namespace sml
{
	public partial class SMLenc : IDisposable
	{
		public unsafe cSMLTenc* mSmltenc;

		public unsafe SMLenc()
		{
			unchecked {
				cSMLTenc* mSmltenc = (cSMLTenc*)sml.Module1.@new(48u);
				try {
					cSMLTenc* mSmltenc2;
					if (mSmltenc != null) {
						mSmltenc2 = sml.Module1.hcr(mSmltenc, 0);
					}
					else {
						mSmltenc2 = null;
					}
					cSMLTenc* mSmltenc3 = mSmltenc2;
					this.mSmltenc = mSmltenc3;
				}
				catch {
					sml.Module1.delete(mSmltenc);
					throw;
				}
			}
		}

		private void Destroy()
		{
			this.ibw();
		}

		/// <summary>
		/// CreateOpenResponse passes true and CreateCloseResponse passes false, and both forward
		/// serverId, gid and aoe unchanged, so the two public methods share one builder.
		/// </summary>
		public lorvirio.Record CreateOpenResponse(string serverId, uint gid, uint aoe)
		{
			return this.CreateOpenOrCloseResponse(true, serverId, gid, aoe);
		}

		public lorvirio.Record CreateCloseResponse(string serverId, uint gid, uint aoe)
		{
			return this.CreateOpenOrCloseResponse(false, serverId, gid, aoe);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing) {
				this.ibw();
			}
			else {
				this.ibw();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
