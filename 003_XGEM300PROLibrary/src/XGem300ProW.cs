/*
 * Holds the per-instance state of the XGem300ProW wrapper: a raw pointer to a native IXGem300Pro
 * object, a pointer to a Windows critical-section structure, a logging switch with a byte-string
 * path, and three parallel sets of notification fields. For every notification name there is a
 * GCHandle (m_gch), a CLR_ON_ value (m_cb) and an On value (m_ev), and the three sets list the
 * same names in the same order, in blocks by name prefix with one mixed block. No field has an
 * initializer, so the pointers start null, the GCHandles start unallocated and the logging flag
 * starts false. Every field is private, either explicitly or by the class-member default, so only
 * this class's own members can fill, use and release them.
 */
using System.Runtime.InteropServices;

namespace XGEM300PRO.Library
{
	public partial class XGem300ProW
	{
		/// <summary>
		/// Raw pointer to the native IXGem300Pro object; it starts null, and the garbage collector
		/// neither tracks nor frees what it points to, so whatever sets it must also release the
		/// target exactly once and must not call through it while it is null. Declaring a pointer
		/// field needs the unsafe modifier, so the assembly must be built with unsafe code allowed.
		/// </summary>
		unsafe private IXGem300Pro *m_pLib;
		/// <summary>
		/// Pointer to a Windows critical-section structure, null until assigned. Such a structure
		/// must be initialized before it is entered, must not be moved or copied while initialized,
		/// and must be deleted before its memory is released, so the memory behind this pointer has
		/// to stay put from initialization to deletion.
		/// </summary>
		unsafe private _RTL_CRITICAL_SECTION *m_pCrSection;

		/// <summary>
		/// Logging switch with no initializer, so each new instance starts with logging off until
		/// something sets it to true.
		/// </summary>
		private bool m_fEnableLog;
		/// <summary>
		/// Log path held as a raw sbyte pointer, the signed 8-bit type that matches a native char;
		/// like the other pointers it starts null and is invisible to the garbage collector, so the
		/// memory it names must outlive every read and be released explicitly.
		/// </summary>
		private unsafe sbyte* m_pszLogPath;

        /// <summary>
        /// GEM handles, 38 in this block. A default GCHandle is unallocated: IsAllocated is false,
        /// and calling Free or reading Target on it throws InvalidOperationException, so release
        /// code has to check IsAllocated or otherwise know which handles were created. An allocated
        /// handle keeps its target reachable until Free is called, so overwriting one of these
        /// fields with a new handle without freeing the old one keeps the old target alive for the
        /// rest of the process.
        /// </summary>
        System.Runtime.InteropServices.GCHandle m_gchGEMCommStateChanged;
		System.Runtime.InteropServices.GCHandle m_gchGEMControlStateChanged;
		System.Runtime.InteropServices.GCHandle m_gchGEMECVChanged;
		System.Runtime.InteropServices.GCHandle m_gchGEMErrorEvent;
		System.Runtime.InteropServices.GCHandle m_gchGEMNotifyPerformanceWarning;
		System.Runtime.InteropServices.GCHandle m_gchGEMReportedEvent;
		System.Runtime.InteropServices.GCHandle m_gchGEMReqChangeECV;
		/// <summary>
		/// m_gchGEMReqDateTime and m_gchGEMReqGetDateTime below are two separate handles, each with
		/// its own m_cb and m_ev partner, so allocating or freeing one does nothing for the other.
		/// </summary>
		System.Runtime.InteropServices.GCHandle m_gchGEMReqDateTime;
		System.Runtime.InteropServices.GCHandle m_gchGEMReqGetDateTime;
		System.Runtime.InteropServices.GCHandle m_gchGEMReqOffline;
		System.Runtime.InteropServices.GCHandle m_gchGEMReqOnline;
		System.Runtime.InteropServices.GCHandle m_gchGEMReqPP;
		System.Runtime.InteropServices.GCHandle m_gchGEMReqPPDelete;
		System.Runtime.InteropServices.GCHandle m_gchGEMReqPPEx;
		System.Runtime.InteropServices.GCHandle m_gchGEMReqPPFmt;
		System.Runtime.InteropServices.GCHandle m_gchGEMReqPPFmtSend;
		System.Runtime.InteropServices.GCHandle m_gchGEMReqPPFmtSend2;
		System.Runtime.InteropServices.GCHandle m_gchGEMReqPPList;
		System.Runtime.InteropServices.GCHandle m_gchGEMReqPPLoadInquire;
		System.Runtime.InteropServices.GCHandle m_gchGEMReqPPSend;
		System.Runtime.InteropServices.GCHandle m_gchGEMReqPPSendEx;
		System.Runtime.InteropServices.GCHandle m_gchGEMReqRemoteCommand;
		System.Runtime.InteropServices.GCHandle m_gchGEMRspAllECInfo;
		System.Runtime.InteropServices.GCHandle m_gchGEMRspGetDateTime;
		System.Runtime.InteropServices.GCHandle m_gchGEMRspLoopback;
		System.Runtime.InteropServices.GCHandle m_gchGEMRspPP;
		System.Runtime.InteropServices.GCHandle m_gchGEMRspPPEx;
		System.Runtime.InteropServices.GCHandle m_gchGEMRspPPFmt;
		System.Runtime.InteropServices.GCHandle m_gchGEMRspPPFmt2;
		System.Runtime.InteropServices.GCHandle m_gchGEMRspPPFmtSend;
		System.Runtime.InteropServices.GCHandle m_gchGEMRspPPFmtVerification;
		System.Runtime.InteropServices.GCHandle m_gchGEMRspPPLoadInquire;
		System.Runtime.InteropServices.GCHandle m_gchGEMRspPPSend;
		System.Runtime.InteropServices.GCHandle m_gchGEMRspPPSendEx;
		System.Runtime.InteropServices.GCHandle m_gchGEMSecondaryMsgReceived;
		System.Runtime.InteropServices.GCHandle m_gchGEMSpoolStateChanged;
		System.Runtime.InteropServices.GCHandle m_gchGEMTerminalMessage;
		System.Runtime.InteropServices.GCHandle m_gchGEMTerminalMultiMessage;

