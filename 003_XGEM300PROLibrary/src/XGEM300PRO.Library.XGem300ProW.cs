/*
 * Exposes events of the XGem300ProW wrapper and tears down its unmanaged state. Each Fire_ and
 * raise_ helper copies the matching event delegate into a local and invokes it only when at least
 * one handler is subscribed, so raising an event with no subscribers does nothing. DeleteCtrl
 * releases the native objects held in m_pLib, m_pszLogPath and m_pCrSection, forces a garbage
 * collection, and then calls Free on each m_gch field it lists, in one fixed sequence. The
 * constructor only clears m_pLib, so that pointer reads null until something else assigns it.
 */
using System;
using System.Runtime.CompilerServices;


namespace XGEM300PRO.Library
{
    public unsafe partial class XGem300ProW
    {
        /// <summary>
        /// Raises OnSTSSubstrateDeleted with the substrate ID. The method is private, so only code
        /// inside this class can trigger the event.
        /// </summary>
        private void Fire_STSSubstrateDeleted(string sSubstrateID) //SubstrateID
        {
            // Reading the event into a local first means the null check and the call see the same
            // delegate, so a handler removed on another thread between the two steps cannot cause
            // a NullReferenceException.
            OnSTSSubstrateDeleted h = OnSTSSubstrateDeleted;
            if (h != null)
                h(sSubstrateID);	
        }

        /// <summary>
        /// Passes the location ID, the substrate ID and the integer transport state unchanged to
        /// OnSTSTransportChanged subscribers. nState is not range checked here.
        /// </summary>
        private void Fire_STSTransportChanged(string sSubstLocID, string sSubstrateID, int nState) //SubstrateLocationID, SubstrateID, TransportState
        {
            OnSTSTransportChanged h = OnSTSTransportChanged;
            if (h != null)
                h(sSubstLocID, sSubstrateID, nState);	
        }

        /// <summary>
        /// Uses the same snapshot-and-invoke pattern for OnEPTStateChanged. The argument order here
        /// is tracker ID, state, task name, which differs from the transport helper above, where
        /// the int comes last.
        /// </summary>
        private void Fire_EPTStateChanged(string sEPTTrackerID, int nState, string sTaskName)	//EPTTrackerID, EPTTrackerState, TaskName
        {
            OnEPTStateChanged h = OnEPTStateChanged;
            if (h != null)
                h(sEPTTrackerID, nState, sTaskName);	
        }

