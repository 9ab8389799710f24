using System;
using System.Runtime.CompilerServices;

namespace XGEM300PRO.Library
{
    public partial class XGem300ProW
    {
        /// <summary>
        /// The add and remove accessors are explicit so that subscription always goes through the
        /// locked accessors. Raising is only possible through the protected method below, which
        /// limits it to this class and its subclasses.
        /// </summary>
        public event OnGEMRspPPEx OnGEMRspPPEx
        {
            // Synchronized on an instance accessor takes a lock on this object for the whole add.
            // Two threads subscribing at once therefore cannot both read the same old list and
            // lose one of the additions. Any other code that locks on this instance will contend
            // with every add and remove in this class.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.asi = (OnGEMRspPPEx)Delegate.Combine(this.asi, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.asi = (OnGEMRspPPEx)Delegate.Remove(this.asi, value); }
        }

        /// <summary>
        /// Every raise method in this class follows the same steps: take one snapshot of the
        /// handler list, do nothing if it is empty, then call the handlers synchronously. No lock
        /// is held during the calls. A handler may therefore subscribe or unsubscribe from inside
        /// its own call without blocking, and the change takes effect from the next raise.
        /// </summary>
        protected void raise_OnGEMRspPPEx(string value0, string value1)
        {
            // The field is read once into a local. If another thread removes the last handler
            // between the null check and the call, the field can go null, but the local cannot.
            // The trade-off is that a handler removed just after this read still gets this one
            // call.
            OnGEMRspPPEx onGEMRspPPEx = this.asi;
            // With no subscribers the call is dropped without error, and the arguments are
            // discarded.
            if (onGEMRspPPEx != null)
            {
                // Handlers run one after another on the thread that called this method, in the
                // order they were added. If a handler throws, the handlers after it are skipped
                // and the exception reaches the caller of this method.
                onGEMRspPPEx(value0, value1);
            }
        }

        public event OnGEMRspPPFmt OnGEMRspPPFmt
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.asj = (OnGEMRspPPFmt)Delegate.Combine(this.asj, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.asj = (OnGEMRspPPFmt)Delegate.Remove(this.asj, value); }
        }

        protected void raise_OnGEMRspPPFmt(string value0, string value1, string value2, long value3, string[] value4, long[] value5, string[] value6)
        {
            OnGEMRspPPFmt onGEMRspPPFmt = this.asj;
            if (onGEMRspPPFmt != null)
            {
                // The three arrays are passed to every handler as the same instances, not as
                // copies. A change one handler makes to an element is seen by the handlers that
                // run after it and by the caller.
                onGEMRspPPFmt(value0, value1, value2, value3, value4, value5, value6);
            }
        }

