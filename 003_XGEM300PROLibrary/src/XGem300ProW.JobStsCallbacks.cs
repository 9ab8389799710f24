/*
 * Each private Fire_ method takes one event's arguments and passes them to the handler delegate
 * held in a matching member. Some arguments arrive as IntPtr values pointing at native tables,
 * either of pointers to null-terminated UTF-16 strings or of 32-bit integers. Those are copied
 * into managed string[] and long[] arrays sized by the count arguments beside them; methods with
 * only scalar and string arguments forward them unchanged. The methods share no state apart from
 * those delegate members and never call one another. The pointer copying runs before the handler's
 * null test, so it happens even with no subscriber, and the native memory must stay readable for
 * the whole call.
 */
using System;
using Microsoft.VisualC;


namespace XGEM300PRO.Library
{
	public partial class XGem300ProW
	{
		/// <summary>
		/// Converts the two parallel native string tables for one carrier event into managed arrays
		/// before raising the event. Both tables share the single nCount, so the native side must
		/// supply at least nCount entries in each.
		/// </summary>
		private unsafe void Fire_CMSServiceReceived(int nService, string sLocID, string sCarrierID, string sSlotMap, int nCount, IntPtr psLotID, IntPtr psSubstrateID, string sUsage)
		{
			// Each IntPtr is reinterpreted as a table of pointers, one per entry. Each entry
			// addresses a null-terminated run of 16-bit characters, because a C# char is a UTF-16
			// code unit.
			char** ptr = (char**)((void*)psLotID);
			char** ptr2 = (char**)((void*)psSubstrateID);
			// Both arrays are sized from nCount. With nCount 0 they are empty, and the loop below
			// never dereferences either pointer.
			string[] array = new string[nCount];
			string[] array2 = new string[nCount];
			for (int i = 0; i < nCount; i++)
			{
				// new string(char*) copies characters up to the terminator, so these managed
				// strings remain usable after the native buffers are released.
				array[i] = new string(ptr[i]);
				array2[i] = new string(ptr2[i]);
			}

			// Reading the delegate into a local first means the null test and the call see the
			// same value, even if another thread unsubscribes between them.
			OnCMSServiceReceived onCMSServiceReceived = this.m_evCMSServiceReceived;
			if (onCMSServiceReceived != null)
			{
				onCMSServiceReceived(nService, sLocID, sCarrierID, sSlotMap, nCount, array, array2, sUsage);
			}
		}

		/// <summary>
		/// Only scalar and string values are forwarded here, so no conversion is needed. The same
		/// snapshot-then-invoke step is repeated in every method below.
		/// </summary>
		private void Fire_CMSSlotMapStatusChanged(string sLocID, int nState, string sCarrierID)
		{
			OnCMSSlotMapStatusChanged onCMSSlotMapStatusChanged = this.m_evCMSSlotMapStatusChanged;
			if (onCMSSlotMapStatusChanged != null)
			{
				onCMSSlotMapStatusChanged(sLocID, nState, sCarrierID);
			}
		}

		private void Fire_CMSSlotMapVerifyDisplay(string sLocID, string sCarrierID, int nType, string sSlotMap, string sRealMap, int nResult)
		{
			OnCMSSlotMapVerifyDisplay onCMSSlotMapVerifyDisplay = this.m_evCMSSlotMapVerifyDisplay;
			if (onCMSSlotMapVerifyDisplay != null)
			{
				onCMSSlotMapVerifyDisplay(sLocID, sCarrierID, nType, sSlotMap, sRealMap, nResult);
			}
		}

		private void Fire_CMSSubstrateCountChanged(string sCarrierID, int nSubstCount)
		{
			OnCMSSubstrateCountChanged onCMSSubstrateCountChanged = this.m_evCMSSubstrateCountChanged;
			if (onCMSSubstrateCountChanged != null)
			{
				onCMSSubstrateCountChanged(sCarrierID, nSubstCount);
			}
		}

		private void Fire_CMSTransferStateChanged(string sLocID, int nState)
		{
			OnCMSTransferStateChanged onCMSTransferStateChanged = this.m_evCMSTransferStateChanged;
			if (onCMSTransferStateChanged != null)
			{
				onCMSTransferStateChanged(sLocID, nState);
			}
		}

		private void Fire_CMSUsageChanged(string sCarrierID, string sUsage)
		{
			OnCMSUsageChanged onCMSUsageChanged = this.m_evCMSUsageChanged;
			if (onCMSUsageChanged != null)
			{
				onCMSUsageChanged(sCarrierID, sUsage);
			}
		}

