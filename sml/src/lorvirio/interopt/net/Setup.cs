/*
 * Defines small managed wrappers used by the interop setup and reads the device's WAN status to
 * export port numbers. ExportPortsFromWanStatus gets the first WAN function and loads a
 * ccWanStatus through it. It walks that status's NIC port map through the Module1 helpers and adds
 * each value that parses as an integer to the caller's port list.
 */
using lorvirio.framework;
using metering;
using netIO;
using sio;
using std;
using System;
using System.Collections.Generic;
using System.Globalization;
using wanIO;

namespace lorvirio.interopt.net
{
	public class ProtocolTunnel
	{
		public Network_Map_E Network;
		public string Tunnel;
	}

	//---------------------------------------------------------
	public class Port
	{
		public uint Value;

		public Port(uint value)
		{
			this.Value = value;
		}

		public static explicit operator Port(uint value)
		{
			return new Port(value);
		}

		public static implicit operator uint (Port port)
		{
			// Converting a null Port throws NullReferenceException.
			return port.Value;
		}
	}

	//---------------------------------------------------------
	public class Password
	{
		public uint Value;

		public static Password FromString(string value)
		{
			Password password = new Password();

			// The int returned by Tools is cast to uint for storage and is cast back to int in
			// ToString.
			password.Value = (uint)Tools.GetPasswordFromString(value);
			return password;
		}

		public static string ToString(uint value)
		{
			return Tools.GetPasswordToString((int)value);
		}

		public override string ToString()
		{
			return Password.ToString(Value);
		}
	}

	//---------------------------------------------------------
	public class Setup
	{
        public Int32 InterOPtPort;
        public bool VerboseMode;
        public bool FilePortRedirection;
		public ProtocolTunnel Tunnel;

		public static unsafe bool ExportPortsFromWanStatus(lorvirio.framework.Environment environment, List<Port> ports)
		{
			// Only the WAN function at index 0 is consulted; if it is missing, the method throws
			// instead of returning false.
			Function function = environment.Functions.Get(NET.Function.Types.Wan, 0);
			if (function == null)
				throw new ApplicationException("Unable to export ports. No WAN function existing on this device.");

            ccWanStatus wanStatus = new ccWanStatus();
			cError error = function.Get(wanStatus);

			bool changed = false;
			if (error.Code != cError.Codes.Ok)
				throw new ApplicationException(error.ToString());
			else
			{
                s_map_string_string* nic_ports = Module1.GetNicPorts(&wanStatus);
                for (uint i = 0; i < Module1.GetMapCount(nic_ports); i++)
                {
                    _Pair_iter_iter data = new _Pair_iter_iter();
                    Module1.AssignPair(data, Module1.GetMapEntry(nic_ports, (int)i));
				
					string value = Module1.ToManagedString(Module1.GetPairValue(data));

                    Int32 port;

                    // Values are parsed with the invariant culture, so non-numeric map values are
                    // skipped. The changed flag is set on every successful parse, whether or not
                    // the port was already in the list.
                    bool success = Int32.TryParse((value), NumberStyles.Integer, CultureInfo.InvariantCulture, out port);
                    if (success)
                    {
                        // A negative value such as -5 parses successfully but makes
                        // Convert.ToUInt32 throw an OverflowException.
                        ParserTools.AddUniquePort(ports, Convert.ToUInt32(port));
                        changed = true;
                    }
				}
			}

			return changed;
		}
	}
}
