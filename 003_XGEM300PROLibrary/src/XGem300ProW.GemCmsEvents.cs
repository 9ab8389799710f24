/*
 * Publishes many public events on XGem300ProW, each kept in its own private delegate field and
 * paired with a protected raise_ method that fires it. Subscribers attach and detach through
 * custom add and remove accessors, which rebuild that field's multicast delegate while holding the
 * lock on the instance. A raise_ method reads the field once into a local, does nothing when no
 * handler is attached, and otherwise calls every attached handler in order on the calling thread,
 * passing its arguments through unchanged. Every event has a separate backing field, so subscriber
 * lists never mix; the only thing the accessors share is the instance lock.
 */
using System;
using System.Runtime.CompilerServices;

namespace XGEM300PRO.Library
{
    public partial class XGem300ProW
    {
        /// <summary>
        /// Custom accessors replace the compiler-generated ones so that the accessors write the
        /// delegate into the named m_ev field, which is the same field the matching raise_ method
        /// reads.
        /// </summary>
        public event OnGEMRspPPEx OnGEMRspPPEx
        {
            // Synchronized on an instance accessor locks on this, so every add and remove in this
            // class waits on one monitor; outside code that runs lock on the same instance also
            // blocks subscriptions until it releases.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.m_evGEMRspPPEx = (OnGEMRspPPEx)Delegate.Combine(this.m_evGEMRspPPEx, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.m_evGEMRspPPEx = (OnGEMRspPPEx)Delegate.Remove(this.m_evGEMRspPPEx, value); }
        }

        /// <summary>
        /// Protected, so only this class and its subclasses can fire the event; outside code can
        /// only subscribe and unsubscribe. The two strings go to each handler in the same
        /// positions.
        /// </summary>
        protected void raise_OnGEMRspPPEx(string value0, string value1)
        {
            // The field is read once into a local because another thread may run remove between
            // the null test and the call. The local keeps the list that was tested, so that remove
            // cannot turn the call into a null invocation.
            OnGEMRspPPEx onGEMRspPPEx = this.m_evGEMRspPPEx;
            // A null field means no handlers are attached, and raising then returns quietly
            // instead of throwing.
            if (onGEMRspPPEx != null)
            {
                // Invoking a multicast delegate calls the handlers one after another in the order
                // they were added, on this thread. If one handler throws, the handlers after it
                // are skipped, and the exception leaves this method because nothing here catches
                // it.
                onGEMRspPPEx(value0, value1);
            }
        }

        /// <summary>
        /// Subscribers to this event receive nothing raised on OnGEMRspPPFmt2 and the reverse, even
        /// though the argument lists are close, because each event has its own field.
        /// </summary>
        public event OnGEMRspPPFmt OnGEMRspPPFmt
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.m_evGEMRspPPFmt = (OnGEMRspPPFmt)Delegate.Combine(this.m_evGEMRspPPFmt, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.m_evGEMRspPPFmt = (OnGEMRspPPFmt)Delegate.Remove(this.m_evGEMRspPPFmt, value); }
        }

        /// <summary>
        /// The three arrays go to the handlers by reference, with no copying. If a handler writes
        /// into value4, value5 or value6, the handlers after it and the code that called raise see
        /// the change. value3 is passed as given, with no check against any array's length.
        /// </summary>
        protected void raise_OnGEMRspPPFmt(string value0, string value1, string value2, long value3, string[] value4, long[] value5, string[] value6)
        {
            // Because this local is taken before any handler runs, a handler attached by another
            // thread during the call is first run on the next raise, not this one.
            OnGEMRspPPFmt onGEMRspPPFmt = this.m_evGEMRspPPFmt;
            if (onGEMRspPPFmt != null)
            {
                onGEMRspPPFmt(value0, value1, value2, value3, value4, value5, value6);
            }
        }