		/// <summary>
		/// The only SECS handle. GCHandle is a value type, so copying this field into a local
		/// copies the handle value; once one copy is freed, the other copies still report
		/// IsAllocated as true and must not be freed a second time.
		/// </summary>
		System.Runtime.InteropServices.GCHandle m_gchSECSMessageReceived;

		/// <summary>
		/// A mixed block of nine handles whose names start with XGEM, GEM or no group prefix; the
		/// rules of the GEM block above apply unchanged.
		/// </summary>
		System.Runtime.InteropServices.GCHandle m_gchXGEMStateEvent;
		/// <summary>
		/// Handle for the second reported-event notification, separate from m_gchGEMReportedEvent,
		/// so the two are allocated and freed independently.
		/// </summary>
		System.Runtime.InteropServices.GCHandle m_gchGEMReportedEvent2;
		System.Runtime.InteropServices.GCHandle m_gchRecvSignal;
		System.Runtime.InteropServices.GCHandle m_gchGEMReqEnhancedPPSend;
		System.Runtime.InteropServices.GCHandle m_gchGEMRspEnhancedPPSend;
		System.Runtime.InteropServices.GCHandle m_gchGEMReqEnhancedPP;
		System.Runtime.InteropServices.GCHandle m_gchGEMRspEnhancedPP;
		System.Runtime.InteropServices.GCHandle m_gchGEMReqEnhancedPPList;
		System.Runtime.InteropServices.GCHandle m_gchGEMReqEnhancedPPDelete;

		/// <summary>
		/// CMS handles, 37 in this block. Counting every block, the class holds 135 GCHandle fields
		/// (38 + 1 + 9 + 37 + 18 + 14 + 17 + 1), and each one that was allocated needs its own Free
		/// call when the instance is released; one missed there keeps its target alive
		/// indefinitely.
		/// </summary>
		System.Runtime.InteropServices.GCHandle m_gchCMSAccessModeStateChanged;
		System.Runtime.InteropServices.GCHandle m_gchCMSAssociationStateChanged;
		System.Runtime.InteropServices.GCHandle m_gchCMSCancelAllCarrierOut;
		System.Runtime.InteropServices.GCHandle m_gchCMSCarrierAccessStatusChanged;
		System.Runtime.InteropServices.GCHandle m_gchCMSCarrierDeleted;
		System.Runtime.InteropServices.GCHandle m_gchCMSCarrierIDStatusChanged;
		System.Runtime.InteropServices.GCHandle m_gchCMSCarrierIDVerifyDisplay;
		System.Runtime.InteropServices.GCHandle m_gchCMSCarrierInStart;
		System.Runtime.InteropServices.GCHandle m_gchCMSCarrierReCreated;
		System.Runtime.InteropServices.GCHandle m_gchCMSCarrierVerifyFailed;
		System.Runtime.InteropServices.GCHandle m_gchCMSCarrierVerifySucceeded;
		System.Runtime.InteropServices.GCHandle m_gchCMSReqCancelCarrier;
		System.Runtime.InteropServices.GCHandle m_gchCMSReqCancelCarrierAtPort;
		System.Runtime.InteropServices.GCHandle m_gchCMSReqCancelCarrierOut;
		System.Runtime.InteropServices.GCHandle m_gchCMSReqCarrierIn;
		System.Runtime.InteropServices.GCHandle m_gchCMSReqCarrierOut;
		System.Runtime.InteropServices.GCHandle m_gchCMSReqCarrierRelease;
		System.Runtime.InteropServices.GCHandle m_gchCMSReqCarrierTagReadData;
		System.Runtime.InteropServices.GCHandle m_gchCMSReqCarrierTagWriteData;
		System.Runtime.InteropServices.GCHandle m_gchCMSReqChangeAccess;
		System.Runtime.InteropServices.GCHandle m_gchCMSReqChangeServiceStatus;
		System.Runtime.InteropServices.GCHandle m_gchCMSReservationStateChanged;
		System.Runtime.InteropServices.GCHandle m_gchCMSRspBind;
		System.Runtime.InteropServices.GCHandle m_gchCMSRspCancelBind;
		System.Runtime.InteropServices.GCHandle m_gchCMSRspCancelCarrier;
		System.Runtime.InteropServices.GCHandle m_gchCMSRspCarrierIn;
		System.Runtime.InteropServices.GCHandle m_gchCMSRspCarrierOut;
		System.Runtime.InteropServices.GCHandle m_gchCMSRspCarrierReCreate;
		System.Runtime.InteropServices.GCHandle m_gchCMSRspChangeAccess;
		System.Runtime.InteropServices.GCHandle m_gchCMSRspChangeServiceStatus;
		System.Runtime.InteropServices.GCHandle m_gchCMSRspProceedCarrier;
		System.Runtime.InteropServices.GCHandle m_gchCMSServiceReceived;
		System.Runtime.InteropServices.GCHandle m_gchCMSSlotMapStatusChanged;
		System.Runtime.InteropServices.GCHandle m_gchCMSSlotMapVerifyDisplay;
		System.Runtime.InteropServices.GCHandle m_gchCMSSubstrateCountChanged;
		System.Runtime.InteropServices.GCHandle m_gchCMSTransferStateChanged;
		System.Runtime.InteropServices.GCHandle m_gchCMSUsageChanged;

