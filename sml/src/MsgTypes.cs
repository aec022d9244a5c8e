public partial class MsgTypes
{
    
    /// <summary>
    /// Every member is given an explicit value, so a member's position in this list has no effect
    /// on any number: moving, inserting or deleting one member leaves the others unchanged. The
    /// backing type is int, the default. Each value listed here is at least 4096, so no member
    /// holds 0, and GetMsgType can use 0 to mean no match. Within each block of related names the
    /// values run from highest to lowest down the list, and most blocks fill a run of neighbouring
    /// numbers.
    /// </summary>
    public enum Types
    {
        /// <summary>
        /// This block runs from 106596 to 106606, but no member holds 106599, so
        /// GetMsgText(106599u) returns "" and a code of that value cannot be named. The member
        /// holding 106606 is declared as the enum's very last entry rather than here. Because
        /// values are explicit, that placement alters nothing, but a search for this block's
        /// highest value has to look at the end.
        /// </summary>
        OHDL_MUCCFG_REINIT_SHDL = 106605,
		OHDL_MUCCFG_REINIT_SMLC = 106604,
		OHDL_MUCCFG_FH_TERM = 106603,
		OHDL_MUCCFG_OC_SML_RESP = 106602,
		OHDL_MUCCFG_OC_GET_RESP = 106601,
		OHDL_MUCCFG_OC_ATT_RESP = 106600,
		OHDL_MUCCFG_OC_GETVALUE = 106598,
		OHDL_MUCCFG_INIT_ERROR = 106597,
		OHDL_MUCCFG_INIT_ACK = 106596,
		/// <summary>
		/// This is a single code, far from every other block. Its name shares the
		/// SEND_GETPROFILERES ending with DC_SEND_GETPROFILERES, yet the two hold different values
		/// (159744 and 122880). They are therefore distinct codes, and a lookup by text must use
		/// the whole name.
		/// </summary>
		OLOG_SEND_GETPROFILERES = 159744,
		/// <summary>
		/// These three codes run from 335872 to 335874 with REQ, ACK and NAK in rising order. In
		/// this block the ACK value is the REQ value plus 1, and the NAK value is the REQ value
		/// plus 2.
		/// </summary>
		STATUSPROXY_TRACE_NAK = 335874,
		STATUSPROXY_TRACE_ACK = 335873,
		STATUSPROXY_TRACE_REQ = 335872,
		/// <summary>
		/// This is a run of 17 neighbouring values, 110592 to 110608. Five sets of a bare name with
		/// its _ACK and _NAK start at 110592 (SET_ENTRY), 110595, 110598, 110601 and 110604
		/// (GET_NOTIFY). The two NOTIFY_ members at 110607 and 110608 have no ACK or NAK partner.
		/// </summary>
		LISTC_NOTIFY_VISIBLE = 110608,
		LISTC_NOTIFY_ACTIVE = 110607,
		LISTC_GET_NOTIFY_NAK = 110606,
		LISTC_GET_NOTIFY_ACK = 110605,
		LISTC_GET_NOTIFY = 110604,
		LISTC_GET_VISIBLE_NAK = 110603,
		LISTC_GET_VISIBLE_ACK = 110602,
		LISTC_GET_VISIBLE = 110601,
		LISTC_GET_ACTIVE_NAK = 110600,
		LISTC_GET_ACTIVE_ACK = 110599,
		LISTC_GET_ACTIVE = 110598,
		LISTC_GET_ENTRY_NAK = 110597,
		LISTC_GET_ENTRY_ACK = 110596,
		LISTC_GET_ENTRY = 110595,
		LISTC_SET_ENTRY_NAK = 110594,
		LISTC_SET_ENTRY_ACK = 110593,
		LISTC_SET_ENTRY = 110592,
		/// <summary>
		/// These are five codes from 131072 to 131076, and the three RXPACKET members take the top
		/// three values.
		/// </summary>
		LEDIO_RXPACKET_PLC = 131076,
		LEDIO_RXPACKET_WMBUS = 131075,
		LEDIO_RXPACKET_EHZ = 131074,
		LEDIO_ERROR_CLEAR = 131073,
		LEDIO_ERROR_SET = 131072,
		/// <summary>
		/// This is the largest block, 67 members between 81920 and 81987. Every value in that range
		/// belongs to a member except 81981, which falls between IPT_SEND_END (81980) and
		/// IPT_SEND_DATA (81982), so GetMsgText(81981u) returns "".
		/// </summary>
		IPT_COMMON_TIMER_2 = 81987,
		IPT_COMMON_TIMER_1 = 81986,
		IPT_COMMON_TIMER_0 = 81985,
		IPT_AUTHENTICATING_ERROR = 81984,
		IPT_SOCKET_CONNECTION_ERROR = 81983,
		IPT_SEND_DATA = 81982,
		IPT_SEND_END = 81980,
		IPT_SEND_REQUEST = 81979,
		IPT_SEND_CONT = 81978,
		IPT_SEND_STOP = 81977,
		IPT_SEND_RESPONSE_NACK = 81976,
		IPT_SEND_RESPONSE_ACK = 81975,
		IPT_START_SOCKET_READ = 81974,
		IPT_STOP_SOCKET_READ = 81973,
		IPT_JOB_CONNECTION_CLOSE_RESPONSE = 81972,
		IPT_JOB_CONNECTION_CLOSE_REQUEST = 81971,
		IPT_CONNECTION_CLOSE_RESPONSE = 81970,
		IPT_CONNECTION_CLOSE_REQUEST = 81969,
		IPT_EXT_DATA = 81968,
		IPT_DATA = 81967,
		IPT_JOB_CONNECTION_OPEN_RESPONSE = 81966,
		IPT_JOB_CONNECTION_OPEN_REQUEST = 81965,
		IPT_CONNECTION_OPEN_RESPONSE = 81964,
		IPT_CONNECTION_OPEN_REQUEST = 81963,
		IPT_PUSH_JOB_ERROR = 81962,
		IPT_PUSH_JOB_RESPONSE_TIMEOUT = 81961,
		IPT_PUSH_JOB_DATA_TRANSFER_RESPONSE = 81960,
		IPT_PUSH_JOB_CHANNEL_CLOSE_RESPONSE = 81959,
		IPT_PUSH_JOB_CHANNEL_OPEN_RESPONSE = 81958,
		IPT_PUSH_JOB_DATA_TRANSFER_REQUEST = 81957,
		IPT_PUSH_JOB_CHANNEL_CLOSE_REQUEST = 81956,
		IPT_PUSH_JOB_CHANNEL_OPEN_REQUEST = 81955,
		IPT_SERVER_PUSH_JOB_CHANNEL_CLOSE_REQUEST = 81954,
		IPT_SERVER_PUSH_CHANNEL_CLOSE_REQUEST = 81953,
		IPT_COMMON_TIMEOUT = 81952,
		IPT_ERROR = 81951,
		IPT_SOCKET_RECONNECTION_TIMEOUT = 81950,
		IPT_SOCKET_CONNECTION_TIMEOUT = 81949,
		IPT_PUSH_DATA_TRANSFER_RESPONSE = 81948,
		IPT_PUSH_DATA_TRANSFER_REQUEST = 81947,
		IPT_PUSH_CHANNEL_CLOSE_RESPONSE = 81946,
		IPT_PUSH_CHANNEL_CLOSE_REQUEST = 81945,
		/// <summary>
		/// Request and response are not in a fixed order here. IPT_PUSH_CHANNEL_OPEN_REQUEST
		/// (81944) sits one above its response (81943), while the close and data transfer pairs put
		/// the request one below (81945 then 81946, 81947 then 81948). Code that pairs a request
		/// with its response has to do so by name, not by adding or subtracting 1.
		/// </summary>
		IPT_PUSH_CHANNEL_OPEN_REQUEST = 81944,
		IPT_PUSH_CHANNEL_OPEN_RESPONSE = 81943,
		IPT_UNKNOWN_COMMAND = 81942,
		IPT_WDT_RESPONSE = 81941,
		IPT_WDT_REQUEST = 81940,
		IPT_DISCONNECT = 81939,
		IPT_CONNECT = 81938,
		IPT_WDT_TIMEOUT = 81937,
		IPT_IP_STATISTIC_RESPONSE = 81936,
		IPT_DEVICE_SOFTWARE_RESPONSE = 81935,
		IPT_PROTOCOL_VERSION_RESPONSE = 81934,
		IPT_NETWORK_STATUS_RESPONSE = 81933,
		IPT_DEVICE_ID_RESPONSE = 81932,
		IPT_IP_STATISTIC_REQUEST = 81931,
		IPT_DEVICE_SOFTWARE_REQUEST = 81930,
		IPT_PROTOCOL_VERSION_REQUEST = 81929,
		IPT_NETWORK_STATUS_REQUEST = 81928,
		IPT_DEVICE_ID_REQUEST = 81927,
		IPT_RECONNECT_TIMEOUT = 81926,
		IPT_AUTHENTICATING_TIMEOUT = 81925,
		IPT_LOGIN_RESPONSE = 81924,
		/// <summary>
		/// The four lowest IPT values, 81920 to 81923, are START_REQ, START_RES, STOP_REQ and
		/// STOP_RES in that order. The GSML block (77824 to 77827) and the lowest four GSM values
		/// (73728 to 73731) use the same layout.
		/// </summary>
		IPT_STOP_RES = 81923,
		IPT_STOP_REQ = 81922,
		IPT_START_RES = 81921,
		IPT_START_REQ = 81920,
		/// <summary>
		/// Worked through: GSML_START_REQ is 77824, and adding 1, 2 and 3 gives GSML_START_RES,
		/// GSML_STOP_REQ and GSML_STOP_RES.
		/// </summary>
		GSML_STOP_RES = 77827,
		GSML_STOP_REQ = 77826,
		GSML_START_RES = 77825,
		GSML_START_REQ = 77824,
		/// <summary>
		/// DC_SEND_GETPROFILERES sits at 122880, and the other DC codes start at 122900, so 122881
		/// through 122899 hold no member. The six higher codes form two REQ/ACK/NAK triples:
		/// GETSTATUS from 122900 and CLEAN from 122903.
		/// </summary>
		DC_CLEAN_NAK = 122905,
		DC_CLEAN_ACK = 122904,
		DC_CLEAN_REQ = 122903,
		DC_GETSTATUS_NAK = 122902,
		DC_GETSTATUS_ACK = 122901,
		DC_GETSTATUS_REQ = 122900,
		DC_SEND_GETPROFILERES = 122880,
		/// <summary>
		/// The STATUS_ codes run from 331818 to 331831. They form four REQ/ACK/NAK triples (SET,
		/// GET, REGISTER_NOTIFY, NOTIFY), followed by TRACE_REQ and TRACE_ACK, which have no NAK,
		/// so 331832 names nothing.
		/// </summary>
		DBCTRL_STATUS_TRACE_ACK = 331831,
		DBCTRL_STATUS_TRACE_REQ = 331830,
		DBCTRL_STATUS_NOTIFY_NAK = 331829,
		DBCTRL_STATUS_NOTIFY_ACK = 331828,
		DBCTRL_STATUS_NOTIFY_REQ = 331827,
		DBCTRL_STATUS_REGISTER_NOTIFY_NAK = 331826,
		DBCTRL_STATUS_REGISTER_NOTIFY_ACK = 331825,
		DBCTRL_STATUS_REGISTER_NOTIFY_REQ = 331824,
		DBCTRL_STATUS_GET_NAK = 331823,
		DBCTRL_STATUS_GET_ACK = 331822,
		DBCTRL_STATUS_GET_REQ = 331821,
		DBCTRL_STATUS_SET_NAK = 331820,
		DBCTRL_STATUS_SET_ACK = 331819,
		DBCTRL_STATUS_SET_REQ = 331818,
		/// <summary>
		/// The lower DBCTRL run, 331776 to 331793, holds six triples: SQL, FETCH, CLOSERESULT,
		/// STOREMETER, LASTVALUES and INITDRIVER. In each, ACK is REQ plus 1 and NAK is REQ plus 2;
		/// for example DBCTRL_FETCH_REQ 331779 gives ACK 331780 and NAK 331781. Values 331794
		/// through 331817, between the two runs, hold no member.
		/// </summary>
		DBCTRL_INITDRIVER_NAK = 331793,
		DBCTRL_INITDRIVER_ACK = 331792,
		DBCTRL_INITDRIVER_REQ = 331791,
		DBCTRL_LASTVALUES_NAK = 331790,
		DBCTRL_LASTVALUES_ACK = 331789,
		DBCTRL_LASTVALUES_REQ = 331788,
		DBCTRL_STOREMETER_NAK = 331787,
		DBCTRL_STOREMETER_ACK = 331786,
		DBCTRL_STOREMETER_REQ = 331785,
		DBCTRL_CLOSERESULT_NAK = 331784,
		DBCTRL_CLOSERESULT_ACK = 331783,
		DBCTRL_CLOSERESULT_REQ = 331782,
		DBCTRL_FETCH_NAK = 331781,
		DBCTRL_FETCH_ACK = 331780,
		DBCTRL_FETCH_REQ = 331779,
		DBCTRL_SQL_NAK = 331778,
		DBCTRL_SQL_ACK = 331777,
		DBCTRL_SQL_REQ = 331776,
		/// <summary>
		/// These are twelve codes, 102400 to 102411, with no gap. IF_REG_ follows the rising
		/// REQ/ACK/NAK order (102401 to 102403), but the SEND_ codes do not. IF_SEND_NAK is 102410,
		/// six above IF_SEND_REQ at 102404, with ACK, DATA, WAIT, CONT and END between them.
		/// </summary>
		IF_SEND_NEXT = 102411,
		IF_SEND_NAK = 102410,
		IF_SEND_END = 102409,
		IF_SEND_CONT = 102408,
		IF_SEND_WAIT = 102407,
		IF_SEND_DATA = 102406,
		IF_SEND_ACK = 102405,
		IF_SEND_REQ = 102404,
		IF_REG_NAK = 102403,
		IF_REG_ACK = 102402,
		IF_REG_REQ = 102401,
		IF_RAW_DATA = 102400,
		/// <summary>
		/// These are five codes from 12288 to 12292, with CHANNEL_ERROR the lowest.
		/// </summary>
		CHANNEL_TUNNEL_MSG = 12292,
		CHANNEL_WRITE_BUFFER_FULL = 12291,
		CHANNEL_ON_WRITE = 12290,
		CHANNEL_ON_READ = 12289,
		CHANNEL_ERROR = 12288,
		/// <summary>
		/// The COUNTER triple takes 114688 to 114690 in REQ/ACK/NAK order. EEPROM_READ,
		/// EEPROM_WRITE and EEPROM_WRITE2 take the three values above it.
		/// </summary>
		BSZ_EEPROM_WRITE2 = 114693,
		BSZ_EEPROM_WRITE = 114692,
		BSZ_EEPROM_READ = 114691,
		BSZ_COUNTER_NAK = 114690,
		BSZ_COUNTER_ACK = 114689,
		BSZ_COUNTER_REQ = 114688,
		/// <summary>
		/// These are seven neighbouring codes, 143360 to 143366. AUTH_CHECK_ uses REQ/ACK/NAK at
		/// 143360 to 143362. The user-exists exchange puts its query, AUTH_CHECK_USER_EXISTS, at
		/// 143364, with its ACK and NAK at 143365 and 143366. AUTH_ADD_SESSION_USER takes 143363
		/// between the two groups.
		/// </summary>
		AUTH_USER_EXISTS_NAK = 143366,
		AUTH_USER_EXISTS_ACK = 143365,
		AUTH_CHECK_USER_EXISTS = 143364,
		AUTH_ADD_SESSION_USER = 143363,
		AUTH_CHECK_NAK = 143362,
		AUTH_CHECK_ACK = 143361,
		AUTH_CHECK_REQ = 143360,
		/// <summary>
		/// This block is sparse: 348160, 348161, 348166, 348167, 348170, 348171, 348172 and 348180.
		/// Values in the gaps, for example 348162 or 348175, hold no member, and GetMsgText returns
		/// "" for them.
		/// </summary>
		XMLCGI_TIMEOUT = 348180,
		XMLCGI_ANSWER_NAK = 348172,
		XMLCGI_ANSWER_ACK = 348171,
		XMLCGI_ANSWER = 348170,
		XMLCGI_REQUEST_NAK = 348167,
		XMLCGI_REQUEST_ACK = 348166,
		XMLCGI_REQUEST_POST = 348161,
		XMLCGI_REQUEST_GET = 348160,
		/// <summary>
		/// This lone code at 360448 is above every other value in the enum, so it is the enum's
		/// largest.
		/// </summary>
		WANIF_INTERNAL = 360448,
		/// <summary>
		/// GSM_ and GPRS_ names share one block instead of each having a range. It covers 73728 to
		/// 73796 with no gap, plus four timer codes at 73828 to 73831, while 73797 to 73827 hold no
		/// member. A name's prefix alone therefore does not tell which part of the range it falls
		/// in.
		/// </summary>
		GSM_COMMON_TIMER = 73831,
		GSM_SERVICE_CONNECT_TIMER = 73830,
		GSM_SCM_REQUEST_TIMER = 73829,
		GSM_TIMER_ON_EXEC_00 = 73828,
		GPRS_DISCONNECT = 73796,
		GPRS_CONNECT = 73795,
		GPRS_SEND_CONT = 73794,
		GPRS_SEND_STOP = 73793,
		GPRS_SEND_DATA = 73792,
		GPRS_SEND_END = 73791,
		GPRS_SEND_RESPONSE_NACK = 73790,
		GPRS_SEND_RESPONSE_ACK = 73789,
		GPRS_SEND_REQUEST = 73788,
		GPRS_SERVICE_ABORTED = 73787,
		GPRS_PUSH_DATA_TRANSFER_RESPONSE = 73786,
		GPRS_PUSH_DATA_TRANSFER_REQUEST = 73785,
		GPRS_PUSH_CHANNEL_CLOSE_RESPONSE = 73784,
		GPRS_PUSH_CHANNEL_CLOSE_REQUEST = 73783,
		/// <summary>
		/// As in the IPT block, GPRS_PUSH_CHANNEL_OPEN_REQUEST (73782) lies one above its response
		/// (73781). The CLOSE and DATA_TRANSFER requests lie one below theirs (73783/73784 and
		/// 73785/73786).
		/// </summary>
		GPRS_PUSH_CHANNEL_OPEN_REQUEST = 73782,
		GPRS_PUSH_CHANNEL_OPEN_RESPONSE = 73781,
		GPRS_EVT_SMS_ENTRY = 73780,
		GPRS_EVT_MODULE_ID = 73779,
		GPRS_EVT_NETWORK_STATUS = 73778,
		/// <summary>
		/// Six GSM_ timeout codes, 73772 to 73777, sit inside the run of GPRS_EVT_ codes. That run
		/// continues above them at 73778 to 73780 and below them from 73771 down to 73741.
		/// </summary>
		GSM_MOBILE_COMMAND_POWER_OFF_DELAY_TIMEOUT = 73777,
		GSM_VERSION_REQ_TIMEOUT = 73776,
		GSM_MODULE_ID_REQ_TIMEOUT = 73775,
		GSM_NETWORK_STATUS_REQ_TIMEOUT = 73774,
		GSM_MOBILE_COMMAND_SEND_DELAY_TIMEOUT = 73773,
		GSM_MOBILE_COMMAND_TIMEOUT = 73772,
		GPRS_EVT_BUSY = 73771,
		GPRS_EVT_ACT_STATUS = 73770,
		GPRS_EVT_PROVIDER_ERROR = 73769,
		GPRS_EVT_PROVIDER_SUCCESS = 73768,
		GPRS_EVT_SMS_RECEIVED = 73767,
		GPRS_EVT_SMS_STATUS = 73766,
		GPRS_EVT_NO_CARRIER = 73765,
		GPRS_EVT_DISC_FAX = 73764,
		GPRS_EVT_DISC_DATA = 73763,
		GPRS_EVT_DISC_VOICE = 73762,
		GPRS_EVT_DISC_GPRS = 73761,
		GPRS_EVT_CONNECT_FAX = 73760,
		GPRS_EVT_CONNECT_DATA = 73759,
		GPRS_EVT_CONNECT_VOICE = 73758,
		GPRS_EVT_CONNECT_GPRS = 73757,
		GPRS_EVT_RING_FAX = 73756,
		GPRS_EVT_RING_DATA = 73755,
		GPRS_EVT_RING_VOICE = 73754,
		GPRS_EVT_RING_GPRS = 73753,
		GPRS_EVT_DETACH_GPRS = 73752,
		GPRS_EVT_ATTACH_GPRS = 73751,
		GPRS_EVT_SIMCARD_ERROR = 73750,
		GPRS_EVT_PIN_READY = 73749,
		GPRS_EVT_PUK_ERROR = 73748,
		GPRS_EVT_PUK_REQUIRED = 73747,
		GPRS_EVT_PIN_ERROR = 73746,
		GPRS_EVT_PIN_REQUIRED = 73745,
		GPRS_EVT_DEVICE_IO_ERROR = 73744,
		GPRS_EVT_POWER_OFF = 73743,
		GPRS_EVT_POWER_ON = 73742,
		GPRS_EVT_VERSION = 73741,
		GSM_MOBILE_SOCKET_RECONNECT_DELAY_TIMEOUT = 73740,
		GSM_PARAMETER_ERROR = 73739,
		GSM_MOBILE_START_TIMEOUT = 73738,
		GSM_MOBILE_SOCKET_ERROR = 73737,
		GSM_START_ACK = 73736,
		GSM_SOCKET_CONNECTION_TIMEOUT = 73735,
		GSM_MOBILE_ERROR = 73734,
		/// <summary>
		/// GSM_USER_00 and GSM_USER_01 are 73732 and 73733, so the suffix is each one's offset from
		/// 73732.
		/// </summary>
		GSM_USER_01 = 73733,
		GSM_USER_00 = 73732,
		GSM_STOP_RES = 73731,
		GSM_STOP_REQ = 73730,
		GSM_START_RES = 73729,
		GSM_START_REQ = 73728,
		/// <summary>
		/// These are five codes from 344064 to 344068: the REQ/ACK/NAK triple, then READY and
		/// ERROR.
		/// </summary>
		WANDL_ERROR = 344068,
		WANDL_READY = 344067,
		WANDL_REQ_NAK = 344066,
		WANDL_REQ_ACK = 344065,
		WANDL_REQ = 344064,
		/// <summary>
		/// These are twelve codes, 327680 to 327691, with CONNECTION_START the lowest. Only the
		/// EVENT_ triple at the top (327689 to 327691) has ACK and NAK partners.
		/// </summary>
		WANC_EVENT_NAK = 327691,
		WANC_EVENT_ACK = 327690,
		WANC_EVENT_REQ = 327689,
		WANC_EZ_IPUPDATE = 327688,
		WANC_PPP_DOWN = 327687,
		WANC_PPP_UP = 327686,
		WANC_UDHCPC = 327685,
		WANC_CONNECTION_FAILED = 327684,
		WANC_CONNECTION_DOWN = 327683,
		WANC_CONNECTION_UP = 327682,
		WANC_CONNECTION_STOP = 327681,
		WANC_CONNECTION_START = 327680,
		/// <summary>
		/// These are nine codes from 151552 to 151560, with STATUS_REQUEST the lowest and SIGUSR2
		/// the highest.
		/// </summary>
		USERIF_SIGUSR2 = 151560,
		USERIF_SIGUSR1 = 151559,
		USERIF_IP_ADDRESS = 151558,
		USERIF_MAC_ADDRESS = 151557,
		USERIF_NO_CARRIER = 151556,
		USERIF_CARRIER = 151555,
		USERIF_STATUS_INACTIVE = 151554,
		USERIF_STATUS_ACTIVE = 151553,
		USERIF_STATUS_REQUEST = 151552,
		/// <summary>
		/// USER_00 to USER_07 take 24576 to 24583, so the two-digit suffix equals the offset from
		/// 24576: USER_05 is 24576 + 5 = 24581. TIMER_ON_EXEC_00 to _07 follow the same rule from
		/// 8192, so TIMER_ON_EXEC_07 is 8199.
		/// </summary>
		USER_07 = 24583,
		USER_06 = 24582,
		USER_05 = 24581,
		USER_04 = 24580,
		USER_03 = 24579,
		USER_02 = 24578,
		USER_01 = 24577,
		USER_00 = 24576,
		/// <summary>
		/// There are two runs: 94208 to 94216, and UPDATE_DONE (94308) up to UPDATE_ACTIVATE_DONE
		/// (94313), with 94217 through 94307 holding no member. In the lower run the offset from a
		/// REQ to its RESP is 5 for INSTALL and ACTIVATE_VERSION but 4 for the two SYSVERSION
		/// pairs. UPDATE_ACTIVATE_RECENT_UPDATE_REQ (94210) has no member with a matching RESP
		/// name.
		/// </summary>
		UPDATE_ACTIVATE_DONE = 94313,
		UPDATE_INSTALL_DONE = 94312,
		UPDATE_ERROR = 94311,
		UPDATE_ACTIVATE = 94310,
		UPDATE_INSTALL = 94309,
		UPDATE_DONE = 94308,
		UPDATE_ALL_SYSVERSIONS_RESP = 94216,
		UPDATE_CURRENT_SYSVERSION_RESP = 94215,
		UPDATE_ACTIVATE_VERSION_RESP = 94214,
		UPDATE_INSTALL_RESP = 94213,
		UPDATE_GET_ALL_SYSVERSIONS_REQ = 94212,
		UPDATE_GET_CURRENT_SYSVERSION_REQ = 94211,
		UPDATE_ACTIVATE_RECENT_UPDATE_REQ = 94210,
		UPDATE_ACTIVATE_VERSION_REQ = 94209,
		UPDATE_INSTALL_REQ = 94208,
		/// <summary>
		/// These are five codes from 339968 to 339972. The REGISTER_NOTIFY triple sits between
		/// UI_SWITCH_LED below and UI_NOTIFY above.
		/// </summary>
		UI_NOTIFY = 339972,
		UI_REGISTER_NOTIFY_NAK = 339971,
		UI_REGISTER_NOTIFY_ACK = 339970,
		UI_REGISTER_NOTIFY_REQ = 339969,
		UI_SWITCH_LED = 339968,
		/// <summary>
		/// TRACE_ and SNOOP_ share the run 28672 to 28679. ON, OFF and DATA take 28672 to 28674 for
		/// trace and the same three names take 28675 to 28677 for snoop, so TRACE_ON + 3 =
		/// SNOOP_ON. The UNITS REQ/ACK pair sits at the top.
		/// </summary>
		TRACE_UNITS_ACK = 28679,
		TRACE_UNITS_REQ = 28678,
		SNOOP_DATA = 28677,
		SNOOP_OFF = 28676,
		SNOOP_ON = 28675,
		TRACE_DATA = 28674,
		TRACE_OFF = 28673,
		TRACE_ON = 28672,
		TIMER_ON_EXEC_07 = 8199,
		TIMER_ON_EXEC_06 = 8198,
		TIMER_ON_EXEC_05 = 8197,
		TIMER_ON_EXEC_04 = 8196,
		TIMER_ON_EXEC_03 = 8195,
		TIMER_ON_EXEC_02 = 8194,
		TIMER_ON_EXEC_01 = 8193,
		TIMER_ON_EXEC_00 = 8192,
		/// <summary>
		/// There are two codes, with START at 352256 below ERROR at 352257.
		/// </summary>
		TCM_NTP_ERROR = 352257,
		TCM_NTP_START = 352256,
		/// <summary>
		/// These are eight codes from 4096 to 4103. SYSTEM_UNKNOWN, at 4096, holds the lowest value
		/// in the whole enum.
		/// </summary>
		SYSTEM_TRACE = 4103,
		SYSTEM_REBOOT = 4102,
		SYSTEM_SIGNAL_TERM = 4101,
		SYSTEM_SIGNAL_INT = 4100,
		SYSTEM_SELECT_ERROR = 4099,
		SYSTEM_MSG_ERROR = 4098,
		SYSTEM_ERROR = 4097,
		SYSTEM_UNKNOWN = 4096,
		/// <summary>
		/// These are eight codes from 118784 to 118791. SYNC_TIMER_EVENT is the lowest, and the
		/// SEND_ codes REQ, END and ACK take the top three values in that order.
		/// </summary>
		SYNC_MUCDC_SEND_ACK = 118791,
		SYNC_MUCDC_SEND_END = 118790,
		SYNC_MUCDC_SEND_REQ = 118789,
		SYNC_MUCDC_MUC_REG = 118788,
		SYNC_MUCDC_REINIT_CONFIG = 118787,
		SYNC_MUCDC_INIT_ERROR = 118786,
		SYNC_MUCDC_INIT_ACK = 118785,
		SYNC_MUCDC_SYNC_TIMER_EVENT = 118784,
		/// <summary>
		/// STATEM_ENTER (20480) and STATEM_LEAVE (20481) form a neighbouring pair.
		/// </summary>
		STATEM_LEAVE = 20481,
		STATEM_ENTER = 20480,
		/// <summary>
		/// These are five codes from 16384 to 16388, with SOCKET_ON_ERROR the lowest and
		/// SOCKET_SSL_ERROR the highest.
		/// </summary>
		SOCKET_SSL_ERROR = 16388,
		SOCKET_ON_CLOSE = 16387,
		SOCKET_ON_CONNECT = 16386,
		SOCKET_ON_ACCEPT = 16385,
		SOCKET_ON_ERROR = 16384,
		SMLPUSH_CONNECT_EVT = 90117,
		SMLPUSH_INIT_ERROR = 90116,
		SMLPUSH_INIT_ACK = 90115,
		SMLPUSH_PUSHJOB_TIMEOUT = 90114,
		SMLPUSH_IPTRELAY_CHANGE_EVENT = 90113,
		SMLPUSH_PUSH_TIMER_EVENT = 90112,
		/// <summary>
		/// These 45 codes fill 98304 to 98348 without a gap. REQ/ACK/NAK triples appear for
		/// SML_HOOK (98308 to 98310) and IF_REG (98320 to 98322). OHDL_ pairs use REQ/RES instead,
		/// for example SMLC_OHDL_REG_REQ at 98311 and SMLC_OHDL_REG_RES at 98312.
		/// </summary>
		SMLC_IF_GET_INFO_BY_NAME = 98348,
		SMLC_IF_INFO_NAK = 98347,
		SMLC_IF_INFO_ACK = 98346,
		SMLC_IF_GET_INFO = 98345,
		SMLC_DEL_TID_TBL = 98344,
		SMLC_SMLR_DONE = 98343,
		SMLC_SMLR_ERROR = 98342,
		SMLC_SET_LB_TID = 98341,
		SMLC_SMLR_SNDSM_DONE = 98340,
		SMLC_SMLR_SNDSM_ERROR = 98339,
		SMLC_LB_EXIT = 98338,
		SMLC_SML_RECORD_DATA = 98337,
		SMLC_IFC_SM_DONE = 98336,
		SMLC_IFC_SM_ERROR = 98335,
		SMLC_SML_DATA_END = 98334,
		SMLC_LB_THREAD_TERM = 98333,
		SMLC_OHDL_DATA_END = 98332,
		SMLC_OSW_SM_DONE = 98331,
		SMLC_OSW_SM_ERROR = 98330,
		SMLC_OHDL_START_DATA_RES = 98329,
		SMLC_OHDL_START_DATA_REQ = 98328,
		SMLC_OHDL_DATA_REQ = 98327,
		SMLC_OHDL_DEL_RES = 98326,
		SMLC_OHDL_DEL_REQ = 98325,
		SMLC_GET_TID_TBL_RES = 98324,
		SMLC_RAW_DATA = 98323,
		SMLC_IF_REG_NAK = 98322,
		SMLC_IF_REG_ACK = 98321,
		SMLC_IF_REG_REQ = 98320,
		/// <summary>
		/// SMLC_GET_TID_TBL_REQ is 98319, but its RES is 98324, five above, with other codes
		/// between them. Pairing here, too, must go by name.
		/// </summary>
		SMLC_GET_TID_TBL_REQ = 98319,
		SMLC_SML_DATA = 98318,
		SMLC_SML_SEND_ACK = 98317,
		SMLC_SML_SEND_REQ = 98316,
		SMLC_SET_TID_TBL = 98315,
		SMLC_SML_ROUTE_RES = 98314,
		SMLC_SML_ROUTE_REQ = 98313,
		SMLC_OHDL_REG_RES = 98312,
		SMLC_OHDL_REG_REQ = 98311,
		SMLC_SML_HOOK_NAK = 98310,
		SMLC_SML_HOOK_ACK = 98309,
		SMLC_SML_HOOK_REQ = 98308,
		SMLC_SML_FILE_CONT = 98307,
		SMLC_SML_FILE_NEXT = 98306,
		SMLC_SML_FILE_END = 98305,
		SMLC_SML_REQ = 98304,
		/// <summary>
		/// These are 18 codes from 86016 to 86033. GETSTATUS, SETSTATUS, REGEVENT, DELEVENT and
		/// ADDSTATUS use REQ/RES pairs, each REQ even with its RES one above (86016/86017 up to
		/// 86024/86025). WDT has REQ/ACK/NAK at 86029 to 86031, and GETALLSTATUS has REQ/ACK at
		/// 86032 and 86033.
		/// </summary>
		SHDL_GETALLSTATUS_ACK = 86033,
		SHDL_GETALLSTATUS_REQ = 86032,
		SHDL_WDT_NAK = 86031,
		SHDL_WDT_ACK = 86030,
		SHDL_WDT_REQ = 86029,
		SHDL_REQUEST_SERVICE = 86028,
		SHDL_ADD_DEFERED_EVT = 86027,
		SHDL_STATUSEVENT = 86026,
		SHDL_ADDSTATUS_RES = 86025,
		SHDL_ADDSTATUS_REQ = 86024,
		SHDL_DELEVENT_RES = 86023,
		SHDL_DELEVENT_REQ = 86022,
		SHDL_REGEVENT_RES = 86021,
		SHDL_REGEVENT_REQ = 86020,
		SHDL_SETSTATUS_RES = 86019,
		SHDL_SETSTATUS_REQ = 86018,
		SHDL_GETSTATUS_RES = 86017,
		SHDL_GETSTATUS_REQ = 86016,
		/// <summary>
		/// This lone code is at 356352, below WANIF_INTERNAL.
		/// </summary>
		SERVIF_INTERNAL = 356352,
		/// <summary>
		/// SCM codes spread over several runs: 65536 to 65565, 65626 to 65646, 65736 to 65742,
		/// 65836 to 65837, 65856, 65936, and 65946 to 65954. Numbers between these runs hold no
		/// member. The log codes at the top form three REQ/ACK/NAK triples: READLOG from 65946,
		/// FETCHLOG from 65949 and CLEARLOG from 65952.
		/// </summary>
		SCM_CLEARLOG_NAK = 65954,
		SCM_CLEARLOG_ACK = 65953,
		SCM_CLEARLOG_REQ = 65952,
		SCM_FETCHLOG_NAK = 65951,
		SCM_FETCHLOG_ACK = 65950,
		SCM_FETCHLOG_REQ = 65949,
		SCM_READLOG_NAK = 65948,
		SCM_READLOG_ACK = 65947,
		SCM_READLOG_REQ = 65946,
		SCM_LOG = 65936,
		SCM_NOTIFY = 65856,
		SCM_COMMANDERROR = 65837,
		SCM_SYNTAXERROR = 65836,
		/// <summary>
		/// The SCM_I_ codes, 65736 to 65742, have no ACK or NAK partners.
		/// </summary>
		SCM_I_BEGINREBOOT = 65742,
		SCM_I_HW_WDT_TRIGGER = 65741,
		SCM_I_START_TIMEOUT = 65740,
		SCM_I_START_NEXT = 65739,
		SCM_I_CMDTIMEOUT = 65738,
		SCM_I_DOWDT = 65737,
		SCM_I_DROPTHISSERVICE = 65736,
		/// <summary>
		/// The run from 65626 to 65646 holds seven REQ/ACK/NAK triples, from LISTSERVICES at 65626
		/// up to REGISTERNOTIFY at 65644.
		/// </summary>
		SCM_REGISTERNOTIFY_NAK = 65646,
		SCM_REGISTERNOTIFY_ACK = 65645,
		SCM_REGISTERNOTIFY_REQ = 65644,
		SCM_UNTRACESERVICE_NAK = 65643,
		SCM_UNTRACESERVICE_ACK = 65642,
		SCM_UNTRACESERVICE_REQ = 65641,
		SCM_TRACESERVICE_NAK = 65640,
		SCM_TRACESERVICE_ACK = 65639,
		SCM_TRACESERVICE_REQ = 65638,
		SCM_TRACEUNITS_NAK = 65637,
		SCM_TRACEUNITS_ACK = 65636,
		SCM_TRACEUNITS_REQ = 65635,
		SCM_UNSNOOPSERVICE_NAK = 65634,
		SCM_UNSNOOPSERVICE_ACK = 65633,
		SCM_UNSNOOPSERVICE_REQ = 65632,
		SCM_SNOOPSERVICE_NAK = 65631,
		SCM_SNOOPSERVICE_ACK = 65630,
		SCM_SNOOPSERVICE_REQ = 65629,
		SCM_LISTSERVICES_NAK = 65628,
		SCM_LISTSERVICES_ACK = 65627,
		SCM_LISTSERVICES_REQ = 65626,
		SCM_SETTECH_NAK = 65565,
		SCM_SETTECH_ACK = 65564,
		SCM_SETTECH_REQ = 65563,
		SCM_GETSERVICEINFO_NAK = 65562,
		SCM_GETSERVICEINFO_ACK = 65561,
		SCM_GETSERVICEINFO_REQ = 65560,
		SCM_SETCONFIG_NAK = 65559,
		SCM_SETCONFIG_ACK = 65558,
		SCM_SETCONFIG_REQ = 65557,
		/// <summary>
		/// KILL uses four codes: REQ 65553, RUN 65554, ACK 65555 and NAK 65556. Its ACK is
		/// therefore REQ plus 2, unlike the plus 1 in the triples around it. SCM_WDT has only REQ
		/// 65545 and ACK 65546, and together these make the lowest SCM run a full 30 values from
		/// 65536 to 65565.
		/// </summary>
		SCM_KILL_NAK = 65556,
		SCM_KILL_ACK = 65555,
		SCM_KILL_RUN = 65554,
		SCM_KILL_REQ = 65553,
		SCM_START_NAK = 65552,
		SCM_START_ACK = 65551,
		SCM_START_REQ = 65550,
		SCM_STOP_NAK = 65549,
		SCM_STOP_ACK = 65548,
		SCM_STOP_REQ = 65547,
		SCM_WDT_ACK = 65546,
		SCM_WDT_REQ = 65545,
		SCM_RUN_NAK = 65544,
		SCM_RUN_ACK = 65543,
		SCM_RUN_REQ = 65542,
		SCM_GETCONFIG_NAK = 65541,
		SCM_GETCONFIG_ACK = 65540,
		SCM_GETCONFIG_REQ = 65539,
		SCM_REGISTER_NAK = 65538,
		SCM_REGISTER_ACK = 65537,
		SCM_REGISTER_REQ = 65536,
		/// <summary>
		/// These are three codes from 32768 to 32770, with CREATE_ERROR the lowest.
		/// </summary>
		PROCESS_ON_EXIT = 32770,
		PROCESS_CREATED = 32769,
		PROCESS_CREATE_ERROR = 32768,
		/// <summary>
		/// These are nine codes from 147456 to 147464, with OHDL_SMLDL_SHDL_REQ the lowest and
		/// UPDATE_ERROR the highest.
		/// </summary>
		OHDL_SMLDL_UPDATE_ERROR = 147464,
		OHDL_SMLDL_UPDATE_RESP = 147463,
		OHDL_SMLDL_UPDATE_ACTIVATE_REQ = 147462,
		OHDL_SMLDL_UPDATE_INSTALL_REQ = 147461,
		OHDL_SMLDL_SMLC_ERROR = 147460,
		OHDL_SMLDL_SMLC_FH_TERM = 147459,
		OHDL_SMLDL_SMLC_REQ = 147458,
		OHDL_SMLDL_SHDL_ERROR = 147457,
		OHDL_SMLDL_SHDL_REQ = 147456,
		/// <summary>
		/// This highest OHDL_MUCCFG code is declared after the rest of the enum. GetMsgText and
		/// GetMsgType treat it like any other member.
		/// </summary>
		OHDL_MUCCFG_REINIT_AUTHC = 106606,
    }

    /// <summary>
    /// This overload forwards to the uint overload. Each member is positive, so the cast to uint
    /// and the later cast back to int leave the value unchanged: Types.SCM_REGISTER_REQ becomes
    /// 65536u, then 65536, then "SCM_REGISTER_REQ". A value cast into Types that no member holds,
    /// such as (Types)106599, comes back as "".
    /// </summary>
    static public string GetMsgText(Types type)
    {
        // A negative value cast into Types, for example (Types)(-1), becomes 4294967295u here and
        // -1 again in the other overload, so it also yields "".
        return GetMsgText((uint)type);
    }
    /// <summary>
    /// Maps a code number to its name, the reverse of GetMsgType. A number that no member holds
    /// gives "", which GetMsgType maps back to 0.
    /// </summary>
    static public string GetMsgText(uint code)
    {
        // Enum.GetName compares the int against the member values and returns null when none
        // matches. The ?? operator turns that null into "", so this method returns a non-null
        // string for every input. In an unchecked context, the default, a code above int.MaxValue
        // wraps to a negative number: 4294967295u becomes -1, matches no member and gives "".
        return System.Enum.GetName(typeof(Types), (int)code) ?? "";
    }
	/// <summary>
	/// This is a hand-written lookup that does not read the Types enum, so the two must be kept in
	/// step by hand. A member added to Types without a case here gets its name from GetMsgText but
	/// 0 from this method. The result is an int, while GetMsgText takes a uint. A non-zero result
	/// casts to the named Types member, but a result of 0 should be checked first, since (Types)0
	/// names no member.
	/// </summary>
	static public int GetMsgType(string txt)
	{
		// The switch compares the whole string exactly, including letter case. "IPT_DATA" gives
		// 81967, but "ipt_data", " IPT_DATA", "IPT_DATA " and "Types.IPT_DATA" all give 0. A null
		// argument matches no case and also reaches the final return 0 rather than throwing.
		switch(txt)
		{
            // The cases follow the enum's order block by block, from the OHDL_MUCCFG codes down to
            // the OHDL_SMLDL codes, with OHDL_MUCCFG_REINIT_AUTHC again last. A name can therefore
            // be found in the same relative place in both lists.
            case "OHDL_MUCCFG_REINIT_SHDL":
                return 106605;
            case "OHDL_MUCCFG_REINIT_SMLC":
                return 106604;
            case "OHDL_MUCCFG_FH_TERM":
                return 106603;
            case "OHDL_MUCCFG_OC_SML_RESP":
                return 106602;
            case "OHDL_MUCCFG_OC_GET_RESP":
                return 106601;
            case "OHDL_MUCCFG_OC_ATT_RESP":
                return 106600;
            case "OHDL_MUCCFG_OC_GETVALUE":
                return 106598;
            case "OHDL_MUCCFG_INIT_ERROR":
                return 106597;
            case "OHDL_MUCCFG_INIT_ACK":
                return 106596;
            // "OLOG_SEND_GETPROFILERES" and "DC_SEND_GETPROFILERES" are separate cases with
            // different results, 159744 and 122880. Passing only the shared ending
            // "SEND_GETPROFILERES" gives 0, because cases are never matched by part of a name.
            case "OLOG_SEND_GETPROFILERES":
                return 159744;
            case "STATUSPROXY_TRACE_NAK":
                return 335874;
            case "STATUSPROXY_TRACE_ACK":
                return 335873;
            case "STATUSPROXY_TRACE_REQ":
                return 335872;
            // "LISTC_NOTIFY_ACTIVE" (110607) and "LISTC_GET_ACTIVE" (110598) use similar words but
            // are unrelated cases. Each string matches only its own case.
            case "LISTC_NOTIFY_VISIBLE":
                return 110608;
            case "LISTC_NOTIFY_ACTIVE":
                return 110607;
            case "LISTC_GET_NOTIFY_NAK":
                return 110606;
            case "LISTC_GET_NOTIFY_ACK":
                return 110605;
            case "LISTC_GET_NOTIFY":
                return 110604;
            case "LISTC_GET_VISIBLE_NAK":
                return 110603;
            case "LISTC_GET_VISIBLE_ACK":
                return 110602;
            case "LISTC_GET_VISIBLE":
                return 110601;
            case "LISTC_GET_ACTIVE_NAK":
                return 110600;
            case "LISTC_GET_ACTIVE_ACK":
                return 110599;
            case "LISTC_GET_ACTIVE":
                return 110598;
            case "LISTC_GET_ENTRY_NAK":
                return 110597;
            case "LISTC_GET_ENTRY_ACK":
                return 110596;
            case "LISTC_GET_ENTRY":
                return 110595;
            case "LISTC_SET_ENTRY_NAK":
                return 110594;
            case "LISTC_SET_ENTRY_ACK":
                return 110593;
            case "LISTC_SET_ENTRY":
                return 110592;
            case "LEDIO_RXPACKET_PLC":
                return 131076;
            case "LEDIO_RXPACKET_WMBUS":
                return 131075;
            case "LEDIO_RXPACKET_EHZ":
                return 131074;
            case "LEDIO_ERROR_CLEAR":
                return 131073;
            case "LEDIO_ERROR_SET":
                return 131072;
            // Worked round trip: "IPT_COMMON_TIMER_2" gives 81987, and GetMsgText(81987u) gives
            // "IPT_COMMON_TIMER_2" back.
            case "IPT_COMMON_TIMER_2":
                return 81987;
            case "IPT_COMMON_TIMER_1":
                return 81986;
            case "IPT_COMMON_TIMER_0":
                return 81985;
            case "IPT_AUTHENTICATING_ERROR":
                return 81984;
            case "IPT_SOCKET_CONNECTION_ERROR":
                return 81983;
            case "IPT_SEND_DATA":
                return 81982;
            // The IPT_SEND_ results jump from 81980 to 81982. No string, not even the output of
            // GetMsgText(81981u), makes this method return 81981.
            case "IPT_SEND_END":
                return 81980;
            case "IPT_SEND_REQUEST":
                return 81979;
            case "IPT_SEND_CONT":
                return 81978;
            case "IPT_SEND_STOP":
                return 81977;
            // The text is spelled with NACK, as in the enum, so "IPT_SEND_RESPONSE_NAK" matches no
            // case and gives 0. The GPRS_SEND_RESPONSE_ cases use the same NACK spelling.
            case "IPT_SEND_RESPONSE_NACK":
                return 81976;
            case "IPT_SEND_RESPONSE_ACK":
                return 81975;
            case "IPT_START_SOCKET_READ":
                return 81974;
            case "IPT_STOP_SOCKET_READ":
                return 81973;
            case "IPT_JOB_CONNECTION_CLOSE_RESPONSE":
                return 81972;
            case "IPT_JOB_CONNECTION_CLOSE_REQUEST":
                return 81971;
            case "IPT_CONNECTION_CLOSE_RESPONSE":
                return 81970;
            case "IPT_CONNECTION_CLOSE_REQUEST":
                return 81969;
            case "IPT_EXT_DATA":
                return 81968;
            case "IPT_DATA":
                return 81967;
            case "IPT_JOB_CONNECTION_OPEN_RESPONSE":
                return 81966;
            case "IPT_JOB_CONNECTION_OPEN_REQUEST":
                return 81965;
            case "IPT_CONNECTION_OPEN_RESPONSE":
                return 81964;
            case "IPT_CONNECTION_OPEN_REQUEST":
                return 81963;
            case "IPT_PUSH_JOB_ERROR":
                return 81962;
            case "IPT_PUSH_JOB_RESPONSE_TIMEOUT":
                return 81961;
            case "IPT_PUSH_JOB_DATA_TRANSFER_RESPONSE":
                return 81960;
            case "IPT_PUSH_JOB_CHANNEL_CLOSE_RESPONSE":
                return 81959;
            case "IPT_PUSH_JOB_CHANNEL_OPEN_RESPONSE":
                return 81958;
            case "IPT_PUSH_JOB_DATA_TRANSFER_REQUEST":
                return 81957;
            case "IPT_PUSH_JOB_CHANNEL_CLOSE_REQUEST":
                return 81956;
            case "IPT_PUSH_JOB_CHANNEL_OPEN_REQUEST":
                return 81955;
            case "IPT_SERVER_PUSH_JOB_CHANNEL_CLOSE_REQUEST":
                return 81954;
            case "IPT_SERVER_PUSH_CHANNEL_CLOSE_REQUEST":
                return 81953;
            case "IPT_COMMON_TIMEOUT":
                return 81952;
            case "IPT_ERROR":
                return 81951;
            case "IPT_SOCKET_RECONNECTION_TIMEOUT":
                return 81950;
            case "IPT_SOCKET_CONNECTION_TIMEOUT":
                return 81949;
            case "IPT_PUSH_DATA_TRANSFER_RESPONSE":
                return 81948;
            case "IPT_PUSH_DATA_TRANSFER_REQUEST":
                return 81947;
            case "IPT_PUSH_CHANNEL_CLOSE_RESPONSE":
                return 81946;
            case "IPT_PUSH_CHANNEL_CLOSE_REQUEST":
                return 81945;
            case "IPT_PUSH_CHANNEL_OPEN_REQUEST":
                return 81944;
            case "IPT_PUSH_CHANNEL_OPEN_RESPONSE":
                return 81943;
            case "IPT_UNKNOWN_COMMAND":
                return 81942;
            case "IPT_WDT_RESPONSE":
                return 81941;
            case "IPT_WDT_REQUEST":
                return 81940;
            case "IPT_DISCONNECT":
                return 81939;
            case "IPT_CONNECT":
                return 81938;
            case "IPT_WDT_TIMEOUT":
                return 81937;
            case "IPT_IP_STATISTIC_RESPONSE":
                return 81936;
            case "IPT_DEVICE_SOFTWARE_RESPONSE":
                return 81935;
            case "IPT_PROTOCOL_VERSION_RESPONSE":
                return 81934;
            case "IPT_NETWORK_STATUS_RESPONSE":
                return 81933;
            case "IPT_DEVICE_ID_RESPONSE":
                return 81932;
            case "IPT_IP_STATISTIC_REQUEST":
                return 81931;
            case "IPT_DEVICE_SOFTWARE_REQUEST":
                return 81930;
            case "IPT_PROTOCOL_VERSION_REQUEST":
                return 81929;
            case "IPT_NETWORK_STATUS_REQUEST":
                return 81928;
            case "IPT_DEVICE_ID_REQUEST":
                return 81927;
            case "IPT_RECONNECT_TIMEOUT":
                return 81926;
            case "IPT_AUTHENTICATING_TIMEOUT":
                return 81925;
            case "IPT_LOGIN_RESPONSE":
                return 81924;
            case "IPT_STOP_RES":
                return 81923;
            case "IPT_STOP_REQ":
                return 81922;
            case "IPT_START_RES":
                return 81921;
            case "IPT_START_REQ":
                return 81920;
            // "GSML_START_REQ" gives 77824, while "GSM_START_REQ", one letter shorter, is a
            // different case giving 73728.
            case "GSML_STOP_RES":
                return 77827;
            case "GSML_STOP_REQ":
                return 77826;
            case "GSML_START_RES":
                return 77825;
            case "GSML_START_REQ":
                return 77824;
            case "DC_CLEAN_NAK":
                return 122905;
            case "DC_CLEAN_ACK":
                return 122904;
            case "DC_CLEAN_REQ":
                return 122903;
            case "DC_GETSTATUS_NAK":
                return 122902;
            case "DC_GETSTATUS_ACK":
                return 122901;
            case "DC_GETSTATUS_REQ":
                return 122900;
            case "DC_SEND_GETPROFILERES":
                return 122880;
            // "DBCTRL_STATUS_TRACE_ACK" gives 331831, the highest DBCTRL result. There is no
            // "DBCTRL_STATUS_TRACE_NAK" case, so that string gives 0.
            case "DBCTRL_STATUS_TRACE_ACK":
                return 331831;
            case "DBCTRL_STATUS_TRACE_REQ":
                return 331830;
            case "DBCTRL_STATUS_NOTIFY_NAK":
                return 331829;
            case "DBCTRL_STATUS_NOTIFY_ACK":
                return 331828;
            case "DBCTRL_STATUS_NOTIFY_REQ":
                return 331827;
            case "DBCTRL_STATUS_REGISTER_NOTIFY_NAK":
                return 331826;
            case "DBCTRL_STATUS_REGISTER_NOTIFY_ACK":
                return 331825;
            case "DBCTRL_STATUS_REGISTER_NOTIFY_REQ":
                return 331824;
            case "DBCTRL_STATUS_GET_NAK":
                return 331823;
            case "DBCTRL_STATUS_GET_ACK":
                return 331822;
            case "DBCTRL_STATUS_GET_REQ":
                return 331821;
            case "DBCTRL_STATUS_SET_NAK":
                return 331820;
            case "DBCTRL_STATUS_SET_ACK":
                return 331819;
            case "DBCTRL_STATUS_SET_REQ":
                return 331818;
            case "DBCTRL_INITDRIVER_NAK":
                return 331793;
            case "DBCTRL_INITDRIVER_ACK":
                return 331792;
            case "DBCTRL_INITDRIVER_REQ":
                return 331791;
            case "DBCTRL_LASTVALUES_NAK":
                return 331790;
            case "DBCTRL_LASTVALUES_ACK":
                return 331789;
            case "DBCTRL_LASTVALUES_REQ":
                return 331788;
            case "DBCTRL_STOREMETER_NAK":
                return 331787;
            case "DBCTRL_STOREMETER_ACK":
                return 331786;
            case "DBCTRL_STOREMETER_REQ":
                return 331785;
            case "DBCTRL_CLOSERESULT_NAK":
                return 331784;
            case "DBCTRL_CLOSERESULT_ACK":
                return 331783;
            case "DBCTRL_CLOSERESULT_REQ":
                return 331782;
            case "DBCTRL_FETCH_NAK":
                return 331781;
            case "DBCTRL_FETCH_ACK":
                return 331780;
            case "DBCTRL_FETCH_REQ":
                return 331779;
            case "DBCTRL_SQL_NAK":
                return 331778;
            case "DBCTRL_SQL_ACK":
                return 331777;
            case "DBCTRL_SQL_REQ":
                return 331776;
            // "IF_SEND_NEXT" gives 102411 and "IF_SEND_NAK" gives 102410. IF_SEND_ACK, further
            // down, gives 102405.
            case "IF_SEND_NEXT":
                return 102411;
            case "IF_SEND_NAK":
                return 102410;
            case "IF_SEND_END":
                return 102409;
            case "IF_SEND_CONT":
                return 102408;
            case "IF_SEND_WAIT":
                return 102407;
            case "IF_SEND_DATA":
                return 102406;
            case "IF_SEND_ACK":
                return 102405;
            case "IF_SEND_REQ":
                return 102404;
            case "IF_REG_NAK":
                return 102403;
            case "IF_REG_ACK":
                return 102402;
            case "IF_REG_REQ":
                return 102401;
            case "IF_RAW_DATA":
                return 102400;
            // "CHANNEL_TUNNEL_MSG" gives 12292, the highest of the five CHANNEL_ results.
            case "CHANNEL_TUNNEL_MSG":
                return 12292;
            case "CHANNEL_WRITE_BUFFER_FULL":
                return 12291;
            case "CHANNEL_ON_WRITE":
                return 12290;
            case "CHANNEL_ON_READ":
                return 12289;
            case "CHANNEL_ERROR":
                return 12288;
            case "BSZ_EEPROM_WRITE2":
                return 114693;
            case "BSZ_EEPROM_WRITE":
                return 114692;
            case "BSZ_EEPROM_READ":
                return 114691;
            case "BSZ_COUNTER_NAK":
                return 114690;
            case "BSZ_COUNTER_ACK":
                return 114689;
            case "BSZ_COUNTER_REQ":
                return 114688;
            case "AUTH_USER_EXISTS_NAK":
                return 143366;
            case "AUTH_USER_EXISTS_ACK":
                return 143365;
            // "AUTH_CHECK_USER_EXISTS" gives 143364. A name built by analogy, such as
            // "AUTH_USER_EXISTS_REQ", is not a case and gives 0.
            case "AUTH_CHECK_USER_EXISTS":
                return 143364;
            case "AUTH_ADD_SESSION_USER":
                return 143363;
            case "AUTH_CHECK_NAK":
                return 143362;
            case "AUTH_CHECK_ACK":
                return 143361;
            case "AUTH_CHECK_REQ":
                return 143360;
            // "XMLCGI_TIMEOUT" gives 348180, eight above "XMLCGI_ANSWER_NAK" at 348172. The
            // numbers in between come from no case.
            case "XMLCGI_TIMEOUT":
                return 348180;
            case "XMLCGI_ANSWER_NAK":
                return 348172;
            case "XMLCGI_ANSWER_ACK":
                return 348171;
            case "XMLCGI_ANSWER":
                return 348170;
            case "XMLCGI_REQUEST_NAK":
                return 348167;
            case "XMLCGI_REQUEST_ACK":
                return 348166;
            case "XMLCGI_REQUEST_POST":
                return 348161;
            case "XMLCGI_REQUEST_GET":
                return 348160;
            // "WANIF_INTERNAL" gives 360448, the largest value this method can return.
            case "WANIF_INTERNAL":
                return 360448;
            // The GSM/GPRS cases start with the four timer codes, 73831 down to 73828, then
            // continue from 73796 downward. "GSM_TIMER_ON_EXEC_00" gives 73828, while
            // "TIMER_ON_EXEC_00" is a separate case giving 8192.
            case "GSM_COMMON_TIMER":
                return 73831;
            case "GSM_SERVICE_CONNECT_TIMER":
                return 73830;
            case "GSM_SCM_REQUEST_TIMER":
                return 73829;
            case "GSM_TIMER_ON_EXEC_00":
                return 73828;
            case "GPRS_DISCONNECT":
                return 73796;
            case "GPRS_CONNECT":
                return 73795;
            case "GPRS_SEND_CONT":
                return 73794;
            case "GPRS_SEND_STOP":
                return 73793;
            case "GPRS_SEND_DATA":
                return 73792;
            case "GPRS_SEND_END":
                return 73791;
            case "GPRS_SEND_RESPONSE_NACK":
                return 73790;
            case "GPRS_SEND_RESPONSE_ACK":
                return 73789;
            case "GPRS_SEND_REQUEST":
                return 73788;
            case "GPRS_SERVICE_ABORTED":
                return 73787;
            case "GPRS_PUSH_DATA_TRANSFER_RESPONSE":
                return 73786;
            case "GPRS_PUSH_DATA_TRANSFER_REQUEST":
                return 73785;
            case "GPRS_PUSH_CHANNEL_CLOSE_RESPONSE":
                return 73784;
            case "GPRS_PUSH_CHANNEL_CLOSE_REQUEST":
                return 73783;
            case "GPRS_PUSH_CHANNEL_OPEN_REQUEST":
                return 73782;
            case "GPRS_PUSH_CHANNEL_OPEN_RESPONSE":
                return 73781;
            case "GPRS_EVT_SMS_ENTRY":
                return 73780;
            case "GPRS_EVT_MODULE_ID":
                return 73779;
            case "GPRS_EVT_NETWORK_STATUS":
                return 73778;
            case "GSM_MOBILE_COMMAND_POWER_OFF_DELAY_TIMEOUT":
                return 73777;
            case "GSM_VERSION_REQ_TIMEOUT":
                return 73776;
            case "GSM_MODULE_ID_REQ_TIMEOUT":
                return 73775;
            case "GSM_NETWORK_STATUS_REQ_TIMEOUT":
                return 73774;
            case "GSM_MOBILE_COMMAND_SEND_DELAY_TIMEOUT":
                return 73773;
            case "GSM_MOBILE_COMMAND_TIMEOUT":
                return 73772;
            case "GPRS_EVT_BUSY":
                return 73771;
            case "GPRS_EVT_ACT_STATUS":
                return 73770;
            case "GPRS_EVT_PROVIDER_ERROR":
                return 73769;
            case "GPRS_EVT_PROVIDER_SUCCESS":
                return 73768;
            case "GPRS_EVT_SMS_RECEIVED":
                return 73767;
            case "GPRS_EVT_SMS_STATUS":
                return 73766;
            case "GPRS_EVT_NO_CARRIER":
                return 73765;
            case "GPRS_EVT_DISC_FAX":
                return 73764;
            case "GPRS_EVT_DISC_DATA":
                return 73763;
            case "GPRS_EVT_DISC_VOICE":
                return 73762;
            case "GPRS_EVT_DISC_GPRS":
                return 73761;
            case "GPRS_EVT_CONNECT_FAX":
                return 73760;
            case "GPRS_EVT_CONNECT_DATA":
                return 73759;
            case "GPRS_EVT_CONNECT_VOICE":
                return 73758;
            case "GPRS_EVT_CONNECT_GPRS":
                return 73757;
            case "GPRS_EVT_RING_FAX":
                return 73756;
            case "GPRS_EVT_RING_DATA":
                return 73755;
            case "GPRS_EVT_RING_VOICE":
                return 73754;
            case "GPRS_EVT_RING_GPRS":
                return 73753;
            case "GPRS_EVT_DETACH_GPRS":
                return 73752;
            case "GPRS_EVT_ATTACH_GPRS":
                return 73751;
            case "GPRS_EVT_SIMCARD_ERROR":
                return 73750;
            case "GPRS_EVT_PIN_READY":
                return 73749;
            case "GPRS_EVT_PUK_ERROR":
                return 73748;
            case "GPRS_EVT_PUK_REQUIRED":
                return 73747;
            case "GPRS_EVT_PIN_ERROR":
                return 73746;
            case "GPRS_EVT_PIN_REQUIRED":
                return 73745;
            case "GPRS_EVT_DEVICE_IO_ERROR":
                return 73744;
            case "GPRS_EVT_POWER_OFF":
                return 73743;
            case "GPRS_EVT_POWER_ON":
                return 73742;
            case "GPRS_EVT_VERSION":
                return 73741;
            case "GSM_MOBILE_SOCKET_RECONNECT_DELAY_TIMEOUT":
                return 73740;
            case "GSM_PARAMETER_ERROR":
                return 73739;
            case "GSM_MOBILE_START_TIMEOUT":
                return 73738;
            case "GSM_MOBILE_SOCKET_ERROR":
                return 73737;
            case "GSM_START_ACK":
                return 73736;
            case "GSM_SOCKET_CONNECTION_TIMEOUT":
                return 73735;
            case "GSM_MOBILE_ERROR":
                return 73734;
            case "GSM_USER_01":
                return 73733;
            case "GSM_USER_00":
                return 73732;
            case "GSM_STOP_RES":
                return 73731;
            case "GSM_STOP_REQ":
                return 73730;
            case "GSM_START_RES":
                return 73729;
            case "GSM_START_REQ":
                return 73728;
            // "WANDL_READY" gives 344067, one above the WANDL_REQ_NAK result.
            case "WANDL_ERROR":
                return 344068;
            case "WANDL_READY":
                return 344067;
            case "WANDL_REQ_NAK":
                return 344066;
            case "WANDL_REQ_ACK":
                return 344065;
            case "WANDL_REQ":
                return 344064;
            case "WANC_EVENT_NAK":
                return 327691;
            case "WANC_EVENT_ACK":
                return 327690;
            case "WANC_EVENT_REQ":
                return 327689;
            case "WANC_EZ_IPUPDATE":
                return 327688;
            case "WANC_PPP_DOWN":
                return 327687;
            case "WANC_PPP_UP":
                return 327686;
            case "WANC_UDHCPC":
                return 327685;
            case "WANC_CONNECTION_FAILED":
                return 327684;
            case "WANC_CONNECTION_DOWN":
                return 327683;
            case "WANC_CONNECTION_UP":
                return 327682;
            case "WANC_CONNECTION_STOP":
                return 327681;
            case "WANC_CONNECTION_START":
                return 327680;
            // "USERIF_SIGUSR2" gives 151560, the top of the USERIF results, and
            // "USERIF_STATUS_REQUEST" gives the bottom, 151552.
            case "USERIF_SIGUSR2":
                return 151560;
            case "USERIF_SIGUSR1":
                return 151559;
            case "USERIF_IP_ADDRESS":
                return 151558;
            case "USERIF_MAC_ADDRESS":
                return 151557;
            case "USERIF_NO_CARRIER":
                return 151556;
            case "USERIF_CARRIER":
                return 151555;
            case "USERIF_STATUS_INACTIVE":
                return 151554;
            case "USERIF_STATUS_ACTIVE":
                return 151553;
            case "USERIF_STATUS_REQUEST":
                return 151552;
            // Only the two-digit form matches: "USER_05" gives 24581, but "USER_5" gives 0.
            case "USER_07":
                return 24583;
            case "USER_06":
                return 24582;
            case "USER_05":
                return 24581;
            case "USER_04":
                return 24580;
            case "USER_03":
                return 24579;
            case "USER_02":
                return 24578;
            case "USER_01":
                return 24577;
            case "USER_00":
                return 24576;
            // "UPDATE_ACTIVATE_RECENT_UPDATE_REQ" gives 94210. No case reads
            // "UPDATE_ACTIVATE_RECENT_UPDATE_RESP", so that string gives 0.
            case "UPDATE_ACTIVATE_DONE":
                return 94313;
            case "UPDATE_INSTALL_DONE":
                return 94312;
            case "UPDATE_ERROR":
                return 94311;
            case "UPDATE_ACTIVATE":
                return 94310;
            case "UPDATE_INSTALL":
                return 94309;
            case "UPDATE_DONE":
                return 94308;
            case "UPDATE_ALL_SYSVERSIONS_RESP":
                return 94216;
            case "UPDATE_CURRENT_SYSVERSION_RESP":
                return 94215;
            case "UPDATE_ACTIVATE_VERSION_RESP":
                return 94214;
            case "UPDATE_INSTALL_RESP":
                return 94213;
            case "UPDATE_GET_ALL_SYSVERSIONS_REQ":
                return 94212;
            case "UPDATE_GET_CURRENT_SYSVERSION_REQ":
                return 94211;
            case "UPDATE_ACTIVATE_RECENT_UPDATE_REQ":
                return 94210;
            case "UPDATE_ACTIVATE_VERSION_REQ":
                return 94209;
            case "UPDATE_INSTALL_REQ":
                return 94208;
            case "UI_NOTIFY":
                return 339972;
            case "UI_REGISTER_NOTIFY_NAK":
                return 339971;
            case "UI_REGISTER_NOTIFY_ACK":
                return 339970;
            case "UI_REGISTER_NOTIFY_REQ":
                return 339969;
            case "UI_SWITCH_LED":
                return 339968;
            // "TRACE_UNITS_REQ" gives 28678. The similar "SCM_TRACEUNITS_REQ" is a different case
            // giving 65635.
            case "TRACE_UNITS_ACK":
                return 28679;
            case "TRACE_UNITS_REQ":
                return 28678;
            case "SNOOP_DATA":
                return 28677;
            case "SNOOP_OFF":
                return 28676;
            case "SNOOP_ON":
                return 28675;
            case "TRACE_DATA":
                return 28674;
            case "TRACE_OFF":
                return 28673;
            case "TRACE_ON":
                return 28672;
            case "TIMER_ON_EXEC_07":
                return 8199;
            case "TIMER_ON_EXEC_06":
                return 8198;
            case "TIMER_ON_EXEC_05":
                return 8197;
            case "TIMER_ON_EXEC_04":
                return 8196;
            case "TIMER_ON_EXEC_03":
                return 8195;
            case "TIMER_ON_EXEC_02":
                return 8194;
            case "TIMER_ON_EXEC_01":
                return 8193;
            case "TIMER_ON_EXEC_00":
                return 8192;
            case "TCM_NTP_ERROR":
                return 352257;
            case "TCM_NTP_START":
                return 352256;
            case "SYSTEM_TRACE":
                return 4103;
            case "SYSTEM_REBOOT":
                return 4102;
            case "SYSTEM_SIGNAL_TERM":
                return 4101;
            case "SYSTEM_SIGNAL_INT":
                return 4100;
            case "SYSTEM_SELECT_ERROR":
                return 4099;
            case "SYSTEM_MSG_ERROR":
                return 4098;
            case "SYSTEM_ERROR":
                return 4097;
            // "SYSTEM_UNKNOWN" gives 4096, the smallest non-zero result, which keeps it apart from
            // the 0 used for no match.
            case "SYSTEM_UNKNOWN":
                return 4096;
            case "SYNC_MUCDC_SEND_ACK":
                return 118791;
            case "SYNC_MUCDC_SEND_END":
                return 118790;
            case "SYNC_MUCDC_SEND_REQ":
                return 118789;
            case "SYNC_MUCDC_MUC_REG":
                return 118788;
            case "SYNC_MUCDC_REINIT_CONFIG":
                return 118787;
            case "SYNC_MUCDC_INIT_ERROR":
                return 118786;
            case "SYNC_MUCDC_INIT_ACK":
                return 118785;
            case "SYNC_MUCDC_SYNC_TIMER_EVENT":
                return 118784;
            case "STATEM_LEAVE":
                return 20481;
            case "STATEM_ENTER":
                return 20480;
            case "SOCKET_SSL_ERROR":
                return 16388;
            case "SOCKET_ON_CLOSE":
                return 16387;
            case "SOCKET_ON_CONNECT":
                return 16386;
            case "SOCKET_ON_ACCEPT":
                return 16385;
            case "SOCKET_ON_ERROR":
                return 16384;
            case "SMLPUSH_CONNECT_EVT":
                return 90117;
            case "SMLPUSH_INIT_ERROR":
                return 90116;
            case "SMLPUSH_INIT_ACK":
                return 90115;
            case "SMLPUSH_PUSHJOB_TIMEOUT":
                return 90114;
            case "SMLPUSH_IPTRELAY_CHANGE_EVENT":
                return 90113;
            case "SMLPUSH_PUSH_TIMER_EVENT":
                return 90112;
            // "SMLC_IF_GET_INFO_BY_NAME" (98348) and "SMLC_IF_GET_INFO" (98345) are separate
            // cases. A longer string never falls back to the result of a shorter one it begins
            // with.
            case "SMLC_IF_GET_INFO_BY_NAME":
                return 98348;
            case "SMLC_IF_INFO_NAK":
                return 98347;
            case "SMLC_IF_INFO_ACK":
                return 98346;
            case "SMLC_IF_GET_INFO":
                return 98345;
            case "SMLC_DEL_TID_TBL":
                return 98344;
            case "SMLC_SMLR_DONE":
                return 98343;
            case "SMLC_SMLR_ERROR":
                return 98342;
            case "SMLC_SET_LB_TID":
                return 98341;
            case "SMLC_SMLR_SNDSM_DONE":
                return 98340;
            case "SMLC_SMLR_SNDSM_ERROR":
                return 98339;
            case "SMLC_LB_EXIT":
                return 98338;
            case "SMLC_SML_RECORD_DATA":
                return 98337;
            case "SMLC_IFC_SM_DONE":
                return 98336;
            case "SMLC_IFC_SM_ERROR":
                return 98335;
            case "SMLC_SML_DATA_END":
                return 98334;
            case "SMLC_LB_THREAD_TERM":
                return 98333;
            case "SMLC_OHDL_DATA_END":
                return 98332;
            case "SMLC_OSW_SM_DONE":
                return 98331;
            case "SMLC_OSW_SM_ERROR":
                return 98330;
            case "SMLC_OHDL_START_DATA_RES":
                return 98329;
            case "SMLC_OHDL_START_DATA_REQ":
                return 98328;
            case "SMLC_OHDL_DATA_REQ":
                return 98327;
            case "SMLC_OHDL_DEL_RES":
                return 98326;
            case "SMLC_OHDL_DEL_REQ":
                return 98325;
            case "SMLC_GET_TID_TBL_RES":
                return 98324;
            case "SMLC_RAW_DATA":
                return 98323;
            case "SMLC_IF_REG_NAK":
                return 98322;
            case "SMLC_IF_REG_ACK":
                return 98321;
            case "SMLC_IF_REG_REQ":
                return 98320;
            case "SMLC_GET_TID_TBL_REQ":
                return 98319;
            case "SMLC_SML_DATA":
                return 98318;
            case "SMLC_SML_SEND_ACK":
                return 98317;
            case "SMLC_SML_SEND_REQ":
                return 98316;
            case "SMLC_SET_TID_TBL":
                return 98315;
            case "SMLC_SML_ROUTE_RES":
                return 98314;
            case "SMLC_SML_ROUTE_REQ":
                return 98313;
            case "SMLC_OHDL_REG_RES":
                return 98312;
            case "SMLC_OHDL_REG_REQ":
                return 98311;
            case "SMLC_SML_HOOK_NAK":
                return 98310;
            case "SMLC_SML_HOOK_ACK":
                return 98309;
            case "SMLC_SML_HOOK_REQ":
                return 98308;
            case "SMLC_SML_FILE_CONT":
                return 98307;
            case "SMLC_SML_FILE_NEXT":
                return 98306;
            case "SMLC_SML_FILE_END":
                return 98305;
            case "SMLC_SML_REQ":
                return 98304;
            case "SHDL_GETALLSTATUS_ACK":
                return 86033;
            case "SHDL_GETALLSTATUS_REQ":
                return 86032;
            case "SHDL_WDT_NAK":
                return 86031;
            case "SHDL_WDT_ACK":
                return 86030;
            case "SHDL_WDT_REQ":
                return 86029;
            case "SHDL_REQUEST_SERVICE":
                return 86028;
            // "SHDL_ADD_DEFERED_EVT" must be passed with exactly this spelling. Any other spelling
            // gives 0.
            case "SHDL_ADD_DEFERED_EVT":
                return 86027;
            case "SHDL_STATUSEVENT":
                return 86026;
            case "SHDL_ADDSTATUS_RES":
                return 86025;
            case "SHDL_ADDSTATUS_REQ":
                return 86024;
            case "SHDL_DELEVENT_RES":
                return 86023;
            case "SHDL_DELEVENT_REQ":
                return 86022;
            case "SHDL_REGEVENT_RES":
                return 86021;
            case "SHDL_REGEVENT_REQ":
                return 86020;
            case "SHDL_SETSTATUS_RES":
                return 86019;
            case "SHDL_SETSTATUS_REQ":
                return 86018;
            case "SHDL_GETSTATUS_RES":
                return 86017;
            case "SHDL_GETSTATUS_REQ":
                return 86016;
            // "SERVIF_INTERNAL" gives 356352, the second largest result after WANIF_INTERNAL.
            case "SERVIF_INTERNAL":
                return 356352;
            // "SCM_CLEARLOG_NAK" gives 65954, the highest SCM result.
            case "SCM_CLEARLOG_NAK":
                return 65954;
            case "SCM_CLEARLOG_ACK":
                return 65953;
            case "SCM_CLEARLOG_REQ":
                return 65952;
            case "SCM_FETCHLOG_NAK":
                return 65951;
            case "SCM_FETCHLOG_ACK":
                return 65950;
            case "SCM_FETCHLOG_REQ":
                return 65949;
            case "SCM_READLOG_NAK":
                return 65948;
            case "SCM_READLOG_ACK":
                return 65947;
            case "SCM_READLOG_REQ":
                return 65946;
            case "SCM_LOG":
                return 65936;
            case "SCM_NOTIFY":
                return 65856;
            case "SCM_COMMANDERROR":
                return 65837;
            case "SCM_SYNTAXERROR":
                return 65836;
            // "SCM_I_BEGINREBOOT" gives 65742, the top of the SCM_I_ cases.
            case "SCM_I_BEGINREBOOT":
                return 65742;
            case "SCM_I_HW_WDT_TRIGGER":
                return 65741;
            case "SCM_I_START_TIMEOUT":
                return 65740;
            case "SCM_I_START_NEXT":
                return 65739;
            case "SCM_I_CMDTIMEOUT":
                return 65738;
            case "SCM_I_DOWDT":
                return 65737;
            case "SCM_I_DROPTHISSERVICE":
                return 65736;
            case "SCM_REGISTERNOTIFY_NAK":
                return 65646;
            case "SCM_REGISTERNOTIFY_ACK":
                return 65645;
            case "SCM_REGISTERNOTIFY_REQ":
                return 65644;
            case "SCM_UNTRACESERVICE_NAK":
                return 65643;
            case "SCM_UNTRACESERVICE_ACK":
                return 65642;
            case "SCM_UNTRACESERVICE_REQ":
                return 65641;
            case "SCM_TRACESERVICE_NAK":
                return 65640;
            case "SCM_TRACESERVICE_ACK":
                return 65639;
            case "SCM_TRACESERVICE_REQ":
                return 65638;
            case "SCM_TRACEUNITS_NAK":
                return 65637;
            case "SCM_TRACEUNITS_ACK":
                return 65636;
            case "SCM_TRACEUNITS_REQ":
                return 65635;
            case "SCM_UNSNOOPSERVICE_NAK":
                return 65634;
            case "SCM_UNSNOOPSERVICE_ACK":
                return 65633;
            case "SCM_UNSNOOPSERVICE_REQ":
                return 65632;
            case "SCM_SNOOPSERVICE_NAK":
                return 65631;
            case "SCM_SNOOPSERVICE_ACK":
                return 65630;
            case "SCM_SNOOPSERVICE_REQ":
                return 65629;
            case "SCM_LISTSERVICES_NAK":
                return 65628;
            case "SCM_LISTSERVICES_ACK":
                return 65627;
            case "SCM_LISTSERVICES_REQ":
                return 65626;
            case "SCM_SETTECH_NAK":
                return 65565;
            case "SCM_SETTECH_ACK":
                return 65564;
            case "SCM_SETTECH_REQ":
                return 65563;
            case "SCM_GETSERVICEINFO_NAK":
                return 65562;
            case "SCM_GETSERVICEINFO_ACK":
                return 65561;
            case "SCM_GETSERVICEINFO_REQ":
                return 65560;
            case "SCM_SETCONFIG_NAK":
                return 65559;
            case "SCM_SETCONFIG_ACK":
                return 65558;
            case "SCM_SETCONFIG_REQ":
                return 65557;
            case "SCM_KILL_NAK":
                return 65556;
            case "SCM_KILL_ACK":
                return 65555;
            // "SCM_KILL_RUN" gives 65554, which lies between the KILL REQ and ACK results.
            case "SCM_KILL_RUN":
                return 65554;
            case "SCM_KILL_REQ":
                return 65553;
            case "SCM_START_NAK":
                return 65552;
            case "SCM_START_ACK":
                return 65551;
            case "SCM_START_REQ":
                return 65550;
            case "SCM_STOP_NAK":
                return 65549;
            case "SCM_STOP_ACK":
                return 65548;
            case "SCM_STOP_REQ":
                return 65547;
            case "SCM_WDT_ACK":
                return 65546;
            case "SCM_WDT_REQ":
                return 65545;
            case "SCM_RUN_NAK":
                return 65544;
            case "SCM_RUN_ACK":
                return 65543;
            case "SCM_RUN_REQ":
                return 65542;
            case "SCM_GETCONFIG_NAK":
                return 65541;
            case "SCM_GETCONFIG_ACK":
                return 65540;
            case "SCM_GETCONFIG_REQ":
                return 65539;
            case "SCM_REGISTER_NAK":
                return 65538;
            case "SCM_REGISTER_ACK":
                return 65537;
            case "SCM_REGISTER_REQ":
                return 65536;
            // "PROCESS_ON_EXIT" gives 32770, the highest of the three PROCESS_ results.
            case "PROCESS_ON_EXIT":
                return 32770;
            case "PROCESS_CREATED":
                return 32769;
            case "PROCESS_CREATE_ERROR":
                return 32768;
            // "OHDL_SMLDL_UPDATE_ERROR" gives 147464, the highest of the OHDL_SMLDL results.
            case "OHDL_SMLDL_UPDATE_ERROR":
                return 147464;
            case "OHDL_SMLDL_UPDATE_RESP":
                return 147463;
            case "OHDL_SMLDL_UPDATE_ACTIVATE_REQ":
                return 147462;
            case "OHDL_SMLDL_UPDATE_INSTALL_REQ":
                return 147461;
            case "OHDL_SMLDL_SMLC_ERROR":
                return 147460;
            case "OHDL_SMLDL_SMLC_FH_TERM":
                return 147459;
            case "OHDL_SMLDL_SMLC_REQ":
                return 147458;
            case "OHDL_SMLDL_SHDL_ERROR":
                return 147457;
            case "OHDL_SMLDL_SHDL_REQ":
                return 147456;
            // This case sits last, as its member does in the enum. Its neighbours by value,
            // "OHDL_MUCCFG_REINIT_SMLC" (106604) and "OHDL_MUCCFG_REINIT_SHDL" (106605), are the
            // first cases of the switch.
            case "OHDL_MUCCFG_REINIT_AUTHC":
                return 106606;
		}
		// Every unmatched string ends here, including null, "" and any text GetMsgText produced
		// for an undefined code. Since no Types member holds 0, a caller can test the result for 0
		// to detect an unknown name before using it as a code.
		return 0;
	}
}