		/// <summary>
		/// Material lists and recipe parameter lists have separate counts. For example, nMtrlCount
		/// 2 and nRcpParCount 3 yield two-entry material ID and slot arrays and three-entry recipe
		/// name and value arrays.
		/// </summary>
		private unsafe void Fire_PJCreated(string sPJobID, int nMtrlFormat, int nAutoStart, int nMtrlOrder, int nMtrlCount, IntPtr psMtrlID, IntPtr psSlotInfo, int nRcpMethod, string sRcpID, int nRcpParCount, IntPtr psRcpParName, IntPtr psRcpParValue)
		{
			char** ptr = (char**)((void*)psMtrlID);
			char** ptr2 = (char**)((void*)psSlotInfo);
			char** ptr3 = (char**)((void*)psRcpParName);
			char** ptr4 = (char**)((void*)psRcpParValue);
			string[] array = new string[nMtrlCount];
			string[] array2 = new string[nMtrlCount];
			string[] array3 = new string[nRcpParCount];
			string[] array4 = new string[nRcpParCount];
			// Material IDs and slot entries are read pairwise, so index i of one array belongs
			// with index i of the other.
			for (int i = 0; i < nMtrlCount; i++)
			{
				array[i] = new string(ptr[i]);
				array2[i] = new string(ptr2[i]);
			}
			// Recipe names and values are likewise read pairwise. This loop is skipped entirely
			// when nRcpParCount is 0.
			for (int j = 0; j < nRcpParCount; j++)
			{
				array3[j] = new string(ptr3[j]);
				array4[j] = new string(ptr4[j]);
			}
			OnPJCreated onPJCreated = this.m_evPJCreated;
			if (onPJCreated != null)
			{
				onPJCreated(sPJobID, nMtrlFormat, nAutoStart, nMtrlOrder, nMtrlCount, array, array2, nRcpMethod, sRcpID, nRcpParCount, array3, array4);
			}
		}

		/// <summary>
		/// Same layout as Fire_PJCreated, except that recipe parameter values arrive as 32-bit
		/// integers rather than strings.
		/// </summary>
		private unsafe void Fire_PJCreatedEx(string sPJobID, int nMtrlFormat, int nAutoStart, int nMtrlOrder, int nMtrlCount, IntPtr psMtrlID, IntPtr psSlotInfo, int nRcpMethod, string sRcpID, int nRcpParCount, IntPtr psRcpParName, IntPtr pnRcpParValue)
		{
			char** ptr = (char**)((void*)psMtrlID);
			char** ptr2 = (char**)((void*)psSlotInfo);
			char** ptr3 = (char**)((void*)psRcpParName);
			// Each value is read as a 4-byte int, so the native value table must be packed with
			// 32-bit entries.
			int* ptr4 = (int*)((void*)pnRcpParValue);
			string[] array = new string[nMtrlCount];
			string[] array2 = new string[nMtrlCount];
			string[] array3 = new string[nRcpParCount];
			long[] array4 = new long[nRcpParCount];
			for (int i = 0; i < nMtrlCount; i++)
			{
				array[i] = new string(ptr[i]);
				array2[i] = new string(ptr2[i]);
			}
			for (int j = 0; j < nRcpParCount; j++)
			{
				array3[j] = new string(ptr3[j]);
				// The int is widened to long with its sign kept, so a native -1 arrives at the
				// handler as -1L.
				array4[j] = ptr4[j];
			}
			OnPJCreatedEx onPJCreatedEx = this.m_evPJCreatedEx;
			if (onPJCreatedEx != null)
			{
				onPJCreatedEx(sPJobID, nMtrlFormat, nAutoStart, nMtrlOrder, nMtrlCount, array, array2, nRcpMethod, sRcpID, nRcpParCount, array3, array4);
			}
		}

		private void Fire_PJDeleted(string sPJobID)
		{
			OnPJDeleted onPJDeleted = this.m_evPJDeleted;
			if (onPJDeleted != null)
			{
				onPJDeleted(sPJobID);
			}
		}

		private void Fire_PJManualStartDisplay(string sPJobID)
		{
			OnPJManualStartDisplay onPJManualStartDisplay = this.m_evPJManualStartDisplay;
			if (onPJManualStartDisplay != null)
			{
				onPJManualStartDisplay(sPJobID);
			}
		}

		private void Fire_PJReqCommand(int nMsgId, string sPJobID, int nCommand)
		{
			OnPJReqCommand onPJReqCommand = this.m_evPJReqCommand;
			if (onPJReqCommand != null)
			{
				onPJReqCommand(nMsgId, sPJobID, nCommand);
			}
		}

		private void Fire_PJReqSetMtrlOrder(int nMsgId, int nMtrlOrder)
		{
			OnPJReqSetMtrlOrder onPJReqSetMtrlOrder = this.m_evPJReqSetMtrlOrder;
			if (onPJReqSetMtrlOrder != null)
			{
				onPJReqSetMtrlOrder(nMsgId, nMtrlOrder);
			}
		}