		/// <summary>
		/// PJ handles, 18 in this block. PJCreated and PJCreatedEx, PJReqVerify and PJReqVerifyEx,
		/// PJRspGetJob and PJRspGetJobEx, and PJReqSetRecipeVariable and its Ex form are separate
		/// pairs, each with its own handle, so setting up one member of a pair does not cover the
		/// other.
		/// </summary>
		System.Runtime.InteropServices.GCHandle m_gchPJCreated;
		System.Runtime.InteropServices.GCHandle m_gchPJCreatedEx;
		System.Runtime.InteropServices.GCHandle m_gchPJDeleted;
		System.Runtime.InteropServices.GCHandle m_gchPJManualStartDisplay;
		System.Runtime.InteropServices.GCHandle m_gchPJReqCommand;
		System.Runtime.InteropServices.GCHandle m_gchPJReqSetMtrlOrder;
		System.Runtime.InteropServices.GCHandle m_gchPJReqSetRecipeVariable;
		System.Runtime.InteropServices.GCHandle m_gchPJReqSetRecipeVariableEx;
		System.Runtime.InteropServices.GCHandle m_gchPJReqSetStartMethod;
		System.Runtime.InteropServices.GCHandle m_gchPJReqVerify;
		System.Runtime.InteropServices.GCHandle m_gchPJReqVerifyEx;
		System.Runtime.InteropServices.GCHandle m_gchPJRspCommand;
		System.Runtime.InteropServices.GCHandle m_gchPJRspCreate;
		System.Runtime.InteropServices.GCHandle m_gchPJRspGetAllJobID;
		System.Runtime.InteropServices.GCHandle m_gchPJRspGetJob;
		System.Runtime.InteropServices.GCHandle m_gchPJRspGetJobEx;
		System.Runtime.InteropServices.GCHandle m_gchPJSettingUpStart;
		System.Runtime.InteropServices.GCHandle m_gchPJStateChanged;

		/// <summary>
		/// CJ handles, 14 in this block; unlike the PJ block none has an Ex variant, so each CJ
		/// name maps to exactly one handle.
		/// </summary>
		System.Runtime.InteropServices.GCHandle m_gchCJCreated;
		System.Runtime.InteropServices.GCHandle m_gchCJDeleted;
		System.Runtime.InteropServices.GCHandle m_gchCJGetHOQJob;
		System.Runtime.InteropServices.GCHandle m_gchCJHOQJobChanged;
		System.Runtime.InteropServices.GCHandle m_gchCJManualStartDisplay;
		System.Runtime.InteropServices.GCHandle m_gchCJReqCommand;
		System.Runtime.InteropServices.GCHandle m_gchCJReqVerify;
		System.Runtime.InteropServices.GCHandle m_gchCJRspCommand;
		System.Runtime.InteropServices.GCHandle m_gchCJRspCreate;
		System.Runtime.InteropServices.GCHandle m_gchCJRspGetAllJobID;
		System.Runtime.InteropServices.GCHandle m_gchCJRspGetJob;
		System.Runtime.InteropServices.GCHandle m_gchCJRspHOQJob;
		System.Runtime.InteropServices.GCHandle m_gchCJRspSelect;
		System.Runtime.InteropServices.GCHandle m_gchCJStateChanged;

		/// <summary>
		/// STS handles, 17 in this block; each starts unallocated and stays so until explicitly
		/// allocated, like every other handle here.
		/// </summary>
		System.Runtime.InteropServices.GCHandle m_gchSTSBatchLocStateChanged;
		System.Runtime.InteropServices.GCHandle m_gchSTSConfirmDisplay;
		System.Runtime.InteropServices.GCHandle m_gchSTSConfirmFailed;
		System.Runtime.InteropServices.GCHandle m_gchSTSConfirmSucceeded;
		System.Runtime.InteropServices.GCHandle m_gchSTSProcessingChanged;
		System.Runtime.InteropServices.GCHandle m_gchSTSReadingChanged;
		System.Runtime.InteropServices.GCHandle m_gchSTSReqCancelSubstrate;
		System.Runtime.InteropServices.GCHandle m_gchSTSReqCreateSubstrate;
		System.Runtime.InteropServices.GCHandle m_gchSTSReqDeleteSubstrate;
		System.Runtime.InteropServices.GCHandle m_gchSTSReqUpdateSubstrate;
		System.Runtime.InteropServices.GCHandle m_gchSTSRspCancelSubstrate;
		System.Runtime.InteropServices.GCHandle m_gchSTSRspCreateSubstrate;
		System.Runtime.InteropServices.GCHandle m_gchSTSRspDeleteSubstrate;
		System.Runtime.InteropServices.GCHandle m_gchSTSSubstLocStateChanged;
		System.Runtime.InteropServices.GCHandle m_gchSTSSubstrateCreated;
		System.Runtime.InteropServices.GCHandle m_gchSTSSubstrateDeleted;
		System.Runtime.InteropServices.GCHandle m_gchSTSTransportChanged;

		/// <summary>
		/// The single EPT handle, last of the 135; it sits in the same final position as the EPT
		/// m_cb and m_ev fields, which keeps the three lists comparable line by line.
		/// </summary>
		System.Runtime.InteropServices.GCHandle m_gchEPTStateChanged;

