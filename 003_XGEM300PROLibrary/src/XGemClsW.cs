/*
 * Declares the callback signatures for PJ, CJ and STS notifications and exposes each one as an
 * event on XGem300ProW. Each event has add and remove accessors marked Synchronized, which combine
 * or remove handlers in that event's m_ev delegate field. Each event also has a protected raise_
 * method that fires it. A raise_ method reads the field once into a local, does nothing when no
 * handler is attached, and otherwise calls the handlers synchronously on the calling thread,
 * passing its arguments through unchanged. The MarshalAs attributes on the delegate parameters
 * describe how strings and string arrays are converted when a delegate crosses into native code.
 */
using System;
using System.Threading;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Timers;

using Timer = System.Timers.Timer;

namespace XGEM300PRO.Library
{
    /// <summary>
    /// Takes fourteen parameters in a fixed order: iMID and iOrderedCarrierInputSpec, then twelve
    /// arrays, six String[] marked VBByRefStr and six Int64[]. raise_OnPJReqVerify forwards value0
    /// to value13 into these positions one for one, so value2 reaches sLocIDList and value13
    /// reaches sLocRecipeSpec. Reordering or inserting a parameter here means changing that raise_
    /// signature and every caller of it in step.
    /// </summary>
    public delegate void OnPJReqVerify(Int64 iMID, Int64 iOrderedCarrierInputSpec,
        [MarshalAs(UnmanagedType.VBByRefStr)] String[] sLocIDList,
        Int64[] iLocSlotNoList,
        Int64[] iLocSubstCntList,
        Int64[] iLocSlotMapVerList,
        Int64[] iLocSlotMapStatusList,
        [MarshalAs(UnmanagedType.VBByRefStr)] String[] sLocSlotMapRead,
        [MarshalAs(UnmanagedType.VBByRefStr)] String[] sLocSlotMapWrite,
        Int64[] iLocSubstTypeList,
        [MarshalAs(UnmanagedType.VBByRefStr)] String[] sLocSubstIDSchema,
        Int64[] iLocSubstInputSpec,
        [MarshalAs(UnmanagedType.VBByRefStr)] String[] sLocSubstProcessingCtrlSpec,
        [MarshalAs(UnmanagedType.VBByRefStr)] String[] sLocRecipeSpec);
    /// <summary>
    /// Matches OnPJReqVerify in its first thirteen parameters. Only the last one differs: Int64[]
    /// iCarrierActionRequiredList replaces String[] sLocRecipeSpec, which leaves five String[] and
    /// seven Int64[] arrays. Because the final parameter type differs, a method written for one of
    /// the two events cannot be subscribed to the other.
    /// </summary>
    public delegate void OnPJReqVerifyEx(Int64 iMID, Int64 iOrderedCarrierInputSpec,
        [MarshalAs(UnmanagedType.VBByRefStr)] String[] sLocIDList,
        Int64[] iLocSlotNoList,
        Int64[] iLocSubstCntList,
        Int64[] iLocSlotMapVerList,
        Int64[] iLocSlotMapStatusList,
        [MarshalAs(UnmanagedType.VBByRefStr)] String[] sLocSlotMapRead,
        [MarshalAs(UnmanagedType.VBByRefStr)] String[] sLocSlotMapWrite,
        Int64[] iLocSubstTypeList,
        [MarshalAs(UnmanagedType.VBByRefStr)] String[] sLocSubstIDSchema,
        Int64[] iLocSubstInputSpec,
        [MarshalAs(UnmanagedType.VBByRefStr)] String[] sLocSubstProcessingCtrlSpec,
        Int64[] iCarrierActionRequiredList);
    /// <summary>
    /// Has the same shape as OnCJRspCommand: a BStr command string, then iAck, then iErrCnt. One
    /// method with this signature can be subscribed to both events, but a delegate instance of one
    /// type cannot be passed where the other type is expected.
    /// </summary>
    public delegate void OnPJRspCommand(
        [MarshalAs(UnmanagedType.BStr)] String sCommand,
        Int64 iAck,
        Int64 iErrCnt);
    /// <summary>
    /// A single String marked BStr is marshaled as a COM BSTR when the delegate crosses to native
    /// code; inside managed code it is an ordinary string. OnCJRspCreate, OnCJRspHOQJob and
    /// OnCJRspSelect use the same string-plus-iAck shape.
    /// </summary>
    public delegate void OnPJRspCreate(
        [MarshalAs(UnmanagedType.BStr)] String sPJID,
        Int64 iAck);
    /// <summary>
    /// iCnt travels separately from sPRJobIDList. raise_OnPJRspGetAllJobID passes both through as
    /// given and never compares iCnt with the array's Length, so a handler that indexes the array
    /// by iCnt relies on the sender keeping them equal.
    /// </summary>
    public delegate void OnPJRspGetAllJobID(Int64 iCnt,
        [MarshalAs(UnmanagedType.VBByRefStr)] String[] sPRJobIDList);
    /// <summary>
    /// Takes twelve parameters. In raise_OnPJRspGetJob, value5 maps to sArray, value6 to
    /// sSubstIDList, value9 to iOutputCnt, and value10 and value11 to the two output arrays.
    /// iOutputCnt, like other counts here, is forwarded without being checked against either
    /// array's length.
    /// </summary>
    public delegate void OnPJRspGetJob(
        [MarshalAs(UnmanagedType.BStr)] String sPJID,
        Int64 iPJState,
        Int64 iCommandPendingFlag,
        Int64 iPJStartMethod,
        Int64 iPRMode,
        [MarshalAs(UnmanagedType.VBByRefStr)] String[] sArray,
        [MarshalAs(UnmanagedType.VBByRefStr)] String[] sSubstIDList,
        Int64 iCarrierOutputSpecSrc,
        [MarshalAs(UnmanagedType.BStr)] String sAutoCreateProcessingCtrlSpec,
        Int64 iOutputCnt,
        [MarshalAs(UnmanagedType.VBByRefStr)] String[] sOutputIDList,
        [MarshalAs(UnmanagedType.VBByRefStr)] String[] sOutputProcessingCtrlSpec);
    /// <summary>
    /// Differs from OnPJRspGetJob in two places. Position 5 is named sCarrierIDList where the plain
    /// version has sArray, with the same type. The last parameter is Int64[]
    /// iCarrierActionRequiredList instead of String[] sOutputProcessingCtrlSpec. This mirrors the
    /// split between OnPJReqVerify and OnPJReqVerifyEx.
    /// </summary>
    public delegate void OnPJRspGetJobEx(
        [MarshalAs(UnmanagedType.BStr)] String sPJID,
        Int64 iPJState,
        Int64 iCommandPendingFlag,
        Int64 iPJStartMethod,
        Int64 iPRMode,
        [MarshalAs(UnmanagedType.VBByRefStr)] String[] sCarrierIDList,
        [MarshalAs(UnmanagedType.VBByRefStr)] String[] sSubstIDList,
        Int64 iCarrierOutputSpecSrc,
        [MarshalAs(UnmanagedType.BStr)] String sAutoCreateProcessingCtrlSpec,
        Int64 iOutputCnt,
        [MarshalAs(UnmanagedType.VBByRefStr)] String[] sOutputIDList,
        Int64[] iCarrierActionRequiredList);
    public delegate void OnPJSettingUpStart(
        [MarshalAs(UnmanagedType.BStr)] String sPJID);
    /// <summary>
    /// The state arrives as a raw Int64 with no enum or range check anywhere in this code, so
    /// handlers receive whatever value the raiser passes.
    /// </summary>
    public delegate void OnPJStateChanged(
        [MarshalAs(UnmanagedType.BStr)] String sPJID,
        Int64 iPJState);
    /// <summary>
    /// sPRJobIDList comes last, after three scalars, and raise_OnCJCreated hands it over as value3.
    /// </summary>
    public delegate void OnCJCreated(
        [MarshalAs(UnmanagedType.BStr)] String sCJID,
        Int64 iCJState,
        Int64 iPRMode,
        [MarshalAs(UnmanagedType.VBByRefStr)] String[] sPRJobIDList);
    public delegate void OnCJDeleted(
        [MarshalAs(UnmanagedType.BStr)] String sCJID);
    public delegate void OnCJGetHOQJob(
        [MarshalAs(UnmanagedType.BStr)] String sCJID);
    public delegate void OnCJHOQJobChanged(
        [MarshalAs(UnmanagedType.BStr)] String sCJID);
    public delegate void OnCJManualStartDisplay(
        [MarshalAs(UnmanagedType.BStr)] String sPJID);
    /// <summary>
    /// Has five positional parameters, two of them Int64 and three strings. raise_OnCJReqCommand
    /// maps value2 to iCJAction and value3 and value4 to sPJID and sRecipeID. Swapping the last two
    /// strings at a call site would compile without error.
    /// </summary>
    public delegate void OnCJReqCommand(Int64 iMID,
        [MarshalAs(UnmanagedType.BStr)] String sCJID,
        Int64 iCJAction,
        [MarshalAs(UnmanagedType.BStr)] String sPJID,
        [MarshalAs(UnmanagedType.BStr)] String sRecipeID);
    /// <summary>
    /// Mixes one array with scalars. sPRJobIDList is value3 and sLocIDList is value5 in
    /// raise_OnCJReqVerify, while iLocMaxCnt and iLocCnt are scalars at value6 and value7. Nothing
    /// here relates those counts to the length of sLocIDList.
    /// </summary>
    public delegate void OnCJReqVerify(Int64 iMID,
        [MarshalAs(UnmanagedType.BStr)] String sCJID,
        Int64 iPRMode,
        [MarshalAs(UnmanagedType.VBByRefStr)] String[] sPRJobIDList,
        Int64 iOrderedCarrierInputSpec,
        [MarshalAs(UnmanagedType.VBByRefStr)] String[] sLocIDList,
        Int64 iLocMaxCnt,
        Int64 iLocCnt);
    public delegate void OnCJRspCommand(
        [MarshalAs(UnmanagedType.BStr)] String sCommand,
        Int64 iAck,
        Int64 iErrCnt);
    public delegate void OnCJRspCreate(
        [MarshalAs(UnmanagedType.BStr)] String sCjID,
        Int64 iAck);
    public delegate void OnCJRspGetAllJobID(Int64 iCnt,
        [MarshalAs(UnmanagedType.VBByRefStr)] String[] sCjList);
    /// <summary>
    /// iPJCarrierLoadingStatus follows the array as the final scalar, so raise_OnCJRspGetJob passes
    /// it as value4.
    /// </summary>
    public delegate void OnCJRspGetJob(
        [MarshalAs(UnmanagedType.BStr)] String sCJID,
        Int64 iPRMode,
        Int64 iCJState,
        [MarshalAs(UnmanagedType.VBByRefStr)] String[] sPRJobIDList,
        Int64 iPJCarrierLoadingStatus);
    public delegate void OnCJRspHOQJob(
        [MarshalAs(UnmanagedType.BStr)] String sCjID,
        Int64 iAck);
    public delegate void OnCJRspSelect(
        [MarshalAs(UnmanagedType.BStr)] String sCJID,
        Int64 iAck);
    public delegate void OnCJStateChanged(
        [MarshalAs(UnmanagedType.BStr)] String sCJID,
        Int64 iCJState);
    public delegate void OnSTSBatchLocStateChanged(
        [MarshalAs(UnmanagedType.BStr)] String sSVID,
        Int64 iBatchLocState);
    /// <summary>
    /// Has the same three-string signature as OnSTSConfirmSucceeded. OnSTSConfirmFailed drops the
    /// leading sMsg and keeps only sMDLN and sSoftRev.
    /// </summary>
    public delegate void OnSTSConfirmDisplay(
        [MarshalAs(UnmanagedType.BStr)] String sMsg,
        [MarshalAs(UnmanagedType.BStr)] String sMDLN,
        [MarshalAs(UnmanagedType.BStr)] String sSoftRev);
    public delegate void OnSTSConfirmFailed(
        [MarshalAs(UnmanagedType.BStr)] String sMDLN,
        [MarshalAs(UnmanagedType.BStr)] String sSoftRev);
    public delegate void OnSTSConfirmSucceeded(
        [MarshalAs(UnmanagedType.BStr)] String sMsg,
        [MarshalAs(UnmanagedType.BStr)] String sMDLN,
        [MarshalAs(UnmanagedType.BStr)] String sSoftRev);
    /// <summary>
    /// Puts sLocID before sSubstID. Both are strings, so the compiler would not catch a call that
    /// swapped them.
    /// </summary>
    public delegate void OnSTSProcessingChanged(
        [MarshalAs(UnmanagedType.BStr)] String sLocID,
        [MarshalAs(UnmanagedType.BStr)] String sSubstID,
        Int64 iSubstProcState);
    public delegate void OnSTSReadingChanged(
        [MarshalAs(UnmanagedType.BStr)] String sLocID,
        [MarshalAs(UnmanagedType.BStr)] String sSubstID,
        Int64 iSubstReadState);
    /// <summary>
    /// Every STS request delegate starts with an Int64 iMID, followed by two strings; here the two
    /// strings are sReferenceID and sLocID.
    /// </summary>
    public delegate void OnSTSReqCancelSubstrate(Int64 iMID,
        [MarshalAs(UnmanagedType.BStr)] String sReferenceID,
        [MarshalAs(UnmanagedType.BStr)] String sLocID);
    /// <summary>
    /// The string order here is sSubstID then sLocID, the reverse of OnSTSReqUpdateSubstrate. Code
    /// that handles both events needs to read each by position from its own signature.
    /// </summary>
    public delegate void OnSTSReqCreateSubstrate(Int64 iMID,
        [MarshalAs(UnmanagedType.BStr)] String sSubstID,
        [MarshalAs(UnmanagedType.BStr)] String sLocID);
    public delegate void OnSTSReqDeleteSubstrate(Int64 iMID,
        [MarshalAs(UnmanagedType.BStr)] String sSubstID,
        [MarshalAs(UnmanagedType.BStr)] String sLocID);
    /// <summary>
    /// Ends with three Int64 values in a row (iProcessState, iSubstState, iProcPurpose). In
    /// raise_OnSTSReqUpdateSubstrate they are value3, value4 and value5, and a transposition among
    /// them would compile silently.
    /// </summary>
    public delegate void OnSTSReqUpdateSubstrate(Int64 iMID,
        [MarshalAs(UnmanagedType.BStr)] String sLocId,
        [MarshalAs(UnmanagedType.BStr)] String sSubstID,
        Int64 iProcessState, Int64 iSubstState, Int64 iProcPurpose);
    /// <summary>
    /// Puts sLocID before sSubstID and then iSubstTransState, the same layout as
    /// OnSTSRspCreateSubstrate.
    /// </summary>
    public delegate void OnSTSRspCancelSubstrate(
        [MarshalAs(UnmanagedType.BStr)] String sLocID,
        [MarshalAs(UnmanagedType.BStr)] String sSubstID,
        Int64 iSubstTransState);
    public delegate void OnSTSRspCreateSubstrate(
        [MarshalAs(UnmanagedType.BStr)] String sLocID,
        [MarshalAs(UnmanagedType.BStr)] String sSubstID,
        Int64 iSubstTransState);

