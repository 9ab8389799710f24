/*
 * Guards and records VID assignments for GEM300 location objects in the modeling viewer.
 * CheckVidAddPossible works out the VID that the next load port, carrier, partition, substrate or
 * batch location would get from the last entry of its link list. It then either widens the spacing
 * settings in _dataManager.InitLocIDData or refuses, when the new value would reach the start VID
 * of another block. The Apply and Rollback toolbar handlers act on the selected rows of whichever
 * location grid has focus: they call the per-VID apply or rollback, then record the item in the SV
 * or ECV dictionaries according to its Classification. Apply_SV_Dictionary stores an entry keyed
 * by Name and sets GemApply on the matching link-list entry, so the grids, the _dataManager lists
 * and the dictionaries all share state.
 */
using DevExpress.LookAndFeel;
using DevExpress.Spreadsheet;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;
using IxveTro.DataClasses.Helper;
using OutputEnum = IxveTro;

namespace IxveTro.UIModules
{
	public partial class ModelingViewer : ViewerBase
	{
		/// <summary>
		/// Returns false only when the next VID for the given object kind would run into the start
		/// VID of another block placed above this one. It can also change InitLocIDData, so call it
		/// once per add, before the VID is assigned. An empty link list, or an object kind not
		/// handled in the switch, leaves ret true and changes nothing.
		/// </summary>
		public bool CheckVidAddPossible(ModelingObjectName type)
		{
			// Starts true, and each range check below can only set it to false, never back, so one
			// collision is enough to make the result false.
			bool ret = true;

			int num = 0;
			uint oldVID = 0;
			uint newVID = 0;
			uint PartitionLocVID = 0;
			uint SubstrateLocVID = 0;
			uint PartitionLocVID2 = 0;

			switch (type)
			{
				case ModelingObjectName.LoadPort:
					#region Check Loadport vs Carrier
					#region Load Port Info
					// With no load ports yet there is no last VID to extend, so the check passes
					// and nothing changes.
					num = _dataManager.GEM300_LinkLPList.Count;
					if (num > 0)
					{
						// The base for the next VID is the last entry in the list, not the largest
						// VID in it.
						VIDData oldData = _dataManager.GEM300_LinkLPList[num - 1];
						oldVID = oldData.VID;
						// The next load port VID is the last listed VID plus the load port
						// spacing: a last VID of 1040 with a spacing of 10 gives 1050.
						newVID = oldVID + StrParser.Convert_UInt(_dataManager.InitLocIDData.E87_LoadportLoc_Interval);

						// First VID past the load port block: the E87 base plus two object
						// intervals plus the LP-to-carrier gap. With a base of 1000, an object
						// interval of 10 and a gap of 50, this is 1070.
						PartitionLocVID = (uint)(StrParser.Convert_UInt(_dataManager.EqType.E87_Init_VID) +
										  StrParser.Convert_UInt(_dataManager.InitLocIDData.E87_Objects_Interval) + //Carrier ID 확인용
										  StrParser.Convert_UInt(_dataManager.InitLocIDData.E87_Objects_Interval) + //Carrier Type 확인용
										  _dataManager.InitLocIDData.E87_Objects_LPCar_Interval);

						// Start of the partition-side block: the base plus three object intervals
						// plus the carrier-to-partition gap. With the same numbers and a gap of
						// 50, this is 1080.
						PartitionLocVID2 = (uint)(StrParser.Convert_UInt(_dataManager.EqType.E87_Init_VID) +
										  StrParser.Convert_UInt(_dataManager.InitLocIDData.E87_Objects_Interval) + //Carrier ID 확인용
										  StrParser.Convert_UInt(_dataManager.InitLocIDData.E87_Objects_Interval) + //Carrier Type 확인용
										  StrParser.Convert_UInt(_dataManager.InitLocIDData.E87_Objects_Interval) + //LoadPort Location 확인용
										  _dataManager.InitLocIDData.E87_Objects_CarPar_Interval);


						// This equals E87_Objects_Interval exactly when the two gaps are the same
						// (1080 - 1070 = 10 above). That decides whether the carrier-to-partition
						// gap must grow along with the LP gap.
						uint THIS_LP_Interval = PartitionLocVID2 - PartitionLocVID;

						// The new load port VID would pass the boundary (for example 1075 > 1070),
						// so room has to be made.
						if (newVID > PartitionLocVID)
						{
							#region Range over
							// The two gaps are equal, so both grow together, but only after the
							// partition block end is checked against the other bases.
							if (THIS_LP_Interval == StrParser.Convert_UInt(_dataManager.InitLocIDData.E87_Objects_Interval))
							{
								// Each of the three checks applies only when the other base VID
								// lies above the E87 base. It fails when the partition start plus
								// one object interval reaches that base: 1080 + 10 = 1090 collides
								// with a base of 1090. A base below the E87 base is never
								// compared.
								if (StrParser.Convert_UInt(_dataManager.EqType.E87_Init_VID) < StrParser.Convert_UInt(_dataManager.EqType.E40_Init_VID) &&
								   (PartitionLocVID2 + StrParser.Convert_UInt(_dataManager.InitLocIDData.E87_Objects_Interval)) >= StrParser.Convert_UInt(_dataManager.EqType.E40_Init_VID)) { ret = false; };

								if (StrParser.Convert_UInt(_dataManager.EqType.E87_Init_VID) < StrParser.Convert_UInt(_dataManager.EqType.E90_Init_VID) &&
								   (PartitionLocVID2 + StrParser.Convert_UInt(_dataManager.InitLocIDData.E87_Objects_Interval)) >= StrParser.Convert_UInt(_dataManager.EqType.E90_Init_VID)) { ret = false; };

								if (StrParser.Convert_UInt(_dataManager.EqType.E87_Init_VID) < StrParser.Convert_UInt(_dataManager.EqType.E94_Init_VID) &&
								   (PartitionLocVID2 + StrParser.Convert_UInt(_dataManager.InitLocIDData.E87_Objects_Interval)) >= StrParser.Convert_UInt(_dataManager.EqType.E94_Init_VID)) { ret = false; };

								if (ret)
								{
									// Both gaps are raised by the same 100, so they stay equal and
									// the difference computed above stays one object interval.
									_dataManager.InitLocIDData.E87_Objects_LPCar_Interval += 100;
									_dataManager.InitLocIDData.E87_Objects_CarPar_Interval += 100;
									_mainForm.SetOutputMessage(new OutputData { Type = OutputEnum.eOutputType.Information, Message = string.Format("[Modeling] Interval between LoadPort and Carrier is increased 100.") });
									_mainForm.SetOutputMessage(new OutputData { Type = OutputEnum.eOutputType.Information, Message = string.Format("[Modeling] Interval between Carrier and Partition is increased 100.") });
								}
								else
									_mainForm.SetOutputMessage(new OutputData { Type = OutputEnum.eOutputType.Error, Message = string.Format("[Modeling] Failed to add LoadPort. Range over.") });

							}
							else
							{
								// The gaps differ, so only the LP gap grows. No range check
								// against the other bases is made in this branch.
								_dataManager.InitLocIDData.E87_Objects_LPCar_Interval += 100;
								_mainForm.SetOutputMessage(new OutputData { Type = OutputEnum.eOutputType.Information, Message = string.Format("[Modeling] Interval between LoadPort and Carrier is increased 100.") });
							}
							#endregion
						}
					}
					#endregion
					#endregion
					break;
				// InternalBuffer, ExternalBuffer, FimsPort and Transfer all fall through to one
				// shared carrier check.
				case ModelingObjectName.InternalBuffer:
				case ModelingObjectName.ExternalBuffer:
				case ModelingObjectName.FimsPort:
				case ModelingObjectName.Transfer:
					#region Check Carrier vs Partition
					#region Load Port Info
					// All four kinds read the carrier link list, so they are tested against the
					// same carrier-to-partition boundary. An empty list passes unchanged.
					num = _dataManager.GEM300_LinkCarList.Count;
					if (num > 0)
					{
						VIDData oldData = _dataManager.GEM300_LinkCarList[num - 1];
						oldVID = oldData.VID;
						// The next carrier VID is the last carrier entry's VID plus the carrier
						// spacing.
						newVID = oldVID + StrParser.Convert_UInt(_dataManager.InitLocIDData.E87_CarrierLoc_Interval);

						// Same partition-side start as in the load port case. The tags mark the
						// three object-interval slots that come before the gap.
						PartitionLocVID2 = (uint)(StrParser.Convert_UInt(_dataManager.EqType.E87_Init_VID) +
										  StrParser.Convert_UInt(_dataManager.InitLocIDData.E87_Objects_Interval) + //Carrier ID 확인용
										  StrParser.Convert_UInt(_dataManager.InitLocIDData.E87_Objects_Interval) + //Carrier Type 확인용
										  StrParser.Convert_UInt(_dataManager.InitLocIDData.E87_Objects_Interval) + //LoadPort Location 확인용
										  _dataManager.InitLocIDData.E87_Objects_CarPar_Interval);

						// Only when the next carrier VID passes the partition start is the
						// collision check made and the gap widened.
						if (newVID > PartitionLocVID2)
						{
							#region Range over
							if (StrParser.Convert_UInt(_dataManager.EqType.E87_Init_VID) < StrParser.Convert_UInt(_dataManager.EqType.E40_Init_VID) &&
							   (PartitionLocVID2 + StrParser.Convert_UInt(_dataManager.InitLocIDData.E87_Objects_Interval)) >= StrParser.Convert_UInt(_dataManager.EqType.E40_Init_VID)) { ret = false; };

							if (StrParser.Convert_UInt(_dataManager.EqType.E87_Init_VID) < StrParser.Convert_UInt(_dataManager.EqType.E90_Init_VID) &&
							   (PartitionLocVID2 + StrParser.Convert_UInt(_dataManager.InitLocIDData.E87_Objects_Interval)) >= StrParser.Convert_UInt(_dataManager.EqType.E90_Init_VID)) { ret = false; };

							if (StrParser.Convert_UInt(_dataManager.EqType.E87_Init_VID) < StrParser.Convert_UInt(_dataManager.EqType.E94_Init_VID) &&
							   (PartitionLocVID2 + StrParser.Convert_UInt(_dataManager.InitLocIDData.E87_Objects_Interval)) >= StrParser.Convert_UInt(_dataManager.EqType.E94_Init_VID)) { ret = false; };

							if (ret)
							{
								// The LP gap stays as it is; only the carrier-to-partition gap
								// grows by 100.
								_dataManager.InitLocIDData.E87_Objects_CarPar_Interval += 100;
								_mainForm.SetOutputMessage(new OutputData { Type = OutputEnum.eOutputType.Information, Message = string.Format("[Modeling] Interval between Carrier and Partition is increased 100.") });
							}
							else
								_mainForm.SetOutputMessage(new OutputData { Type = OutputEnum.eOutputType.Error, Message = string.Format("[Modeling] Failed to add Carrier. Range over.") });
							#endregion
						}
					}
					#endregion
					#endregion
					break;
				case ModelingObjectName.Partition:
					#region Check Partition vs Substrate
					#region Partition Info
					// No gap is widened for partitions; the only outcomes are pass, or fail with
					// an error message.
					num = _dataManager.GEM300_LinkPartitionList.Count;
					if (num > 0)
					{

						VIDData oldData = _dataManager.GEM300_LinkPartitionList[num - 1];
						oldVID = oldData.VID;
						newVID = oldVID + StrParser.Convert_UInt(_dataManager.InitLocIDData.E87_PartitionLoc_Interval);

						// Here the new partition VID itself is compared, not a block end. With an
						// E40 base of 2000 above the E87 base, a new VID of 2000 or more fails.
						if (StrParser.Convert_UInt(_dataManager.EqType.E87_Init_VID) < StrParser.Convert_UInt(_dataManager.EqType.E40_Init_VID) &&
							newVID >= StrParser.Convert_UInt(_dataManager.EqType.E40_Init_VID)) { ret = false; };

						if (StrParser.Convert_UInt(_dataManager.EqType.E87_Init_VID) < StrParser.Convert_UInt(_dataManager.EqType.E90_Init_VID) &&
						   newVID >= StrParser.Convert_UInt(_dataManager.EqType.E90_Init_VID)) { ret = false; };

						if (StrParser.Convert_UInt(_dataManager.EqType.E87_Init_VID) < StrParser.Convert_UInt(_dataManager.EqType.E94_Init_VID) &&
						   newVID >= StrParser.Convert_UInt(_dataManager.EqType.E94_Init_VID)) { ret = false; };

						// Only a failure is reported; success stays silent.
						if (ret == false)
							_mainForm.SetOutputMessage(new OutputData { Type = OutputEnum.eOutputType.Error, Message = string.Format("[Modeling] Failed to add Partition. Range over.") });
					}
					#endregion
					#endregion
					break;
				case ModelingObjectName.SubstrateLocation:
					#region Substrate Info

					#region Check Substrate vs Batch
					// Substrate locations use the E90 settings and widen the substrate gap, in the
					// same way as the carrier case.
					num = _dataManager.GEM300_LinkSubList.Count;
					if (num > 0)
					{
						VIDData oldData = _dataManager.GEM300_LinkSubList[num - 1];
						uint oldSubBatchVID = oldData.VID;
						uint newSubBatchVID = oldSubBatchVID + StrParser.Convert_UInt(_dataManager.InitLocIDData.E90_SubstrateLoc_Interval);

						// Boundary after the substrate block: the E90 base plus two E90 object
						// intervals plus the substrate gap, for example 3000 + 10 + 10 + 40 =
						// 3060.
						SubstrateLocVID = (uint)(StrParser.Convert_UInt(_dataManager.EqType.E90_Init_VID) +
										  StrParser.Convert_UInt(_dataManager.InitLocIDData.E90_Objects_Interval) + //Substrate ID 확인용
										  StrParser.Convert_UInt(_dataManager.InitLocIDData.E90_Objects_Interval) + //Substrate Type 확인용
										  _dataManager.InitLocIDData.E90_Objects_Sub_Interval);//Substrate Location 확인용


						// When the VID is past the boundary (say 3065 > 3060), the block end plus
						// one object interval (3070) is tested against the E40, E87 and E94 bases
						// that lie above the E90 base.
						if (newSubBatchVID > SubstrateLocVID)
						{
							#region Range over
							if (StrParser.Convert_UInt(_dataManager.EqType.E90_Init_VID) < StrParser.Convert_UInt(_dataManager.EqType.E40_Init_VID) &&
							   (SubstrateLocVID + StrParser.Convert_UInt(_dataManager.InitLocIDData.E90_Objects_Interval)) >= StrParser.Convert_UInt(_dataManager.EqType.E40_Init_VID)) { ret = false; };

							if (StrParser.Convert_UInt(_dataManager.EqType.E90_Init_VID) < StrParser.Convert_UInt(_dataManager.EqType.E87_Init_VID) &&
							   (SubstrateLocVID + StrParser.Convert_UInt(_dataManager.InitLocIDData.E90_Objects_Interval)) >= StrParser.Convert_UInt(_dataManager.EqType.E87_Init_VID)) { ret = false; };

							if (StrParser.Convert_UInt(_dataManager.EqType.E90_Init_VID) < StrParser.Convert_UInt(_dataManager.EqType.E94_Init_VID) &&
							   (SubstrateLocVID + StrParser.Convert_UInt(_dataManager.InitLocIDData.E90_Objects_Interval)) >= StrParser.Convert_UInt(_dataManager.EqType.E94_Init_VID)) { ret = false; };

							if (ret)
							{
								// Only the substrate gap grows. A failure leaves the settings
								// untouched and reports an error.
								_dataManager.InitLocIDData.E90_Objects_Sub_Interval += 100;
								_mainForm.SetOutputMessage(new OutputData { Type = OutputEnum.eOutputType.Information, Message = string.Format("[Modeling] Interval between Substrate and Batch is increased 100.") });
							}
							else
								_mainForm.SetOutputMessage(new OutputData { Type = OutputEnum.eOutputType.Error, Message = string.Format("[Modeling] Failed to add Substrate Location. Range over.") });
							#endregion
						}
					}
					#endregion

					#endregion
					break;
				case ModelingObjectName.BatchLocation:
					#region Check Substrate vs Batch

					#region Batch Info
					// Batch locations are only checked, never widened, as with partitions.
					num = _dataManager.GEM300_LinkBatList.Count;
					if (num > 0)
					{
						VIDData oldData = _dataManager.GEM300_LinkBatList[num - 1];
						oldVID = oldData.VID;
						newVID = oldVID + StrParser.Convert_UInt(_dataManager.InitLocIDData.E90_BatchLoc_Interval);

						// Each base above the E90 base is compared directly with the new batch
						// VID; any hit makes the result false.
						if (StrParser.Convert_UInt(_dataManager.EqType.E90_Init_VID) < StrParser.Convert_UInt(_dataManager.EqType.E40_Init_VID) &&
							newVID >= StrParser.Convert_UInt(_dataManager.EqType.E40_Init_VID)) { ret = false; };

						if (StrParser.Convert_UInt(_dataManager.EqType.E90_Init_VID) < StrParser.Convert_UInt(_dataManager.EqType.E87_Init_VID) &&
						   newVID >= StrParser.Convert_UInt(_dataManager.EqType.E87_Init_VID)) { ret = false; };

						if (StrParser.Convert_UInt(_dataManager.EqType.E90_Init_VID) < StrParser.Convert_UInt(_dataManager.EqType.E94_Init_VID) &&
						   newVID >= StrParser.Convert_UInt(_dataManager.EqType.E94_Init_VID)) { ret = false; };

						if (ret == false)
							_mainForm.SetOutputMessage(new OutputData { Type = OutputEnum.eOutputType.Error, Message = string.Format("[Modeling] Failed to add BatchLocation. Range over.") });
					}
					#endregion

					#endregion
					break;
			}

			// True also covers the cases where gaps were widened above, so the caller goes on with
			// the updated settings.
			return ret;
		}
		/// <summary>
		/// Clicking a row in the module selection grid changes nothing. It only posts an
		/// information message, passed to the output as a list.
		/// </summary>
		private void gridView_SelectModule_RowClick(object sender, RowClickEventArgs e)
		{
			List<OutputData> datas = new List<OutputData>();
			datas.Add(new OutputData { Type = OutputEnum.eOutputType.Information, Message = string.Format("[Modeling] You can only select module in Equipment.") });
			_mainForm.SetOutputMessage(datas);

		}