		/// <summary>
		/// Copies nRcpCount recipe name and string value pairs. It forwards them together with
		/// nMsgId, which is passed through unchanged.
		/// </summary>
		private unsafe void Fire_PJReqSetRecipeVariable(int nMsgId, string sPJobID, int nRcpCount, IntPtr psRcpParName, IntPtr psRcpParValue)
		{
			char** ptr = (char**)((void*)psRcpParName);
			char** ptr2 = (char**)((void*)psRcpParValue);
			string[] array = new string[nRcpCount];
			string[] array2 = new string[nRcpCount];
			for (int i = 0; i < nRcpCount; i++)
			{
				array[i] = new string(ptr[i]);
				array2[i] = new string(ptr2[i]);
			}

			OnPJReqSetRecipeVariable onPJReqSetRecipeVariable = this.m_evPJReqSetRecipeVariable;
			if (onPJReqSetRecipeVariable != null)
			{
				onPJReqSetRecipeVariable(nMsgId, sPJobID, nRcpCount, array, array2);
			}
		}

		/// <summary>
		/// Counterpart of Fire_PJReqSetRecipeVariable whose values come from a 32-bit int table and
		/// are passed on as a long[].
		/// </summary>
		private unsafe void Fire_PJReqSetRecipeVariableEx(int nMsgId, string sPJobID, int nRcpCount, IntPtr psRcpParName, IntPtr pnRcpParValue)
		{
			char** ptr = (char**)((void*)psRcpParName);
			int* ptr2 = (int*)((void*)pnRcpParValue);
			string[] array = new string[nRcpCount];
			long[] array2 = new long[nRcpCount];
			for (int i = 0; i < nRcpCount; i++)
			{
				array[i] = new string(ptr[i]);
				array2[i] = ptr2[i];
			}

			OnPJReqSetRecipeVariableEx onPJReqSetRecipeVariableEx = this.m_evPJReqSetRecipeVariableEx;
			if (onPJReqSetRecipeVariableEx != null)
			{
				onPJReqSetRecipeVariableEx(nMsgId, sPJobID, nRcpCount, array, array2);
			}
		}

		/// <summary>
		/// Only the job ID list needs conversion. nPJobCount and nProcessStart are passed through
		/// unchanged.
		/// </summary>
		private unsafe void Fire_PJReqSetStartMethod(int nMsgId, int nPJobCount, IntPtr psPJobID, int nProcessStart)
		{
			char** ptr = (char**)((void*)psPJobID);
			string[] array = new string[nPJobCount];
			for (int i = 0; i < nPJobCount; i++)
			{
				array[i] = new string(ptr[i]);
			}

			OnPJReqSetStartMethod onPJReqSetStartMethod = this.m_evPJReqSetStartMethod;
			if (onPJReqSetStartMethod != null)
			{
				onPJReqSetStartMethod(nMsgId, nPJobCount, array, nProcessStart);
			}
		}