    public partial class XGem300ProW
    {
        /// <summary>
        /// For an instance member, MethodImplOptions.Synchronized holds a lock on this object for
        /// the whole accessor. Concurrent add and remove calls on this instance are therefore
        /// serialized, and two threads subscribing at once cannot overwrite each other's Combine
        /// result. Delegate.Combine with a null field returns the new handler, so the first
        /// subscription needs no special case. The same lock is contended by any lock(this) taken
        /// on this instance.
        /// </summary>
        public event OnPJReqVerify OnPJReqVerify { [MethodImpl(MethodImplOptions.Synchronized)] add { m_evPJReqVerify = (OnPJReqVerify)Delegate.Combine(m_evPJReqVerify, value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { m_evPJReqVerify = (OnPJReqVerify)Delegate.Remove(m_evPJReqVerify, value); } }
        /// <summary>
        /// Copying m_evPJReqVerify into the local h before the null test means a remove on another
        /// thread between the test and the call cannot produce a NullReferenceException. As a
        /// result, a handler removed just after the copy may still run once. Handlers run in
        /// subscription order; an exception from one skips the rest and propagates to whoever
        /// called raise_OnPJReqVerify.
        /// </summary>
        protected void raise_OnPJReqVerify(Int64 value0, Int64 value1, String[] value2, Int64[] value3, Int64[] value4, Int64[] value5, Int64[] value6, String[] value7, String[] value8, Int64[] value9, String[] value10, Int64[] value11, String[] value12, String[] value13) { OnPJReqVerify h = m_evPJReqVerify; if (h != null) { h(value0, value1, value2, value3, value4, value5, value6, value7, value8, value9, value10, value11, value12, value13); } }
        /// <summary>
        /// Delegate.Remove takes out the last occurrence of the handler in the invocation list.
        /// Removing a handler that was never added leaves the field unchanged, and removing the
        /// only handler sets the field to null, so the raise_ method then does nothing.
        /// </summary>
        public event OnPJReqVerifyEx OnPJReqVerifyEx { [MethodImpl(MethodImplOptions.Synchronized)] add { m_evPJReqVerifyEx = (OnPJReqVerifyEx)Delegate.Combine(m_evPJReqVerifyEx, value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { m_evPJReqVerifyEx = (OnPJReqVerifyEx)Delegate.Remove(m_evPJReqVerifyEx, value); } }
        /// <summary>
        /// Arrays are reference types, so every handler gets the same array objects the caller
        /// passed. An element changed by one handler is seen by later handlers and by the caller
        /// after raise_OnPJReqVerifyEx returns.
        /// </summary>
        protected void raise_OnPJReqVerifyEx(Int64 value0, Int64 value1, String[] value2, Int64[] value3, Int64[] value4, Int64[] value5, Int64[] value6, String[] value7, String[] value8, Int64[] value9, String[] value10, Int64[] value11, String[] value12, Int64[] value13) { OnPJReqVerifyEx h = m_evPJReqVerifyEx; if (h != null) { h(value0, value1, value2, value3, value4, value5, value6, value7, value8, value9, value10, value11, value12, value13); } }
        /// <summary>
        /// Adding the same handler twice puts it in the invocation list twice, so it runs twice per
        /// raise; one remove takes away only one of the copies.
        /// </summary>
        public event OnPJRspCommand OnPJRspCommand { [MethodImpl(MethodImplOptions.Synchronized)] add { m_evPJRspCommand = (OnPJRspCommand)Delegate.Combine(m_evPJRspCommand, value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { m_evPJRspCommand = (OnPJRspCommand)Delegate.Remove(m_evPJRspCommand, value); } }
        /// <summary>
        /// The handlers run synchronously, so raise_OnPJRspCommand returns only after all of them
        /// finish, and a slow handler delays the thread that raised the event.
        /// </summary>
        protected void raise_OnPJRspCommand(String value0, Int64 value1, Int64 value2) { OnPJRspCommand h = m_evPJRspCommand; if (h != null) { h(value0, value1, value2); } }
        public event OnPJRspCreate OnPJRspCreate { [MethodImpl(MethodImplOptions.Synchronized)] add { m_evPJRspCreate = (OnPJRspCreate)Delegate.Combine(m_evPJRspCreate, value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { m_evPJRspCreate = (OnPJRspCreate)Delegate.Remove(m_evPJRspCreate, value); } }
        protected void raise_OnPJRspCreate(String value0, Int64 value1) { OnPJRspCreate h = m_evPJRspCreate; if (h != null) { h(value0, value1); } }
        public event OnPJRspGetAllJobID OnPJRspGetAllJobID { [MethodImpl(MethodImplOptions.Synchronized)] add { m_evPJRspGetAllJobID = (OnPJRspGetAllJobID)Delegate.Combine(m_evPJRspGetAllJobID, value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { m_evPJRspGetAllJobID = (OnPJRspGetAllJobID)Delegate.Remove(m_evPJRspGetAllJobID, value); } }
        /// <summary>
        /// A null sPRJobIDList passed as value1 reaches handlers unchanged, since nothing here
        /// replaces it with an empty array.
        /// </summary>
        protected void raise_OnPJRspGetAllJobID(Int64 value0, String[] value1) { OnPJRspGetAllJobID h = m_evPJRspGetAllJobID; if (h != null) { h(value0, value1); } }
        public event OnPJRspGetJob OnPJRspGetJob { [MethodImpl(MethodImplOptions.Synchronized)] add { m_evPJRspGetJob = (OnPJRspGetJob)Delegate.Combine(m_evPJRspGetJob, value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { m_evPJRspGetJob = (OnPJRspGetJob)Delegate.Remove(m_evPJRspGetJob, value); } }
        /// <summary>
        /// Forwards twelve values positionally to OnPJRspGetJob. value5 becomes sArray, and value8
        /// becomes the single string sAutoCreateProcessingCtrlSpec, not one of the arrays.
        /// </summary>
        protected void raise_OnPJRspGetJob(String value0, Int64 value1, Int64 value2, Int64 value3, Int64 value4, String[] value5, String[] value6, Int64 value7, String value8, Int64 value9, String[] value10, String[] value11) { OnPJRspGetJob h = m_evPJRspGetJob; if (h != null) { h(value0, value1, value2, value3, value4, value5, value6, value7, value8, value9, value10, value11); } }
        public event OnPJRspGetJobEx OnPJRspGetJobEx { [MethodImpl(MethodImplOptions.Synchronized)] add { m_evPJRspGetJobEx = (OnPJRspGetJobEx)Delegate.Combine(m_evPJRspGetJobEx, value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { m_evPJRspGetJobEx = (OnPJRspGetJobEx)Delegate.Remove(m_evPJRspGetJobEx, value); } }
        /// <summary>
        /// The only difference from raise_OnPJRspGetJob is that value11 is typed Int64[] to match
        /// iCarrierActionRequiredList.
        /// </summary>
        protected void raise_OnPJRspGetJobEx(String value0, Int64 value1, Int64 value2, Int64 value3, Int64 value4, String[] value5, String[] value6, Int64 value7, String value8, Int64 value9, String[] value10, Int64[] value11) { OnPJRspGetJobEx h = m_evPJRspGetJobEx; if (h != null) { h(value0, value1, value2, value3, value4, value5, value6, value7, value8, value9, value10, value11); } }
        public event OnPJSettingUpStart OnPJSettingUpStart { [MethodImpl(MethodImplOptions.Synchronized)] add { m_evPJSettingUpStart = (OnPJSettingUpStart)Delegate.Combine(m_evPJSettingUpStart, value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { m_evPJSettingUpStart = (OnPJSettingUpStart)Delegate.Remove(m_evPJSettingUpStart, value); } }
        /// <summary>
        /// Follows the same copy, null test and call pattern with one string, so raising with no
        /// subscribers costs only a field read.
        /// </summary>
        protected void raise_OnPJSettingUpStart(String value0) { OnPJSettingUpStart h = m_evPJSettingUpStart; if (h != null) { h(value0); } }
        public event OnPJStateChanged OnPJStateChanged { [MethodImpl(MethodImplOptions.Synchronized)] add { m_evPJStateChanged = (OnPJStateChanged)Delegate.Combine(m_evPJStateChanged, value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { m_evPJStateChanged = (OnPJStateChanged)Delegate.Remove(m_evPJStateChanged, value); } }
        /// <summary>
        /// Because the event is raised on the caller's thread, a handler that touches UI elements
        /// runs on whatever thread called raise_OnPJStateChanged.
        /// </summary>
        protected void raise_OnPJStateChanged(String value0, Int64 value1) { OnPJStateChanged h = m_evPJStateChanged; if (h != null) { h(value0, value1); } }
        public event OnCJCreated OnCJCreated { [MethodImpl(MethodImplOptions.Synchronized)] add { m_evCJCreated = (OnCJCreated)Delegate.Combine(m_evCJCreated, value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { m_evCJCreated = (OnCJCreated)Delegate.Remove(m_evCJCreated, value); } }
        /// <summary>
        /// value3 is the PR job id array, handed over as the same array object rather than a copy.
        /// </summary>
        protected void raise_OnCJCreated(String value0, Int64 value1, Int64 value2, String[] value3) { OnCJCreated h = m_evCJCreated; if (h != null) { h(value0, value1, value2, value3); } }
        public event OnCJDeleted OnCJDeleted { [MethodImpl(MethodImplOptions.Synchronized)] add { m_evCJDeleted = (OnCJDeleted)Delegate.Combine(m_evCJDeleted, value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { m_evCJDeleted = (OnCJDeleted)Delegate.Remove(m_evCJDeleted, value); } }
        /// <summary>
        /// The remove accessor takes the same instance lock as add, so unsubscribing from
        /// OnCJDeleted waits while another thread is inside any Synchronized accessor of this
        /// object.
        /// </summary>
        protected void raise_OnCJDeleted(String value0) { OnCJDeleted h = m_evCJDeleted; if (h != null) { h(value0); } }
        public event OnCJGetHOQJob OnCJGetHOQJob { [MethodImpl(MethodImplOptions.Synchronized)] add { m_evCJGetHOQJob = (OnCJGetHOQJob)Delegate.Combine(m_evCJGetHOQJob, value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { m_evCJGetHOQJob = (OnCJGetHOQJob)Delegate.Remove(m_evCJGetHOQJob, value); } }
        /// <summary>
        /// A single-string notification; no value is returned from the handlers, so the delegate
        /// result is void.
        /// </summary>
        protected void raise_OnCJGetHOQJob(String value0) { OnCJGetHOQJob h = m_evCJGetHOQJob; if (h != null) { h(value0); } }
        public event OnCJHOQJobChanged OnCJHOQJobChanged { [MethodImpl(MethodImplOptions.Synchronized)] add { m_evCJHOQJobChanged = (OnCJHOQJobChanged)Delegate.Combine(m_evCJHOQJobChanged, value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { m_evCJHOQJobChanged = (OnCJHOQJobChanged)Delegate.Remove(m_evCJHOQJobChanged, value); } }
        protected void raise_OnCJHOQJobChanged(String value0) { OnCJHOQJobChanged h = m_evCJHOQJobChanged; if (h != null) { h(value0); } }
        public event OnCJManualStartDisplay OnCJManualStartDisplay { [MethodImpl(MethodImplOptions.Synchronized)] add { m_evCJManualStartDisplay = (OnCJManualStartDisplay)Delegate.Combine(m_evCJManualStartDisplay, value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { m_evCJManualStartDisplay = (OnCJManualStartDisplay)Delegate.Remove(m_evCJManualStartDisplay, value); } }
        protected void raise_OnCJManualStartDisplay(String value0) { OnCJManualStartDisplay h = m_evCJManualStartDisplay; if (h != null) { h(value0); } }
        public event OnCJReqCommand OnCJReqCommand { [MethodImpl(MethodImplOptions.Synchronized)] add { m_evCJReqCommand = (OnCJReqCommand)Delegate.Combine(m_evCJReqCommand, value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { m_evCJReqCommand = (OnCJReqCommand)Delegate.Remove(m_evCJReqCommand, value); } }
        /// <summary>
        /// raise_OnCJReqCommand passes value0 as iMID, value1 as sCJID, value2 as iCJAction, value3
        /// as sPJID and value4 as sRecipeID.
        /// </summary>
        protected void raise_OnCJReqCommand(Int64 value0, String value1, Int64 value2, String value3, String value4) { OnCJReqCommand h = m_evCJReqCommand; if (h != null) { h(value0, value1, value2, value3, value4); } }
        public event OnCJReqVerify OnCJReqVerify { [MethodImpl(MethodImplOptions.Synchronized)] add { m_evCJReqVerify = (OnCJReqVerify)Delegate.Combine(m_evCJReqVerify, value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { m_evCJReqVerify = (OnCJReqVerify)Delegate.Remove(m_evCJReqVerify, value); } }
        /// <summary>
        /// The eight values pass through in declaration order, with value5 as sLocIDList and value6
        /// and value7 as the iLocMaxCnt and iLocCnt scalars.
        /// </summary>
        protected void raise_OnCJReqVerify(Int64 value0, String value1, Int64 value2, String[] value3, Int64 value4, String[] value5, Int64 value6, Int64 value7) { OnCJReqVerify h = m_evCJReqVerify; if (h != null) { h(value0, value1, value2, value3, value4, value5, value6, value7); } }
        public event OnCJRspCommand OnCJRspCommand { [MethodImpl(MethodImplOptions.Synchronized)] add { m_evCJRspCommand = (OnCJRspCommand)Delegate.Combine(m_evCJRspCommand, value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { m_evCJRspCommand = (OnCJRspCommand)Delegate.Remove(m_evCJRspCommand, value); } }
        /// <summary>
        /// Uses the same signature as raise_OnPJRspCommand but writes to a separate field,
        /// m_evCJRspCommand, so subscribers to one event are never called for the other.
        /// </summary>
        protected void raise_OnCJRspCommand(String value0, Int64 value1, Int64 value2) { OnCJRspCommand h = m_evCJRspCommand; if (h != null) { h(value0, value1, value2); } }
        public event OnCJRspCreate OnCJRspCreate { [MethodImpl(MethodImplOptions.Synchronized)] add { m_evCJRspCreate = (OnCJRspCreate)Delegate.Combine(m_evCJRspCreate, value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { m_evCJRspCreate = (OnCJRspCreate)Delegate.Remove(m_evCJRspCreate, value); } }
        protected void raise_OnCJRspCreate(String value0, Int64 value1) { OnCJRspCreate h = m_evCJRspCreate; if (h != null) { h(value0, value1); } }
        public event OnCJRspGetAllJobID OnCJRspGetAllJobID { [MethodImpl(MethodImplOptions.Synchronized)] add { m_evCJRspGetAllJobID = (OnCJRspGetAllJobID)Delegate.Combine(m_evCJRspGetAllJobID, value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { m_evCJRspGetAllJobID = (OnCJRspGetAllJobID)Delegate.Remove(m_evCJRspGetAllJobID, value); } }
        /// <summary>
        /// Like raise_OnPJRspGetAllJobID, this forwards the count and the list independently,
        /// without comparing them.
        /// </summary>
        protected void raise_OnCJRspGetAllJobID(Int64 value0, String[] value1) { OnCJRspGetAllJobID h = m_evCJRspGetAllJobID; if (h != null) { h(value0, value1); } }
        public event OnCJRspGetJob OnCJRspGetJob { [MethodImpl(MethodImplOptions.Synchronized)] add { m_evCJRspGetJob = (OnCJRspGetJob)Delegate.Combine(m_evCJRspGetJob, value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { m_evCJRspGetJob = (OnCJRspGetJob)Delegate.Remove(m_evCJRspGetJob, value); } }
        /// <summary>
        /// value4 is the trailing scalar iPJCarrierLoadingStatus, which comes after the array
        /// value3.
        /// </summary>
        protected void raise_OnCJRspGetJob(String value0, Int64 value1, Int64 value2, String[] value3, Int64 value4) { OnCJRspGetJob h = m_evCJRspGetJob; if (h != null) { h(value0, value1, value2, value3, value4); } }
        public event OnCJRspHOQJob OnCJRspHOQJob { [MethodImpl(MethodImplOptions.Synchronized)] add { m_evCJRspHOQJob = (OnCJRspHOQJob)Delegate.Combine(m_evCJRspHOQJob, value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { m_evCJRspHOQJob = (OnCJRspHOQJob)Delegate.Remove(m_evCJRspHOQJob, value); } }
        protected void raise_OnCJRspHOQJob(String value0, Int64 value1) { OnCJRspHOQJob h = m_evCJRspHOQJob; if (h != null) { h(value0, value1); } }
        public event OnCJRspSelect OnCJRspSelect { [MethodImpl(MethodImplOptions.Synchronized)] add { m_evCJRspSelect = (OnCJRspSelect)Delegate.Combine(m_evCJRspSelect, value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { m_evCJRspSelect = (OnCJRspSelect)Delegate.Remove(m_evCJRspSelect, value); } }
        /// <summary>
        /// OnCJRspCreate, OnCJRspHOQJob and OnCJRspSelect share this string-plus-Int64 shape, but
        /// each uses its own m_ev field.
        /// </summary>
        protected void raise_OnCJRspSelect(String value0, Int64 value1) { OnCJRspSelect h = m_evCJRspSelect; if (h != null) { h(value0, value1); } }
        public event OnCJStateChanged OnCJStateChanged { [MethodImpl(MethodImplOptions.Synchronized)] add { m_evCJStateChanged = (OnCJStateChanged)Delegate.Combine(m_evCJStateChanged, value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { m_evCJStateChanged = (OnCJStateChanged)Delegate.Remove(m_evCJStateChanged, value); } }
        protected void raise_OnCJStateChanged(String value0, Int64 value1) { OnCJStateChanged h = m_evCJStateChanged; if (h != null) { h(value0, value1); } }
        public event OnSTSBatchLocStateChanged OnSTSBatchLocStateChanged { [MethodImpl(MethodImplOptions.Synchronized)] add { m_evSTSBatchLocStateChanged = (OnSTSBatchLocStateChanged)Delegate.Combine(m_evSTSBatchLocStateChanged, value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { m_evSTSBatchLocStateChanged = (OnSTSBatchLocStateChanged)Delegate.Remove(m_evSTSBatchLocStateChanged, value); } }
        /// <summary>
        /// value0 is the sSVID string and value1 the Int64 batch location state, forwarded without
        /// validation.
        /// </summary>
        protected void raise_OnSTSBatchLocStateChanged(String value0, Int64 value1) { OnSTSBatchLocStateChanged h = m_evSTSBatchLocStateChanged; if (h != null) { h(value0, value1); } }
        public event OnSTSConfirmDisplay OnSTSConfirmDisplay { [MethodImpl(MethodImplOptions.Synchronized)] add { m_evSTSConfirmDisplay = (OnSTSConfirmDisplay)Delegate.Combine(m_evSTSConfirmDisplay, value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { m_evSTSConfirmDisplay = (OnSTSConfirmDisplay)Delegate.Remove(m_evSTSConfirmDisplay, value); } }
        protected void raise_OnSTSConfirmDisplay(String value0, String value1, String value2) { OnSTSConfirmDisplay h = m_evSTSConfirmDisplay; if (h != null) { h(value0, value1, value2); } }
        public event OnSTSConfirmFailed OnSTSConfirmFailed { [MethodImpl(MethodImplOptions.Synchronized)] add { m_evSTSConfirmFailed = (OnSTSConfirmFailed)Delegate.Combine(m_evSTSConfirmFailed, value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { m_evSTSConfirmFailed = (OnSTSConfirmFailed)Delegate.Remove(m_evSTSConfirmFailed, value); } }
        /// <summary>
        /// Carries only two strings; there is no message argument, unlike the display and succeeded
        /// variants.
        /// </summary>
        protected void raise_OnSTSConfirmFailed(String value0, String value1) { OnSTSConfirmFailed h = m_evSTSConfirmFailed; if (h != null) { h(value0, value1); } }
        public event OnSTSConfirmSucceeded OnSTSConfirmSucceeded { [MethodImpl(MethodImplOptions.Synchronized)] add { m_evSTSConfirmSucceeded = (OnSTSConfirmSucceeded)Delegate.Combine(m_evSTSConfirmSucceeded, value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { m_evSTSConfirmSucceeded = (OnSTSConfirmSucceeded)Delegate.Remove(m_evSTSConfirmSucceeded, value); } }
        /// <summary>
        /// An exception from any handler stops later handlers in the list and escapes from
        /// raise_OnSTSConfirmSucceeded.
        /// </summary>
        protected void raise_OnSTSConfirmSucceeded(String value0, String value1, String value2) { OnSTSConfirmSucceeded h = m_evSTSConfirmSucceeded; if (h != null) { h(value0, value1, value2); } }
        public event OnSTSProcessingChanged OnSTSProcessingChanged { [MethodImpl(MethodImplOptions.Synchronized)] add { m_evSTSProcessingChanged = (OnSTSProcessingChanged)Delegate.Combine(m_evSTSProcessingChanged, value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { m_evSTSProcessingChanged = (OnSTSProcessingChanged)Delegate.Remove(m_evSTSProcessingChanged, value); } }
        protected void raise_OnSTSProcessingChanged(String value0, String value1, Int64 value2) { OnSTSProcessingChanged h = m_evSTSProcessingChanged; if (h != null) { h(value0, value1, value2); } }
        public event OnSTSReadingChanged OnSTSReadingChanged { [MethodImpl(MethodImplOptions.Synchronized)] add { m_evSTSReadingChanged = (OnSTSReadingChanged)Delegate.Combine(m_evSTSReadingChanged, value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { m_evSTSReadingChanged = (OnSTSReadingChanged)Delegate.Remove(m_evSTSReadingChanged, value); } }
        /// <summary>
        /// Takes the same parameter order as raise_OnSTSProcessingChanged: location, then
        /// substrate, then state.
        /// </summary>
        protected void raise_OnSTSReadingChanged(String value0, String value1, Int64 value2) { OnSTSReadingChanged h = m_evSTSReadingChanged; if (h != null) { h(value0, value1, value2); } }
        public event OnSTSReqCancelSubstrate OnSTSReqCancelSubstrate { [MethodImpl(MethodImplOptions.Synchronized)] add { m_evSTSReqCancelSubstrate = (OnSTSReqCancelSubstrate)Delegate.Combine(m_evSTSReqCancelSubstrate, value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { m_evSTSReqCancelSubstrate = (OnSTSReqCancelSubstrate)Delegate.Remove(m_evSTSReqCancelSubstrate, value); } }
        protected void raise_OnSTSReqCancelSubstrate(Int64 value0, String value1, String value2) { OnSTSReqCancelSubstrate h = m_evSTSReqCancelSubstrate; if (h != null) { h(value0, value1, value2); } }
        public event OnSTSReqCreateSubstrate OnSTSReqCreateSubstrate { [MethodImpl(MethodImplOptions.Synchronized)] add { m_evSTSReqCreateSubstrate = (OnSTSReqCreateSubstrate)Delegate.Combine(m_evSTSReqCreateSubstrate, value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { m_evSTSReqCreateSubstrate = (OnSTSReqCreateSubstrate)Delegate.Remove(m_evSTSReqCreateSubstrate, value); } }
        /// <summary>
        /// value1 is sSubstID and value2 is sLocID, the reverse of the location-first order used by
        /// the update and response variants.
        /// </summary>
        protected void raise_OnSTSReqCreateSubstrate(Int64 value0, String value1, String value2) { OnSTSReqCreateSubstrate h = m_evSTSReqCreateSubstrate; if (h != null) { h(value0, value1, value2); } }
        public event OnSTSReqDeleteSubstrate OnSTSReqDeleteSubstrate { [MethodImpl(MethodImplOptions.Synchronized)] add { m_evSTSReqDeleteSubstrate = (OnSTSReqDeleteSubstrate)Delegate.Combine(m_evSTSReqDeleteSubstrate, value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { m_evSTSReqDeleteSubstrate = (OnSTSReqDeleteSubstrate)Delegate.Remove(m_evSTSReqDeleteSubstrate, value); } }
        protected void raise_OnSTSReqDeleteSubstrate(Int64 value0, String value1, String value2) { OnSTSReqDeleteSubstrate h = m_evSTSReqDeleteSubstrate; if (h != null) { h(value0, value1, value2); } }
        public event OnSTSReqUpdateSubstrate OnSTSReqUpdateSubstrate { [MethodImpl(MethodImplOptions.Synchronized)] add { m_evSTSReqUpdateSubstrate = (OnSTSReqUpdateSubstrate)Delegate.Combine(m_evSTSReqUpdateSubstrate, value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { m_evSTSReqUpdateSubstrate = (OnSTSReqUpdateSubstrate)Delegate.Remove(m_evSTSReqUpdateSubstrate, value); } }
        /// <summary>
        /// raise_OnSTSReqUpdateSubstrate maps value1 to sLocId, value2 to sSubstID, and value3,
        /// value4 and value5 to iProcessState, iSubstState and iProcPurpose.
        /// </summary>
        protected void raise_OnSTSReqUpdateSubstrate(Int64 value0, String value1, String value2, Int64 value3, Int64 value4, Int64 value5) { OnSTSReqUpdateSubstrate h = m_evSTSReqUpdateSubstrate; if (h != null) { h(value0, value1, value2, value3, value4, value5); } }
        public event OnSTSRspCancelSubstrate OnSTSRspCancelSubstrate { [MethodImpl(MethodImplOptions.Synchronized)] add { m_evSTSRspCancelSubstrate = (OnSTSRspCancelSubstrate)Delegate.Combine(m_evSTSRspCancelSubstrate, value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { m_evSTSRspCancelSubstrate = (OnSTSRspCancelSubstrate)Delegate.Remove(m_evSTSRspCancelSubstrate, value); } }
        protected void raise_OnSTSRspCancelSubstrate(String value0, String value1, Int64 value2) { OnSTSRspCancelSubstrate h = m_evSTSRspCancelSubstrate; if (h != null) { h(value0, value1, value2); } }
        public event OnSTSRspCreateSubstrate OnSTSRspCreateSubstrate { [MethodImpl(MethodImplOptions.Synchronized)] add { m_evSTSRspCreateSubstrate = (OnSTSRspCreateSubstrate)Delegate.Combine(m_evSTSRspCreateSubstrate, value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { m_evSTSRspCreateSubstrate = (OnSTSRspCreateSubstrate)Delegate.Remove(m_evSTSRspCreateSubstrate, value); } }
        /// <summary>
        /// The last raise method follows the same pattern as the others: read the field once, skip
        /// when null, and otherwise call every handler with value0 as sLocID, value1 as sSubstID
        /// and value2 as iSubstTransState.
        /// </summary>
        protected void raise_OnSTSRspCreateSubstrate(String value0, String value1, Int64 value2) { OnSTSRspCreateSubstrate h = m_evSTSRspCreateSubstrate; if (h != null) { h(value0, value1, value2); } }
    }
}
