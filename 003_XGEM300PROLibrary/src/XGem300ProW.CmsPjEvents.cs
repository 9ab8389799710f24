using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace XGEM300PRO.Library
{
    public partial class XGem300ProW
    {
		/// <summary>
		/// Handlers run synchronously on the thread that calls the raise method, in the order they
		/// were added. A handler added twice is called twice per raise.
		/// </summary>
		public event OnCMSReqCancelCarrierAtPort OnCMSReqCancelCarrierAtPort
		{
			// Synchronized on an instance accessor takes the monitor of this object. Concurrent
			// adds and removes therefore cannot lose each other's read-modify-write of the field.
			// Any other code that locks this same instance waits on the same monitor.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { atq = (OnCMSReqCancelCarrierAtPort)Delegate.Combine(atq, value); }
			// Delegate.Remove takes out only the last matching occurrence, so a handler added
			// twice stays subscribed once. Removing a handler that was never added leaves the list
			// unchanged, and removing the only one sets the field back to null.
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { atq = (OnCMSReqCancelCarrierAtPort)Delegate.Remove(atq, value); }
		}
		/// <summary>
		/// With no subscribers this does nothing. Raising does not take the add/remove monitor, so
		/// a slow handler does not block subscribing or unsubscribing.
		/// </summary>
		protected void raise_OnCMSReqCancelCarrierAtPort(long value0, string value1)
		{
			// The field is read once into a local so that a remove on another thread between the
			// null check and the call cannot leave a null to invoke. The local holds the list as
			// it was at this moment, so a handler added or removed while handlers run does not
			// change who is called this time.
			OnCMSReqCancelCarrierAtPort h = atq;
			if (h != null) {
				// If a handler throws, the handlers after it are skipped and the exception
				// propagates out of this method to its caller.
				h(value0, value1);
			}

		}

		public event OnCMSReqCancelCarrierOut OnCMSReqCancelCarrierOut
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { atr = (OnCMSReqCancelCarrierOut)Delegate.Combine(atr, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { atr = (OnCMSReqCancelCarrierOut)Delegate.Remove(atr, value); }
		}
		protected void raise_OnCMSReqCancelCarrierOut(long value0, string value1)
		{
			OnCMSReqCancelCarrierOut h = atr;
			if (h != null) {
				h(value0, value1);
			}

		}

		public event OnCMSReqCarrierIn OnCMSReqCarrierIn
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { ats = (OnCMSReqCarrierIn)Delegate.Combine(ats, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { ats = (OnCMSReqCarrierIn)Delegate.Remove(ats, value); }
		}
		protected void raise_OnCMSReqCarrierIn(long value0, string value1, string value2)
		{
			OnCMSReqCarrierIn h = ats;
			if (h != null) {
				h(value0, value1, value2);
			}

		}

		public event OnCMSReqCarrierOut OnCMSReqCarrierOut
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { att = (OnCMSReqCarrierOut)Delegate.Combine(att, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { att = (OnCMSReqCarrierOut)Delegate.Remove(att, value); }
		}
		protected void raise_OnCMSReqCarrierOut(long value0, string value1, string value2)
		{
			OnCMSReqCarrierOut h = att;
			if (h != null) {
				h(value0, value1, value2);
			}

		}

		public event OnCMSReqCarrierRelease OnCMSReqCarrierRelease
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { atu = (OnCMSReqCarrierRelease)Delegate.Combine(atu, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { atu = (OnCMSReqCarrierRelease)Delegate.Remove(atu, value); }
		}
		protected void raise_OnCMSReqCarrierRelease(long value0, string value1, string value2)
		{
			OnCMSReqCarrierRelease h = atu;
			if (h != null) {
				h(value0, value1, value2);
			}

		}

		public event OnCMSReqCarrierTagReadData OnCMSReqCarrierTagReadData
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { atv = (OnCMSReqCarrierTagReadData)Delegate.Combine(atv, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { atv = (OnCMSReqCarrierTagReadData)Delegate.Remove(atv, value); }
		}
		protected void raise_OnCMSReqCarrierTagReadData(
			long value0,
			string value1,
			string value2,
			string value3,
			long value4)
		{
			OnCMSReqCarrierTagReadData h = atv;
			if (h != null) {
				h(value0, value1, value2, value3, value4);
			}

		}

		public event OnCMSReqCarrierTagWriteData OnCMSReqCarrierTagWriteData
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { atw = (OnCMSReqCarrierTagWriteData)Delegate.Combine(atw, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { atw = (OnCMSReqCarrierTagWriteData)Delegate.Remove(atw, value); }
		}
		protected void raise_OnCMSReqCarrierTagWriteData(
			long value0,
			string value1,
			string value2,
			string value3,
			long value4,
			string value5)
		{
			OnCMSReqCarrierTagWriteData h = atw;
			if (h != null) {
				h(value0, value1, value2, value3, value4, value5);
			}

		}

		public event OnCMSReqChangeAccess OnCMSReqChangeAccess
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { atx = (OnCMSReqChangeAccess)Delegate.Combine(atx, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { atx = (OnCMSReqChangeAccess)Delegate.Remove(atx, value); }
		}
		/// <summary>
		/// The same array instance is passed to every handler. A change one handler makes to its
		/// elements is seen by every handler after it.
		/// </summary>
		protected void raise_OnCMSReqChangeAccess(long value0, long value1, long value2, string[] value3)
		{
			OnCMSReqChangeAccess h = atx;
			if (h != null) {
				h(value0, value1, value2, value3);
			}

		}

		public event OnCMSReqChangeServiceStatus OnCMSReqChangeServiceStatus
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { aty = (OnCMSReqChangeServiceStatus)Delegate.Combine(aty, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { aty = (OnCMSReqChangeServiceStatus)Delegate.Remove(aty, value); }
		}
		protected void raise_OnCMSReqChangeServiceStatus(long value0, string value1, long value2)
		{
			OnCMSReqChangeServiceStatus h = aty;
			if (h != null) {
				h(value0, value1, value2);
			}

		}

		public event OnCMSReservationStateChanged OnCMSReservationStateChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { atz = (OnCMSReservationStateChanged)Delegate.Combine(atz, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { atz = (OnCMSReservationStateChanged)Delegate.Remove(atz, value); }
		}
		protected void raise_OnCMSReservationStateChanged(string value0, long value1)
		{
			OnCMSReservationStateChanged h = atz;
			if (h != null) {
				h(value0, value1);
			}

		}

		public event OnCMSRspBind OnCMSRspBind
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { aua = (OnCMSRspBind)Delegate.Combine(aua, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { aua = (OnCMSRspBind)Delegate.Remove(aua, value); }
		}
		protected void raise_OnCMSRspBind(string value0, string value1, long value2)
		{
			OnCMSRspBind h = aua;
			if (h != null) {
				h(value0, value1, value2);
			}

		}

		public event OnCMSRspCancelBind OnCMSRspCancelBind
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { aub = (OnCMSRspCancelBind)Delegate.Combine(aub, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { aub = (OnCMSRspCancelBind)Delegate.Remove(aub, value); }
		}
		protected void raise_OnCMSRspCancelBind(string value0, string value1, long value2)
		{
			OnCMSRspCancelBind h = aub;
			if (h != null) {
				h(value0, value1, value2);
			}

		}

		public event OnCMSRspCancelCarrier OnCMSRspCancelCarrier
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { auc = (OnCMSRspCancelCarrier)Delegate.Combine(auc, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { auc = (OnCMSRspCancelCarrier)Delegate.Remove(auc, value); }
		}
		protected void raise_OnCMSRspCancelCarrier(string value0, string value1, long value2)
		{
			OnCMSRspCancelCarrier h = auc;
			if (h != null) {
				h(value0, value1, value2);
			}

		}

		public event OnCMSRspCarrierIn OnCMSRspCarrierIn
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { aud = (OnCMSRspCarrierIn)Delegate.Combine(aud, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { aud = (OnCMSRspCarrierIn)Delegate.Remove(aud, value); }
		}
		protected void raise_OnCMSRspCarrierIn(string value0, string value1, long value2)
		{
			OnCMSRspCarrierIn h = aud;
			if (h != null) {
				h(value0, value1, value2);
			}

		}

		public event OnCMSRspCarrierOut OnCMSRspCarrierOut
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { aue = (OnCMSRspCarrierOut)Delegate.Combine(aue, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { aue = (OnCMSRspCarrierOut)Delegate.Remove(aue, value); }
		}
		protected void raise_OnCMSRspCarrierOut(string value0, string value1, long value2)
		{
			OnCMSRspCarrierOut h = aue;
			if (h != null) {
				h(value0, value1, value2);
			}

		}

		public event OnCMSRspCarrierReCreate OnCMSRspCarrierReCreate
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { auf = (OnCMSRspCarrierReCreate)Delegate.Combine(auf, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { auf = (OnCMSRspCarrierReCreate)Delegate.Remove(auf, value); }
		}
		protected void raise_OnCMSRspCarrierReCreate(string value0, string value1, long value2)
		{
			OnCMSRspCarrierReCreate h = auf;
			if (h != null) {
				h(value0, value1, value2);
			}

		}

		public event OnCMSRspChangeAccess OnCMSRspChangeAccess
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { aug = (OnCMSRspChangeAccess)Delegate.Combine(aug, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { aug = (OnCMSRspChangeAccess)Delegate.Remove(aug, value); }
		}
		protected void raise_OnCMSRspChangeAccess(long value0, string value1, long value2)
		{
			OnCMSRspChangeAccess h = aug;
			if (h != null) {
				h(value0, value1, value2);
			}

		}

		public event OnCMSRspChangeServiceStatus OnCMSRspChangeServiceStatus
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { auh = (OnCMSRspChangeServiceStatus)Delegate.Combine(auh, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { auh = (OnCMSRspChangeServiceStatus)Delegate.Remove(auh, value); }
		}
		protected void raise_OnCMSRspChangeServiceStatus(string value0, long value1, long value2)
		{
			OnCMSRspChangeServiceStatus h = auh;
			if (h != null) {
				h(value0, value1, value2);
			}

		}

		public event OnCMSRspProceedCarrier OnCMSRspProceedCarrier
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { aui = (OnCMSRspProceedCarrier)Delegate.Combine(aui, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { aui = (OnCMSRspProceedCarrier)Delegate.Remove(aui, value); }
		}
		/// <summary>
		/// Both arrays are handed on as they are to each handler. Nothing here checks them for null
		/// or for matching lengths.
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
			OnCMSRspProceedCarrier h = aui;
			if (h != null) {
				h(value0, value1, value2, value3, value4, value5, value6);
			}

		}

		public event OnCMSServiceReceived OnCMSServiceReceived
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { auj = (OnCMSServiceReceived)Delegate.Combine(auj, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { auj = (OnCMSServiceReceived)Delegate.Remove(auj, value); }
		}
		/// <summary>
		/// Null strings and null arrays are forwarded unchanged. Each handler has to cope with them
		/// itself.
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
			OnCMSServiceReceived h = auj;
			if (h != null) {
				h(value0, value1, value2, value3, value4, value5, value6, value7);
			}

		}

		public event OnCMSSlotMapStatusChanged OnCMSSlotMapStatusChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { auk = (OnCMSSlotMapStatusChanged)Delegate.Combine(auk, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { auk = (OnCMSSlotMapStatusChanged)Delegate.Remove(auk, value); }
		}
		protected void raise_OnCMSSlotMapStatusChanged(string value0, long value1, string value2)
		{
			OnCMSSlotMapStatusChanged h = auk;
			if (h != null) {
				h(value0, value1, value2);
			}

		}

		public event OnCMSSlotMapVerifyDisplay OnCMSSlotMapVerifyDisplay
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { aul = (OnCMSSlotMapVerifyDisplay)Delegate.Combine(aul, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { aul = (OnCMSSlotMapVerifyDisplay)Delegate.Remove(aul, value); }
		}
		protected void raise_OnCMSSlotMapVerifyDisplay(
			string value0,
			string value1,
			long value2,
			string value3,
			string value4,
			long value5)
		{
			OnCMSSlotMapVerifyDisplay h = aul;
			if (h != null) {
				h(value0, value1, value2, value3, value4, value5);
			}

		}

		public event OnCMSSubstrateCountChanged OnCMSSubstrateCountChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { aum = (OnCMSSubstrateCountChanged)Delegate.Combine(aum, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { aum = (OnCMSSubstrateCountChanged)Delegate.Remove(aum, value); }
		}
		protected void raise_OnCMSSubstrateCountChanged(string value0, long value1)
		{
			OnCMSSubstrateCountChanged h = aum;
			if (h != null) {
				h(value0, value1);
			}

		}

		public event OnCMSTransferStateChanged OnCMSTransferStateChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { aun = (OnCMSTransferStateChanged)Delegate.Combine(aun, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { aun = (OnCMSTransferStateChanged)Delegate.Remove(aun, value); }
		}
		protected void raise_OnCMSTransferStateChanged(string value0, long value1)
		{
			OnCMSTransferStateChanged h = aun;
			if (h != null) {
				h(value0, value1);
			}

		}

		public event OnCMSUsageChanged OnCMSUsageChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { auo = (OnCMSUsageChanged)Delegate.Combine(auo, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { auo = (OnCMSUsageChanged)Delegate.Remove(auo, value); }
		}
		protected void raise_OnCMSUsageChanged(string value0, string value1)
		{
			OnCMSUsageChanged h = auo;
			if (h != null) {
				h(value0, value1);
			}

		}

		/// <summary>
		/// OnPJCreated and OnPJCreatedEx keep separate subscriber lists. Subscribing to one never
		/// delivers the other, and raising one never raises the other.
		/// </summary>
		public event OnPJCreated OnPJCreated
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { aup = (OnPJCreated)Delegate.Combine(aup, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { aup = (OnPJCreated)Delegate.Remove(aup, value); }
		}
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
			// With twelve positional arguments, a swap between two long or two string[] parameters
			// still compiles. Keep the order in step with the OnPJCreated delegate.
			OnPJCreated h = aup;
			if (h != null) {
				h(value0, value1, value2, value3, value4, value5, value6, value7, value8, value9, value10, value11);
			}

		}

		public event OnPJCreatedEx OnPJCreatedEx
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { auq = (OnPJCreatedEx)Delegate.Combine(auq, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { auq = (OnPJCreatedEx)Delegate.Remove(auq, value); }
		}
		/// <summary>
		/// The parameter list matches raise_OnPJCreated except the last one, which is long[] here
		/// instead of string[].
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
			OnPJCreatedEx h = auq;
			if (h != null) {
				h(value0, value1, value2, value3, value4, value5, value6, value7, value8, value9, value10, value11);
			}

		}

		public event OnPJDeleted OnPJDeleted
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { aur = (OnPJDeleted)Delegate.Combine(aur, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { aur = (OnPJDeleted)Delegate.Remove(aur, value); }
		}
		/// <summary>
		/// Only the single string goes to the handlers, and null is passed through unchanged.
		/// </summary>
		protected void raise_OnPJDeleted(string value0)
		{
			OnPJDeleted h = aur;
			if (h != null) {
				h(value0);
			}

		}

		public event OnPJManualStartDisplay OnPJManualStartDisplay
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { aus = (OnPJManualStartDisplay)Delegate.Combine(aus, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { aus = (OnPJManualStartDisplay)Delegate.Remove(aus, value); }
		}
		protected void raise_OnPJManualStartDisplay(string value0)
		{
			OnPJManualStartDisplay h = aus;
			if (h != null) {
				h(value0);
			}

		}

		public event OnPJReqCommand OnPJReqCommand
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { aut = (OnPJReqCommand)Delegate.Combine(aut, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { aut = (OnPJReqCommand)Delegate.Remove(aut, value); }
		}
		protected void raise_OnPJReqCommand(long value0, string value1, long value2)
		{
			OnPJReqCommand h = aut;
			if (h != null) {
				h(value0, value1, value2);
			}

		}

		public event OnPJReqSetMtrlOrder OnPJReqSetMtrlOrder
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { auu = (OnPJReqSetMtrlOrder)Delegate.Combine(auu, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { auu = (OnPJReqSetMtrlOrder)Delegate.Remove(auu, value); }
		}
		protected void raise_OnPJReqSetMtrlOrder(long value0, long value1)
		{
			OnPJReqSetMtrlOrder h = auu;
			if (h != null) {
				h(value0, value1);
			}

		}

		public event OnPJReqSetRecipeVariable OnPJReqSetRecipeVariable
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { auv = (OnPJReqSetRecipeVariable)Delegate.Combine(auv, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { auv = (OnPJReqSetRecipeVariable)Delegate.Remove(auv, value); }
		}
		protected void raise_OnPJReqSetRecipeVariable(long value0, string value1, long value2, string[] value3, string[] value4)
		{
			OnPJReqSetRecipeVariable h = auv;
			if (h != null) {
				h(value0, value1, value2, value3, value4);
			}

		}

		/// <summary>
		/// OnPJReqSetRecipeVariableEx keeps its own list apart from OnPJReqSetRecipeVariable. A
		/// host that handles both gets each raise only through the one actually called.
		/// </summary>
		public event OnPJReqSetRecipeVariableEx OnPJReqSetRecipeVariableEx
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { auw = (OnPJReqSetRecipeVariableEx)Delegate.Combine(auw, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { auw = (OnPJReqSetRecipeVariableEx)Delegate.Remove(auw, value); }
		}
		/// <summary>
		/// This differs from raise_OnPJReqSetRecipeVariable only in the last argument, which is
		/// long[] instead of string[].
		/// </summary>
		protected void raise_OnPJReqSetRecipeVariableEx(long value0, string value1, long value2, string[] value3, long[] value4)
		{
			OnPJReqSetRecipeVariableEx h = auw;
			if (h != null) {
				h(value0, value1, value2, value3, value4);
			}

		}

		public event OnPJReqSetStartMethod OnPJReqSetStartMethod
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { aux = (OnPJReqSetStartMethod)Delegate.Combine(aux, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { aux = (OnPJReqSetStartMethod)Delegate.Remove(aux, value); }
		}
		/// <summary>
		/// The array sits between two long arguments. Handlers receive it exactly as given,
		/// including null.
		/// </summary>
		protected void raise_OnPJReqSetStartMethod(long value0, long value1, string[] value2, long value3)
		{
			OnPJReqSetStartMethod h = aux;
			if (h != null) {
				h(value0, value1, value2, value3);
			}

		}

    }
}