		/// <summary>
		/// Handles a batch of jobs. Per-job fields arrive as parallel native tables of nPJobCount
		/// entries, while the material and recipe entries of every job are packed into flat tables.
		/// The lengths of those flat tables are the sums of the per-job counts.
		/// </summary>
		private unsafe void Fire_PJReqVerify(int nMsgId, int nPJobCount, IntPtr psPJobID, IntPtr pnMtrlFormat, IntPtr pnAutoStart, IntPtr pnMtrlOrder, IntPtr pnMtrlCount, IntPtr psMtrlID, IntPtr psSlotInfo, IntPtr pnRcpMethod, IntPtr psRcpID, IntPtr pnRcpParCount, IntPtr psRcpParName, IntPtr psRcpParValue)
		{
			// Eight of these pointers address per-job tables of nPJobCount entries. The material
			// ID, slot, recipe name and recipe value pointers address the flat tables, which are
			// sized by the totals computed below.
			char** ptr = (char**)((void*)psPJobID);
			int* value = (int*)((void*)pnMtrlFormat);
			int* value2 = (int*)((void*)pnAutoStart);
			int* value3 = (int*)((void*)pnMtrlOrder);
			int* value4 = (int*)((void*)pnMtrlCount);
			char** ptr2 = (char**)((void*)psMtrlID);
			char** ptr3 = (char**)((void*)psSlotInfo);
			int* value5 = (int*)((void*)pnRcpMethod);
			char** ptr4 = (char**)((void*)psRcpID);
			int* value6 = (int*)((void*)pnRcpParCount);
			char** ptr5 = (char**)((void*)psRcpParName);
			char** ptr6 = (char**)((void*)psRcpParValue);
			// Per-job integer fields are held as long[] for the handler, each filled by widening
			// the native int.
			string[] array = new string[nPJobCount];
			long[] array2 = new long[nPJobCount];
			long[] array3 = new long[nPJobCount];
			long[] array4 = new long[nPJobCount];
			long[] array5 = new long[nPJobCount];
			long[] array6 = new long[nPJobCount];
			string[] array7 = new string[nPJobCount];
			long[] array8 = new long[nPJobCount];
			// num and num2 accumulate the total material count and the total recipe parameter
			// count across every job.
			int num = 0;
			int num2 = 0;
			for (int i = 0; i < nPJobCount; i++)
			{
				array[i] = new string(ptr[i]);
				array2[i] = value[i];
				array3[i] = value2[i];
				array4[i] = value3[i];
				array5[i] = value4[i];
				// Example: two jobs with material counts 3 and 2 give num 5, so five material IDs
				// and five slot entries are then read from the flat tables.
				num += (int)array5[i];
				array6[i] = value5[i];
				array7[i] = new string(ptr4[i]);
				array8[i] = value6[i];
				num2 += (int)array8[i];
			}
			// The flat arrays can only be sized once the first loop has summed the counts, which
			// is why the per-job pass must run first.
			string[] array9 = new string[num];
			string[] array10 = new string[num];
			for (int j = 0; j < num; j++)
			{
				array9[j] = new string(ptr2[j]);
				array10[j] = new string(ptr3[j]);
			}
			// Recipe parameters follow the same rule. Per-job counts of 1 and 4 give num2 5, so
			// five name/value pairs are read.
			string[] array11 = new string[num2];
			string[] array12 = new string[num2];
			for (int k = 0; k < num2; k++)
			{
				array11[k] = new string(ptr5[k]);
				array12[k] = new string(ptr6[k]);
			}
			OnPJReqVerify onPJReqVerify = this.m_evPJReqVerify;
			if (onPJReqVerify != null)
			{
				// The flat material arrays are placed right after the per-job material counts and
				// ahead of the recipe method, an order that differs from the native arguments.
				// array5 and array8 are passed along because they are the only record of how many
				// flat entries belong to each job.
				onPJReqVerify(nMsgId, nPJobCount, array, array2, array3, array4, array5, array9, array10, array6, array7, array8, array11, array12);
			}
		}

		/// <summary>
		/// Identical to Fire_PJReqVerify, including the summed flat table sizes, except that recipe
		/// parameter values come from a flat 32-bit int table.
		/// </summary>
		private unsafe void Fire_PJReqVerifyEx(int nMsgId, int nPJobCount, IntPtr psPJobID, IntPtr pnMtrlFormat, IntPtr pnAutoStart, IntPtr pnMtrlOrder, IntPtr pnMtrlCount, IntPtr psMtrlID, IntPtr psSlotInfo, IntPtr pnRcpMethod, IntPtr psRcpID, IntPtr pnRcpParCount, IntPtr psRcpParName, IntPtr pnRcpParValue)
		{
			char** ptr = (char**)((void*)psPJobID);
			int* value = (int*)((void*)pnMtrlFormat);
			int* value2 = (int*)((void*)pnAutoStart);
			int* value3 = (int*)((void*)pnMtrlOrder);
			int* value4 = (int*)((void*)pnMtrlCount);
			char** ptr2 = (char**)((void*)psMtrlID);
			char** ptr3 = (char**)((void*)psSlotInfo);
			int* value5 = (int*)((void*)pnRcpMethod);
			char** ptr4 = (char**)((void*)psRcpID);
			int* value6 = (int*)((void*)pnRcpParCount);
			char** ptr5 = (char**)((void*)psRcpParName);
			int* ptr6 = (int*)((void*)pnRcpParValue);
			string[] array = new string[nPJobCount];
			long[] array2 = new long[nPJobCount];
			long[] array3 = new long[nPJobCount];
			long[] array4 = new long[nPJobCount];
			long[] array5 = new long[nPJobCount];
			long[] array6 = new long[nPJobCount];
			string[] array7 = new string[nPJobCount];
			long[] array8 = new long[nPJobCount];
			int num = 0;
			int num2 = 0;
			// Besides copying per-job fields, this pass sums the material counts into num and the
			// recipe counts into num2. The flat loops below depend on those totals.
			for (int i = 0; i < nPJobCount; i++)
			{
				array[i] = new string(ptr[i]);
				array2[i] = value[i];
				array3[i] = value2[i];
				array4[i] = value3[i];
				array5[i] = value4[i];
				num += (int)array5[i];
				array6[i] = value5[i];
				array7[i] = new string(ptr4[i]);
				array8[i] = value6[i];
				num2 += (int)array8[i];
			}
			string[] array9 = new string[num];
			string[] array10 = new string[num];
			for (int j = 0; j < num; j++)
			{
				array9[j] = new string(ptr2[j]);
				array10[j] = new string(ptr3[j]);
			}
			string[] array11 = new string[num2];
			// Sized by the summed recipe count num2, matching the name array beside it.
			long[] array12 = new long[num2];
			for (int k = 0; k < num2; k++)
			{
				array11[k] = new string(ptr5[k]);
				// Each value is widened from int to long with its sign kept.
				array12[k] = ptr6[k];
			}

			OnPJReqVerifyEx onPJReqVerifyEx = this.m_evPJReqVerifyEx;
			if (onPJReqVerifyEx != null)
			{
				onPJReqVerifyEx(nMsgId, nPJobCount, array, array2, array3, array4, array5, array9, array10, array6, array7, array8, array11, array12);
			}
		}

