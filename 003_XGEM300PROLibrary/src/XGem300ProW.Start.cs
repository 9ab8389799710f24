/*
 * Starts and stops the native engine behind XGem300ProW. Start allocates and initializes a
 * critical section in native memory, creates the engine, and then sets up each callback. For each
 * one it builds a delegate over the matching Fire_ method, stores it in its m_cb field, and passes
 * it to Register, which keeps it alive with a GCHandle saved in its m_gch field and hands the
 * engine its function pointer under a string name. Only after every callback is in place does
 * Start pass the configuration path to the engine's own Start. Close deletes the engine through
 * DeleteCtrl when m_pLib is set, and Register dereferences m_pLib, so the engine has to be created
 * before the first callback is registered.
 */
using System;
using System.Runtime.InteropServices;

namespace XGEM300PRO.Library
{
    public partial class XGem300ProW
    {
        /// <summary>
        /// Creates the native engine and the critical section, hands the engine every callback
        /// and starts it with the given configuration file. Returns the engine's result, 0 when it
        /// started. Call it once; call Close when done, whatever it returned.
        /// </summary>
        public unsafe long Start(string sCfgFile)
        {
            // Module1.@new returns native memory sized with sizeof(_RTL_CRITICAL_SECTION), so the
            // structure keeps a fixed address for as long as the object lives; a critical section
            // must not be moved once initialized, which a managed field could not promise.
            this.m_pCrSection = (_RTL_CRITICAL_SECTION*)Module1.@new((uint)sizeof(_RTL_CRITICAL_SECTION));
            // The critical section is initialized here, before the engine is created and before
            // any callback pointer is handed out, so it is ready before any code reached through
            // those pointers can run.
            Module1.InitializeCriticalSection(this.m_pCrSection);
            // m_pLib is the only link to the engine: every Register call and the final Start call
            // go through it, and Close takes a non-null m_pLib as the sign that there is something
            // to delete.
            this.m_pLib = Module1.__CreateXGem300Pro();

            // Each delegate is kept in its m_cb field and pinned by its m_gch handle before its
            // function pointer goes to the engine; DeleteCtrl frees every handle.
            m_gchGEMCommStateChanged = Register("GEMCommStateChanged", m_cbGEMCommStateChanged = new CLR_ON_GEM_COMM_STATE_CHANGED(Fire_GEMCommStateChanged));
            // Every line keeps three names in step: the string the engine receives, the CLR_ON_
            // delegate type whose signature GetFunctionPointerForDelegate uses to build the native
            // entry point, and the Fire_ method it wraps; the compiler checks only that the Fire_
            // method fits the delegate type, not that the string or that signature match what the
            // engine expects.
            m_gchGEMControlStateChanged = Register("GEMControlStateChanged", m_cbGEMControlStateChanged = new CLR_ON_GEM_CONTROL_STATE_CHANGED(Fire_GEMControlStateChanged));
            m_gchGEMECVChanged = Register("GEMECVChanged", m_cbGEMECVChanged = new CLR_ON_GEM_ECV_CHANGED(Fire_GEMECVChanged));
            m_gchGEMErrorEvent = Register("GEMErrorEvent", m_cbGEMErrorEvent = new CLR_ON_GEM_ERROR_EVENT(Fire_GEMErrorEvent));
            m_gchGEMNotifyPerformanceWarning = Register("GEMNotifyPerformanceWarning", m_cbGEMNotifyPerformanceWarning = new CLR_ON_GEM_NOTIFY_PERFORMANCE_WARNING(Fire_GEMNotifyPerformanceWarning));
            // The m_cb field is assigned inside the argument, before Register runs, so the field
            // already holds the delegate when its pointer reaches the engine and still holds it
            // after Register returns.
            m_gchGEMReportedEvent = Register("GEMReportedEvent", m_cbGEMReportedEvent = new CLR_ON_GEM_REPORTED_EVENT(Fire_GEMReportedEvent));
            m_gchGEMReqChangeECV = Register("GEMReqChangeECV", m_cbGEMReqChangeECV = new CLR_ON_GEM_REQ_CHANGE_ECV(Fire_GEMReqChangeECV));
            m_gchGEMReqDateTime = Register("GEMReqDateTime", m_cbGEMReqDateTime = new CLR_ON_GEM_REQ_DATE_TIME(Fire_GEMReqDateTime));
            m_gchGEMReqGetDateTime = Register("GEMReqGetDateTime", m_cbGEMReqGetDateTime = new CLR_ON_GEM_REQ_GET_DATE_TIME(Fire_GEMReqGetDateTime));
            m_gchGEMReqOffline = Register("GEMReqOffline", m_cbGEMReqOffline = new CLR_ON_GEM_REQ_OFFLINE(Fire_GEMReqOffline));
            m_gchGEMReqOnline = Register("GEMReqOnline", m_cbGEMReqOnline = new CLR_ON_GEM_REQ_ONLINE(Fire_GEMReqOnline));
            m_gchGEMReqPP = Register("GEMReqPP", m_cbGEMReqPP = new CLR_ON_GEM_REQ_PP(Fire_GEMReqPP));
            m_gchGEMReqPPDelete = Register("GEMReqPPDelete", m_cbGEMReqPPDelete = new CLR_ON_GEM_REQ_PP_DELETE(Fire_GEMReqPPDelete));
            m_gchGEMReqPPEx = Register("GEMReqPPEx", m_cbGEMReqPPEx = new CLR_ON_GEM_REQ_PP_EX(Fire_GEMReqPPEx));
            m_gchGEMReqPPFmt = Register("GEMReqPPFmt", m_cbGEMReqPPFmt = new CLR_ON_GEM_REQ_PP_FMT(Fire_GEMReqPPFmt));
            m_gchGEMReqPPFmtSend = Register("GEMReqPPFmtSend", m_cbGEMReqPPFmtSend = new CLR_ON_GEM_REQ_PP_FMT_SEND(Fire_GEMReqPPFmtSend));
            // GEMReqPPFmtSend and GEMReqPPFmtSend2 are registered under different names with
            // different delegate types, so each gets its own delegate, handle and native entry
            // point, and neither replaces the other on this side.
            m_gchGEMReqPPFmtSend2 = Register("GEMReqPPFmtSend2", m_cbGEMReqPPFmtSend2 = new CLR_ON_GEM_REQ_PP_FMT_SEND2(Fire_GEMReqPPFmtSend2));
            m_gchGEMReqPPList = Register("GEMReqPPList", m_cbGEMReqPPList = new CLR_ON_GEM_REQ_PP_LIST(Fire_GEMReqPPList));
            m_gchGEMReqPPLoadInquire = Register("GEMReqPPLoadInquire", m_cbGEMReqPPLoadInquire = new CLR_ON_GEM_REQ_PP_LOAD_INQUIRE(Fire_GEMReqPPLoadInquire));
            m_gchGEMReqPPSend = Register("GEMReqPPSend", m_cbGEMReqPPSend = new CLR_ON_GEM_REQ_PP_SEND(Fire_GEMReqPPSend));
            m_gchGEMReqPPSendEx = Register("GEMReqPPSendEx", m_cbGEMReqPPSendEx = new CLR_ON_GEM_REQ_PP_SEND_EX(Fire_GEMReqPPSendEx));
            m_gchGEMReqRemoteCommand = Register("GEMReqRemoteCommand", m_cbGEMReqRemoteCommand = new CLR_ON_GEM_REQ_REMOTE_COMMAND(Fire_GEMReqRemoteCommand));
            m_gchGEMRspAllECInfo = Register("GEMRspAllECInfo", m_cbGEMRspAllECInfo = new CLR_ON_GEM_RSP_ALL_EC_INFO(Fire_GEMRspAllECInfo));
            m_gchGEMRspGetDateTime = Register("GEMRspGetDateTime", m_cbGEMRspGetDateTime = new CLR_ON_GEM_RSP_GET_DATE_TIME(Fire_GEMRspGetDateTime));
            m_gchGEMRspLoopback = Register("GEMRspLoopback", m_cbGEMRspLoopback = new CLR_ON_GEM_RSP_LOOPBACK(Fire_GEMRspLoopback));
            m_gchGEMRspPP = Register("GEMRspPP", m_cbGEMRspPP = new CLR_ON_GEM_RSP_PP(Fire_GEMRspPP));
            m_gchGEMRspPPEx = Register("GEMRspPPEx", m_cbGEMRspPPEx = new CLR_ON_GEM_RSP_PP_EX(Fire_GEMRspPPEx));
            m_gchGEMRspPPFmt = Register("GEMRspPPFmt", m_cbGEMRspPPFmt = new CLR_ON_GEM_RSP_PP_FMT(Fire_GEMRspPPFmt));
            // The numbered and Ex variants name their own delegate types, so their native
            // signatures can differ from their base callbacks; each line has to pair a variant's
            // name with that variant's type.
            m_gchGEMRspPPFmt2 = Register("GEMRspPPFmt2", m_cbGEMRspPPFmt2 = new CLR_ON_GEM_RSP_PP_FMT2(Fire_GEMRspPPFmt2));
            m_gchGEMRspPPFmtSend = Register("GEMRspPPFmtSend", m_cbGEMRspPPFmtSend = new CLR_ON_GEM_RSP_PP_FMT_SEND(Fire_GEMRspPPFmtSend));
            m_gchGEMRspPPFmtVerification = Register("GEMRspPPFmtVerification", m_cbGEMRspPPFmtVerification = new CLR_ON_GEM_RSP_PP_FMT_VERIFICATION(Fire_GEMRspPPFmtVerification));
            m_gchGEMRspPPLoadInquire = Register("GEMRspPPLoadInquire", m_cbGEMRspPPLoadInquire = new CLR_ON_GEM_RSP_PP_LOAD_INQUIRE(Fire_GEMRspPPLoadInquire));
            m_gchGEMRspPPSend = Register("GEMRspPPSend", m_cbGEMRspPPSend = new CLR_ON_GEM_RSP_PP_SEND(Fire_GEMRspPPSend));
            m_gchGEMRspPPSendEx = Register("GEMRspPPSendEx", m_cbGEMRspPPSendEx = new CLR_ON_GEM_RSP_PP_SEND_EX(Fire_GEMRspPPSendEx));
            m_gchGEMSecondaryMsgReceived = Register("GEMSecondaryMsgReceived", m_cbGEMSecondaryMsgReceived = new CLR_ON_GEM_SECONDARY_MSG_RECEIVED(Fire_GEMSecondaryMsgReceived));
            m_gchGEMSpoolStateChanged = Register("GEMSpoolStateChanged", m_cbGEMSpoolStateChanged = new CLR_ON_GEM_SPOOL_STATE_CHANGED(Fire_GEMSpoolStateChanged));
            m_gchGEMTerminalMessage = Register("GEMTerminalMessage", m_cbGEMTerminalMessage = new CLR_ON_GEM_TERMINAL_MESSAGE(Fire_GEMTerminalMessage));
            m_gchGEMTerminalMultiMessage = Register("GEMTerminalMultiMessage", m_cbGEMTerminalMultiMessage = new CLR_ON_GEM_TERMINAL_MULTI_MESSAGE(Fire_GEMTerminalMultiMessage));
            // Each delegate here is bound to an instance method, so as long as its handle is
            // allocated it also keeps this XGem300ProW object reachable.
            m_gchSECSMessageReceived = Register("SECSMessageReceived", m_cbSECSMessageReceived = new CLR_ON_SECS_MESSAGE_RECEIVED(Fire_SECSMessageReceived));
            m_gchXGEMStateEvent = Register("XGEMStateEvent", m_cbXGEMStateEvent = new CLR_ON_XGEM_STATE_EVENT(Fire_XGEMStateEvent));
            // If any Register call throws, the fields set by earlier lines already hold their
            // handles and m_pLib is already set, so a later Close still goes to DeleteCtrl.
            m_gchGEMReportedEvent2 = Register("GEMReportedEvent2", m_cbGEMReportedEvent2 = new CLR_ON_GEM_REPORTED_EVENT2(Fire_GEMReportedEvent2));
            m_gchRecvSignal = Register("RecvSignal", m_cbRecvSignal = new CLR_ON_RECV_SIGNAL(Fire_RecvSignal));
            m_gchGEMReqEnhancedPPSend = Register("GEMReqEnhancedPPSend", m_cbGEMReqEnhancedPPSend = new CLR_ON_GEM_REQ_ENHANCED_PP_SEND(Fire_GEMReqEnhancedPPSend));
            m_gchGEMRspEnhancedPPSend = Register("GEMRspEnhancedPPSend", m_cbGEMRspEnhancedPPSend = new CLR_ON_GEM_RSP_ENHANCED_PP_SEND(Fire_GEMRspEnhancedPPSend));
            m_gchGEMReqEnhancedPP = Register("GEMReqEnhancedPP", m_cbGEMReqEnhancedPP = new CLR_ON_GEM_REQ_ENHANCED_PP(Fire_GEMReqEnhancedPP));
            m_gchGEMRspEnhancedPP = Register("GEMRspEnhancedPP", m_cbGEMRspEnhancedPP = new CLR_ON_GEM_RSP_ENHANCED_PP(Fire_GEMRspEnhancedPP));
            m_gchGEMReqEnhancedPPList = Register("GEMReqEnhancedPPList", m_cbGEMReqEnhancedPPList = new CLR_ON_GEM_REQ_ENHANCED_PP_LIST(Fire_GEMReqEnhancedPPList));
            m_gchGEMReqEnhancedPPDelete = Register("GEMReqEnhancedPPDelete", m_cbGEMReqEnhancedPPDelete = new CLR_ON_GEM_REQ_ENHANCED_PP_DELETE(Fire_GEMReqEnhancedPPDelete));
            // The callbacks with the CMS prefix start here; they follow the same pattern and, like
            // the GEM ones, are all in place before the engine's Start is called at the end.
            m_gchCMSAccessModeStateChanged = Register("CMSAccessModeStateChanged", m_cbCMSAccessModeStateChanged = new CLR_ON_CMS_ACCESS_MODE_STATE_CHANGED(Fire_CMSAccessModeStateChanged));
            m_gchCMSAssociationStateChanged = Register("CMSAssociationStateChanged", m_cbCMSAssociationStateChanged = new CLR_ON_CMS_ASSOCIATION_STATE_CHANGED(Fire_CMSAssociationStateChanged));
            m_gchCMSCancelAllCarrierOut = Register("CMSCancelAllCarrierOut", m_cbCMSCancelAllCarrierOut = new CLR_ON_CMS_CANCEL_ALL_CARRIER_OUT(Fire_CMSCancelAllCarrierOut));
            m_gchCMSCarrierAccessStatusChanged = Register("CMSCarrierAccessStatusChanged", m_cbCMSCarrierAccessStatusChanged = new CLR_ON_CMS_CARRIER_ACCESS_STATUS_CHANGED(Fire_CMSCarrierAccessStatusChanged));
            m_gchCMSCarrierDeleted = Register("CMSCarrierDeleted", m_cbCMSCarrierDeleted = new CLR_ON_CMS_CARRIER_DELETED(Fire_CMSCarrierDeleted));
            m_gchCMSCarrierIDStatusChanged = Register("CMSCarrierIDStatusChanged", m_cbCMSCarrierIDStatusChanged = new CLR_ON_CMS_CARRIER_ID_STATUS_CHANGED(Fire_CMSCarrierIDStatusChanged));
            m_gchCMSCarrierIDVerifyDisplay = Register("CMSCarrierIDVerifyDisplay", m_cbCMSCarrierIDVerifyDisplay = new CLR_ON_CMS_CARRIER_ID_VERIFY_DISPLAY(Fire_CMSCarrierIDVerifyDisplay));
            m_gchCMSCarrierInStart = Register("CMSCarrierInStart", m_cbCMSCarrierInStart = new CLR_ON_CMS_CARRIER_IN_START(Fire_CMSCarrierInStart));
            m_gchCMSCarrierReCreated = Register("CMSCarrierReCreated", m_cbCMSCarrierReCreated = new CLR_ON_CMS_CARRIER_RE_CREATED(Fire_CMSCarrierReCreated));
            m_gchCMSCarrierVerifyFailed = Register("CMSCarrierVerifyFailed", m_cbCMSCarrierVerifyFailed = new CLR_ON_CMS_CARRIER_VERIFY_FAILED(Fire_CMSCarrierVerifyFailed));
            m_gchCMSCarrierVerifySucceeded = Register("CMSCarrierVerifySucceeded", m_cbCMSCarrierVerifySucceeded = new CLR_ON_CMS_CARRIER_VERIFY_SUCCEEDED(Fire_CMSCarrierVerifySucceeded));
            m_gchCMSReqCancelCarrier = Register("CMSReqCancelCarrier", m_cbCMSReqCancelCarrier = new CLR_ON_CMS_REQ_CANCEL_CARRIER(Fire_CMSReqCancelCarrier));
            m_gchCMSReqCancelCarrierAtPort = Register("CMSReqCancelCarrierAtPort", m_cbCMSReqCancelCarrierAtPort = new CLR_ON_CMS_REQ_CANCEL_CARRIER_AT_PORT(Fire_CMSReqCancelCarrierAtPort));
            m_gchCMSReqCancelCarrierOut = Register("CMSReqCancelCarrierOut", m_cbCMSReqCancelCarrierOut = new CLR_ON_CMS_REQ_CANCEL_CARRIER_OUT(Fire_CMSReqCancelCarrierOut));
            // A Fire_ method runs on whichever thread the engine calls its pointer from, so code
            // reached through these callbacks cannot assume it is on the UI thread.
            m_gchCMSReqCarrierIn = Register("CMSReqCarrierIn", m_cbCMSReqCarrierIn = new CLR_ON_CMS_REQ_CARRIER_IN(Fire_CMSReqCarrierIn));
            m_gchCMSReqCarrierOut = Register("CMSReqCarrierOut", m_cbCMSReqCarrierOut = new CLR_ON_CMS_REQ_CARRIER_OUT(Fire_CMSReqCarrierOut));
            m_gchCMSReqCarrierRelease = Register("CMSReqCarrierRelease", m_cbCMSReqCarrierRelease = new CLR_ON_CMS_REQ_CARRIER_RELEASE(Fire_CMSReqCarrierRelease));
            m_gchCMSReqCarrierTagReadData = Register("CMSReqCarrierTagReadData", m_cbCMSReqCarrierTagReadData = new CLR_ON_CMS_REQ_CARRIER_TAG_READ_DATA(Fire_CMSReqCarrierTagReadData));
            m_gchCMSReqCarrierTagWriteData = Register("CMSReqCarrierTagWriteData", m_cbCMSReqCarrierTagWriteData = new CLR_ON_CMS_REQ_CARRIER_TAG_WRITE_DATA(Fire_CMSReqCarrierTagWriteData));
            m_gchCMSReqChangeAccess = Register("CMSReqChangeAccess", m_cbCMSReqChangeAccess = new CLR_ON_CMS_REQ_CHANGE_ACCESS(Fire_CMSReqChangeAccess));
            m_gchCMSReqChangeServiceStatus = Register("CMSReqChangeServiceStatus", m_cbCMSReqChangeServiceStatus = new CLR_ON_CMS_REQ_CHANGE_SERVICE_STATUS(Fire_CMSReqChangeServiceStatus));
            m_gchCMSReservationStateChanged = Register("CMSReservationStateChanged", m_cbCMSReservationStateChanged = new CLR_ON_CMS_RESERVATION_STATE_CHANGED(Fire_CMSReservationStateChanged));
            m_gchCMSRspBind = Register("CMSRspBind", m_cbCMSRspBind = new CLR_ON_CMS_RSP_BIND(Fire_CMSRspBind));
            m_gchCMSRspCancelBind = Register("CMSRspCancelBind", m_cbCMSRspCancelBind = new CLR_ON_CMS_RSP_CANCEL_BIND(Fire_CMSRspCancelBind));
            m_gchCMSRspCancelCarrier = Register("CMSRspCancelCarrier", m_cbCMSRspCancelCarrier = new CLR_ON_CMS_RSP_CANCEL_CARRIER(Fire_CMSRspCancelCarrier));
            // An exception leaving a Fire_ method would have to cross back through the engine's
            // native frames, which the runtime does not support, so handlers reached from these
            // callbacks have to catch their own exceptions.
            m_gchCMSRspCarrierIn = Register("CMSRspCarrierIn", m_cbCMSRspCarrierIn = new CLR_ON_CMS_RSP_CARRIER_IN(Fire_CMSRspCarrierIn));
            m_gchCMSRspCarrierOut = Register("CMSRspCarrierOut", m_cbCMSRspCarrierOut = new CLR_ON_CMS_RSP_CARRIER_OUT(Fire_CMSRspCarrierOut));
            m_gchCMSRspCarrierReCreate = Register("CMSRspCarrierReCreate", m_cbCMSRspCarrierReCreate = new CLR_ON_CMS_RSP_CARRIER_RE_CREATE(Fire_CMSRspCarrierReCreate));
            m_gchCMSRspChangeAccess = Register("CMSRspChangeAccess", m_cbCMSRspChangeAccess = new CLR_ON_CMS_RSP_CHANGE_ACCESS(Fire_CMSRspChangeAccess));
            m_gchCMSRspChangeServiceStatus = Register("CMSRspChangeServiceStatus", m_cbCMSRspChangeServiceStatus = new CLR_ON_CMS_RSP_CHANGE_SERVICE_STATUS(Fire_CMSRspChangeServiceStatus));
            m_gchCMSRspProceedCarrier = Register("CMSRspProceedCarrier", m_cbCMSRspProceedCarrier = new CLR_ON_CMS_RSP_PROCEED_CARRIER(Fire_CMSRspProceedCarrier));
            m_gchCMSServiceReceived = Register("CMSServiceReceived", m_cbCMSServiceReceived = new CLR_ON_CMS_SERVICE_RECEIVED(Fire_CMSServiceReceived));
            m_gchCMSSlotMapStatusChanged = Register("CMSSlotMapStatusChanged", m_cbCMSSlotMapStatusChanged = new CLR_ON_CMS_SLOT_MAP_STATUS_CHANGED(Fire_CMSSlotMapStatusChanged));
            m_gchCMSSlotMapVerifyDisplay = Register("CMSSlotMapVerifyDisplay", m_cbCMSSlotMapVerifyDisplay = new CLR_ON_CMS_SLOT_MAP_VERIFY_DISPLAY(Fire_CMSSlotMapVerifyDisplay));
            m_gchCMSSubstrateCountChanged = Register("CMSSubstrateCountChanged", m_cbCMSSubstrateCountChanged = new CLR_ON_CMS_SUBSTRATE_COUNT_CHANGED(Fire_CMSSubstrateCountChanged));
            m_gchCMSTransferStateChanged = Register("CMSTransferStateChanged", m_cbCMSTransferStateChanged = new CLR_ON_CMS_TRANSFER_STATE_CHANGED(Fire_CMSTransferStateChanged));
            m_gchCMSUsageChanged = Register("CMSUsageChanged", m_cbCMSUsageChanged = new CLR_ON_CMS_USAGE_CHANGED(Fire_CMSUsageChanged));
            // The callbacks with the PJ prefix begin here; PJCreated and PJCreatedEx, like the
            // other Ex pairs, are separate registrations with separate delegate types.
            m_gchPJCreated = Register("PJCreated", m_cbPJCreated = new CLR_ON_PJ_CREATED(Fire_PJCreated));
            m_gchPJCreatedEx = Register("PJCreatedEx", m_cbPJCreatedEx = new CLR_ON_PJ_CREATED_EX(Fire_PJCreatedEx));
            m_gchPJDeleted = Register("PJDeleted", m_cbPJDeleted = new CLR_ON_PJ_DELETED(Fire_PJDeleted));
            m_gchPJManualStartDisplay = Register("PJManualStartDisplay", m_cbPJManualStartDisplay = new CLR_ON_PJ_MANUAL_START_DISPLAY(Fire_PJManualStartDisplay));
            m_gchPJReqCommand = Register("PJReqCommand", m_cbPJReqCommand = new CLR_ON_PJ_REQ_COMMAND(Fire_PJReqCommand));
            m_gchPJReqSetMtrlOrder = Register("PJReqSetMtrlOrder", m_cbPJReqSetMtrlOrder = new CLR_ON_PJ_REQ_SET_MTRL_ORDER(Fire_PJReqSetMtrlOrder));
            m_gchPJReqSetRecipeVariable = Register("PJReqSetRecipeVariable", m_cbPJReqSetRecipeVariable = new CLR_ON_PJ_REQ_SET_RECIPE_VARIABLE(Fire_PJReqSetRecipeVariable));
            m_gchPJReqSetRecipeVariableEx = Register("PJReqSetRecipeVariableEx", m_cbPJReqSetRecipeVariableEx = new CLR_ON_PJ_REQ_SET_RECIPE_VARIABLE_EX(Fire_PJReqSetRecipeVariableEx));
            m_gchPJReqSetStartMethod = Register("PJReqSetStartMethod", m_cbPJReqSetStartMethod = new CLR_ON_PJ_REQ_SET_START_METHOD(Fire_PJReqSetStartMethod));
            m_gchPJReqVerify = Register("PJReqVerify", m_cbPJReqVerify = new CLR_ON_PJ_REQ_VERIFY(Fire_PJReqVerify));
            m_gchPJReqVerifyEx = Register("PJReqVerifyEx", m_cbPJReqVerifyEx = new CLR_ON_PJ_REQ_VERIFY_EX(Fire_PJReqVerifyEx));
            m_gchPJRspCommand = Register("PJRspCommand", m_cbPJRspCommand = new CLR_ON_PJ_RSP_COMMAND(Fire_PJRspCommand));
            m_gchPJRspCreate = Register("PJRspCreate", m_cbPJRspCreate = new CLR_ON_PJ_RSP_CREATE(Fire_PJRspCreate));
            m_gchPJRspGetAllJobID = Register("PJRspGetAllJobID", m_cbPJRspGetAllJobID = new CLR_ON_PJ_RSP_GET_ALL_JOB_ID(Fire_PJRspGetAllJobID));
            m_gchPJRspGetJob = Register("PJRspGetJob", m_cbPJRspGetJob = new CLR_ON_PJ_RSP_GET_JOB(Fire_PJRspGetJob));
            m_gchPJRspGetJobEx = Register("PJRspGetJobEx", m_cbPJRspGetJobEx = new CLR_ON_PJ_RSP_GET_JOB_EX(Fire_PJRspGetJobEx));
            m_gchPJSettingUpStart = Register("PJSettingUpStart", m_cbPJSettingUpStart = new CLR_ON_PJ_SETTING_UP_START(Fire_PJSettingUpStart));
            m_gchPJStateChanged = Register("PJStateChanged", m_cbPJStateChanged = new CLR_ON_PJ_STATE_CHANGED(Fire_PJStateChanged));
            // The callbacks with the CJ prefix begin here; for each one, as for all the others,
            // its m_gch handle has to stay allocated until the engine can no longer call the
            // pointer.
            m_gchCJCreated = Register("CJCreated", m_cbCJCreated = new CLR_ON_CJ_CREATED(Fire_CJCreated));
            m_gchCJDeleted = Register("CJDeleted", m_cbCJDeleted = new CLR_ON_CJ_DELETED(Fire_CJDeleted));
            m_gchCJGetHOQJob = Register("CJGetHOQJob", m_cbCJGetHOQJob = new CLR_ON_CJ_GET_HOQ_JOB(Fire_CJGetHOQJob));
            m_gchCJHOQJobChanged = Register("CJHOQJobChanged", m_cbCJHOQJobChanged = new CLR_ON_CJ_HOQ_JOB_CHANGED(Fire_CJHOQJobChanged));
            m_gchCJManualStartDisplay = Register("CJManualStartDisplay", m_cbCJManualStartDisplay = new CLR_ON_CJ_MANUAL_START_DISPLAY(Fire_CJManualStartDisplay));
            m_gchCJReqCommand = Register("CJReqCommand", m_cbCJReqCommand = new CLR_ON_CJ_REQ_COMMAND(Fire_CJReqCommand));
            m_gchCJReqVerify = Register("CJReqVerify", m_cbCJReqVerify = new CLR_ON_CJ_REQ_VERIFY(Fire_CJReqVerify));
            m_gchCJRspCommand = Register("CJRspCommand", m_cbCJRspCommand = new CLR_ON_CJ_RSP_COMMAND(Fire_CJRspCommand));
            m_gchCJRspCreate = Register("CJRspCreate", m_cbCJRspCreate = new CLR_ON_CJ_RSP_CREATE(Fire_CJRspCreate));
            m_gchCJRspGetAllJobID = Register("CJRspGetAllJobID", m_cbCJRspGetAllJobID = new CLR_ON_CJ_RSP_GET_ALL_JOB_ID(Fire_CJRspGetAllJobID));
            m_gchCJRspGetJob = Register("CJRspGetJob", m_cbCJRspGetJob = new CLR_ON_CJ_RSP_GET_JOB(Fire_CJRspGetJob));
            m_gchCJRspHOQJob = Register("CJRspHOQJob", m_cbCJRspHOQJob = new CLR_ON_CJ_RSP_HOQ_JOB(Fire_CJRspHOQJob));
            m_gchCJRspSelect = Register("CJRspSelect", m_cbCJRspSelect = new CLR_ON_CJ_RSP_SELECT(Fire_CJRspSelect));
            m_gchCJStateChanged = Register("CJStateChanged", m_cbCJStateChanged = new CLR_ON_CJ_STATE_CHANGED(Fire_CJStateChanged));
            // The callbacks with the STS prefix begin here; those from STSRspDeleteSubstrate on
            // feed this class's OnSTS events through their Fire_ methods.
            m_gchSTSBatchLocStateChanged = Register("STSBatchLocStateChanged", m_cbSTSBatchLocStateChanged = new CLR_ON_STS_BATCH_LOC_STATE_CHANGED(Fire_STSBatchLocStateChanged));
            m_gchSTSConfirmDisplay = Register("STSConfirmDisplay", m_cbSTSConfirmDisplay = new CLR_ON_STS_CONFIRM_DISPLAY(Fire_STSConfirmDisplay));
            m_gchSTSConfirmFailed = Register("STSConfirmFailed", m_cbSTSConfirmFailed = new CLR_ON_STS_CONFIRM_FAILED(Fire_STSConfirmFailed));
            m_gchSTSConfirmSucceeded = Register("STSConfirmSucceeded", m_cbSTSConfirmSucceeded = new CLR_ON_STS_CONFIRM_SUCCEEDED(Fire_STSConfirmSucceeded));
            m_gchSTSProcessingChanged = Register("STSProcessingChanged", m_cbSTSProcessingChanged = new CLR_ON_STS_PROCESSING_CHANGED(Fire_STSProcessingChanged));
            m_gchSTSReadingChanged = Register("STSReadingChanged", m_cbSTSReadingChanged = new CLR_ON_STS_READING_CHANGED(Fire_STSReadingChanged));
            m_gchSTSReqCancelSubstrate = Register("STSReqCancelSubstrate", m_cbSTSReqCancelSubstrate = new CLR_ON_STS_REQ_CANCEL_SUBSTRATE(Fire_STSReqCancelSubstrate));
            m_gchSTSReqCreateSubstrate = Register("STSReqCreateSubstrate", m_cbSTSReqCreateSubstrate = new CLR_ON_STS_REQ_CREATE_SUBSTRATE(Fire_STSReqCreateSubstrate));
            m_gchSTSReqDeleteSubstrate = Register("STSReqDeleteSubstrate", m_cbSTSReqDeleteSubstrate = new CLR_ON_STS_REQ_DELETE_SUBSTRATE(Fire_STSReqDeleteSubstrate));
            m_gchSTSReqUpdateSubstrate = Register("STSReqUpdateSubstrate", m_cbSTSReqUpdateSubstrate = new CLR_ON_STS_REQ_UPDATE_SUBSTRATE(Fire_STSReqUpdateSubstrate));
            m_gchSTSRspCancelSubstrate = Register("STSRspCancelSubstrate", m_cbSTSRspCancelSubstrate = new CLR_ON_STS_RSP_CANCEL_SUBSTRATE(Fire_STSRspCancelSubstrate));
            m_gchSTSRspCreateSubstrate = Register("STSRspCreateSubstrate", m_cbSTSRspCreateSubstrate = new CLR_ON_STS_RSP_CREATE_SUBSTRATE(Fire_STSRspCreateSubstrate));
            m_gchSTSRspDeleteSubstrate = Register("STSRspDeleteSubstrate", m_cbSTSRspDeleteSubstrate = new CLR_ON_STS_RSP_DELETE_SUBSTRATE(Fire_STSRspDeleteSubstrate));
            m_gchSTSSubstLocStateChanged = Register("STSSubstLocStateChanged", m_cbSTSSubstLocStateChanged = new CLR_ON_STS_SUBST_LOC_STATE_CHANGED(Fire_STSSubstLocStateChanged));
            m_gchSTSSubstrateCreated = Register("STSSubstrateCreated", m_cbSTSSubstrateCreated = new CLR_ON_STS_SUBSTRATE_CREATED(Fire_STSSubstrateCreated));
            m_gchSTSSubstrateDeleted = Register("STSSubstrateDeleted", m_cbSTSSubstrateDeleted = new CLR_ON_STS_SUBSTRATE_DELETED(Fire_STSSubstrateDeleted));
            m_gchSTSTransportChanged = Register("STSTransportChanged", m_cbSTSTransportChanged = new CLR_ON_STS_TRANSPORT_CHANGED(Fire_STSTransportChanged));
            // EPTStateChanged is the last callback registered; after this line every m_cb and
            // m_gch field that Start sets holds a value.
            m_gchEPTStateChanged = Register("EPTStateChanged", m_cbEPTStateChanged = new CLR_ON_EPT_STATE_CHANGED(Fire_EPTStateChanged));

            // The path stays pinned only for the duration of the engine's Start, and it reaches
            // the engine as UTF-16 characters; a null sCfgFile becomes a null pointer. The result
            // is passed back unchanged, and the handles and critical section stay allocated
            // whether or not it is 0, which is why Close is needed either way.
            fixed (char* p = sCfgFile) { return this.m_pLib->Start(p); }
        }