		#region EVENT_CLICK
		/// <summary>
		/// Only the grid that has focus is processed, checked in the order load port, carrier,
		/// substrate, batch, partition. Each branch returns after its grid, so at most one grid is
		/// handled per click.
		/// </summary>
		private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)//APPLY
		{
			#region LPLocation

			if (gridControl_LPLocVID.Focused)
			{
				// Each selected row is applied on its own. A failure for one row is reported and
				// the loop carries on with the rest.
				foreach (int r in gridView_LPLocVID.GetSelectedRows())
				{
					VIDData item = gridView_LPLocVID.GetRow(r) as VIDData;

					// The dictionaries are updated only after Apply_ByVID reports success, so a
					// failed apply adds no entry.
					if (this.Apply_ByVID(item) == true)
					{
						#region SVID
						// SV and DVVAL items go to the SV dictionary and ECV items to the ECV one.
						// Any other Classification is still reported as applied but recorded in
						// neither. The tag string must match one that Apply_SV_Dictionary
						// compares, or no link-list entry is flagged.
						if (item.Classification == "SV" || item.Classification == "DVVAL")
							this.Apply_SV_Dictionary(item, "LPLocation");
						#endregion
						#region ECID
						else if (item.Classification == "ECV")
							this.Apply_ECV_Dictionary(item, "LPLocation");
						#endregion

						_mainForm.SetOutputMessage(new OutputData { Type = OutputEnum.eOutputType.Information, Message = string.Format("[Modeling] Succeeded to 'Apply' {0} of LocationID. [{1}]", item.Classification, item.Name) });
					}
					else
					{
						_mainForm.SetOutputMessage(new OutputData { Type = OutputEnum.eOutputType.Error, Message = string.Format("[Modeling] Failed to 'Apply' {0} of LocationID. [{1}]", item.Classification, item.Name) });
					}
				}
				// Refresh redraws the grid so it shows the rows' current values after the apply.
				gridControl_LPLocVID.Refresh();
				return;
			}

			#endregion
			#region CARRIER Location

			// Same per-row flow as the load port branch, using the carrier grid and the
			// CarrierLocation tag.
			if (gridControl_CarLocVID.Focused)
			{
				foreach (int r in gridView_CarLocVID.GetSelectedRows())
				{
					VIDData item = gridView_CarLocVID.GetRow(r) as VIDData;

					if (this.Apply_ByVID(item) == true)
					{
						#region SVID
						if (item.Classification == "SV" || item.Classification == "DVVAL")
							this.Apply_SV_Dictionary(item, "CarrierLocation");
						#endregion
						#region ECID
						else if (item.Classification == "ECV")
							this.Apply_ECV_Dictionary(item, "CarrierLocation");
						#endregion

						_mainForm.SetOutputMessage(new OutputData { Type = OutputEnum.eOutputType.Information, Message = string.Format("[Modeling] Succeeded to 'Apply' {0} of LocationID. [{1}]", item.Classification, item.Name) });
					}
					else
					{
						_mainForm.SetOutputMessage(new OutputData { Type = OutputEnum.eOutputType.Error, Message = string.Format("[Modeling] Failed to 'Apply' {0} of LocationID. [{1}]", item.Classification, item.Name) });
					}
				}
				gridControl_CarLocVID.Refresh();
				return;
			}


			#endregion
			#region Substrate Location

			// Same flow for the substrate grid, with the SubstrateLocation tag.
			if (gridControl_SubLocVID.Focused)
			{

				foreach (int r in gridView_SubLocVID.GetSelectedRows())
				{
					VIDData item = gridView_SubLocVID.GetRow(r) as VIDData;

					if (this.Apply_ByVID(item) == true)
					{
						#region SVID
						if (item.Classification == "SV" || item.Classification == "DVVAL")
							this.Apply_SV_Dictionary(item, "SubstrateLocation");
						#endregion
						#region ECID
						else if (item.Classification == "ECV")
							this.Apply_ECV_Dictionary(item, "SubstrateLocation");
						#endregion

						_mainForm.SetOutputMessage(new OutputData { Type = OutputEnum.eOutputType.Information, Message = string.Format("[Modeling] Succeeded to 'Apply' {0} of LocationID. [{1}]", item.Classification, item.Name) });
					}
					else
					{
						_mainForm.SetOutputMessage(new OutputData { Type = OutputEnum.eOutputType.Error, Message = string.Format("[Modeling] Failed to 'Apply' {0} of LocationID. [{1}]", item.Classification, item.Name) });
					}
				}
				gridControl_SubLocVID.Refresh();
				return;
			}

			#endregion
			#region BATCH Location

			// Same flow for the batch grid, with the BatchLocation tag.
			if (gridControl_BatLocVID.Focused)
			{
				foreach (int r in gridView_BatLocVID.GetSelectedRows())
				{
					VIDData item = gridView_BatLocVID.GetRow(r) as VIDData;

					if (this.Apply_ByVID(item) == true)
					{
						#region SVID
						if (item.Classification == "SV" || item.Classification == "DVVAL")
							this.Apply_SV_Dictionary(item, "BatchLocation");
						#endregion
						#region ECID
						else if (item.Classification == "ECV")
							this.Apply_ECV_Dictionary(item, "BatchLocation");
						#endregion

						_mainForm.SetOutputMessage(new OutputData { Type = OutputEnum.eOutputType.Information, Message = string.Format("[Modeling] Succeeded to 'Apply' {0} of LocationID. [{1}]", item.Classification, item.Name) });
					}
					else
					{
						_mainForm.SetOutputMessage(new OutputData { Type = OutputEnum.eOutputType.Error, Message = string.Format("[Modeling] Failed to 'Apply' {0} of LocationID. [{1}]", item.Classification, item.Name) });
					}
				}
				gridControl_BatLocVID.Refresh();
				return;
			}

			#endregion
			#region PARTITION 

			// The partition tag is Partition, with no Location suffix, matching the string that
			// Apply_SV_Dictionary compares.
			if (gridControl_ParLocVID.Focused)
			{
				foreach (int r in gridView_ParLocVID.GetSelectedRows())
				{
					VIDData item = gridView_ParLocVID.GetRow(r) as VIDData;

					if (this.Apply_ByVID(item) == true)
					{
						#region SVID
						if (item.Classification == "SV" || item.Classification == "DVVAL")
							this.Apply_SV_Dictionary(item, "Partition");
						#endregion
						#region ECID
						else if (item.Classification == "ECV")
							this.Apply_ECV_Dictionary(item, "Partition");
						#endregion

						_mainForm.SetOutputMessage(new OutputData { Type = OutputEnum.eOutputType.Information, Message = string.Format("[Modeling] Succeeded to 'Apply' {0} of LocationID. [{1}]", item.Classification, item.Name) });
					}
					else
					{
						_mainForm.SetOutputMessage(new OutputData { Type = OutputEnum.eOutputType.Error, Message = string.Format("[Modeling] Failed to 'Apply' {0} of LocationID. [{1}]", item.Classification, item.Name) });
					}
				}
				gridControl_ParLocVID.Refresh();
				return;
			}
			#endregion
		}
		/// <summary>
		/// Uses the same focus order and per-row flow as the Apply handler, but calls
		/// RollBack_ByVID and the rollback dictionary methods. The dictionaries are touched only
		/// when the per-VID rollback succeeds.
		/// </summary>
		private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)//ROLLBACK
		{
			#region LPLocation
			if (gridControl_LPLocVID.Focused)
			{
				foreach (int r in gridView_LPLocVID.GetSelectedRows())
				{
					VIDData item = gridView_LPLocVID.GetRow(r) as VIDData;

					// A failed rollback leaves the dictionaries as they were and only posts an
					// error line for that row.
					if (this.RollBack_ByVID(item) == true)
					{
						#region SVID
						if (item.Classification == "SV" || item.Classification == "DVVAL")
							this.RollBack_SV_Dictionary(item, "LPLocation");
						#endregion
						#region ECID
						else if (item.Classification == "ECV")
							this.RollBack_ECV_Dictionary(item, "LPLocation");
						#endregion

						_mainForm.SetOutputMessage(new OutputData { Type = OutputEnum.eOutputType.Information, Message = string.Format("[Modeling] Succeeded to 'RollBack' {0} of LocationID. [{1}]", item.Classification, item.Name) });
					}
					else
					{
						_mainForm.SetOutputMessage(new OutputData { Type = OutputEnum.eOutputType.Error, Message = string.Format("[Modeling] Failed to 'RollBack' {0} of LocationID. [{1}]", item.Classification, item.Name) });
					}
				}
				// Each branch returns after its own grid, so a single click never rolls back rows
				// from two grids.
				gridControl_LPLocVID.Refresh();
				return;
			}

			#endregion
			#region CARRIER Location
			if (gridControl_CarLocVID.Focused)
			{
				foreach (int r in gridView_CarLocVID.GetSelectedRows())
				{
					VIDData item = gridView_CarLocVID.GetRow(r) as VIDData;

					if (this.RollBack_ByVID(item) == true)
					{
						#region SVID
						if (item.Classification == "SV" || item.Classification == "DVVAL")
							this.RollBack_SV_Dictionary(item, "CarrierLocation");
						#endregion
						#region ECID
						else if (item.Classification == "ECV")
							this.RollBack_ECV_Dictionary(item, "CarrierLocation");
						#endregion

						_mainForm.SetOutputMessage(new OutputData { Type = OutputEnum.eOutputType.Information, Message = string.Format("[Modeling] Succeeded to 'RollBack' {0} of LocationID. [{1}]", item.Classification, item.Name) });
					}
					else
					{
						_mainForm.SetOutputMessage(new OutputData { Type = OutputEnum.eOutputType.Error, Message = string.Format("[Modeling] Failed to 'RollBack' {0} of LocationID. [{1}]", item.Classification, item.Name) });
					}
				}
				gridControl_CarLocVID.Refresh();
				return;
			}

			#endregion
			#region Substrate Location

			if (gridControl_SubLocVID.Focused)
			{

				foreach (int r in gridView_SubLocVID.GetSelectedRows())
				{
					VIDData item = gridView_SubLocVID.GetRow(r) as VIDData;

					if (this.RollBack_ByVID(item) == true)
					{
						#region SVID
						if (item.Classification == "SV" || item.Classification == "DVVAL")
							this.RollBack_SV_Dictionary(item, "SubstrateLocation");
						#endregion
						#region ECID
						else if (item.Classification == "ECV")
							this.RollBack_ECV_Dictionary(item, "SubstrateLocation");
						#endregion

						_mainForm.SetOutputMessage(new OutputData { Type = OutputEnum.eOutputType.Information, Message = string.Format("[Modeling] Succeeded to 'RollBack' {0} of LocationID. [{1}]", item.Classification, item.Name) });
					}
					else
					{
						_mainForm.SetOutputMessage(new OutputData { Type = OutputEnum.eOutputType.Error, Message = string.Format("[Modeling] Failed to 'RollBack' {0} of LocationID. [{1}]", item.Classification, item.Name) });
					}
				}
				gridControl_SubLocVID.Refresh();
				return;
			}

			#endregion
			#region BATCH Location

			if (gridControl_BatLocVID.Focused)
			{
				foreach (int r in gridView_BatLocVID.GetSelectedRows())
				{
					VIDData item = gridView_BatLocVID.GetRow(r) as VIDData;

					if (this.RollBack_ByVID(item) == true)
					{
						#region SVID
						if (item.Classification == "SV" || item.Classification == "DVVAL")
							this.RollBack_SV_Dictionary(item, "BatchLocation");
						#endregion
						#region ECID
						else if (item.Classification == "ECV")
							this.RollBack_ECV_Dictionary(item, "BatchLocation");
						#endregion

						_mainForm.SetOutputMessage(new OutputData { Type = OutputEnum.eOutputType.Information, Message = string.Format("[Modeling] Succeeded to 'RollBack' {0} of LocationID. [{1}]", item.Classification, item.Name) });
					}
					else
					{
						_mainForm.SetOutputMessage(new OutputData { Type = OutputEnum.eOutputType.Error, Message = string.Format("[Modeling] Failed to 'RollBack' {0} of LocationID. [{1}]", item.Classification, item.Name) });
					}
				}
				gridControl_BatLocVID.Refresh();
				return;
			}

			#endregion
			#region PARTITION 

			if (gridControl_ParLocVID.Focused)
			{
				foreach (int r in gridView_ParLocVID.GetSelectedRows())
				{
					VIDData item = gridView_ParLocVID.GetRow(r) as VIDData;

					if (this.RollBack_ByVID(item) == true)
					{
						#region SVID
						if (item.Classification == "SV" || item.Classification == "DVVAL")
							this.RollBack_SV_Dictionary(item, "Partition");
						#endregion
						#region ECID
						else if (item.Classification == "ECV")
							this.RollBack_ECV_Dictionary(item, "Partition");
						#endregion

						_mainForm.SetOutputMessage(new OutputData { Type = OutputEnum.eOutputType.Information, Message = string.Format("[Modeling] Succeeded to 'RollBack' {0} of LocationID. [{1}]", item.Classification, item.Name) });
					}
					else
					{
						_mainForm.SetOutputMessage(new OutputData { Type = OutputEnum.eOutputType.Error, Message = string.Format("[Modeling] Failed to 'RollBack' {0} of LocationID. [{1}]", item.Classification, item.Name) });
					}
				}
				gridControl_ParLocVID.Refresh();
				return;
			}
			#endregion
		}
		#endregion

		/// <summary>
		/// Records an applied SV at most once per Name. If the Name is already a key, the method
		/// does nothing at all, not even setting GemApply.
		/// </summary>
		private void Apply_SV_Dictionary(VIDData data, string type)
		{
			if (_dataManager.GEM_APPLY_SV_LIST.ContainsKey(data.Name) == false)
			{
				// The dictionary holds the object that GetClone returns, keyed by its Name, rather
				// than the grid row passed in.
				VIDData newdata = data.GetClone();
				_dataManager.GEM_APPLY_SV_LIST.Add(newdata.Name, newdata);

				// The type string picks which link list to search. An unknown string still adds
				// the dictionary entry but flags nothing. Only the first entry that matches both
				// ModuleInfo and Name is flagged, because the loop breaks there.
				if (string.Compare(type, "LPLocation") == 0)
				{
					foreach (VIDData temp in _dataManager.GEM300_LinkLPList)
					{
						if (temp.ModuleInfo == data.ModuleInfo && temp.Name == data.Name)
						{
							temp.GemApply = true;
							break;
						}
					}
				}
				// These are separate ifs rather than else-if, but the tag strings all differ, so
				// at most one of them runs.
				if (string.Compare(type, "BatchLocation") == 0)
				{
					foreach (VIDData temp in _dataManager.GEM300_LinkBatList)
					{
						if (temp.ModuleInfo == data.ModuleInfo && temp.Name == data.Name)
						{
							temp.GemApply = true;
							break;
						}
					}
				}
				// Carrier entries are found in GEM300_LinkCarList, the same list
				// CheckVidAddPossible reads for buffers, FIMS ports and transfers.
				if (string.Compare(type, "CarrierLocation") == 0)
				{
					foreach (VIDData temp in _dataManager.GEM300_LinkCarList)
					{
						if (temp.ModuleInfo == data.ModuleInfo && temp.Name == data.Name)
						{
							temp.GemApply = true;
							break;
						}
					}
				}
				if (string.Compare(type, "SubstrateLocation") == 0)
				{
					foreach (VIDData temp in _dataManager.GEM300_LinkSubList)
					{
						if (temp.ModuleInfo == data.ModuleInfo && temp.Name == data.Name)
						{
							temp.GemApply = true;
							break;
						}
					}
				}
				// Partition entries come from GEM300_LinkPartitionList; the flag is set on the
				// list entry itself, not on the dictionary entry.
				if (string.Compare(type, "Partition") == 0)
				{
					foreach (VIDData temp in _dataManager.GEM300_LinkPartitionList)
					{
						if (temp.ModuleInfo == data.ModuleInfo && temp.Name == data.Name)
						{
							temp.GemApply = true;
							break;
						}
					}
				}
			}
		}
	}
}
