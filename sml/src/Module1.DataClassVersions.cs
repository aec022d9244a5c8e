internal partial class Module1
{
	//---------------------------------------------------------
	// Memory of objects tracked by the garbage collector

	internal static unsafe void* AllocateTracked(uint size)
	{
		// The block is registered right after allocation, so the collector knows it for its whole
		// lifetime, and its first bytes are treated as an IGarbageCollectable.
		void* memory = AllocateMemory(size);
		RegisterGarbageCollectable((lorvirio.IGarbageCollectable*)memory);
		return memory;
	}

	internal static unsafe void ReleaseTracked(void* memory)
	{
		// Unregistering comes before freeing, so the collector never holds a pointer to memory
		// that has already been released.
		UnregisterGarbageCollectable((lorvirio.IGarbageCollectable*)memory);
		FreeMemory(memory);
	}

	//---------------------------------------------------------
	// Tariff switching calendar

	internal static unsafe metering.ccObisID* GetFirstObisId(metering.ccTafSwitchCalendarPoint* point)
	{
		// Fields are reached by fixed byte offsets into the native layout, so every offset here
		// must match the ccTafSwitchCalendarPoint structure exactly.
		return (metering.ccObisID*)((byte*)point + 47);
	}

	internal static unsafe std.basic_string* GetText(metering.ccTafSwitchCalendarPoint* point)
	{
		byte* member = (byte*)point + 13;
		// The string is located 6 bytes past offset 13, at byte 19 from the start of the point.
		return member != null ? (std.basic_string*)(member + 6) : null;
	}

	internal static unsafe metering.ccObisID* GetSecondObisId(metering.ccTafSwitchCalendarPoint* point)
	{
		return (metering.ccObisID*)((byte*)point + 339);
	}

	internal static unsafe bool GetFlag(metering.ccTafSwitchCalendarPoint* point)
	{
		// The flag at offset 6 is stored as an s_bool and is converted through ToBool instead of
		// being read as a raw byte.
		return ToBool((lorvirio.s_bool*)((byte*)point + 6));
	}

	internal static unsafe lorvirio.s_map_string_ccTafSwitchCalendarPoint* GetPoints(metering.ccTafSwitchCalendarDay* day)
	{
		return (lorvirio.s_map_string_ccTafSwitchCalendarPoint*)((byte*)day + 40);
	}

	//---------------------------------------------------------
	// Versions of the data classes

	internal static unsafe byte GetVersion(metering.ccTafSwitchCalendarDay* value)
	{
		// Each GetVersion here returns a constant byte version for its data class, and each paired
		// OnLoaded hook is empty, so loading does no post-processing for these types.
		return 1;
	}

	internal static unsafe void OnLoaded(metering.ccTafSwitchCalendarDay* value)
	{
	}

	internal static unsafe byte GetVersion(metering.ccTafSwitchCalendarPoint* value)
	{
		return 1;
	}

	internal static unsafe void OnLoaded(metering.ccTafSwitchCalendarPoint* value)
	{
	}

	internal static unsafe byte GetVersion(metering.ccTafSwitchCalendarSeason* value)
	{
		return 1;
	}

	internal static unsafe void OnLoaded(metering.ccTafSwitchCalendarSeason* value)
	{
	}

	internal static unsafe byte GetVersion(metering.ccTafSwitchCalendarWeek* value)
	{
		return 1;
	}

	internal static unsafe void OnLoaded(metering.ccTafSwitchCalendarWeek* value)
	{
	}

	internal static unsafe byte GetVersion(metering.ccUnitScalerOffsetMapping* value)
	{
		return 1;
	}

	internal static unsafe void OnLoaded(metering.ccUnitScalerOffsetMapping* value)
	{
	}

	internal static unsafe byte GetVersion(netIO.ccNetEthernetInterface* value)
	{
		return 1;
	}

	internal static unsafe void OnLoaded(netIO.ccNetEthernetInterface* value)
	{
	}

	internal static unsafe byte GetVersion(netIO.ccNetFirewallPort* value)
	{
		return 1;
	}

	internal static unsafe void OnLoaded(netIO.ccNetFirewallPort* value)
	{
	}

	internal static unsafe byte GetVersion(netIO.ccNetInterfaceStatus* value)
	{
		return 1;
	}

	internal static unsafe void OnLoaded(netIO.ccNetInterfaceStatus* value)
	{
	}

	internal static unsafe byte GetVersion(netIO.ccNetMobileInterface* value)
	{
		return 1;
	}

	internal static unsafe void OnLoaded(netIO.ccNetMobileInterface* value)
	{
	}

	internal static unsafe byte GetVersion(sio.ccResponse* value)
	{
		return 1;
	}

	internal static unsafe void OnLoaded(sio.ccResponse* value)
	{
	}

	/// <summary>
	/// This is the only data class in this group at version 2; every other type here reports
	/// version 1.
	/// </summary>
	internal static unsafe byte GetVersion(wanIO.ccWakeUpProfile* value)
	{
		return 2;
	}

	internal static unsafe void OnLoaded(wanIO.ccWakeUpProfile* value)
	{
	}

	internal static unsafe byte GetVersion(wanIO.ccWanProfile* value)
	{
		return 1;
	}

	internal static unsafe void OnLoaded(wanIO.ccWanProfile* value)
	{
	}

	internal static unsafe byte GetVersion(wanIO.ccWanProxy* value)
	{
		return 1;
	}

	internal static unsafe void OnLoaded(wanIO.ccWanProxy* value)
	{
	}

	internal static unsafe byte GetVersion(wanIO.ccWanStatus* value)
	{
		return 1;
	}

	internal static unsafe void OnLoaded(wanIO.ccWanStatus* value)
	{
	}

	//---------------------------------------------------------
	// WAN status

	internal static unsafe lorvirio.s_map_string_string* GetNicPorts(wanIO.ccWanStatus* status)
	{
		// The NIC-to-port map sits at offset 6 of the status; ExportPortsFromWanStatus iterates it
		// to collect port numbers.
		return (lorvirio.s_map_string_string*)((byte*)status + 6);
	}

	//---------------------------------------------------------
	// Identification number according to DIN 43863-5

	internal static unsafe bool ParseIdentificationNumber(sio.cIdentificationNumber_DIN43863_5* number, std.basic_string* text, std.basic_string* separator)
	{
		// The parts live inside the identification number at offset 4, so parsing fills the number
		// itself.
		lorvirio.cData* parts = (lorvirio.cData*)((byte*)number + 4);
		SetDataSeparator(parts, separator);
		// The separator must be set before ParseData splits the text. The result is true only when
		// parsing succeeds and yields exactly nine parts, so a text that splits into eight parts
		// returns false.
		return ParseData(parts, GetCString(text)) && GetDataCount(parts) == 9u;
	}

	//---------------------------------------------------------
	// XML

	internal static unsafe bool SetNodeName(_xmlNode** node, sbyte* name)
	{
		// A null node is left unchanged and reports false instead of being passed to
		// xmlNodeSetName.
		if (*node == null)
			return false;

		xmlNodeSetName(*node, (byte*)name);
		return true;
	}

	internal static unsafe bool GetAttribute(_xmlNode** node, _xmlAttr** attribute, sbyte* name)
	{
		*attribute = xmlHasProp(*node, (byte*)name);
		// The attribute slot is overwritten even when the lookup misses, so after a false return
		// it holds null.
		return *attribute != null;
	}

	internal static unsafe void FreeSchemaValidation(xml.cXmlSchemaValidate* validate)
	{
		// The validation context is freed first, then the schema, the parser context and the
		// document; each slot is nulled after freeing, so a second call frees nothing twice.
		_xmlSchemaValidCtxt** validContext = (_xmlSchemaValidCtxt**)((byte*)validate + 40);
		if (*validContext != null)
		{
			xmlSchemaFreeValidCtxt(*validContext);
			*validContext = null;
		}

		_xmlSchema** schema = (_xmlSchema**)((byte*)validate + 36);
		if (*schema != null)
		{
			xmlSchemaFree(*schema);
			*schema = null;
		}

		_xmlSchemaParserCtxt** parserContext = (_xmlSchemaParserCtxt**)((byte*)validate + 32);
		if (*parserContext != null)
		{
			xmlSchemaFreeParserCtxt(*parserContext);
			*parserContext = null;
		}

		_xmlDoc** document = (_xmlDoc**)((byte*)validate + 28);
		if (*document != null)
		{
			xmlFreeDoc(*document);
			*document = null;
		}
	}

	internal static unsafe bool IsSchemaValidationReady(xml.cXmlSchemaValidate* validate)
	{
		// Readiness depends only on the validation context slot, which FreeSchemaValidation nulls,
		// so this returns false after freeing.
		return *(_xmlSchemaValidCtxt**)((byte*)validate + 40) != null;
	}
}