        /// <summary>
        /// Releases unmanaged resources in a fixed order: the critical section is deleted, then the
        /// native library object, then the log path buffer and the critical section storage, and
        /// finally the handle fields. Pointer fields are set to null after release, so the later
        /// null checks in this method treat them as already gone.
        /// </summary>
        unsafe private void DeleteCtrl()
        {
            // The critical section is deleted through Module1 before the library object is
            // destroyed. Its storage is released separately further down.
            Module1.DeleteCriticalSection(this.m_pCrSection);

            // m_pLib is cleared right after deletion so the field never keeps pointing at the
            // destroyed object.
            Module1.__DeleteXGem300ProWithDialog(this.m_pLib);
            this.m_pLib = null;

            // This block is skipped when no log path buffer is held. The field is reset to null
            // after Module1.ara, so a second pass would skip it too.
            if (this.m_pszLogPath != null)
            {
                Module1.ara(this.m_pszLogPath);
                this.m_pszLogPath = null;
            }

            // Module1.delete releases the storage only when the pointer is non-null, and the field
            // is nulled afterwards.
            if (this.m_pCrSection != null)
            {
                Module1.delete(this.m_pCrSection);
                this.m_pCrSection = null;
            }

            // Forces a blocking collection of all generations before any of the handle fields
            // below is freed.
            System.GC.Collect();

            
            // Each call releases one handle field. The calls are grouped by prefix: the GEM, SECS
            // and XGEM fields first, then the CMS, PJ, CJ, STS and EPT fields.
            m_gchGEMCommStateChanged.Free();
            m_gchGEMControlStateChanged.Free();
            m_gchGEMECVChanged.Free();
            m_gchGEMErrorEvent.Free();
            m_gchGEMNotifyPerformanceWarning.Free();
            m_gchGEMReportedEvent.Free();
            m_gchGEMReqChangeECV.Free();
            m_gchGEMReqDateTime.Free();
            m_gchGEMReqGetDateTime.Free();
            m_gchGEMReqOffline.Free();
            m_gchGEMReqOnline.Free();
            m_gchGEMReqPP.Free();
            m_gchGEMReqPPDelete.Free();
            m_gchGEMReqPPEx.Free();
            m_gchGEMReqPPFmt.Free();
            m_gchGEMReqPPFmtSend.Free();
            m_gchGEMReqPPFmtSend2.Free();
            m_gchGEMReqPPList.Free();
            m_gchGEMReqPPLoadInquire.Free();
            m_gchGEMReqPPSend.Free();
            m_gchGEMReqPPSendEx.Free();
            m_gchGEMReqRemoteCommand.Free();
            m_gchGEMRspAllECInfo.Free();
            m_gchGEMRspGetDateTime.Free();
            m_gchGEMRspLoopback.Free();
            m_gchGEMRspPP.Free();
            m_gchGEMRspPPEx.Free();
            m_gchGEMRspPPFmt.Free();
            m_gchGEMRspPPFmt2.Free();
            m_gchGEMRspPPFmtSend.Free();
            m_gchGEMRspPPFmtVerification.Free();
            m_gchGEMRspPPLoadInquire.Free();
            m_gchGEMRspPPSend.Free();
            m_gchGEMRspPPSendEx.Free();
            m_gchGEMSecondaryMsgReceived.Free();
            m_gchGEMSpoolStateChanged.Free();
            m_gchGEMTerminalMessage.Free();
            m_gchGEMTerminalMultiMessage.Free();
            m_gchSECSMessageReceived.Free();
            m_gchXGEMStateEvent.Free();
            m_gchGEMReportedEvent2.Free();
            m_gchRecvSignal.Free();
            m_gchGEMReqEnhancedPPSend.Free();
            m_gchGEMRspEnhancedPPSend.Free();
            m_gchGEMReqEnhancedPP.Free();
            m_gchGEMRspEnhancedPP.Free();
            m_gchGEMReqEnhancedPPList.Free();
            m_gchGEMReqEnhancedPPDelete.Free();


            m_gchCMSAccessModeStateChanged.Free();
            m_gchCMSAssociationStateChanged.Free();
            m_gchCMSCancelAllCarrierOut.Free();
            m_gchCMSCarrierAccessStatusChanged.Free();
            m_gchCMSCarrierDeleted.Free();
            m_gchCMSCarrierIDStatusChanged.Free();
            m_gchCMSCarrierIDVerifyDisplay.Free();
            m_gchCMSCarrierInStart.Free();
            m_gchCMSCarrierReCreated.Free();
            m_gchCMSCarrierVerifyFailed.Free();
            m_gchCMSCarrierVerifySucceeded.Free();
            m_gchCMSReqCancelCarrier.Free();
            m_gchCMSReqCancelCarrierAtPort.Free();
            m_gchCMSReqCancelCarrierOut.Free();
            m_gchCMSReqCarrierIn.Free();
            m_gchCMSReqCarrierOut.Free();
            m_gchCMSReqCarrierRelease.Free();
            m_gchCMSReqCarrierTagReadData.Free();
            m_gchCMSReqCarrierTagWriteData.Free();
            m_gchCMSReqChangeAccess.Free();
            m_gchCMSReqChangeServiceStatus.Free();
            m_gchCMSReservationStateChanged.Free();
            m_gchCMSRspBind.Free();
            m_gchCMSRspCancelBind.Free();
            m_gchCMSRspCancelCarrier.Free();
            m_gchCMSRspCarrierIn.Free();
            m_gchCMSRspCarrierOut.Free();
            m_gchCMSRspCarrierReCreate.Free();
            m_gchCMSRspChangeAccess.Free();
            m_gchCMSRspChangeServiceStatus.Free();
            m_gchCMSRspProceedCarrier.Free();
            m_gchCMSServiceReceived.Free();
            m_gchCMSSlotMapStatusChanged.Free();
            m_gchCMSSlotMapVerifyDisplay.Free();
            m_gchCMSSubstrateCountChanged.Free();
            m_gchCMSTransferStateChanged.Free();
            m_gchCMSUsageChanged.Free();
            m_gchPJCreated.Free();
            m_gchPJCreatedEx.Free();
            m_gchPJDeleted.Free();
            m_gchPJManualStartDisplay.Free();
            m_gchPJReqCommand.Free();
            m_gchPJReqSetMtrlOrder.Free();
            m_gchPJReqSetRecipeVariable.Free();
            m_gchPJReqSetRecipeVariableEx.Free();
            m_gchPJReqSetStartMethod.Free();
            m_gchPJReqVerify.Free();
            m_gchPJReqVerifyEx.Free();
            m_gchPJRspCommand.Free();
            m_gchPJRspCreate.Free();
            m_gchPJRspGetAllJobID.Free();
            m_gchPJRspGetJob.Free();
            m_gchPJRspGetJobEx.Free();
            m_gchPJSettingUpStart.Free();
            m_gchPJStateChanged.Free();


            m_gchCJCreated.Free();
            m_gchCJDeleted.Free();
            m_gchCJGetHOQJob.Free();
            m_gchCJHOQJobChanged.Free();
            m_gchCJManualStartDisplay.Free();
            m_gchCJReqCommand.Free();
            m_gchCJReqVerify.Free();
            m_gchCJRspCommand.Free();
            m_gchCJRspCreate.Free();
            m_gchCJRspGetAllJobID.Free();
            m_gchCJRspGetJob.Free();
            m_gchCJRspHOQJob.Free();
            m_gchCJRspSelect.Free();
            m_gchCJStateChanged.Free();


            m_gchSTSBatchLocStateChanged.Free();
            m_gchSTSConfirmDisplay.Free();
            m_gchSTSConfirmFailed.Free();
            m_gchSTSConfirmSucceeded.Free();
            m_gchSTSProcessingChanged.Free();
            m_gchSTSReadingChanged.Free();
            m_gchSTSReqCancelSubstrate.Free();
            m_gchSTSReqCreateSubstrate.Free();
            m_gchSTSReqDeleteSubstrate.Free();
            m_gchSTSReqUpdateSubstrate.Free();
            m_gchSTSRspCancelSubstrate.Free();
            m_gchSTSRspCreateSubstrate.Free();
            m_gchSTSRspDeleteSubstrate.Free();
            m_gchSTSSubstLocStateChanged.Free();
            m_gchSTSSubstrateCreated.Free();
            m_gchSTSSubstrateDeleted.Free();
            m_gchSTSTransportChanged.Free();
            m_gchEPTStateChanged.Free();
        }