        /// <summary>
        /// Accessors follow the same pattern as above, with m_evGEMRspPPFmt2 as the field under the
        /// shared instance lock.
        /// </summary>
        public event OnGEMRspPPFmt2 OnGEMRspPPFmt2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.m_evGEMRspPPFmt2 = (OnGEMRspPPFmt2)Delegate.Combine(this.m_evGEMRspPPFmt2, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.m_evGEMRspPPFmt2 = (OnGEMRspPPFmt2)Delegate.Remove(this.m_evGEMRspPPFmt2, value); }
        }

        /// <summary>
        /// Same argument order as raise_OnGEMRspPPFmt plus a fourth array, value7, which is also
        /// passed by reference and could be null; a null array goes to each handler unchanged.
        /// </summary>
        protected void raise_OnGEMRspPPFmt2(string value0, string value1, string value2, long value3, string[] value4, long[] value5, string[] value6, string[] value7)
        {
            // The local is named without the trailing 2 but reads m_evGEMRspPPFmt2, the field
            // belonging to this event.
            OnGEMRspPPFmt2 onGEMRspPPFmt = this.m_evGEMRspPPFmt2;
            if (onGEMRspPPFmt != null)
            {
                onGEMRspPPFmt(value0, value1, value2, value3, value4, value5, value6, value7);
            }
        }

        /// <summary>
        /// The delegate types differ even where parameter lists match. A delegate instance of one
        /// event's type therefore cannot be handed to another event's add, although the same method
        /// can be subscribed to both by method-group conversion.
        /// </summary>
        public event OnGEMRspPPFmtSend OnGEMRspPPFmtSend
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.m_evGEMRspPPFmtSend = (OnGEMRspPPFmtSend)Delegate.Combine(this.m_evGEMRspPPFmtSend, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.m_evGEMRspPPFmtSend = (OnGEMRspPPFmtSend)Delegate.Remove(this.m_evGEMRspPPFmtSend, value); }
        }

        /// <summary>
        /// One string and one long reach every handler in that order; the method attaches no
        /// meaning to either value.
        /// </summary>
        protected void raise_OnGEMRspPPFmtSend(string value0, long value1)
        {
            OnGEMRspPPFmtSend onGEMRspPPFmtSend = this.m_evGEMRspPPFmtSend;
            // When the last handler has been removed, the field holds null again and this check
            // makes the raise a no-op.
            if (onGEMRspPPFmtSend != null)
            {
                onGEMRspPPFmtSend(value0, value1);
            }
        }

        /// <summary>
        /// Accessor pair for m_evGEMRspPPFmtVerification; add and remove take the lock shared with
        /// the other events in this class.
        /// </summary>
        public event OnGEMRspPPFmtVerification OnGEMRspPPFmtVerification
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.m_evGEMRspPPFmtVerification = (OnGEMRspPPFmtVerification)Delegate.Combine(this.m_evGEMRspPPFmtVerification, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.m_evGEMRspPPFmtVerification = (OnGEMRspPPFmtVerification)Delegate.Remove(this.m_evGEMRspPPFmtVerification, value); }
        }

        /// <summary>
        /// Because the list is snapshotted first, a handler removed during this call, even by an
        /// earlier handler in the same list, still runs once before the removal takes effect.
        /// </summary>
        protected void raise_OnGEMRspPPFmtVerification(string value0, long value1)
        {
            OnGEMRspPPFmtVerification onGEMRspPPFmtVerification = this.m_evGEMRspPPFmtVerification;
            if (onGEMRspPPFmtVerification != null)
            {
                onGEMRspPPFmtVerification(value0, value1);
            }
        }

        /// <summary>
        /// Adding the same handler twice attaches it twice. Each raise_OnGEMRspPPLoadInquire call
        /// then runs it twice, and one remove takes off only one of the copies.
        /// </summary>
        public event OnGEMRspPPLoadInquire OnGEMRspPPLoadInquire
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.m_evGEMRspPPLoadInquire = (OnGEMRspPPLoadInquire)Delegate.Combine(this.m_evGEMRspPPLoadInquire, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.m_evGEMRspPPLoadInquire = (OnGEMRspPPLoadInquire)Delegate.Remove(this.m_evGEMRspPPLoadInquire, value); }
        }

        /// <summary>
        /// Nothing here checks or limits value1, so every long value, including negatives and zero,
        /// reaches the handlers as given.
        /// </summary>
        protected void raise_OnGEMRspPPLoadInquire(string value0, long value1)
        {
            OnGEMRspPPLoadInquire onGEMRspPPLoadInquire = this.m_evGEMRspPPLoadInquire;
            if (onGEMRspPPLoadInquire != null)
            {
                onGEMRspPPLoadInquire(value0, value1);
            }
        }

        /// <summary>
        /// Uses the same add and remove pattern, with m_evGEMRspPPSend as the backing field.
        /// </summary>
        public event OnGEMRspPPSend OnGEMRspPPSend
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.m_evGEMRspPPSend = (OnGEMRspPPSend)Delegate.Combine(this.m_evGEMRspPPSend, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.m_evGEMRspPPSend = (OnGEMRspPPSend)Delegate.Remove(this.m_evGEMRspPPSend, value); }
        }

        /// <summary>
        /// Arguments go through in declared order. Handlers run synchronously, so a slow handler
        /// delays this method's return.
        /// </summary>
        protected void raise_OnGEMRspPPSend(string value0, long value1)
        {
            OnGEMRspPPSend onGEMRspPPSend = this.m_evGEMRspPPSend;
            if (onGEMRspPPSend != null)
            {
                onGEMRspPPSend(value0, value1);
            }
        }

        /// <summary>
        /// Backing field m_evGEMRspPPSendEx is separate from m_evGEMRspPPSend, so the two events
        /// keep separate subscriber lists.
        /// </summary>
        public event OnGEMRspPPSendEx OnGEMRspPPSendEx
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.m_evGEMRspPPSendEx = (OnGEMRspPPSendEx)Delegate.Combine(this.m_evGEMRspPPSendEx, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.m_evGEMRspPPSendEx = (OnGEMRspPPSendEx)Delegate.Remove(this.m_evGEMRspPPSendEx, value); }
        }

        /// <summary>
        /// Two strings then a long. A null string goes to each handler as it is, with no
        /// replacement or check.
        /// </summary>
        protected void raise_OnGEMRspPPSendEx(string value0, string value1, long value2)
        {
            OnGEMRspPPSendEx onGEMRspPPSendEx = this.m_evGEMRspPPSendEx;
            if (onGEMRspPPSendEx != null)
            {
                onGEMRspPPSendEx(value0, value1, value2);
            }
        }

        /// <summary>
        /// Accessor pair for m_evGEMSecondaryMsgReceived, serialized on the instance lock.
        /// </summary>
        public event OnGEMSecondaryMsgReceived OnGEMSecondaryMsgReceived
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.m_evGEMSecondaryMsgReceived = (OnGEMSecondaryMsgReceived)Delegate.Combine(this.m_evGEMSecondaryMsgReceived, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.m_evGEMSecondaryMsgReceived = (OnGEMSecondaryMsgReceived)Delegate.Remove(this.m_evGEMSecondaryMsgReceived, value); }
        }

        /// <summary>
        /// Three longs come first, then three strings. Because the first three share one type, the
        /// compiler cannot catch swapped long arguments at a call site, so their order must match
        /// what handlers expect.
        /// </summary>
        protected void raise_OnGEMSecondaryMsgReceived(long value0, long value1, long value2, string value3, string value4, string value5)
        {
            OnGEMSecondaryMsgReceived onGEMSecondaryMsgReceived = this.m_evGEMSecondaryMsgReceived;
            if (onGEMSecondaryMsgReceived != null)
            {
                onGEMSecondaryMsgReceived(value0, value1, value2, value3, value4, value5);
            }
        }

        /// <summary>
        /// Accessors store into m_evGEMSpoolStateChanged; a remove of a handler that was never
        /// added has no effect.
        /// </summary>
        public event OnGEMSpoolStateChanged OnGEMSpoolStateChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.m_evGEMSpoolStateChanged = (OnGEMSpoolStateChanged)Delegate.Combine(this.m_evGEMSpoolStateChanged, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.m_evGEMSpoolStateChanged = (OnGEMSpoolStateChanged)Delegate.Remove(this.m_evGEMSpoolStateChanged, value); }
        }

        /// <summary>
        /// Eight arguments: three longs, a string, then four more longs. Any call to this raise_
        /// method has to keep that order, since only the string position is checked by type.
        /// </summary>
        protected void raise_OnGEMSpoolStateChanged(long value0, long value1, long value2, string value3, long value4, long value5, long value6, long value7)
        {
            OnGEMSpoolStateChanged onGEMSpoolStateChanged = this.m_evGEMSpoolStateChanged;
            if (onGEMSpoolStateChanged != null)
            {
                onGEMSpoolStateChanged(value0, value1, value2, value3, value4, value5, value6, value7);
            }
        }

        /// <summary>
        /// Accessor pair for m_evGEMTerminalMessage under the instance lock.
        /// </summary>
        public event OnGEMTerminalMessage OnGEMTerminalMessage
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.m_evGEMTerminalMessage = (OnGEMTerminalMessage)Delegate.Combine(this.m_evGEMTerminalMessage, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.m_evGEMTerminalMessage = (OnGEMTerminalMessage)Delegate.Remove(this.m_evGEMTerminalMessage, value); }
        }

        /// <summary>
        /// Takes a long followed by a string, the reverse of the string-then-long order used by
        /// several events above.
        /// </summary>
        protected void raise_OnGEMTerminalMessage(long value0, string value1)
        {
            OnGEMTerminalMessage onGEMTerminalMessage = this.m_evGEMTerminalMessage;
            if (onGEMTerminalMessage != null)
            {
                onGEMTerminalMessage(value0, value1);
            }
        }

        /// <summary>
        /// Accessors maintain m_evGEMTerminalMultiMessage; handlers attached here are separate from
        /// those on OnGEMTerminalMessage.
        /// </summary>
        public event OnGEMTerminalMultiMessage OnGEMTerminalMultiMessage
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.m_evGEMTerminalMultiMessage = (OnGEMTerminalMultiMessage)Delegate.Combine(this.m_evGEMTerminalMultiMessage, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.m_evGEMTerminalMultiMessage = (OnGEMTerminalMultiMessage)Delegate.Remove(this.m_evGEMTerminalMultiMessage, value); }
        }

        /// <summary>
        /// value2 is a string array passed by reference. Its length is not compared with value0 or
        /// value1, and a null array goes to the handlers unchanged.
        /// </summary>
        protected void raise_OnGEMTerminalMultiMessage(long value0, long value1, string[] value2)
        {
            OnGEMTerminalMultiMessage onGEMTerminalMultiMessage = this.m_evGEMTerminalMultiMessage;
            if (onGEMTerminalMultiMessage != null)
            {
                onGEMTerminalMultiMessage(value0, value1, value2);
            }
        }

        /// <summary>
        /// Accessor pair for m_evSECSMessageReceived.
        /// </summary>
        public event OnSECSMessageReceived OnSECSMessageReceived
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.m_evSECSMessageReceived = (OnSECSMessageReceived)Delegate.Combine(this.m_evSECSMessageReceived, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.m_evSECSMessageReceived = (OnSECSMessageReceived)Delegate.Remove(this.m_evSECSMessageReceived, value); }
        }

        /// <summary>
        /// All four parameters are long, so an argument in the wrong position still compiles. Each
        /// handler gets the values in exactly the positions the raise_ caller chose.
        /// </summary>
        protected void raise_OnSECSMessageReceived(long value0, long value1, long value2, long value3)
        {
            OnSECSMessageReceived onSECSMessageReceived = this.m_evSECSMessageReceived;
            if (onSECSMessageReceived != null)
            {
                onSECSMessageReceived(value0, value1, value2, value3);
            }
        }

        /// <summary>
        /// Accessors write m_evXGEMStateEvent under the same lock as every other event here.
        /// </summary>
        public event OnXGEMStateEvent OnXGEMStateEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.m_evXGEMStateEvent = (OnXGEMStateEvent)Delegate.Combine(this.m_evXGEMStateEvent, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.m_evXGEMStateEvent = (OnXGEMStateEvent)Delegate.Remove(this.m_evXGEMStateEvent, value); }
        }

        /// <summary>
        /// Single long argument, delivered unchanged to each attached handler.
        /// </summary>
        protected void raise_OnXGEMStateEvent(long value0)
        {
            OnXGEMStateEvent onXGEMStateEvent = this.m_evXGEMStateEvent;
            if (onXGEMStateEvent != null)
            {
                onXGEMStateEvent(value0);
            }
        }

        /// <summary>
        /// Accessor pair for m_evGEMReportedEvent2.
        /// </summary>
        public event OnGEMReportedEvent2 OnGEMReportedEvent2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.m_evGEMReportedEvent2 = (OnGEMReportedEvent2)Delegate.Combine(this.m_evGEMReportedEvent2, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.m_evGEMReportedEvent2 = (OnGEMReportedEvent2)Delegate.Remove(this.m_evGEMReportedEvent2, value); }
        }

        protected void raise_OnGEMReportedEvent2(long value0, long value1)
        {
            // The local lacks the 2 suffix but holds m_evGEMReportedEvent2, the field belonging to
            // this event.
            OnGEMReportedEvent2 onGEMReportedEvent = this.m_evGEMReportedEvent2;
            if (onGEMReportedEvent != null)
            {
                onGEMReportedEvent(value0, value1);
            }
        }

        /// <summary>
        /// Accessors manage m_evRecvSignal with the same combine and remove rules.
        /// </summary>
        public event OnRecvSignal OnRecvSignal
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.m_evRecvSignal = (OnRecvSignal)Delegate.Combine(this.m_evRecvSignal, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.m_evRecvSignal = (OnRecvSignal)Delegate.Remove(this.m_evRecvSignal, value); }
        }

        /// <summary>
        /// Two strings and a long, passed through in order with no checking.
        /// </summary>
        protected void raise_OnRecvSignal(string value0, string value1, long value2)
        {
            OnRecvSignal onRecvSignal = this.m_evRecvSignal;
            if (onRecvSignal != null)
            {
                onRecvSignal(value0, value1, value2);
            }
        }

        /// <summary>
        /// Accessor pair for m_evGEMReqEnhancedPPSend.
        /// </summary>
        public event OnGEMReqEnhancedPPSend OnGEMReqEnhancedPPSend
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.m_evGEMReqEnhancedPPSend = (OnGEMReqEnhancedPPSend)Delegate.Combine(this.m_evGEMReqEnhancedPPSend, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.m_evGEMReqEnhancedPPSend = (OnGEMReqEnhancedPPSend)Delegate.Remove(this.m_evGEMReqEnhancedPPSend, value); }
        }

        /// <summary>
        /// Parameters run long, string, string, long, string, the same shape as
        /// raise_OnGEMRspEnhancedPP. Each still reaches only its own event's handlers.
        /// </summary>
        protected void raise_OnGEMReqEnhancedPPSend(long value0, string value1, string value2, long value3, string value4)
        {
            OnGEMReqEnhancedPPSend onGEMReqEnhancedPPSend = this.m_evGEMReqEnhancedPPSend;
            if (onGEMReqEnhancedPPSend != null)
            {
                onGEMReqEnhancedPPSend(value0, value1, value2, value3, value4);
            }
        }

        /// <summary>
        /// Accessors write m_evGEMRspEnhancedPPSend, which is separate from the request-named field
        /// above.
        /// </summary>
        public event OnGEMRspEnhancedPPSend OnGEMRspEnhancedPPSend
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.m_evGEMRspEnhancedPPSend = (OnGEMRspEnhancedPPSend)Delegate.Combine(this.m_evGEMRspEnhancedPPSend, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.m_evGEMRspEnhancedPPSend = (OnGEMRspEnhancedPPSend)Delegate.Remove(this.m_evGEMRspEnhancedPPSend, value); }
        }

        /// <summary>
        /// String then long, passed through unchanged.
        /// </summary>
        protected void raise_OnGEMRspEnhancedPPSend(string value0, long value1)
        {
            OnGEMRspEnhancedPPSend onGEMRspEnhancedPPSend = this.m_evGEMRspEnhancedPPSend;
            if (onGEMRspEnhancedPPSend != null)
            {
                onGEMRspEnhancedPPSend(value0, value1);
            }
        }

        /// <summary>
        /// Accessor pair for m_evGEMReqEnhancedPP.
        /// </summary>
        public event OnGEMReqEnhancedPP OnGEMReqEnhancedPP
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.m_evGEMReqEnhancedPP = (OnGEMReqEnhancedPP)Delegate.Combine(this.m_evGEMReqEnhancedPP, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.m_evGEMReqEnhancedPP = (OnGEMReqEnhancedPP)Delegate.Remove(this.m_evGEMReqEnhancedPP, value); }
        }

        /// <summary>
        /// Takes a long then a string. Any exception from a handler goes straight back to the code
        /// that called this raise_ method.
        /// </summary>
        protected void raise_OnGEMReqEnhancedPP(long value0, string value1)
        {
            OnGEMReqEnhancedPP onGEMReqEnhancedPP = this.m_evGEMReqEnhancedPP;
            if (onGEMReqEnhancedPP != null)
            {
                onGEMReqEnhancedPP(value0, value1);
            }
        }

        /// <summary>
        /// Accessors maintain m_evGEMRspEnhancedPP under the shared lock.
        /// </summary>
        public event OnGEMRspEnhancedPP OnGEMRspEnhancedPP
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.m_evGEMRspEnhancedPP = (OnGEMRspEnhancedPP)Delegate.Combine(this.m_evGEMRspEnhancedPP, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.m_evGEMRspEnhancedPP = (OnGEMRspEnhancedPP)Delegate.Remove(this.m_evGEMRspEnhancedPP, value); }
        }

        /// <summary>
        /// Five arguments in the same type order as raise_OnGEMReqEnhancedPPSend. Keeping positions
        /// aligned with handler signatures is up to the caller.
        /// </summary>
        protected void raise_OnGEMRspEnhancedPP(long value0, string value1, string value2, long value3, string value4)
        {
            OnGEMRspEnhancedPP onGEMRspEnhancedPP = this.m_evGEMRspEnhancedPP;
            if (onGEMRspEnhancedPP != null)
            {
                onGEMRspEnhancedPP(value0, value1, value2, value3, value4);
            }
        }

        /// <summary>
        /// Accessor pair for m_evGEMReqEnhancedPPList.
        /// </summary>
        public event OnGEMReqEnhancedPPList OnGEMReqEnhancedPPList
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.m_evGEMReqEnhancedPPList = (OnGEMReqEnhancedPPList)Delegate.Combine(this.m_evGEMReqEnhancedPPList, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.m_evGEMReqEnhancedPPList = (OnGEMReqEnhancedPPList)Delegate.Remove(this.m_evGEMReqEnhancedPPList, value); }
        }

        /// <summary>
        /// Passes a single long. The event carries no list data itself; handlers get only value0.
        /// </summary>
        protected void raise_OnGEMReqEnhancedPPList(long value0)
        {
            OnGEMReqEnhancedPPList onGEMReqEnhancedPPList = this.m_evGEMReqEnhancedPPList;
            if (onGEMReqEnhancedPPList != null)
            {
                onGEMReqEnhancedPPList(value0);
            }
        }

        /// <summary>
        /// Accessors manage m_evGEMReqEnhancedPPDelete.
        /// </summary>
        public event OnGEMReqEnhancedPPDelete OnGEMReqEnhancedPPDelete
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.m_evGEMReqEnhancedPPDelete = (OnGEMReqEnhancedPPDelete)Delegate.Combine(this.m_evGEMReqEnhancedPPDelete, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.m_evGEMReqEnhancedPPDelete = (OnGEMReqEnhancedPPDelete)Delegate.Remove(this.m_evGEMReqEnhancedPPDelete, value); }
        }

        /// <summary>
        /// The string array value2 is shared by reference among all handlers in the list. Its
        /// length is not tied to value0 or value1, and null passes through.
        /// </summary>
        protected void raise_OnGEMReqEnhancedPPDelete(long value0, long value1, string[] value2)
        {
            OnGEMReqEnhancedPPDelete onGEMReqEnhancedPPDelete = this.m_evGEMReqEnhancedPPDelete;
            if (onGEMReqEnhancedPPDelete != null)
            {
                onGEMReqEnhancedPPDelete(value0, value1, value2);
            }
        }

        /// <summary>
        /// Accessor pair for m_evCMSAccessModeStateChanged; this and the events below take the same
        /// instance lock as the ones above.
        /// </summary>
        public event OnCMSAccessModeStateChanged OnCMSAccessModeStateChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.m_evCMSAccessModeStateChanged = (OnCMSAccessModeStateChanged)Delegate.Combine(this.m_evCMSAccessModeStateChanged, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.m_evCMSAccessModeStateChanged = (OnCMSAccessModeStateChanged)Delegate.Remove(this.m_evCMSAccessModeStateChanged, value); }
        }

        /// <summary>
        /// String then long, delivered to handlers unchanged.
        /// </summary>
        protected void raise_OnCMSAccessModeStateChanged(string value0, long value1)
        {
            OnCMSAccessModeStateChanged onCMSAccessModeStateChanged = this.m_evCMSAccessModeStateChanged;
            if (onCMSAccessModeStateChanged != null)
            {
                onCMSAccessModeStateChanged(value0, value1);
            }
        }

        /// <summary>
        /// Accessors write m_evCMSAssociationStateChanged.
        /// </summary>
        public event OnCMSAssociationStateChanged OnCMSAssociationStateChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.m_evCMSAssociationStateChanged = (OnCMSAssociationStateChanged)Delegate.Combine(this.m_evCMSAssociationStateChanged, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.m_evCMSAssociationStateChanged = (OnCMSAssociationStateChanged)Delegate.Remove(this.m_evCMSAssociationStateChanged, value); }
        }

        /// <summary>
        /// Same string-then-long shape as raise_OnCMSAccessModeStateChanged, but it fires a
        /// separate handler list.
        /// </summary>
        protected void raise_OnCMSAssociationStateChanged(string value0, long value1)
        {
            OnCMSAssociationStateChanged onCMSAssociationStateChanged = this.m_evCMSAssociationStateChanged;
            if (onCMSAssociationStateChanged != null)
            {
                onCMSAssociationStateChanged(value0, value1);
            }
        }

        /// <summary>
        /// Accessor pair for m_evCMSCancelAllCarrierOut.
        /// </summary>
        public event OnCMSCancelAllCarrierOut OnCMSCancelAllCarrierOut
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.m_evCMSCancelAllCarrierOut = (OnCMSCancelAllCarrierOut)Delegate.Combine(this.m_evCMSCancelAllCarrierOut, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.m_evCMSCancelAllCarrierOut = (OnCMSCancelAllCarrierOut)Delegate.Remove(this.m_evCMSCancelAllCarrierOut, value); }
        }

        /// <summary>
        /// Carries no arguments, so a handler learns only that the event fired. Any state it needs
        /// has to come from somewhere other than this call.
        /// </summary>
        protected void raise_OnCMSCancelAllCarrierOut()
        {
            OnCMSCancelAllCarrierOut onCMSCancelAllCarrierOut = this.m_evCMSCancelAllCarrierOut;
            if (onCMSCancelAllCarrierOut != null)
            {
                onCMSCancelAllCarrierOut();
            }
        }

        /// <summary>
        /// Accessors manage m_evCMSCarrierAccessStatusChanged.
        /// </summary>
        public event OnCMSCarrierAccessStatusChanged OnCMSCarrierAccessStatusChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.m_evCMSCarrierAccessStatusChanged = (OnCMSCarrierAccessStatusChanged)Delegate.Combine(this.m_evCMSCarrierAccessStatusChanged, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.m_evCMSCarrierAccessStatusChanged = (OnCMSCarrierAccessStatusChanged)Delegate.Remove(this.m_evCMSCarrierAccessStatusChanged, value); }
        }

        /// <summary>
        /// String, long, string, in that order. The two strings can be swapped without a compile
        /// error.
        /// </summary>
        protected void raise_OnCMSCarrierAccessStatusChanged(string value0, long value1, string value2)
        {
            OnCMSCarrierAccessStatusChanged onCMSCarrierAccessStatusChanged = this.m_evCMSCarrierAccessStatusChanged;
            if (onCMSCarrierAccessStatusChanged != null)
            {
                onCMSCarrierAccessStatusChanged(value0, value1, value2);
            }
        }

        /// <summary>
        /// Accessor pair for m_evCMSCarrierDeleted.
        /// </summary>
        public event OnCMSCarrierDeleted OnCMSCarrierDeleted
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.m_evCMSCarrierDeleted = (OnCMSCarrierDeleted)Delegate.Combine(this.m_evCMSCarrierDeleted, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.m_evCMSCarrierDeleted = (OnCMSCarrierDeleted)Delegate.Remove(this.m_evCMSCarrierDeleted, value); }
        }

        /// <summary>
        /// Single string argument; null is not rejected here.
        /// </summary>
        protected void raise_OnCMSCarrierDeleted(string value0)
        {
            OnCMSCarrierDeleted onCMSCarrierDeleted = this.m_evCMSCarrierDeleted;
            if (onCMSCarrierDeleted != null)
            {
                onCMSCarrierDeleted(value0);
            }
        }

        /// <summary>
        /// Accessors write m_evCMSCarrierIDStatusChanged.
        /// </summary>
        public event OnCMSCarrierIDStatusChanged OnCMSCarrierIDStatusChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.m_evCMSCarrierIDStatusChanged = (OnCMSCarrierIDStatusChanged)Delegate.Combine(this.m_evCMSCarrierIDStatusChanged, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.m_evCMSCarrierIDStatusChanged = (OnCMSCarrierIDStatusChanged)Delegate.Remove(this.m_evCMSCarrierIDStatusChanged, value); }
        }

        /// <summary>
        /// Same string, long, string shape as raise_OnCMSCarrierAccessStatusChanged, with its own
        /// subscriber list.
        /// </summary>
        protected void raise_OnCMSCarrierIDStatusChanged(string value0, long value1, string value2)
        {
            OnCMSCarrierIDStatusChanged onCMSCarrierIDStatusChanged = this.m_evCMSCarrierIDStatusChanged;
            if (onCMSCarrierIDStatusChanged != null)
            {
                onCMSCarrierIDStatusChanged(value0, value1, value2);
            }
        }

        /// <summary>
        /// Accessor pair for m_evCMSCarrierIDVerifyDisplay.
        /// </summary>
        public event OnCMSCarrierIDVerifyDisplay OnCMSCarrierIDVerifyDisplay
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.m_evCMSCarrierIDVerifyDisplay = (OnCMSCarrierIDVerifyDisplay)Delegate.Combine(this.m_evCMSCarrierIDVerifyDisplay, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.m_evCMSCarrierIDVerifyDisplay = (OnCMSCarrierIDVerifyDisplay)Delegate.Remove(this.m_evCMSCarrierIDVerifyDisplay, value); }
        }

        /// <summary>
        /// Two strings then two longs. The longs share a type, so their order is not checked by the
        /// compiler.
        /// </summary>
        protected void raise_OnCMSCarrierIDVerifyDisplay(string value0, string value1, long value2, long value3)
        {
            OnCMSCarrierIDVerifyDisplay onCMSCarrierIDVerifyDisplay = this.m_evCMSCarrierIDVerifyDisplay;
            if (onCMSCarrierIDVerifyDisplay != null)
            {
                onCMSCarrierIDVerifyDisplay(value0, value1, value2, value3);
            }
        }

        /// <summary>
        /// Accessors manage m_evCMSCarrierInStart.
        /// </summary>
        public event OnCMSCarrierInStart OnCMSCarrierInStart
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.m_evCMSCarrierInStart = (OnCMSCarrierInStart)Delegate.Combine(this.m_evCMSCarrierInStart, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.m_evCMSCarrierInStart = (OnCMSCarrierInStart)Delegate.Remove(this.m_evCMSCarrierInStart, value); }
        }

        /// <summary>
        /// Two strings passed in order, unchanged.
        /// </summary>
        protected void raise_OnCMSCarrierInStart(string value0, string value1)
        {
            OnCMSCarrierInStart onCMSCarrierInStart = this.m_evCMSCarrierInStart;
            if (onCMSCarrierInStart != null)
            {
                onCMSCarrierInStart(value0, value1);
            }
        }

        /// <summary>
        /// Accessor pair for m_evCMSCarrierReCreated.
        /// </summary>
        public event OnCMSCarrierReCreated OnCMSCarrierReCreated
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.m_evCMSCarrierReCreated = (OnCMSCarrierReCreated)Delegate.Combine(this.m_evCMSCarrierReCreated, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.m_evCMSCarrierReCreated = (OnCMSCarrierReCreated)Delegate.Remove(this.m_evCMSCarrierReCreated, value); }
        }

        /// <summary>
        /// Two strings, like raise_OnCMSCarrierInStart, but routed to a separate set of handlers.
        /// </summary>
        protected void raise_OnCMSCarrierReCreated(string value0, string value1)
        {
            OnCMSCarrierReCreated onCMSCarrierReCreated = this.m_evCMSCarrierReCreated;
            if (onCMSCarrierReCreated != null)
            {
                onCMSCarrierReCreated(value0, value1);
            }
        }

        /// <summary>
        /// Accessors write m_evCMSCarrierVerifyFailed.
        /// </summary>
        public event OnCMSCarrierVerifyFailed OnCMSCarrierVerifyFailed
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.m_evCMSCarrierVerifyFailed = (OnCMSCarrierVerifyFailed)Delegate.Combine(this.m_evCMSCarrierVerifyFailed, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.m_evCMSCarrierVerifyFailed = (OnCMSCarrierVerifyFailed)Delegate.Remove(this.m_evCMSCarrierVerifyFailed, value); }
        }

        /// <summary>
        /// Long, string, string, long, passed through with no checks.
        /// </summary>
        protected void raise_OnCMSCarrierVerifyFailed(long value0, string value1, string value2, long value3)
        {
            OnCMSCarrierVerifyFailed onCMSCarrierVerifyFailed = this.m_evCMSCarrierVerifyFailed;
            if (onCMSCarrierVerifyFailed != null)
            {
                onCMSCarrierVerifyFailed(value0, value1, value2, value3);
            }
        }

        /// <summary>
        /// Accessor pair for m_evCMSCarrierVerifySucceeded; it is separate from the failure event,
        /// so a handler must subscribe to each one it wants.
        /// </summary>
        public event OnCMSCarrierVerifySucceeded OnCMSCarrierVerifySucceeded
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.m_evCMSCarrierVerifySucceeded = (OnCMSCarrierVerifySucceeded)Delegate.Combine(this.m_evCMSCarrierVerifySucceeded, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.m_evCMSCarrierVerifySucceeded = (OnCMSCarrierVerifySucceeded)Delegate.Remove(this.m_evCMSCarrierVerifySucceeded, value); }
        }

        /// <summary>
        /// Eight arguments, including two string arrays at value5 and value6. Both are shared by
        /// reference with every handler, and value4 is not checked against either array's length.
        /// </summary>
        protected void raise_OnCMSCarrierVerifySucceeded(long value0, string value1, string value2, string value3, long value4, string[] value5, string[] value6, string value7)
        {
            OnCMSCarrierVerifySucceeded onCMSCarrierVerifySucceeded = this.m_evCMSCarrierVerifySucceeded;
            if (onCMSCarrierVerifySucceeded != null)
            {
                onCMSCarrierVerifySucceeded(value0, value1, value2, value3, value4, value5, value6, value7);
            }
        }

        /// <summary>
        /// Accessors manage m_evCMSReqCancelCarrier under the instance lock, like every other event
        /// in this class.
        /// </summary>
        public event OnCMSReqCancelCarrier OnCMSReqCancelCarrier
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.m_evCMSReqCancelCarrier = (OnCMSReqCancelCarrier)Delegate.Combine(this.m_evCMSReqCancelCarrier, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.m_evCMSReqCancelCarrier = (OnCMSReqCancelCarrier)Delegate.Remove(this.m_evCMSReqCancelCarrier, value); }
        }

        /// <summary>
        /// Long then two strings. As with every raise_ method here, handlers run synchronously, and
        /// an exception from one of them skips the rest.
        /// </summary>
        protected void raise_OnCMSReqCancelCarrier(long value0, string value1, string value2)
        {
            OnCMSReqCancelCarrier onCMSReqCancelCarrier = this.m_evCMSReqCancelCarrier;
            if (onCMSReqCancelCarrier != null)
            {
                onCMSReqCancelCarrier(value0, value1, value2);
            }
        }

    }

}