        /// <summary>
        /// Deletes the engine and frees what Start allocated. Does nothing when the engine is not
        /// there, so a second call is harmless.
        /// </summary>
        public unsafe void Close()
        {
            // A Close before Start, or after a Start that threw before the engine existed, finds
            // m_pLib null and returns without touching the handles or the critical section.
            if (this.m_pLib != null)
                DeleteCtrl();
        }

        /// <summary>
        /// Hands one callback to the engine and returns the handle that keeps it alive. The handle
        /// is a normal one, not a pinned one: the delegate may move, but the entry point from
        /// GetFunctionPointerForDelegate stays callable as long as the delegate is reachable, and
        /// the handle keeps it reachable.
        /// </summary>
        unsafe GCHandle Register(string sName, Delegate cb)
        {
            // The handle is taken before the pointer is made, so the delegate is already held when
            // the engine receives its entry point.
            GCHandle h = GCHandle.Alloc(cb);
            // sName stays pinned only during SetCallback, so the engine can read the name during
            // that call but gets no lasting pointer to it.
            fixed (char* p = sName) { this.m_pLib->SetCallback(p, Marshal.GetFunctionPointerForDelegate(cb)); }
            // The caller stores the handle in its m_gch field; freeing it while the engine could
            // still call the pointer would let the delegate be collected and leave the engine
            // calling an entry point that is no longer valid.
            return h;
        }
    }
}