		private void Fire_PJRspCommand(string sPRJobID, int nCommand, int nResult)
		{
			OnPJRspCommand onPJRspCommand = this.m_evPJRspCommand;
			if (onPJRspCommand != null)
			{
				onPJRspCommand(sPRJobID, nCommand, nResult);
			}
		}

		private void Fire_PJRspCreate(string sPJobID, int nResult)
		{
			OnPJRspCreate onPJRspCreate = this.m_evPJRspCreate;
			if (onPJRspCreate != null)
			{
				onPJRspCreate(sPJobID, nResult);
			}
		}

		/// <summary>
		/// Copies a list of job IDs. An nPJobCount of 0 yields an empty array and no pointer read.
		/// </summary>
		private unsafe void Fire_PJRspGetAllJobID(int nPJobCount, IntPtr psPJobID)
		{
			char** ptr = (char**)((void*)psPJobID);
			string[] array = new string[nPJobCount];
			for (int i = 0; i < nPJobCount; i++)
			{
				array[i] = new string(ptr[i]);
			}

			OnPJRspGetAllJobID onPJRspGetAllJobID = this.m_evPJRspGetAllJobID;
			if (onPJRspGetAllJobID != null)
			{
				onPJRspGetAllJobID(nPJobCount, array);
			}
		}

		/// <summary>
		/// Uses the same conversion as Fire_PJCreated, with string recipe values, but raises the
		/// job query response instead.
		/// </summary>
		private unsafe void Fire_PJRspGetJob(string sPJobID, int nMtrlFormat, int nAutoStart, int nMtrlOrder, int nMtrlCount, IntPtr psMtrlID, IntPtr psSlotInfo, int nRcpMethod, string sRcpID, int nRcpParCount, IntPtr psRcpParName, IntPtr psRcpParValue)
		{
			char** ptr = (char**)((void*)psMtrlID);
			char** ptr2 = (char**)((void*)psSlotInfo);
			char** ptr3 = (char**)((void*)psRcpParName);
			char** ptr4 = (char**)((void*)psRcpParValue);
			string[] array = new string[nMtrlCount];
			string[] array2 = new string[nMtrlCount];
			string[] array3 = new string[nRcpParCount];
			string[] array4 = new string[nRcpParCount];
			for (int i = 0; i < nMtrlCount; i++)
			{
				array[i] = new string(ptr[i]);
				array2[i] = new string(ptr2[i]);
			}
			for (int j = 0; j < nRcpParCount; j++)
			{
				array3[j] = new string(ptr3[j]);
				array4[j] = new string(ptr4[j]);
			}

			OnPJRspGetJob onPJRspGetJob = this.m_evPJRspGetJob;
			if (onPJRspGetJob != null)
			{
				onPJRspGetJob(sPJobID, nMtrlFormat, nAutoStart, nMtrlOrder, nMtrlCount, array, array2, nRcpMethod, sRcpID, nRcpParCount, array3, array4);
			}
		}

		/// <summary>
		/// Same as Fire_PJRspGetJob, except that recipe parameter values come from a 32-bit int
		/// table and are passed on as a long[].
		/// </summary>
		private unsafe void Fire_PJRspGetJobEx(string sPJobID, int nMtrlFormat, int nAutoStart, int nMtrlOrder, int nMtrlCount, IntPtr psMtrlID, IntPtr psSlotInfo, int nRcpMethod, string sRcpID, int nRcpParCount, IntPtr psRcpParName, IntPtr pnRcpParValue)
		{
			char** ptr = (char**)((void*)psMtrlID);
			char** ptr2 = (char**)((void*)psSlotInfo);
			char** ptr3 = (char**)((void*)psRcpParName);
			int* ptr4 = (int*)((void*)pnRcpParValue);
			string[] array = new string[nMtrlCount];
			string[] array2 = new string[nMtrlCount];
			string[] array3 = new string[nRcpParCount];
			long[] array4 = new long[nRcpParCount];
			for (int i = 0; i < nMtrlCount; i++)
			{
				array[i] = new string(ptr[i]);
				array2[i] = new string(ptr2[i]);
			}
			for (int j = 0; j < nRcpParCount; j++)
			{
				array3[j] = new string(ptr3[j]);
				array4[j] = ptr4[j];
			}

			OnPJRspGetJobEx onPJRspGetJobEx = this.m_evPJRspGetJobEx;
			if (onPJRspGetJobEx != null)
			{
				onPJRspGetJobEx(sPJobID, nMtrlFormat, nAutoStart, nMtrlOrder, nMtrlCount, array, array2, nRcpMethod, sRcpID, nRcpParCount, array3, array4);
			}
		}