        /// <summary>
        /// The constructor only nulls m_pLib. No native object, critical section or handle is
        /// created here, so DeleteCtrl depends on those fields having been set up before it runs.
        /// </summary>
        unsafe public XGem300ProW()
        {
            this.m_pLib = null;
        }
        /// <summary>
        /// Each public event below is paired with a protected raise_ method of the same name. That
        /// method uses the local-copy null check, so raising an event with no subscriber is a
        /// no-op. Because the raise_ methods are protected, derived classes can raise the events
        /// too.
        /// </summary>
        public event OnGEMCommStateChanged OnGEMCommStateChanged;
        /// <summary>
        /// SpecialName marks the next method as one whose name tools treat specially, matching the
        /// raise_ prefix the CLI uses for an event's raise accessor. It does not change how the
        /// call runs.
        /// </summary>
        [SpecialName]
        protected void raise_OnGEMCommStateChanged(long value0)
        {
            OnGEMCommStateChanged h = this.OnGEMCommStateChanged;
            if (h != null)
                h(value0);
        }

        public event OnGEMControlStateChanged OnGEMControlStateChanged;
        [SpecialName]
        protected void raise_OnGEMControlStateChanged(long value0)
        {
            OnGEMControlStateChanged h = this.OnGEMControlStateChanged;
            if (h != null)
                h(value0);
        }

        /// <summary>
        /// The long[] and string[] arguments are passed as the same array instances. A handler that
        /// changes their elements therefore changes what any later handler in the invocation list
        /// sees.
        /// </summary>
        public event OnGEMECVChanged OnGEMECVChanged;
        [SpecialName]
        protected void raise_OnGEMECVChanged(long value0, long[] value1, string[] value2)
        {
            OnGEMECVChanged h = this.OnGEMECVChanged;
            if (h != null)
                h(value0, value1, value2);
        }

        public event OnGEMErrorEvent OnGEMErrorEvent;
        [SpecialName]
        protected void raise_OnGEMErrorEvent(string value0, long value1)
        {
            OnGEMErrorEvent h = this.OnGEMErrorEvent;
            if (h != null)
                h(value0, value1);
        }