		/// <summary>
		/// Values of the CLR_ON_ types, one per notification name and in the handle order, 38 in
		/// this GEM block. A field keeps a reference-type value reachable for as long as the
		/// wrapper object is reachable; if one of these is passed to native code as a function
		/// pointer through Marshal.GetFunctionPointerForDelegate, that reachability, or a GCHandle
		/// on the same object, is what stops the pointer from going stale after a garbage
		/// collection.
		/// </summary>
		CLR_ON_GEM_COMM_STATE_CHANGED m_cbGEMCommStateChanged;
		CLR_ON_GEM_CONTROL_STATE_CHANGED m_cbGEMControlStateChanged;
		CLR_ON_GEM_ECV_CHANGED m_cbGEMECVChanged;
		CLR_ON_GEM_ERROR_EVENT m_cbGEMErrorEvent;
		CLR_ON_GEM_NOTIFY_PERFORMANCE_WARNING m_cbGEMNotifyPerformanceWarning;
		CLR_ON_GEM_REPORTED_EVENT m_cbGEMReportedEvent;
		CLR_ON_GEM_REQ_CHANGE_ECV m_cbGEMReqChangeECV;
		CLR_ON_GEM_REQ_DATE_TIME m_cbGEMReqDateTime;
		CLR_ON_GEM_REQ_GET_DATE_TIME m_cbGEMReqGetDateTime;
		CLR_ON_GEM_REQ_OFFLINE m_cbGEMReqOffline;
		CLR_ON_GEM_REQ_ONLINE m_cbGEMReqOnline;
		CLR_ON_GEM_REQ_PP m_cbGEMReqPP;
		CLR_ON_GEM_REQ_PP_DELETE m_cbGEMReqPPDelete;
		CLR_ON_GEM_REQ_PP_EX m_cbGEMReqPPEx;
		CLR_ON_GEM_REQ_PP_FMT m_cbGEMReqPPFmt;
		CLR_ON_GEM_REQ_PP_FMT_SEND m_cbGEMReqPPFmtSend;
		/// <summary>
		/// m_cbGEMReqPPFmtSend2 has its own type, CLR_ON_GEM_REQ_PP_FMT_SEND2, separate from
		/// CLR_ON_GEM_REQ_PP_FMT_SEND on the line above, so a value of one cannot be stored in the
		/// other.
		/// </summary>
		CLR_ON_GEM_REQ_PP_FMT_SEND2 m_cbGEMReqPPFmtSend2;
		CLR_ON_GEM_REQ_PP_LIST m_cbGEMReqPPList;
		CLR_ON_GEM_REQ_PP_LOAD_INQUIRE m_cbGEMReqPPLoadInquire;
		CLR_ON_GEM_REQ_PP_SEND m_cbGEMReqPPSend;
		CLR_ON_GEM_REQ_PP_SEND_EX m_cbGEMReqPPSendEx;
		CLR_ON_GEM_REQ_REMOTE_COMMAND m_cbGEMReqRemoteCommand;
		CLR_ON_GEM_RSP_ALL_EC_INFO m_cbGEMRspAllECInfo;
		CLR_ON_GEM_RSP_GET_DATE_TIME m_cbGEMRspGetDateTime;
		CLR_ON_GEM_RSP_LOOPBACK m_cbGEMRspLoopback;
		CLR_ON_GEM_RSP_PP m_cbGEMRspPP;
		CLR_ON_GEM_RSP_PP_EX m_cbGEMRspPPEx;
		CLR_ON_GEM_RSP_PP_FMT m_cbGEMRspPPFmt;
		CLR_ON_GEM_RSP_PP_FMT2 m_cbGEMRspPPFmt2;
		CLR_ON_GEM_RSP_PP_FMT_SEND m_cbGEMRspPPFmtSend;
		CLR_ON_GEM_RSP_PP_FMT_VERIFICATION m_cbGEMRspPPFmtVerification;
		CLR_ON_GEM_RSP_PP_LOAD_INQUIRE m_cbGEMRspPPLoadInquire;
		CLR_ON_GEM_RSP_PP_SEND m_cbGEMRspPPSend;
		CLR_ON_GEM_RSP_PP_SEND_EX m_cbGEMRspPPSendEx;
		CLR_ON_GEM_SECONDARY_MSG_RECEIVED m_cbGEMSecondaryMsgReceived;
		CLR_ON_GEM_SPOOL_STATE_CHANGED m_cbGEMSpoolStateChanged;
		CLR_ON_GEM_TERMINAL_MESSAGE m_cbGEMTerminalMessage;
		CLR_ON_GEM_TERMINAL_MULTI_MESSAGE m_cbGEMTerminalMultiMessage;

		/// <summary>
		/// The lone SECS callback value, paired by suffix with m_gchSECSMessageReceived and
		/// m_evSECSMessageReceived; adding or removing a notification means changing all three
		/// lists together so they stay aligned.
		/// </summary>
		CLR_ON_SECS_MESSAGE_RECEIVED m_cbSECSMessageReceived;

		/// <summary>
		/// Nine callback values matching the mixed handle block; m_cbGEMReportedEvent2 is typed
		/// CLR_ON_GEM_REPORTED_EVENT2, distinct from m_cbGEMReportedEvent, so the two cannot be
		/// swapped.
		/// </summary>
		CLR_ON_XGEM_STATE_EVENT m_cbXGEMStateEvent;
		CLR_ON_GEM_REPORTED_EVENT2 m_cbGEMReportedEvent2;
		CLR_ON_RECV_SIGNAL m_cbRecvSignal;
		CLR_ON_GEM_REQ_ENHANCED_PP_SEND m_cbGEMReqEnhancedPPSend;
		CLR_ON_GEM_RSP_ENHANCED_PP_SEND m_cbGEMRspEnhancedPPSend;
		CLR_ON_GEM_REQ_ENHANCED_PP m_cbGEMReqEnhancedPP;
		CLR_ON_GEM_RSP_ENHANCED_PP m_cbGEMRspEnhancedPP;
		CLR_ON_GEM_REQ_ENHANCED_PP_LIST m_cbGEMReqEnhancedPPList;
		CLR_ON_GEM_REQ_ENHANCED_PP_DELETE m_cbGEMReqEnhancedPPDelete;