		private void Fire_PJSettingUpStart(string sPJobID)
		{
			OnPJSettingUpStart onPJSettingUpStart = this.m_evPJSettingUpStart;
			if (onPJSettingUpStart != null)
			{
				onPJSettingUpStart(sPJobID);
			}
		}

		private void Fire_PJStateChanged(string sPJobID, int nState)
		{
			OnPJStateChanged onPJStateChanged = this.m_evPJStateChanged;
			if (onPJStateChanged != null)
			{
				onPJStateChanged(sPJobID, nState);
			}
		}

		/// <summary>
		/// Copies nCountPRJob job IDs into a string array. sCJobID and nStartMethod are forwarded
		/// as received.
		/// </summary>
		private unsafe void Fire_CJCreated(string sCJobID, int nStartMethod, int nCountPRJob, IntPtr psPRJobID)
		{
			char** ptr = (char**)((void*)psPRJobID);
			string[] array = new string[nCountPRJob];
			for (int i = 0; i < nCountPRJob; i++)
			{
				array[i] = new string(ptr[i]);
			}

			OnCJCreated onCJCreated = this.m_evCJCreated;
			if (onCJCreated != null)
			{
				onCJCreated(sCJobID, nStartMethod, nCountPRJob, array);
			}
		}

		private void Fire_CJDeleted(string sCJobID)
		{
			OnCJDeleted onCJDeleted = this.m_evCJDeleted;
			if (onCJDeleted != null)
			{
				onCJDeleted(sCJobID);
			}
		}

		private void Fire_CJGetHOQJob(string sCJobID)
		{
			OnCJGetHOQJob onCJGetHOQJob = this.m_evCJGetHOQJob;
			if (onCJGetHOQJob != null)
			{
				onCJGetHOQJob(sCJobID);
			}
		}

		private void Fire_CJHOQJobChanged(string sCJobID)
		{
			OnCJHOQJobChanged onCJHOQJobChanged = this.m_evCJHOQJobChanged;
			if (onCJHOQJobChanged != null)
			{
				onCJHOQJobChanged(sCJobID);
			}
		}

		private void Fire_CJManualStartDisplay(string sCJobID)
		{
			OnCJManualStartDisplay onCJManualStartDisplay = this.m_evCJManualStartDisplay;
			if (onCJManualStartDisplay != null)
			{
				onCJManualStartDisplay(sCJobID);
			}
		}

		private void Fire_CJReqCommand(int nMsgId, string sCJobID, int nCommand, string sCPName, string sCPVal)
		{
			OnCJReqCommand onCJReqCommand = this.m_evCJReqCommand;
			if (onCJReqCommand != null)
			{
				onCJReqCommand(nMsgId, sCJobID, nCommand, sCPName, sCPVal);
			}
		}

		/// <summary>
		/// Carrier IDs and job IDs have independent counts and are converted in two separate loops,
		/// so either list may be empty while the other is not.
		/// </summary>
		private unsafe void Fire_CJReqVerify(int nMsgId, string sCJobID, int nCarrierCount, IntPtr psCarrierID, int nPJobCount, IntPtr psPJobID, int nProcessOrderMgmt, int nStartMethod)
		{
			char** ptr = (char**)((void*)psCarrierID);
			char** ptr2 = (char**)((void*)psPJobID);
			string[] array = new string[nCarrierCount];
			string[] array2 = new string[nPJobCount];
			for (int i = 0; i < nCarrierCount; i++)
			{
				array[i] = new string(ptr[i]);
			}
			for (int j = 0; j < nPJobCount; j++)
			{
				array2[j] = new string(ptr2[j]);
			}

			OnCJReqVerify onCJReqVerify = this.m_evCJReqVerify;
			if (onCJReqVerify != null)
			{
				onCJReqVerify(nMsgId, sCJobID, nCarrierCount, array, nPJobCount, array2, nProcessOrderMgmt, nStartMethod);
			}
		}