        public event OnGEMNotifyPerformanceWarning OnGEMNotifyPerformanceWarning;
        [SpecialName]
        protected void raise_OnGEMNotifyPerformanceWarning(long value0)
        {
            OnGEMNotifyPerformanceWarning h = this.OnGEMNotifyPerformanceWarning;
            if (h != null)
                h(value0);
        }

        public event OnGEMReportedEvent OnGEMReportedEvent;
        [SpecialName]
        protected void raise_OnGEMReportedEvent(long value0)
        {
            OnGEMReportedEvent h = this.OnGEMReportedEvent;
            if (h != null)
                h(value0);
        }

        /// <summary>
        /// The four arguments pass through unchanged. This method does not compare value1 with the
        /// lengths of value2 or value3.
        /// </summary>
        public event OnGEMReqChangeECV OnGEMReqChangeECV;
        [SpecialName]
        protected void raise_OnGEMReqChangeECV(long value0, long value1, long[] value2, string[] value3)
        {
            OnGEMReqChangeECV h = this.OnGEMReqChangeECV;
            if (h != null)
                h(value0, value1, value2, value3);
        }

        public event OnGEMReqDateTime OnGEMReqDateTime;
        [SpecialName]
        protected void raise_OnGEMReqDateTime(long value0, string value1)
        {
            OnGEMReqDateTime h = this.OnGEMReqDateTime;
            if (h != null)
                h(value0, value1);
        }

        public event OnGEMReqGetDateTime OnGEMReqGetDateTime;
        [SpecialName]
        protected void raise_OnGEMReqGetDateTime(long value0)
        {
            OnGEMReqGetDateTime h = this.OnGEMReqGetDateTime;
            if (h != null)
                h(value0);
        }

        /// <summary>
        /// raise_OnGEMReqOffline and raise_OnGEMReqOnline share the same three-long signature but
        /// raise separate events, so subscribing to one never triggers the other.
        /// </summary>
        public event OnGEMReqOffline OnGEMReqOffline;
        [SpecialName]
        protected void raise_OnGEMReqOffline(long value0, long value1, long value2)
        {
            OnGEMReqOffline h = this.OnGEMReqOffline;
            if (h != null)
                h(value0, value1, value2);
        }

        public event OnGEMReqOnline OnGEMReqOnline;
        [SpecialName]
        protected void raise_OnGEMReqOnline(long value0, long value1, long value2)
        {
            OnGEMReqOnline h = this.OnGEMReqOnline;
            if (h != null)
                h(value0, value1, value2);
        }

        public event OnGEMReqPP OnGEMReqPP;
        [SpecialName]
        protected void raise_OnGEMReqPP(long value0, string value1)
        {
            OnGEMReqPP h = this.OnGEMReqPP;
            if (h != null)
                h(value0, value1);
        }

        public event OnGEMReqPPDelete OnGEMReqPPDelete;
        [SpecialName]
        protected void raise_OnGEMReqPPDelete(long value0, long value1, string[] value2)
        {
            OnGEMReqPPDelete h = this.OnGEMReqPPDelete;
            if (h != null)
                h(value0, value1, value2);
        }

        public event OnGEMReqPPEx OnGEMReqPPEx;
        [SpecialName]
        protected void raise_OnGEMReqPPEx(long value0, string value1, string value2)
        {
            OnGEMReqPPEx h = this.OnGEMReqPPEx;
            if (h != null)
                h(value0, value1, value2);
        }

        public event OnGEMReqPPFmt OnGEMReqPPFmt;
        [SpecialName]
        protected void raise_OnGEMReqPPFmt(long value0, string value1)
        {
            OnGEMReqPPFmt h = this.OnGEMReqPPFmt;
            if (h != null)
                h(value0, value1);
        }

        /// <summary>
        /// Forwards all eight arguments in their declared order. value1 through value3 are all
        /// strings, so swapping any two of them would still compile; only the positional order
        /// keeps them correct.
        /// </summary>
        public event OnGEMReqPPFmtSend OnGEMReqPPFmtSend;
        [SpecialName]
        protected void raise_OnGEMReqPPFmtSend(long value0, string value1, string value2, string value3, long value4, string[] value5, long[] value6, string[] value7)
        {
            OnGEMReqPPFmtSend h = this.OnGEMReqPPFmtSend;
            if (h != null)
                h(value0, value1, value2, value3, value4, value5, value6, value7);
        }