		/// <summary>
		/// CMS callback values, 37, in the same order as the CMS handles. None of these fields is
		/// readonly, so they can be reassigned at any time; before replacing one, make sure nothing
		/// still depends on the old value.
		/// </summary>
		CLR_ON_CMS_ACCESS_MODE_STATE_CHANGED m_cbCMSAccessModeStateChanged;
		CLR_ON_CMS_ASSOCIATION_STATE_CHANGED m_cbCMSAssociationStateChanged;
		CLR_ON_CMS_CANCEL_ALL_CARRIER_OUT m_cbCMSCancelAllCarrierOut;
		CLR_ON_CMS_CARRIER_ACCESS_STATUS_CHANGED m_cbCMSCarrierAccessStatusChanged;
		CLR_ON_CMS_CARRIER_DELETED m_cbCMSCarrierDeleted;
		CLR_ON_CMS_CARRIER_ID_STATUS_CHANGED m_cbCMSCarrierIDStatusChanged;
		CLR_ON_CMS_CARRIER_ID_VERIFY_DISPLAY m_cbCMSCarrierIDVerifyDisplay;
		CLR_ON_CMS_CARRIER_IN_START m_cbCMSCarrierInStart;
		CLR_ON_CMS_CARRIER_RE_CREATED m_cbCMSCarrierReCreated;
		CLR_ON_CMS_CARRIER_VERIFY_FAILED m_cbCMSCarrierVerifyFailed;
		CLR_ON_CMS_CARRIER_VERIFY_SUCCEEDED m_cbCMSCarrierVerifySucceeded;
		CLR_ON_CMS_REQ_CANCEL_CARRIER m_cbCMSReqCancelCarrier;
		CLR_ON_CMS_REQ_CANCEL_CARRIER_AT_PORT m_cbCMSReqCancelCarrierAtPort;
		CLR_ON_CMS_REQ_CANCEL_CARRIER_OUT m_cbCMSReqCancelCarrierOut;
		CLR_ON_CMS_REQ_CARRIER_IN m_cbCMSReqCarrierIn;
		CLR_ON_CMS_REQ_CARRIER_OUT m_cbCMSReqCarrierOut;
		CLR_ON_CMS_REQ_CARRIER_RELEASE m_cbCMSReqCarrierRelease;
		CLR_ON_CMS_REQ_CARRIER_TAG_READ_DATA m_cbCMSReqCarrierTagReadData;
		CLR_ON_CMS_REQ_CARRIER_TAG_WRITE_DATA m_cbCMSReqCarrierTagWriteData;
		CLR_ON_CMS_REQ_CHANGE_ACCESS m_cbCMSReqChangeAccess;
		CLR_ON_CMS_REQ_CHANGE_SERVICE_STATUS m_cbCMSReqChangeServiceStatus;
		CLR_ON_CMS_RESERVATION_STATE_CHANGED m_cbCMSReservationStateChanged;
		CLR_ON_CMS_RSP_BIND m_cbCMSRspBind;
		CLR_ON_CMS_RSP_CANCEL_BIND m_cbCMSRspCancelBind;
		CLR_ON_CMS_RSP_CANCEL_CARRIER m_cbCMSRspCancelCarrier;
		CLR_ON_CMS_RSP_CARRIER_IN m_cbCMSRspCarrierIn;
		CLR_ON_CMS_RSP_CARRIER_OUT m_cbCMSRspCarrierOut;
		CLR_ON_CMS_RSP_CARRIER_RE_CREATE m_cbCMSRspCarrierReCreate;
		CLR_ON_CMS_RSP_CHANGE_ACCESS m_cbCMSRspChangeAccess;
		CLR_ON_CMS_RSP_CHANGE_SERVICE_STATUS m_cbCMSRspChangeServiceStatus;
		CLR_ON_CMS_RSP_PROCEED_CARRIER m_cbCMSRspProceedCarrier;
		CLR_ON_CMS_SERVICE_RECEIVED m_cbCMSServiceReceived;
		CLR_ON_CMS_SLOT_MAP_STATUS_CHANGED m_cbCMSSlotMapStatusChanged;
		CLR_ON_CMS_SLOT_MAP_VERIFY_DISPLAY m_cbCMSSlotMapVerifyDisplay;
		CLR_ON_CMS_SUBSTRATE_COUNT_CHANGED m_cbCMSSubstrateCountChanged;
		CLR_ON_CMS_TRANSFER_STATE_CHANGED m_cbCMSTransferStateChanged;
		CLR_ON_CMS_USAGE_CHANGED m_cbCMSUsageChanged;