		private void Fire_CJRspCommand(string sCJobID, int nCommand, int nResult)
		{
			OnCJRspCommand onCJRspCommand = this.m_evCJRspCommand;
			if (onCJRspCommand != null)
			{
				onCJRspCommand(sCJobID, nCommand, nResult);
			}
		}

		private void Fire_CJRspCreate(string sCJobID, int nResult)
		{
			OnCJRspCreate onCJRspCreate = this.m_evCJRspCreate;
			if (onCJRspCreate != null)
			{
				onCJRspCreate(sCJobID, nResult);
			}
		}

		/// <summary>
		/// Converts a single table of nCountCJob IDs in the same way as Fire_PJRspGetAllJobID.
		/// </summary>
		private unsafe void Fire_CJRspGetAllJobID(int nCountCJob, IntPtr psCJobID)
		{
			char** ptr = (char**)((void*)psCJobID);
			string[] array = new string[nCountCJob];
			for (int i = 0; i < nCountCJob; i++)
			{
				array[i] = new string(ptr[i]);
			}

			OnCJRspGetAllJobID onCJRspGetAllJobID = this.m_evCJRspGetAllJobID;
			if (onCJRspGetAllJobID != null)
			{
				onCJRspGetAllJobID(nCountCJob, array);
			}
		}

		/// <summary>
		/// The job ID list is converted first, and nResult is passed through after it unchanged.
		/// </summary>
		private unsafe void Fire_CJRspGetJob(string sCJobID, int nStartMethod, int nCountPRJob, IntPtr psPRJobID, int nResult)
		{
			char** ptr = (char**)((void*)psPRJobID);
			string[] array = new string[nCountPRJob];
			for (int i = 0; i < nCountPRJob; i++)
			{
				array[i] = new string(ptr[i]);
			}

			OnCJRspGetJob onCJRspGetJob = this.m_evCJRspGetJob;
			if (onCJRspGetJob != null)
			{
				onCJRspGetJob(sCJobID, nStartMethod, nCountPRJob, array, nResult);
			}
		}

		private void Fire_CJRspHOQJob(string sCJobID, int nResult)
		{
			OnCJRspHOQJob onCJRspHOQJob = this.m_evCJRspHOQJob;
			if (onCJRspHOQJob != null)
			{
				onCJRspHOQJob(sCJobID, nResult);
			}
		}

		private void Fire_CJRspSelect(string sCJobID, int nResult)
		{
			OnCJRspSelect onCJRspSelect = this.m_evCJRspSelect;
			if (onCJRspSelect != null)
			{
				onCJRspSelect(sCJobID, nResult);
			}
		}

		private void Fire_CJStateChanged(string sCJobID, int nState)
		{
			OnCJStateChanged onCJStateChanged = this.m_evCJStateChanged;
			if (onCJStateChanged != null)
			{
				onCJStateChanged(sCJobID, nState);
			}
		}

		/// <summary>
		/// From here to the end of the file every method forwards scalar and string arguments only,
		/// so no native memory is read.
		/// </summary>
		private void Fire_STSBatchLocStateChanged(string sBatchLocID, int nState)
		{
			OnSTSBatchLocStateChanged onSTSBatchLocStateChanged = this.m_evSTSBatchLocStateChanged;
			if (onSTSBatchLocStateChanged != null)
			{
				onSTSBatchLocStateChanged(sBatchLocID, nState);
			}
		}

		private void Fire_STSConfirmDisplay(string sSubstLocID, string sSubstrateID, string sReadSubstID)
		{
			OnSTSConfirmDisplay onSTSConfirmDisplay = this.m_evSTSConfirmDisplay;
			if (onSTSConfirmDisplay != null)
			{
				onSTSConfirmDisplay(sSubstLocID, sSubstrateID, sReadSubstID);
			}
		}

		private void Fire_STSConfirmFailed(string sSubstLocID, string sSubstrateID)
		{
			OnSTSConfirmFailed onSTSConfirmFailed = this.m_evSTSConfirmFailed;
			if (onSTSConfirmFailed != null)
			{
				onSTSConfirmFailed(sSubstLocID, sSubstrateID);
			}
		}

		private void Fire_STSConfirmSucceeded(string sSubstLocID, string sSubstrateID, string sReadSubstID)
		{
			OnSTSConfirmSucceeded onSTSConfirmSucceeded = this.m_evSTSConfirmSucceeded;
			if (onSTSConfirmSucceeded != null)
			{
				onSTSConfirmSucceeded(sSubstLocID, sSubstrateID, sReadSubstID);
			}
		}

		private void Fire_STSProcessingChanged(string sSubstLocID, string sSubstrateID, int nState)
		{
			OnSTSProcessingChanged onSTSProcessingChanged = this.m_evSTSProcessingChanged;
			if (onSTSProcessingChanged != null)
			{
				onSTSProcessingChanged(sSubstLocID, sSubstrateID, nState);
			}
		}