        /// <summary>
        /// This event has its own handler list, separate from OnGEMRspPPFmt. A handler subscribed
        /// to one is never called when the other is raised, even though the argument lists differ
        /// only by the last array.
        /// </summary>
        public event OnGEMRspPPFmt2 OnGEMRspPPFmt2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.ask = (OnGEMRspPPFmt2)Delegate.Combine(this.ask, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.ask = (OnGEMRspPPFmt2)Delegate.Remove(this.ask, value); }
        }

        protected void raise_OnGEMRspPPFmt2(string value0, string value1, string value2, long value3, string[] value4, long[] value5, string[] value6, string[] value7)
        {
            OnGEMRspPPFmt2 onGEMRspPPFmt = this.ask;
            if (onGEMRspPPFmt != null)
            {
                // As with the previous event, all four arrays are shared by reference across the
                // handlers in the list.
                onGEMRspPPFmt(value0, value1, value2, value3, value4, value5, value6, value7);
            }
        }

        public event OnGEMRspPPFmtSend OnGEMRspPPFmtSend
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.asl = (OnGEMRspPPFmtSend)Delegate.Combine(this.asl, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.asl = (OnGEMRspPPFmtSend)Delegate.Remove(this.asl, value); }
        }

        protected void raise_OnGEMRspPPFmtSend(string value0, long value1)
        {
            OnGEMRspPPFmtSend onGEMRspPPFmtSend = this.asl;
            if (onGEMRspPPFmtSend != null)
            {
                onGEMRspPPFmtSend(value0, value1);
            }
        }

        public event OnGEMRspPPFmtVerification OnGEMRspPPFmtVerification
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.asm = (OnGEMRspPPFmtVerification)Delegate.Combine(this.asm, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.asm = (OnGEMRspPPFmtVerification)Delegate.Remove(this.asm, value); }
        }

        protected void raise_OnGEMRspPPFmtVerification(string value0, long value1)
        {
            OnGEMRspPPFmtVerification onGEMRspPPFmtVerification = this.asm;
            if (onGEMRspPPFmtVerification != null)
            {
                onGEMRspPPFmtVerification(value0, value1);
            }
        }

        public event OnGEMRspPPLoadInquire OnGEMRspPPLoadInquire
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.asn = (OnGEMRspPPLoadInquire)Delegate.Combine(this.asn, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.asn = (OnGEMRspPPLoadInquire)Delegate.Remove(this.asn, value); }
        }

        protected void raise_OnGEMRspPPLoadInquire(string value0, long value1)
        {
            OnGEMRspPPLoadInquire onGEMRspPPLoadInquire = this.asn;
            if (onGEMRspPPLoadInquire != null)
            {
                onGEMRspPPLoadInquire(value0, value1);
            }
        }

        public event OnGEMRspPPSend OnGEMRspPPSend
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.aso = (OnGEMRspPPSend)Delegate.Combine(this.aso, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.aso = (OnGEMRspPPSend)Delegate.Remove(this.aso, value); }
        }

        protected void raise_OnGEMRspPPSend(string value0, long value1)
        {
            OnGEMRspPPSend onGEMRspPPSend = this.aso;
            if (onGEMRspPPSend != null)
            {
                onGEMRspPPSend(value0, value1);
            }
        }

        public event OnGEMRspPPSendEx OnGEMRspPPSendEx
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.asp = (OnGEMRspPPSendEx)Delegate.Combine(this.asp, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.asp = (OnGEMRspPPSendEx)Delegate.Remove(this.asp, value); }
        }

        protected void raise_OnGEMRspPPSendEx(string value0, string value1, long value2)
        {
            OnGEMRspPPSendEx onGEMRspPPSendEx = this.asp;
            if (onGEMRspPPSendEx != null)
            {
                onGEMRspPPSendEx(value0, value1, value2);
            }
        }

        public event OnGEMSecondaryMsgReceived OnGEMSecondaryMsgReceived
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.asq = (OnGEMSecondaryMsgReceived)Delegate.Combine(this.asq, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.asq = (OnGEMSecondaryMsgReceived)Delegate.Remove(this.asq, value); }
        }

        /// <summary>
        /// All six values are passed through unchanged. No range or null checks are applied before
        /// the handlers see them.
        /// </summary>
        protected void raise_OnGEMSecondaryMsgReceived(long value0, long value1, long value2, string value3, string value4, string value5)
        {
            OnGEMSecondaryMsgReceived onGEMSecondaryMsgReceived = this.asq;
            if (onGEMSecondaryMsgReceived != null)
            {
                onGEMSecondaryMsgReceived(value0, value1, value2, value3, value4, value5);
            }
        }

        public event OnGEMSpoolStateChanged OnGEMSpoolStateChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.asr = (OnGEMSpoolStateChanged)Delegate.Combine(this.asr, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.asr = (OnGEMSpoolStateChanged)Delegate.Remove(this.asr, value); }
        }

        /// <summary>
        /// The eight values reach the handlers exactly as given. Any validation is up to each
        /// subscriber.
        /// </summary>
        protected void raise_OnGEMSpoolStateChanged(long value0, long value1, long value2, string value3, long value4, long value5, long value6, long value7)
        {
            OnGEMSpoolStateChanged onGEMSpoolStateChanged = this.asr;
            if (onGEMSpoolStateChanged != null)
            {
                onGEMSpoolStateChanged(value0, value1, value2, value3, value4, value5, value6, value7);
            }
        }

        public event OnGEMTerminalMessage OnGEMTerminalMessage
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.ass = (OnGEMTerminalMessage)Delegate.Combine(this.ass, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.ass = (OnGEMTerminalMessage)Delegate.Remove(this.ass, value); }
        }

        protected void raise_OnGEMTerminalMessage(long value0, string value1)
        {
            OnGEMTerminalMessage onGEMTerminalMessage = this.ass;
            if (onGEMTerminalMessage != null)
            {
                onGEMTerminalMessage(value0, value1);
            }
        }

        public event OnGEMTerminalMultiMessage OnGEMTerminalMultiMessage
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.ast = (OnGEMTerminalMultiMessage)Delegate.Combine(this.ast, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.ast = (OnGEMTerminalMultiMessage)Delegate.Remove(this.ast, value); }
        }

        protected void raise_OnGEMTerminalMultiMessage(long value0, long value1, string[] value2)
        {
            OnGEMTerminalMultiMessage onGEMTerminalMultiMessage = this.ast;
            if (onGEMTerminalMultiMessage != null)
            {
                // The array argument is shared by every handler in the list, so changing its
                // elements affects the handlers that run later.
                onGEMTerminalMultiMessage(value0, value1, value2);
            }
        }

        public event OnSECSMessageReceived OnSECSMessageReceived
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.asu = (OnSECSMessageReceived)Delegate.Combine(this.asu, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.asu = (OnSECSMessageReceived)Delegate.Remove(this.asu, value); }
        }

        protected void raise_OnSECSMessageReceived(long value0, long value1, long value2, long value3)
        {
            OnSECSMessageReceived onSECSMessageReceived = this.asu;
            if (onSECSMessageReceived != null)
            {
                onSECSMessageReceived(value0, value1, value2, value3);
            }
        }

        public event OnXGEMStateEvent OnXGEMStateEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.asv = (OnXGEMStateEvent)Delegate.Combine(this.asv, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.asv = (OnXGEMStateEvent)Delegate.Remove(this.asv, value); }
        }

        protected void raise_OnXGEMStateEvent(long value0)
        {
            OnXGEMStateEvent onXGEMStateEvent = this.asv;
            if (onXGEMStateEvent != null)
            {
                onXGEMStateEvent(value0);
            }
        }

        public event OnGEMReportedEvent2 OnGEMReportedEvent2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.asw = (OnGEMReportedEvent2)Delegate.Combine(this.asw, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.asw = (OnGEMReportedEvent2)Delegate.Remove(this.asw, value); }
        }

        protected void raise_OnGEMReportedEvent2(long value0, long value1)
        {
            OnGEMReportedEvent2 onGEMReportedEvent = this.asw;
            if (onGEMReportedEvent != null)
            {
                onGEMReportedEvent(value0, value1);
            }
        }

        public event OnRecvSignal OnRecvSignal
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.asx = (OnRecvSignal)Delegate.Combine(this.asx, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.asx = (OnRecvSignal)Delegate.Remove(this.asx, value); }
        }

        protected void raise_OnRecvSignal(string value0, string value1, long value2)
        {
            OnRecvSignal onRecvSignal = this.asx;
            if (onRecvSignal != null)
            {
                onRecvSignal(value0, value1, value2);
            }
        }

        public event OnGEMReqEnhancedPPSend OnGEMReqEnhancedPPSend
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.asy = (OnGEMReqEnhancedPPSend)Delegate.Combine(this.asy, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.asy = (OnGEMReqEnhancedPPSend)Delegate.Remove(this.asy, value); }
        }

        protected void raise_OnGEMReqEnhancedPPSend(long value0, string value1, string value2, long value3, string value4)
        {
            OnGEMReqEnhancedPPSend onGEMReqEnhancedPPSend = this.asy;
            if (onGEMReqEnhancedPPSend != null)
            {
                // Strings are passed as given. A null string reaches the handlers as null, and
                // this method does not check it.
                onGEMReqEnhancedPPSend(value0, value1, value2, value3, value4);
            }
        }

        /// <summary>
        /// This event and OnGEMReqEnhancedPPSend keep separate handler lists. Subscribing to one
        /// does not deliver the other.
        /// </summary>
        public event OnGEMRspEnhancedPPSend OnGEMRspEnhancedPPSend
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.asz = (OnGEMRspEnhancedPPSend)Delegate.Combine(this.asz, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.asz = (OnGEMRspEnhancedPPSend)Delegate.Remove(this.asz, value); }
        }

        protected void raise_OnGEMRspEnhancedPPSend(string value0, long value1)
        {
            OnGEMRspEnhancedPPSend onGEMRspEnhancedPPSend = this.asz;
            if (onGEMRspEnhancedPPSend != null)
            {
                onGEMRspEnhancedPPSend(value0, value1);
            }
        }

        public event OnGEMReqEnhancedPP OnGEMReqEnhancedPP
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.ata = (OnGEMReqEnhancedPP)Delegate.Combine(this.ata, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.ata = (OnGEMReqEnhancedPP)Delegate.Remove(this.ata, value); }
        }

        protected void raise_OnGEMReqEnhancedPP(long value0, string value1)
        {
            OnGEMReqEnhancedPP onGEMReqEnhancedPP = this.ata;
            if (onGEMReqEnhancedPP != null)
            {
                onGEMReqEnhancedPP(value0, value1);
            }
        }

        /// <summary>
        /// This event keeps its own handler list, separate from OnGEMReqEnhancedPP, even though the
        /// two share a name stem.
        /// </summary>
        public event OnGEMRspEnhancedPP OnGEMRspEnhancedPP
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.atb = (OnGEMRspEnhancedPP)Delegate.Combine(this.atb, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.atb = (OnGEMRspEnhancedPP)Delegate.Remove(this.atb, value); }
        }

        protected void raise_OnGEMRspEnhancedPP(long value0, string value1, string value2, long value3, string value4)
        {
            OnGEMRspEnhancedPP onGEMRspEnhancedPP = this.atb;
            if (onGEMRspEnhancedPP != null)
            {
                onGEMRspEnhancedPP(value0, value1, value2, value3, value4);
            }
        }

        public event OnGEMReqEnhancedPPList OnGEMReqEnhancedPPList
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.atc = (OnGEMReqEnhancedPPList)Delegate.Combine(this.atc, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.atc = (OnGEMReqEnhancedPPList)Delegate.Remove(this.atc, value); }
        }

        protected void raise_OnGEMReqEnhancedPPList(long value0)
        {
            OnGEMReqEnhancedPPList onGEMReqEnhancedPPList = this.atc;
            if (onGEMReqEnhancedPPList != null)
            {
                onGEMReqEnhancedPPList(value0);
            }
        }

        public event OnGEMReqEnhancedPPDelete OnGEMReqEnhancedPPDelete
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.atd = (OnGEMReqEnhancedPPDelete)Delegate.Combine(this.atd, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.atd = (OnGEMReqEnhancedPPDelete)Delegate.Remove(this.atd, value); }
        }

        protected void raise_OnGEMReqEnhancedPPDelete(long value0, long value1, string[] value2)
        {
            OnGEMReqEnhancedPPDelete onGEMReqEnhancedPPDelete = this.atd;
            if (onGEMReqEnhancedPPDelete != null)
            {
                // The array is passed by reference to each handler in turn, so handlers should not
                // change it if later subscribers rely on its contents.
                onGEMReqEnhancedPPDelete(value0, value1, value2);
            }
        }

        public event OnCMSAccessModeStateChanged OnCMSAccessModeStateChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.ate = (OnCMSAccessModeStateChanged)Delegate.Combine(this.ate, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.ate = (OnCMSAccessModeStateChanged)Delegate.Remove(this.ate, value); }
        }

        protected void raise_OnCMSAccessModeStateChanged(string value0, long value1)
        {
            OnCMSAccessModeStateChanged onCMSAccessModeStateChanged = this.ate;
            if (onCMSAccessModeStateChanged != null)
            {
                onCMSAccessModeStateChanged(value0, value1);
            }
        }

        public event OnCMSAssociationStateChanged OnCMSAssociationStateChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.atf = (OnCMSAssociationStateChanged)Delegate.Combine(this.atf, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.atf = (OnCMSAssociationStateChanged)Delegate.Remove(this.atf, value); }
        }

        protected void raise_OnCMSAssociationStateChanged(string value0, long value1)
        {
            OnCMSAssociationStateChanged onCMSAssociationStateChanged = this.atf;
            if (onCMSAssociationStateChanged != null)
            {
                onCMSAssociationStateChanged(value0, value1);
            }
        }

        public event OnCMSCancelAllCarrierOut OnCMSCancelAllCarrierOut
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.atg = (OnCMSCancelAllCarrierOut)Delegate.Combine(this.atg, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.atg = (OnCMSCancelAllCarrierOut)Delegate.Remove(this.atg, value); }
        }

        /// <summary>
        /// This is the only raise method here that takes no parameters. The snapshot and null check
        /// still apply.
        /// </summary>
        protected void raise_OnCMSCancelAllCarrierOut()
        {
            OnCMSCancelAllCarrierOut onCMSCancelAllCarrierOut = this.atg;
            if (onCMSCancelAllCarrierOut != null)
            {
                // This event carries no arguments, so a handler learns only that it was raised.
                onCMSCancelAllCarrierOut();
            }
        }

        public event OnCMSCarrierAccessStatusChanged OnCMSCarrierAccessStatusChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.ath = (OnCMSCarrierAccessStatusChanged)Delegate.Combine(this.ath, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.ath = (OnCMSCarrierAccessStatusChanged)Delegate.Remove(this.ath, value); }
        }

        protected void raise_OnCMSCarrierAccessStatusChanged(string value0, long value1, string value2)
        {
            OnCMSCarrierAccessStatusChanged onCMSCarrierAccessStatusChanged = this.ath;
            if (onCMSCarrierAccessStatusChanged != null)
            {
                onCMSCarrierAccessStatusChanged(value0, value1, value2);
            }
        }

        public event OnCMSCarrierDeleted OnCMSCarrierDeleted
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.ati = (OnCMSCarrierDeleted)Delegate.Combine(this.ati, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.ati = (OnCMSCarrierDeleted)Delegate.Remove(this.ati, value); }
        }

        protected void raise_OnCMSCarrierDeleted(string value0)
        {
            OnCMSCarrierDeleted onCMSCarrierDeleted = this.ati;
            if (onCMSCarrierDeleted != null)
            {
                onCMSCarrierDeleted(value0);
            }
        }

        public event OnCMSCarrierIDStatusChanged OnCMSCarrierIDStatusChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.atj = (OnCMSCarrierIDStatusChanged)Delegate.Combine(this.atj, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.atj = (OnCMSCarrierIDStatusChanged)Delegate.Remove(this.atj, value); }
        }

        protected void raise_OnCMSCarrierIDStatusChanged(string value0, long value1, string value2)
        {
            OnCMSCarrierIDStatusChanged onCMSCarrierIDStatusChanged = this.atj;
            if (onCMSCarrierIDStatusChanged != null)
            {
                onCMSCarrierIDStatusChanged(value0, value1, value2);
            }
        }

        public event OnCMSCarrierIDVerifyDisplay OnCMSCarrierIDVerifyDisplay
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.atk = (OnCMSCarrierIDVerifyDisplay)Delegate.Combine(this.atk, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.atk = (OnCMSCarrierIDVerifyDisplay)Delegate.Remove(this.atk, value); }
        }

        protected void raise_OnCMSCarrierIDVerifyDisplay(string value0, string value1, long value2, long value3)
        {
            OnCMSCarrierIDVerifyDisplay onCMSCarrierIDVerifyDisplay = this.atk;
            if (onCMSCarrierIDVerifyDisplay != null)
            {
                onCMSCarrierIDVerifyDisplay(value0, value1, value2, value3);
            }
        }

        public event OnCMSCarrierInStart OnCMSCarrierInStart
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.atl = (OnCMSCarrierInStart)Delegate.Combine(this.atl, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.atl = (OnCMSCarrierInStart)Delegate.Remove(this.atl, value); }
        }

        protected void raise_OnCMSCarrierInStart(string value0, string value1)
        {
            OnCMSCarrierInStart onCMSCarrierInStart = this.atl;
            if (onCMSCarrierInStart != null)
            {
                onCMSCarrierInStart(value0, value1);
            }
        }

        public event OnCMSCarrierReCreated OnCMSCarrierReCreated
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.atm = (OnCMSCarrierReCreated)Delegate.Combine(this.atm, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.atm = (OnCMSCarrierReCreated)Delegate.Remove(this.atm, value); }
        }

        protected void raise_OnCMSCarrierReCreated(string value0, string value1)
        {
            OnCMSCarrierReCreated onCMSCarrierReCreated = this.atm;
            if (onCMSCarrierReCreated != null)
            {
                onCMSCarrierReCreated(value0, value1);
            }
        }

        public event OnCMSCarrierVerifyFailed OnCMSCarrierVerifyFailed
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.atn = (OnCMSCarrierVerifyFailed)Delegate.Combine(this.atn, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.atn = (OnCMSCarrierVerifyFailed)Delegate.Remove(this.atn, value); }
        }

        protected void raise_OnCMSCarrierVerifyFailed(long value0, string value1, string value2, long value3)
        {
            OnCMSCarrierVerifyFailed onCMSCarrierVerifyFailed = this.atn;
            if (onCMSCarrierVerifyFailed != null)
            {
                onCMSCarrierVerifyFailed(value0, value1, value2, value3);
            }
        }

        public event OnCMSCarrierVerifySucceeded OnCMSCarrierVerifySucceeded
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.ato = (OnCMSCarrierVerifySucceeded)Delegate.Combine(this.ato, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.ato = (OnCMSCarrierVerifySucceeded)Delegate.Remove(this.ato, value); }
        }

        protected void raise_OnCMSCarrierVerifySucceeded(long value0, string value1, string value2, string value3, long value4, string[] value5, string[] value6, string value7)
        {
            OnCMSCarrierVerifySucceeded onCMSCarrierVerifySucceeded = this.ato;
            if (onCMSCarrierVerifySucceeded != null)
            {
                // Both arrays reach each handler as the same instances. Element changes made by an
                // earlier handler are visible to later ones.
                onCMSCarrierVerifySucceeded(value0, value1, value2, value3, value4, value5, value6, value7);
            }
        }

        public event OnCMSReqCancelCarrier OnCMSReqCancelCarrier
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.atp = (OnCMSReqCancelCarrier)Delegate.Combine(this.atp, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.atp = (OnCMSReqCancelCarrier)Delegate.Remove(this.atp, value); }
        }

        protected void raise_OnCMSReqCancelCarrier(long value0, string value1, string value2)
        {
            OnCMSReqCancelCarrier onCMSReqCancelCarrier = this.atp;
            if (onCMSReqCancelCarrier != null)
            {
                onCMSReqCancelCarrier(value0, value1, value2);
            }
        }

    }

}