		/// <summary>
		/// PJ callback values, 18; each type is CLR_ON_ plus the upper-case, underscore-separated
		/// form of the suffix, for example m_cbPJReqSetRecipeVariableEx is typed
		/// CLR_ON_PJ_REQ_SET_RECIPE_VARIABLE_EX.
		/// </summary>
		CLR_ON_PJ_CREATED m_cbPJCreated;
		CLR_ON_PJ_CREATED_EX m_cbPJCreatedEx;
		CLR_ON_PJ_DELETED m_cbPJDeleted;
		CLR_ON_PJ_MANUAL_START_DISPLAY m_cbPJManualStartDisplay;
		CLR_ON_PJ_REQ_COMMAND m_cbPJReqCommand;
		CLR_ON_PJ_REQ_SET_MTRL_ORDER m_cbPJReqSetMtrlOrder;
		CLR_ON_PJ_REQ_SET_RECIPE_VARIABLE m_cbPJReqSetRecipeVariable;
		CLR_ON_PJ_REQ_SET_RECIPE_VARIABLE_EX m_cbPJReqSetRecipeVariableEx;
		CLR_ON_PJ_REQ_SET_START_METHOD m_cbPJReqSetStartMethod;
		CLR_ON_PJ_REQ_VERIFY m_cbPJReqVerify;
		CLR_ON_PJ_REQ_VERIFY_EX m_cbPJReqVerifyEx;
		CLR_ON_PJ_RSP_COMMAND m_cbPJRspCommand;
		CLR_ON_PJ_RSP_CREATE m_cbPJRspCreate;
		CLR_ON_PJ_RSP_GET_ALL_JOB_ID m_cbPJRspGetAllJobID;
		CLR_ON_PJ_RSP_GET_JOB m_cbPJRspGetJob;
		CLR_ON_PJ_RSP_GET_JOB_EX m_cbPJRspGetJobEx;
		CLR_ON_PJ_SETTING_UP_START m_cbPJSettingUpStart;
		CLR_ON_PJ_STATE_CHANGED m_cbPJStateChanged;

		/// <summary>
		/// CJ callback values, 14, matching the CJ handle block one for one.
		/// </summary>
		CLR_ON_CJ_CREATED m_cbCJCreated;
		CLR_ON_CJ_DELETED m_cbCJDeleted;
		CLR_ON_CJ_GET_HOQ_JOB m_cbCJGetHOQJob;
		CLR_ON_CJ_HOQ_JOB_CHANGED m_cbCJHOQJobChanged;
		CLR_ON_CJ_MANUAL_START_DISPLAY m_cbCJManualStartDisplay;
		CLR_ON_CJ_REQ_COMMAND m_cbCJReqCommand;
		CLR_ON_CJ_REQ_VERIFY m_cbCJReqVerify;
		CLR_ON_CJ_RSP_COMMAND m_cbCJRspCommand;
		CLR_ON_CJ_RSP_CREATE m_cbCJRspCreate;
		CLR_ON_CJ_RSP_GET_ALL_JOB_ID m_cbCJRspGetAllJobID;
		CLR_ON_CJ_RSP_GET_JOB m_cbCJRspGetJob;
		CLR_ON_CJ_RSP_HOQ_JOB m_cbCJRspHOQJob;
		CLR_ON_CJ_RSP_SELECT m_cbCJRspSelect;
		CLR_ON_CJ_STATE_CHANGED m_cbCJStateChanged;

		/// <summary>
		/// STS callback values, 17, matching the STS handle block one for one.
		/// </summary>
		CLR_ON_STS_BATCH_LOC_STATE_CHANGED m_cbSTSBatchLocStateChanged;
		CLR_ON_STS_CONFIRM_DISPLAY m_cbSTSConfirmDisplay;
		CLR_ON_STS_CONFIRM_FAILED m_cbSTSConfirmFailed;
		CLR_ON_STS_CONFIRM_SUCCEEDED m_cbSTSConfirmSucceeded;
		CLR_ON_STS_PROCESSING_CHANGED m_cbSTSProcessingChanged;
		CLR_ON_STS_READING_CHANGED m_cbSTSReadingChanged;
		CLR_ON_STS_REQ_CANCEL_SUBSTRATE m_cbSTSReqCancelSubstrate;
		CLR_ON_STS_REQ_CREATE_SUBSTRATE m_cbSTSReqCreateSubstrate;
		CLR_ON_STS_REQ_DELETE_SUBSTRATE m_cbSTSReqDeleteSubstrate;
		CLR_ON_STS_REQ_UPDATE_SUBSTRATE m_cbSTSReqUpdateSubstrate;
		CLR_ON_STS_RSP_CANCEL_SUBSTRATE m_cbSTSRspCancelSubstrate;
		CLR_ON_STS_RSP_CREATE_SUBSTRATE m_cbSTSRspCreateSubstrate;
		CLR_ON_STS_RSP_DELETE_SUBSTRATE m_cbSTSRspDeleteSubstrate;
		CLR_ON_STS_SUBST_LOC_STATE_CHANGED m_cbSTSSubstLocStateChanged;
		CLR_ON_STS_SUBSTRATE_CREATED m_cbSTSSubstrateCreated;
		CLR_ON_STS_SUBSTRATE_DELETED m_cbSTSSubstrateDeleted;
		CLR_ON_STS_TRANSPORT_CHANGED m_cbSTSTransportChanged;

		/// <summary>
		/// The EPT callback value, the last of 135 CLR_ON_ fields, the same count as the handles.
		/// </summary>
		CLR_ON_EPT_STATE_CHANGED m_cbEPTStateChanged;

