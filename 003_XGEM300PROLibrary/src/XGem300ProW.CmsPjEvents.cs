/*
 * Publishes a set of OnCMS… and OnPJ… notifications as .NET events on the partial class
 * XGem300ProW, each backed by its own m_ev… delegate field. Subscribers attach through custom add
 * and remove accessors, which rebuild that field with Delegate.Combine or Delegate.Remove while
 * holding a lock on the instance, so concurrent subscriptions cannot overwrite each other. Code in
 * the class fires a notification by calling the matching protected raise_ method. That method
 * snapshots the field and invokes the attached handlers synchronously on the calling thread,
 * passing the arguments straight through. No event here adds logic of its own; what the arguments
 * mean and when they are raised is decided by the callers of the raise_ methods.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace XGEM300PRO.Library
{
    public partial class XGem300ProW
    {
		/// <summary>
		/// Custom accessors replace a field-like event so that raise_OnCMSReqCancelCarrierAtPort
		/// can read m_evCMSReqCancelCarrierAtPort directly, while outside code can only add or
		/// remove handlers and can never invoke or clear the list.
		/// </summary>
		public event OnCMSReqCancelCarrierAtPort OnCMSReqCancelCarrierAtPort
		{
			// Synchronized on an instance accessor locks the whole XGem300ProW object, so add and
			// remove on this and every other event in the class are serialized with each other and
			// with any code that locks the same instance; without it, two threads could both read
			// the old list and one Combine result would be lost.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_evCMSReqCancelCarrierAtPort = (OnCMSReqCancelCarrierAtPort)Delegate.Combine(m_evCMSReqCancelCarrierAtPort, value); }
			// Delegate.Remove drops only the last occurrence of the handler: subscribing A, B, A
			// gives the list [A, B, A], and one removal of A leaves [A, B]. Removing a handler
			// that was never added leaves the list unchanged, and removing the only remaining
			// handler sets the field to null.
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_evCMSReqCancelCarrierAtPort = (OnCMSReqCancelCarrierAtPort)Delegate.Remove(m_evCMSReqCancelCarrierAtPort, value); }
		}
		/// <summary>
		/// Protected, so only this class or a derived class can fire the notification; both
		/// arguments reach the handlers unchanged and nothing is returned to the caller.
		/// </summary>
		protected void raise_OnCMSReqCancelCarrierAtPort(long value0, string value1)
		{
			// Reading the field once into a local means a concurrent remove that empties the list
			// between the null test and the call cannot cause a NullReferenceException; the
			// snapshot still runs the handlers that were attached when it was read, even one
			// removed a moment later.
			OnCMSReqCancelCarrierAtPort h = m_evCMSReqCancelCarrierAtPort;
			// Null means there are no subscribers, either initially or after every handler was
			// removed, and then the notification is simply dropped.
			if (h != null) {
				// Handlers run in subscription order on the raising thread; if one throws, the
				// handlers after it are skipped and the exception propagates to the caller of
				// raise_.
				h(value0, value1);
			}

		}

		public event OnCMSReqCancelCarrierOut OnCMSReqCancelCarrierOut
		{
			// Adding a null handler changes nothing because Delegate.Combine(existing, null)
			// returns existing; Combine(null, value) returns value, which is how the first
			// subscriber fills the empty field.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_evCMSReqCancelCarrierOut = (OnCMSReqCancelCarrierOut)Delegate.Combine(m_evCMSReqCancelCarrierOut, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_evCMSReqCancelCarrierOut = (OnCMSReqCancelCarrierOut)Delegate.Remove(m_evCMSReqCancelCarrierOut, value); }
		}
		/// <summary>
		/// Unlike the accessors, the raise_ methods take no lock, so a raise running alongside an
		/// add may see the list from just before or just after it; delegates are immutable, so the
		/// snapshot itself never changes while it is being invoked.
		/// </summary>
		protected void raise_OnCMSReqCancelCarrierOut(long value0, string value1)
		{
			OnCMSReqCancelCarrierOut h = m_evCMSReqCancelCarrierOut;
			if (h != null) {
				h(value0, value1);
			}

		}

		/// <summary>
		/// OnCMSReqCarrierIn, OnCMSReqCarrierOut and OnCMSReqCarrierRelease share the (long,
		/// string, string) shape but keep separate backing fields, so a handler attached to one
		/// never receives the others' notifications.
		/// </summary>
		public event OnCMSReqCarrierIn OnCMSReqCarrierIn
		{
			// The cast back to OnCMSReqCarrierIn is needed because Delegate.Combine returns the
			// base Delegate type; Combine builds a new delegate, and the list that was read before
			// is not modified.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_evCMSReqCarrierIn = (OnCMSReqCarrierIn)Delegate.Combine(m_evCMSReqCarrierIn, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_evCMSReqCarrierIn = (OnCMSReqCarrierIn)Delegate.Remove(m_evCMSReqCarrierIn, value); }
		}
		protected void raise_OnCMSReqCarrierIn(long value0, string value1, string value2)
		{
			OnCMSReqCarrierIn h = m_evCMSReqCarrierIn;
			if (h != null) {
				// A handler subscribed twice is called twice per raise, once for each occurrence
				// in the invocation list.
				h(value0, value1, value2);
			}

		}

		public event OnCMSReqCarrierOut OnCMSReqCarrierOut
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_evCMSReqCarrierOut = (OnCMSReqCarrierOut)Delegate.Combine(m_evCMSReqCarrierOut, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_evCMSReqCarrierOut = (OnCMSReqCarrierOut)Delegate.Remove(m_evCMSReqCarrierOut, value); }
		}
		protected void raise_OnCMSReqCarrierOut(long value0, string value1, string value2)
		{
			OnCMSReqCarrierOut h = m_evCMSReqCarrierOut;
			if (h != null) {
				h(value0, value1, value2);
			}

		}

		public event OnCMSReqCarrierRelease OnCMSReqCarrierRelease
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_evCMSReqCarrierRelease = (OnCMSReqCarrierRelease)Delegate.Combine(m_evCMSReqCarrierRelease, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_evCMSReqCarrierRelease = (OnCMSReqCarrierRelease)Delegate.Remove(m_evCMSReqCarrierRelease, value); }
		}
		/// <summary>
		/// The arguments are forwarded positionally in the order the caller gave them; the
		/// OnCMSReqCarrierRelease delegate type fixes their types, so a handler with a different
		/// signature cannot be attached.
		/// </summary>
		protected void raise_OnCMSReqCarrierRelease(long value0, string value1, string value2)
		{
			OnCMSReqCarrierRelease h = m_evCMSReqCarrierRelease;
			if (h != null) {
				h(value0, value1, value2);
			}

		}

		/// <summary>
		/// OnCMSReqCarrierTagReadData carries five arguments, (long, string, string, string, long),
		/// in that order.
		/// </summary>
		public event OnCMSReqCarrierTagReadData OnCMSReqCarrierTagReadData
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_evCMSReqCarrierTagReadData = (OnCMSReqCarrierTagReadData)Delegate.Combine(m_evCMSReqCarrierTagReadData, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_evCMSReqCarrierTagReadData = (OnCMSReqCarrierTagReadData)Delegate.Remove(m_evCMSReqCarrierTagReadData, value); }
		}
		protected void raise_OnCMSReqCarrierTagReadData(
			long value0,
			string value1,
			string value2,
			string value3,
			long value4)
		{
			// A handler added while this raise is already iterating is not called for it, because
			// the list was captured here; it runs from the next raise on.
			OnCMSReqCarrierTagReadData h = m_evCMSReqCarrierTagReadData;
			if (h != null) {
				h(value0, value1, value2, value3, value4);
			}

		}

		public event OnCMSReqCarrierTagWriteData OnCMSReqCarrierTagWriteData
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_evCMSReqCarrierTagWriteData = (OnCMSReqCarrierTagWriteData)Delegate.Combine(m_evCMSReqCarrierTagWriteData, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_evCMSReqCarrierTagWriteData = (OnCMSReqCarrierTagWriteData)Delegate.Remove(m_evCMSReqCarrierTagWriteData, value); }
		}
		/// <summary>
		/// The signature is the tag-read shape with a sixth string, value5, appended, so handlers
		/// of the two events cannot be shared.
		/// </summary>
		protected void raise_OnCMSReqCarrierTagWriteData(
			long value0,
			string value1,
			string value2,
			string value3,
			long value4,
			string value5)
		{
			OnCMSReqCarrierTagWriteData h = m_evCMSReqCarrierTagWriteData;
			if (h != null) {
				h(value0, value1, value2, value3, value4, value5);
			}

		}

		public event OnCMSReqChangeAccess OnCMSReqChangeAccess
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_evCMSReqChangeAccess = (OnCMSReqChangeAccess)Delegate.Combine(m_evCMSReqChangeAccess, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_evCMSReqChangeAccess = (OnCMSReqChangeAccess)Delegate.Remove(m_evCMSReqChangeAccess, value); }
		}
		/// <summary>
		/// value3 is an array, which is a reference type: every handler receives the same array
		/// object, so element changes made by one handler are seen by later handlers and by the
		/// caller after raise_ returns, and a null array is forwarded as null.
		/// </summary>
		protected void raise_OnCMSReqChangeAccess(long value0, long value1, long value2, string[] value3)
		{
			OnCMSReqChangeAccess h = m_evCMSReqChangeAccess;
			if (h != null) {
				h(value0, value1, value2, value3);
			}

		}

		public event OnCMSReqChangeServiceStatus OnCMSReqChangeServiceStatus
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_evCMSReqChangeServiceStatus = (OnCMSReqChangeServiceStatus)Delegate.Combine(m_evCMSReqChangeServiceStatus, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_evCMSReqChangeServiceStatus = (OnCMSReqChangeServiceStatus)Delegate.Remove(m_evCMSReqChangeServiceStatus, value); }
		}
		/// <summary>
		/// The request form takes (long, string, long), while raise_OnCMSRspChangeServiceStatus
		/// takes (string, long, long), so the two events need handlers with different signatures
		/// even though their names pair up.
		/// </summary>
		protected void raise_OnCMSReqChangeServiceStatus(long value0, string value1, long value2)
		{
			OnCMSReqChangeServiceStatus h = m_evCMSReqChangeServiceStatus;
			if (h != null) {
				h(value0, value1, value2);
			}

		}

		public event OnCMSReservationStateChanged OnCMSReservationStateChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_evCMSReservationStateChanged = (OnCMSReservationStateChanged)Delegate.Combine(m_evCMSReservationStateChanged, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_evCMSReservationStateChanged = (OnCMSReservationStateChanged)Delegate.Remove(m_evCMSReservationStateChanged, value); }
		}
		/// <summary>
		/// Only two arguments, (string, long), are forwarded.
		/// </summary>
		protected void raise_OnCMSReservationStateChanged(string value0, long value1)
		{
			OnCMSReservationStateChanged h = m_evCMSReservationStateChanged;
			if (h != null) {
				h(value0, value1);
			}

		}

		/// <summary>
		/// The Rsp events from OnCMSRspBind through OnCMSRspCarrierReCreate all use (string,
		/// string, long); OnCMSRspChangeAccess breaks that pattern with (long, string, long).
		/// </summary>
		public event OnCMSRspBind OnCMSRspBind
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_evCMSRspBind = (OnCMSRspBind)Delegate.Combine(m_evCMSRspBind, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_evCMSRspBind = (OnCMSRspBind)Delegate.Remove(m_evCMSRspBind, value); }
		}
		protected void raise_OnCMSRspBind(string value0, string value1, long value2)
		{
			OnCMSRspBind h = m_evCMSRspBind;
			if (h != null) {
				h(value0, value1, value2);
			}

		}

		public event OnCMSRspCancelBind OnCMSRspCancelBind
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_evCMSRspCancelBind = (OnCMSRspCancelBind)Delegate.Combine(m_evCMSRspCancelBind, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_evCMSRspCancelBind = (OnCMSRspCancelBind)Delegate.Remove(m_evCMSRspCancelBind, value); }
		}
		/// <summary>
		/// The signature matches raise_OnCMSRspBind, but the field is separate, so raising one
		/// never reaches the other's subscribers.
		/// </summary>
		protected void raise_OnCMSRspCancelBind(string value0, string value1, long value2)
		{
			OnCMSRspCancelBind h = m_evCMSRspCancelBind;
			if (h != null) {
				h(value0, value1, value2);
			}

		}

		public event OnCMSRspCancelCarrier OnCMSRspCancelCarrier
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_evCMSRspCancelCarrier = (OnCMSRspCancelCarrier)Delegate.Combine(m_evCMSRspCancelCarrier, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_evCMSRspCancelCarrier = (OnCMSRspCancelCarrier)Delegate.Remove(m_evCMSRspCancelCarrier, value); }
		}
		protected void raise_OnCMSRspCancelCarrier(string value0, string value1, long value2)
		{
			OnCMSRspCancelCarrier h = m_evCMSRspCancelCarrier;
			if (h != null) {
				h(value0, value1, value2);
			}

		}

		public event OnCMSRspCarrierIn OnCMSRspCarrierIn
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_evCMSRspCarrierIn = (OnCMSRspCarrierIn)Delegate.Combine(m_evCMSRspCarrierIn, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_evCMSRspCarrierIn = (OnCMSRspCarrierIn)Delegate.Remove(m_evCMSRspCarrierIn, value); }
		}
		protected void raise_OnCMSRspCarrierIn(string value0, string value1, long value2)
		{
			OnCMSRspCarrierIn h = m_evCMSRspCarrierIn;
			if (h != null) {
				h(value0, value1, value2);
			}

		}

		public event OnCMSRspCarrierOut OnCMSRspCarrierOut
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_evCMSRspCarrierOut = (OnCMSRspCarrierOut)Delegate.Combine(m_evCMSRspCarrierOut, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_evCMSRspCarrierOut = (OnCMSRspCarrierOut)Delegate.Remove(m_evCMSRspCarrierOut, value); }
		}
		protected void raise_OnCMSRspCarrierOut(string value0, string value1, long value2)
		{
			OnCMSRspCarrierOut h = m_evCMSRspCarrierOut;
			if (h != null) {
				h(value0, value1, value2);
			}

		}

		public event OnCMSRspCarrierReCreate OnCMSRspCarrierReCreate
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_evCMSRspCarrierReCreate = (OnCMSRspCarrierReCreate)Delegate.Combine(m_evCMSRspCarrierReCreate, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_evCMSRspCarrierReCreate = (OnCMSRspCarrierReCreate)Delegate.Remove(m_evCMSRspCarrierReCreate, value); }
		}
		protected void raise_OnCMSRspCarrierReCreate(string value0, string value1, long value2)
		{
			OnCMSRspCarrierReCreate h = m_evCMSRspCarrierReCreate;
			if (h != null) {
				h(value0, value1, value2);
			}

		}

		public event OnCMSRspChangeAccess OnCMSRspChangeAccess
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_evCMSRspChangeAccess = (OnCMSRspChangeAccess)Delegate.Combine(m_evCMSRspChangeAccess, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_evCMSRspChangeAccess = (OnCMSRspChangeAccess)Delegate.Remove(m_evCMSRspChangeAccess, value); }
		}
		/// <summary>
		/// The leading argument here is a long, unlike the string that opens the neighboring Rsp
		/// raise methods.
		/// </summary>
		protected void raise_OnCMSRspChangeAccess(long value0, string value1, long value2)
		{
			OnCMSRspChangeAccess h = m_evCMSRspChangeAccess;
			if (h != null) {
				h(value0, value1, value2);
			}

		}

		public event OnCMSRspChangeServiceStatus OnCMSRspChangeServiceStatus
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_evCMSRspChangeServiceStatus = (OnCMSRspChangeServiceStatus)Delegate.Combine(m_evCMSRspChangeServiceStatus, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_evCMSRspChangeServiceStatus = (OnCMSRspChangeServiceStatus)Delegate.Remove(m_evCMSRspChangeServiceStatus, value); }
		}
		/// <summary>
		/// The argument order is (string, long, long), the reverse of the request form's first two
		/// types.
		/// </summary>
		protected void raise_OnCMSRspChangeServiceStatus(string value0, long value1, long value2)
		{
			OnCMSRspChangeServiceStatus h = m_evCMSRspChangeServiceStatus;
			if (h != null) {
				h(value0, value1, value2);
			}

		}

		public event OnCMSRspProceedCarrier OnCMSRspProceedCarrier
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_evCMSRspProceedCarrier = (OnCMSRspProceedCarrier)Delegate.Combine(m_evCMSRspProceedCarrier, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_evCMSRspProceedCarrier = (OnCMSRspProceedCarrier)Delegate.Remove(m_evCMSRspProceedCarrier, value); }
		}
		/// <summary>
		/// Seven arguments, including two arrays, value3 and value4; both are passed through as
		/// given, with no inspection of their contents or lengths.
		/// </summary>
		protected void raise_OnCMSRspProceedCarrier(
			string value0,
			string value1,
			long value2,
			string[] value3,
			string[] value4,
			string value5,
			long value6)
		{
			OnCMSRspProceedCarrier h = m_evCMSRspProceedCarrier;
			if (h != null) {
				h(value0, value1, value2, value3, value4, value5, value6);
			}

		}

		public event OnCMSServiceReceived OnCMSServiceReceived
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_evCMSServiceReceived = (OnCMSServiceReceived)Delegate.Combine(m_evCMSServiceReceived, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_evCMSServiceReceived = (OnCMSServiceReceived)Delegate.Remove(m_evCMSServiceReceived, value); }
		}
		/// <summary>
		/// At eight arguments this is the widest CMS signature here; value5 and value6 are arrays
		/// and are shared by reference among all handlers.
		/// </summary>
		protected void raise_OnCMSServiceReceived(
			long value0,
			string value1,
			string value2,
			string value3,
			long value4,
			string[] value5,
			string[] value6,
			string value7)
		{
			OnCMSServiceReceived h = m_evCMSServiceReceived;
			if (h != null) {
				h(value0, value1, value2, value3, value4, value5, value6, value7);
			}

		}

		public event OnCMSSlotMapStatusChanged OnCMSSlotMapStatusChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_evCMSSlotMapStatusChanged = (OnCMSSlotMapStatusChanged)Delegate.Combine(m_evCMSSlotMapStatusChanged, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_evCMSSlotMapStatusChanged = (OnCMSSlotMapStatusChanged)Delegate.Remove(m_evCMSSlotMapStatusChanged, value); }
		}
		/// <summary>
		/// The argument order is (string, long, string).
		/// </summary>
		protected void raise_OnCMSSlotMapStatusChanged(string value0, long value1, string value2)
		{
			OnCMSSlotMapStatusChanged h = m_evCMSSlotMapStatusChanged;
			if (h != null) {
				h(value0, value1, value2);
			}

		}

		public event OnCMSSlotMapVerifyDisplay OnCMSSlotMapVerifyDisplay
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_evCMSSlotMapVerifyDisplay = (OnCMSSlotMapVerifyDisplay)Delegate.Combine(m_evCMSSlotMapVerifyDisplay, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_evCMSSlotMapVerifyDisplay = (OnCMSSlotMapVerifyDisplay)Delegate.Remove(m_evCMSSlotMapVerifyDisplay, value); }
		}
		/// <summary>
		/// Six arguments alternate strings and longs as (string, string, long, string, string,
		/// long).
		/// </summary>
		protected void raise_OnCMSSlotMapVerifyDisplay(
			string value0,
			string value1,
			long value2,
			string value3,
			string value4,
			long value5)
		{
			OnCMSSlotMapVerifyDisplay h = m_evCMSSlotMapVerifyDisplay;
			if (h != null) {
				h(value0, value1, value2, value3, value4, value5);
			}

		}

		public event OnCMSSubstrateCountChanged OnCMSSubstrateCountChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_evCMSSubstrateCountChanged = (OnCMSSubstrateCountChanged)Delegate.Combine(m_evCMSSubstrateCountChanged, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_evCMSSubstrateCountChanged = (OnCMSSubstrateCountChanged)Delegate.Remove(m_evCMSSubstrateCountChanged, value); }
		}
		/// <summary>
		/// OnCMSSubstrateCountChanged and OnCMSTransferStateChanged both forward (string, long) but
		/// are independent events.
		/// </summary>
		protected void raise_OnCMSSubstrateCountChanged(string value0, long value1)
		{
			OnCMSSubstrateCountChanged h = m_evCMSSubstrateCountChanged;
			if (h != null) {
				h(value0, value1);
			}

		}

		public event OnCMSTransferStateChanged OnCMSTransferStateChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_evCMSTransferStateChanged = (OnCMSTransferStateChanged)Delegate.Combine(m_evCMSTransferStateChanged, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_evCMSTransferStateChanged = (OnCMSTransferStateChanged)Delegate.Remove(m_evCMSTransferStateChanged, value); }
		}
		protected void raise_OnCMSTransferStateChanged(string value0, long value1)
		{
			OnCMSTransferStateChanged h = m_evCMSTransferStateChanged;
			if (h != null) {
				h(value0, value1);
			}

		}

		public event OnCMSUsageChanged OnCMSUsageChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_evCMSUsageChanged = (OnCMSUsageChanged)Delegate.Combine(m_evCMSUsageChanged, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_evCMSUsageChanged = (OnCMSUsageChanged)Delegate.Remove(m_evCMSUsageChanged, value); }
		}
		/// <summary>
		/// Unlike the other two-argument state notifications, both arguments here are strings.
		/// </summary>
		protected void raise_OnCMSUsageChanged(string value0, string value1)
		{
			OnCMSUsageChanged h = m_evCMSUsageChanged;
			if (h != null) {
				h(value0, value1);
			}

		}

		public event OnPJCreated OnPJCreated
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_evPJCreated = (OnPJCreated)Delegate.Combine(m_evPJCreated, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_evPJCreated = (OnPJCreated)Delegate.Remove(m_evPJCreated, value); }
		}
		/// <summary>
		/// Twelve arguments, four of them string arrays: value5, value6, value10 and value11.
		/// </summary>
		protected void raise_OnPJCreated(
			string value0,
			long value1,
			long value2,
			long value3,
			long value4,
			string[] value5,
			string[] value6,
			long value7,
			string value8,
			long value9,
			string[] value10,
			string[] value11)
		{
			OnPJCreated h = m_evPJCreated;
			if (h != null) {
				h(value0, value1, value2, value3, value4, value5, value6, value7, value8, value9, value10, value11);
			}

		}

		public event OnPJCreatedEx OnPJCreatedEx
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_evPJCreatedEx = (OnPJCreatedEx)Delegate.Combine(m_evPJCreatedEx, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_evPJCreatedEx = (OnPJCreatedEx)Delegate.Remove(m_evPJCreatedEx, value); }
		}
		/// <summary>
		/// The signature matches raise_OnPJCreated except that value11 is long[] instead of
		/// string[]; the backing field is separate, so subscribers to one event get nothing from
		/// the other unless both raise_ methods are called.
		/// </summary>
		protected void raise_OnPJCreatedEx(
			string value0,
			long value1,
			long value2,
			long value3,
			long value4,
			string[] value5,
			string[] value6,
			long value7,
			string value8,
			long value9,
			string[] value10,
			long[] value11)
		{
			OnPJCreatedEx h = m_evPJCreatedEx;
			if (h != null) {
				h(value0, value1, value2, value3, value4, value5, value6, value7, value8, value9, value10, value11);
			}

		}

		public event OnPJDeleted OnPJDeleted
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_evPJDeleted = (OnPJDeleted)Delegate.Combine(m_evPJDeleted, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_evPJDeleted = (OnPJDeleted)Delegate.Remove(m_evPJDeleted, value); }
		}
		/// <summary>
		/// The smallest signature in the file, a single string.
		/// </summary>
		protected void raise_OnPJDeleted(string value0)
		{
			OnPJDeleted h = m_evPJDeleted;
			if (h != null) {
				h(value0);
			}

		}

		public event OnPJManualStartDisplay OnPJManualStartDisplay
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_evPJManualStartDisplay = (OnPJManualStartDisplay)Delegate.Combine(m_evPJManualStartDisplay, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_evPJManualStartDisplay = (OnPJManualStartDisplay)Delegate.Remove(m_evPJManualStartDisplay, value); }
		}
		protected void raise_OnPJManualStartDisplay(string value0)
		{
			OnPJManualStartDisplay h = m_evPJManualStartDisplay;
			if (h != null) {
				h(value0);
			}

		}

		public event OnPJReqCommand OnPJReqCommand
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_evPJReqCommand = (OnPJReqCommand)Delegate.Combine(m_evPJReqCommand, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_evPJReqCommand = (OnPJReqCommand)Delegate.Remove(m_evPJReqCommand, value); }
		}
		/// <summary>
		/// The argument order is (long, string, long).
		/// </summary>
		protected void raise_OnPJReqCommand(long value0, string value1, long value2)
		{
			OnPJReqCommand h = m_evPJReqCommand;
			if (h != null) {
				h(value0, value1, value2);
			}

		}

		public event OnPJReqSetMtrlOrder OnPJReqSetMtrlOrder
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_evPJReqSetMtrlOrder = (OnPJReqSetMtrlOrder)Delegate.Combine(m_evPJReqSetMtrlOrder, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_evPJReqSetMtrlOrder = (OnPJReqSetMtrlOrder)Delegate.Remove(m_evPJReqSetMtrlOrder, value); }
		}
		/// <summary>
		/// Both arguments are value types, so handlers get copies and cannot change anything the
		/// caller holds.
		/// </summary>
		protected void raise_OnPJReqSetMtrlOrder(long value0, long value1)
		{
			OnPJReqSetMtrlOrder h = m_evPJReqSetMtrlOrder;
			if (h != null) {
				h(value0, value1);
			}

		}

		public event OnPJReqSetRecipeVariable OnPJReqSetRecipeVariable
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_evPJReqSetRecipeVariable = (OnPJReqSetRecipeVariable)Delegate.Combine(m_evPJReqSetRecipeVariable, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_evPJReqSetRecipeVariable = (OnPJReqSetRecipeVariable)Delegate.Remove(m_evPJReqSetRecipeVariable, value); }
		}
		/// <summary>
		/// value3 and value4 are both string arrays, shared with all handlers.
		/// </summary>
		protected void raise_OnPJReqSetRecipeVariable(long value0, string value1, long value2, string[] value3, string[] value4)
		{
			OnPJReqSetRecipeVariable h = m_evPJReqSetRecipeVariable;
			if (h != null) {
				h(value0, value1, value2, value3, value4);
			}

		}

		public event OnPJReqSetRecipeVariableEx OnPJReqSetRecipeVariableEx
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_evPJReqSetRecipeVariableEx = (OnPJReqSetRecipeVariableEx)Delegate.Combine(m_evPJReqSetRecipeVariableEx, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_evPJReqSetRecipeVariableEx = (OnPJReqSetRecipeVariableEx)Delegate.Remove(m_evPJReqSetRecipeVariableEx, value); }
		}
		/// <summary>
		/// The signature matches raise_OnPJReqSetRecipeVariable except that value4 is long[]; the
		/// two events use separate fields and delegate types.
		/// </summary>
		protected void raise_OnPJReqSetRecipeVariableEx(long value0, string value1, long value2, string[] value3, long[] value4)
		{
			OnPJReqSetRecipeVariableEx h = m_evPJReqSetRecipeVariableEx;
			if (h != null) {
				h(value0, value1, value2, value3, value4);
			}

		}

		public event OnPJReqSetStartMethod OnPJReqSetStartMethod
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_evPJReqSetStartMethod = (OnPJReqSetStartMethod)Delegate.Combine(m_evPJReqSetStartMethod, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_evPJReqSetStartMethod = (OnPJReqSetStartMethod)Delegate.Remove(m_evPJReqSetStartMethod, value); }
		}
		/// <summary>
		/// The array value2 sits between the leading longs and the trailing value3, so handlers
		/// must follow this exact order.
		/// </summary>
		protected void raise_OnPJReqSetStartMethod(long value0, long value1, string[] value2, long value3)
		{
			OnPJReqSetStartMethod h = m_evPJReqSetStartMethod;
			if (h != null) {
				h(value0, value1, value2, value3);
			}

		}

    }
}