        /// <summary>
        /// Identical to raise_OnGEMReqPPFmtSend except for one extra string array, value8, appended
        /// last. The two methods raise separate events.
        /// </summary>
        public event OnGEMReqPPFmtSend2 OnGEMReqPPFmtSend2;
        [SpecialName]
        protected void raise_OnGEMReqPPFmtSend2(long value0, string value1, string value2, string value3, long value4, string[] value5, long[] value6, string[] value7, string[] value8)
        {
            OnGEMReqPPFmtSend2 h = this.OnGEMReqPPFmtSend2;
            if (h != null)
                h(value0, value1, value2, value3, value4, value5, value6, value7, value8);
        }

        public event OnGEMReqPPList OnGEMReqPPList;
        [SpecialName]
        protected void raise_OnGEMReqPPList(long value0)
        {
            OnGEMReqPPList h = this.OnGEMReqPPList;
            if (h != null)
                h(value0);
        }

        public event OnGEMReqPPLoadInquire OnGEMReqPPLoadInquire;
        [SpecialName]
        protected void raise_OnGEMReqPPLoadInquire(long value0, string value1, long value2)
        {
            OnGEMReqPPLoadInquire h = this.OnGEMReqPPLoadInquire;
            if (h != null)
                h(value0, value1, value2);
        }

        /// <summary>
        /// value2 is a byte array handed to handlers as-is. A null reference is passed through, not
        /// replaced by an empty array.
        /// </summary>
        public event OnGEMReqPPSend OnGEMReqPPSend;
        [SpecialName]
        protected void raise_OnGEMReqPPSend(long value0, string value1, byte[] value2)
        {
            OnGEMReqPPSend h = this.OnGEMReqPPSend;
            if (h != null)
                h(value0, value1, value2);
        }

        public event OnGEMReqPPSendEx OnGEMReqPPSendEx;
        [SpecialName]
        protected void raise_OnGEMReqPPSendEx(long value0, string value1, string value2)
        {
            OnGEMReqPPSendEx h = this.OnGEMReqPPSendEx;
            if (h != null)
                h(value0, value1, value2);
        }

        /// <summary>
        /// value3 and value4 are both string arrays, so swapping them would compile without error.
        /// Keep the positional order when editing this call.
        /// </summary>
        public event OnGEMReqRemoteCommand OnGEMReqRemoteCommand;
        [SpecialName]
        protected void raise_OnGEMReqRemoteCommand(long value0, string value1, long value2, string[] value3, string[] value4)
        {
            OnGEMReqRemoteCommand h = this.OnGEMReqRemoteCommand;
            if (h != null)
                h(value0, value1, value2, value3, value4);
        }

        /// <summary>
        /// Seven arrays follow value0. None of them is copied or validated before the handlers
        /// receive it.
        /// </summary>
        public event OnGEMRspAllECInfo OnGEMRspAllECInfo;
        [SpecialName]
        protected void raise_OnGEMRspAllECInfo(long value0, long[] value1, string[] value2, string[] value3, string[] value4, string[] value5, string[] value6, string[] value7)
        {
            OnGEMRspAllECInfo h = this.OnGEMRspAllECInfo;
            if (h != null)
                h(value0, value1, value2, value3, value4, value5, value6, value7);
        }

        public event OnGEMRspGetDateTime OnGEMRspGetDateTime;
        /// <summary>
        /// Unlike most raise_ methods here, this one takes no leading long. Its only argument is a
        /// string.
        /// </summary>
        [SpecialName]
        protected void raise_OnGEMRspGetDateTime(string value0)
        {
            OnGEMRspGetDateTime h = this.OnGEMRspGetDateTime;
            if (h != null)
                h(value0);
        }

        public event OnGEMRspLoopback OnGEMRspLoopback;
        [SpecialName]
        protected void raise_OnGEMRspLoopback(long value0, long[] value1)
        {
            OnGEMRspLoopback h = this.OnGEMRspLoopback;
            if (h != null)
                h(value0, value1);
        }

        /// <summary>
        /// Also has no leading long: value0 is a string and value1 a byte array, and both go to
        /// handlers unchanged, including null.
        /// </summary>
        public event OnGEMRspPP OnGEMRspPP;
        [SpecialName]
        protected void raise_OnGEMRspPP(string value0, byte[] value1)
        {
            OnGEMRspPP h = this.OnGEMRspPP;
            if (h != null)
                h(value0, value1);
        }
    }
}