		/// <summary>
		/// Fields of the On types, one per notification name, again 38 in this GEM block and in the
		/// same order. They carry an explicit private modifier, while the m_gch and m_cb fields
		/// rely on the class-member default; the access is the same. Each starts at its default,
		/// null for a reference type, so code that raises one has to handle the unset case, for
		/// example with ?.Invoke on a delegate.
		/// </summary>
		private OnGEMCommStateChanged m_evGEMCommStateChanged;
		private OnGEMControlStateChanged m_evGEMControlStateChanged;
		private OnGEMECVChanged m_evGEMECVChanged;
		private OnGEMErrorEvent m_evGEMErrorEvent;
		private OnGEMNotifyPerformanceWarning m_evGEMNotifyPerformanceWarning;
		private OnGEMReportedEvent m_evGEMReportedEvent;
		private OnGEMReqChangeECV m_evGEMReqChangeECV;
		private OnGEMReqDateTime m_evGEMReqDateTime;
		private OnGEMReqGetDateTime m_evGEMReqGetDateTime;
		private OnGEMReqOffline m_evGEMReqOffline;
		private OnGEMReqOnline m_evGEMReqOnline;
		private OnGEMReqPP m_evGEMReqPP;
		private OnGEMReqPPDelete m_evGEMReqPPDelete;
		private OnGEMReqPPEx m_evGEMReqPPEx;
		private OnGEMReqPPFmt m_evGEMReqPPFmt;
		private OnGEMReqPPFmtSend m_evGEMReqPPFmtSend;
		private OnGEMReqPPFmtSend2 m_evGEMReqPPFmtSend2;
		private OnGEMReqPPList m_evGEMReqPPList;
		private OnGEMReqPPLoadInquire m_evGEMReqPPLoadInquire;
		private OnGEMReqPPSend m_evGEMReqPPSend;
		private OnGEMReqPPSendEx m_evGEMReqPPSendEx;
		private OnGEMReqRemoteCommand m_evGEMReqRemoteCommand;
		private OnGEMRspAllECInfo m_evGEMRspAllECInfo;
		private OnGEMRspGetDateTime m_evGEMRspGetDateTime;
		private OnGEMRspLoopback m_evGEMRspLoopback;
		private OnGEMRspPP m_evGEMRspPP;
		private OnGEMRspPPEx m_evGEMRspPPEx;
		private OnGEMRspPPFmt m_evGEMRspPPFmt;
		private OnGEMRspPPFmt2 m_evGEMRspPPFmt2;
		private OnGEMRspPPFmtSend m_evGEMRspPPFmtSend;
		private OnGEMRspPPFmtVerification m_evGEMRspPPFmtVerification;
		private OnGEMRspPPLoadInquire m_evGEMRspPPLoadInquire;
		private OnGEMRspPPSend m_evGEMRspPPSend;
		private OnGEMRspPPSendEx m_evGEMRspPPSendEx;
		private OnGEMSecondaryMsgReceived m_evGEMSecondaryMsgReceived;
		private OnGEMSpoolStateChanged m_evGEMSpoolStateChanged;
		private OnGEMTerminalMessage m_evGEMTerminalMessage;
		private OnGEMTerminalMultiMessage m_evGEMTerminalMultiMessage;

		/// <summary>
		/// The SECS On field, paired by suffix with the SECS handle and callback value.
		/// </summary>
		private OnSECSMessageReceived m_evSECSMessageReceived;

		/// <summary>
		/// Nine On fields matching the mixed handle and callback blocks, with m_evGEMReportedEvent2
		/// separate from m_evGEMReportedEvent.
		/// </summary>
		private OnXGEMStateEvent m_evXGEMStateEvent;
		private OnGEMReportedEvent2 m_evGEMReportedEvent2;
		private OnRecvSignal m_evRecvSignal;
		private OnGEMReqEnhancedPPSend m_evGEMReqEnhancedPPSend;
		private OnGEMRspEnhancedPPSend m_evGEMRspEnhancedPPSend;
		private OnGEMReqEnhancedPP m_evGEMReqEnhancedPP;
		private OnGEMRspEnhancedPP m_evGEMRspEnhancedPP;
		private OnGEMReqEnhancedPPList m_evGEMReqEnhancedPPList;
		private OnGEMReqEnhancedPPDelete m_evGEMReqEnhancedPPDelete;

		/// <summary>
		/// CMS On fields, 37. These are instance fields, so each XGem300ProW object has its own
		/// set, and a value stored on one instance has no effect on another.
		/// </summary>
		private OnCMSAccessModeStateChanged m_evCMSAccessModeStateChanged;
		private OnCMSAssociationStateChanged m_evCMSAssociationStateChanged;
		private OnCMSCancelAllCarrierOut m_evCMSCancelAllCarrierOut;
		private OnCMSCarrierAccessStatusChanged m_evCMSCarrierAccessStatusChanged;
		private OnCMSCarrierDeleted m_evCMSCarrierDeleted;
		private OnCMSCarrierIDStatusChanged m_evCMSCarrierIDStatusChanged;
		private OnCMSCarrierIDVerifyDisplay m_evCMSCarrierIDVerifyDisplay;
		private OnCMSCarrierInStart m_evCMSCarrierInStart;
		private OnCMSCarrierReCreated m_evCMSCarrierReCreated;
		private OnCMSCarrierVerifyFailed m_evCMSCarrierVerifyFailed;
		private OnCMSCarrierVerifySucceeded m_evCMSCarrierVerifySucceeded;
		private OnCMSReqCancelCarrier m_evCMSReqCancelCarrier;
		private OnCMSReqCancelCarrierAtPort m_evCMSReqCancelCarrierAtPort;
		private OnCMSReqCancelCarrierOut m_evCMSReqCancelCarrierOut;
		private OnCMSReqCarrierIn m_evCMSReqCarrierIn;
		private OnCMSReqCarrierOut m_evCMSReqCarrierOut;
		private OnCMSReqCarrierRelease m_evCMSReqCarrierRelease;
		private OnCMSReqCarrierTagReadData m_evCMSReqCarrierTagReadData;
		private OnCMSReqCarrierTagWriteData m_evCMSReqCarrierTagWriteData;
		private OnCMSReqChangeAccess m_evCMSReqChangeAccess;
		private OnCMSReqChangeServiceStatus m_evCMSReqChangeServiceStatus;
		private OnCMSReservationStateChanged m_evCMSReservationStateChanged;
		private OnCMSRspBind m_evCMSRspBind;
		private OnCMSRspCancelBind m_evCMSRspCancelBind;
		private OnCMSRspCancelCarrier m_evCMSRspCancelCarrier;
		private OnCMSRspCarrierIn m_evCMSRspCarrierIn;
		private OnCMSRspCarrierOut m_evCMSRspCarrierOut;
		private OnCMSRspCarrierReCreate m_evCMSRspCarrierReCreate;
		private OnCMSRspChangeAccess m_evCMSRspChangeAccess;
		private OnCMSRspChangeServiceStatus m_evCMSRspChangeServiceStatus;
		private OnCMSRspProceedCarrier m_evCMSRspProceedCarrier;
		private OnCMSServiceReceived m_evCMSServiceReceived;
		private OnCMSSlotMapStatusChanged m_evCMSSlotMapStatusChanged;
		private OnCMSSlotMapVerifyDisplay m_evCMSSlotMapVerifyDisplay;
		private OnCMSSubstrateCountChanged m_evCMSSubstrateCountChanged;
		private OnCMSTransferStateChanged m_evCMSTransferStateChanged;
		private OnCMSUsageChanged m_evCMSUsageChanged;