		private void Fire_STSReadingChanged(string sSubstLocID, string sSubstrateID, int nState)
		{
			OnSTSReadingChanged onSTSReadingChanged = this.m_evSTSReadingChanged;
			if (onSTSReadingChanged != null)
			{
				onSTSReadingChanged(sSubstLocID, sSubstrateID, nState);
			}
		}

		/// <summary>
		/// Request events carry nMsgId as their first argument and pass it through unchanged. The
		/// response events further down carry nResult instead.
		/// </summary>
		private void Fire_STSReqCancelSubstrate(int nMsgId, string sSubstLocID, string sSubstrateID)
		{
			OnSTSReqCancelSubstrate onSTSReqCancelSubstrate = this.m_evSTSReqCancelSubstrate;
			if (onSTSReqCancelSubstrate != null)
			{
				onSTSReqCancelSubstrate(nMsgId, sSubstLocID, sSubstrateID);
			}
		}

		private void Fire_STSReqCreateSubstrate(int nMsgId, string sSubstLocID, string sSubstrateID)
		{
			OnSTSReqCreateSubstrate onSTSReqCreateSubstrate = this.m_evSTSReqCreateSubstrate;
			if (onSTSReqCreateSubstrate != null)
			{
				onSTSReqCreateSubstrate(nMsgId, sSubstLocID, sSubstrateID);
			}
		}

		private void Fire_STSReqDeleteSubstrate(int nMsgId, string sSubstLocID, string sSubstrateID)
		{
			OnSTSReqDeleteSubstrate onSTSReqDeleteSubstrate = this.m_evSTSReqDeleteSubstrate;
			if (onSTSReqDeleteSubstrate != null)
			{
				onSTSReqDeleteSubstrate(nMsgId, sSubstLocID, sSubstrateID);
			}
		}

		/// <summary>
		/// Forwards the substrate location and ID along with three state integers, in the order
		/// received.
		/// </summary>
		private void Fire_STSReqUpdateSubstrate(int nMsgId, string sSubstLocID, string sSubstrateID, int nSubstType, int nTransportState, int nProcessingState)
		{
			OnSTSReqUpdateSubstrate onSTSReqUpdateSubstrate = this.m_evSTSReqUpdateSubstrate;
			if (onSTSReqUpdateSubstrate != null)
			{
				onSTSReqUpdateSubstrate(nMsgId, sSubstLocID, sSubstrateID, nSubstType, nTransportState, nProcessingState);
			}
		}

		private void Fire_STSRspCancelSubstrate(string sSubstLocID, string sSubstrateID, int nResult)
		{
			OnSTSRspCancelSubstrate onSTSRspCancelSubstrate = this.m_evSTSRspCancelSubstrate;
			if (onSTSRspCancelSubstrate != null)
			{
				onSTSRspCancelSubstrate(sSubstLocID, sSubstrateID, nResult);
			}
		}

		private void Fire_STSRspCreateSubstrate(string sSubstLocID, string sSubstrateID, int nResult)
		{
			OnSTSRspCreateSubstrate onSTSRspCreateSubstrate = this.m_evSTSRspCreateSubstrate;
			if (onSTSRspCreateSubstrate != null)
			{
				onSTSRspCreateSubstrate(sSubstLocID, sSubstrateID, nResult);
			}
		}

		private void Fire_STSRspDeleteSubstrate(string sSubstLocID, string sSubstrateID, int nResult)
		{
			OnSTSRspDeleteSubstrate onSTSRspDeleteSubstrate = this.OnSTSRspDeleteSubstrate;
			if (onSTSRspDeleteSubstrate != null)
			{
				onSTSRspDeleteSubstrate(sSubstLocID, sSubstrateID, nResult);
			}
		}

		private void Fire_STSSubstLocStateChanged(string sSubstLocID, int nState)
		{
			OnSTSSubstLocStateChanged onSTSSubstLocStateChanged = this.OnSTSSubstLocStateChanged;
			if (onSTSSubstLocStateChanged != null)
			{
				onSTSSubstLocStateChanged(sSubstLocID, nState);
			}
		}

		/// <summary>
		/// Forwards the location, ID and three integer states to the handler snapshot without
		/// conversion.
		/// </summary>
		private void Fire_STSSubstrateCreated(string sSubstLocID, string sSubstrateID, int nSubstType, int nTransportState, int nProcessingState)
		{
			OnSTSSubstrateCreated onSTSSubstrateCreated = this.OnSTSSubstrateCreated;
			if (onSTSSubstrateCreated != null)
			{
				onSTSSubstrateCreated(sSubstLocID, sSubstrateID, nSubstType, nTransportState, nProcessingState);
			}
		}
	}
}