		/// <summary>
		/// PJ On fields, 18, including the same Ex pairs as the PJ handles, each stored separately.
		/// </summary>
		private OnPJCreated m_evPJCreated;
		private OnPJCreatedEx m_evPJCreatedEx;
		private OnPJDeleted m_evPJDeleted;
		private OnPJManualStartDisplay m_evPJManualStartDisplay;
		private OnPJReqCommand m_evPJReqCommand;
		private OnPJReqSetMtrlOrder m_evPJReqSetMtrlOrder;
		private OnPJReqSetRecipeVariable m_evPJReqSetRecipeVariable;
		private OnPJReqSetRecipeVariableEx m_evPJReqSetRecipeVariableEx;
		private OnPJReqSetStartMethod m_evPJReqSetStartMethod;
		private OnPJReqVerify m_evPJReqVerify;
		private OnPJReqVerifyEx m_evPJReqVerifyEx;
		private OnPJRspCommand m_evPJRspCommand;
		private OnPJRspCreate m_evPJRspCreate;
		private OnPJRspGetAllJobID m_evPJRspGetAllJobID;
		private OnPJRspGetJob m_evPJRspGetJob;
		private OnPJRspGetJobEx m_evPJRspGetJobEx;
		private OnPJSettingUpStart m_evPJSettingUpStart;
		private OnPJStateChanged m_evPJStateChanged;

		/// <summary>
		/// CJ On fields, 14, matching the CJ handle and callback blocks.
		/// </summary>
		private OnCJCreated m_evCJCreated;
		private OnCJDeleted m_evCJDeleted;
		private OnCJGetHOQJob m_evCJGetHOQJob;
		private OnCJHOQJobChanged m_evCJHOQJobChanged;
		private OnCJManualStartDisplay m_evCJManualStartDisplay;
		private OnCJReqCommand m_evCJReqCommand;
		private OnCJReqVerify m_evCJReqVerify;
		private OnCJRspCommand m_evCJRspCommand;
		private OnCJRspCreate m_evCJRspCreate;
		private OnCJRspGetAllJobID m_evCJRspGetAllJobID;
		private OnCJRspGetJob m_evCJRspGetJob;
		private OnCJRspHOQJob m_evCJRspHOQJob;
		private OnCJRspSelect m_evCJRspSelect;
		private OnCJStateChanged m_evCJStateChanged;

		/// <summary>
		/// STS On fields, 17, matching the STS handle and callback blocks.
		/// </summary>
		private OnSTSBatchLocStateChanged m_evSTSBatchLocStateChanged;
		private OnSTSConfirmDisplay m_evSTSConfirmDisplay;
		private OnSTSConfirmFailed m_evSTSConfirmFailed;
		private OnSTSConfirmSucceeded m_evSTSConfirmSucceeded;
		private OnSTSProcessingChanged m_evSTSProcessingChanged;
		private OnSTSReadingChanged m_evSTSReadingChanged;
		private OnSTSReqCancelSubstrate m_evSTSReqCancelSubstrate;
		private OnSTSReqCreateSubstrate m_evSTSReqCreateSubstrate;
		private OnSTSReqDeleteSubstrate m_evSTSReqDeleteSubstrate;
		private OnSTSReqUpdateSubstrate m_evSTSReqUpdateSubstrate;
		private OnSTSRspCancelSubstrate m_evSTSRspCancelSubstrate;
		private OnSTSRspCreateSubstrate m_evSTSRspCreateSubstrate;
		private OnSTSRspDeleteSubstrate m_evSTSRspDeleteSubstrate;
		private OnSTSSubstLocStateChanged m_evSTSSubstLocStateChanged;
		private OnSTSSubstrateCreated m_evSTSSubstrateCreated;
		private OnSTSSubstrateDeleted m_evSTSSubstrateDeleted;
		private OnSTSTransportChanged m_evSTSTransportChanged;

		/// <summary>
		/// The last On field; the class now holds 135 of each kind, and keeping the three counts
		/// equal is a quick check that a newly added notification reached every list.
		/// </summary>
		private OnEPTStateChanged m_evEPTStateChanged;
	}
}
