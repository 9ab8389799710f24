/*
 * Moves GEM configuration tables (units, SV/DV and ECV variables, alarms, report definitions and
 * collection events) between an OLE DB database and the lists held by _dataManager. Each Read_
 * method clears its target lists, connects if needed, takes the wrapper's lock, walks the SELECT
 * result turning text fields into data objects, and releases the lock in finally. Each Write_
 * method replaces a whole table in one transaction: it deletes every row, then inserts one row per
 * list item with KeyIndex renumbered from 1, committing only when every statement returned 0 and
 * rolling back otherwise. Methods return 0 on success, -10001 when no connection can be made, and
 * eERR_EXCEPTION or the failing ExecSQL code on error.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using System.Data.OleDb;

using IxveTro.DataClasses;
using GemData = IxveTro.DataClasses.GemData;


namespace IxveTro.Database
{
	partial class DBManager : XAdoWrapper
	{
		#region ================================XGemDB=============================================================

		/// <summary>
		/// Makes text fit inside a double-quoted SQL literal by doubling each double quote, so a"b
		/// becomes a""b; null becomes an empty string rather than throwing.
		/// </summary>
		private static string EscapeSqlText(string text)
		{
			return text == null ? "" : text.Replace("\"", "\"\"");
		}

		#region =============================Unit Table==========================================================

		/// <summary>
		/// Rebuilds _dataManager.UnitList from the Unit table in Name, then Symbol, order. It
		/// returns 0 when OpenSQL fails and the list simply stays empty; only a thrown exception
		/// gives eERR_EXCEPTION.
		/// </summary>
		public int Read_Unit()
		{
			_dataManager.UnitList.Clear();	//ADO 에서는 이전 데이터가 남지 않는데, Load 할때마다 Unit가 추가되는 현상이 있었음

			string SqlCmd = "";
			string Msg = "";
			int RetVal = 0;

			// A failed connection returns -10001 before EnterLock, so no lock is left held; every
			// method here uses the same pattern.
			if (!IsDBActive())
			{
				if (!ConnectDB())
				{
					return -10001;
				}
			}

			// EnterLock is paired with ExitLock in finally, so the lock is released even when
			// reading a row throws.
			EnterLock();
			try
			{
				SqlCmd = "SELECT * FROM Unit ORDER BY Name ASC, Symbol ASC";
				// A nonzero OpenSQL result skips the loop without changing RetVal.
				if(OpenSQL(SqlCmd) == 0)
				{
					while(!IsEOF())
					{
                        var unitData = new GemData.UnitData
                        {
                            KeyIndex = StrParser.Convert_Int(GetFieldValue("KeyIndex"), 0),
                            Name = GetFieldValue("Name"),
                            Symbol = GetFieldValue("Symbol"),
                            Desc = GetFieldValue("Description")
                        };

						Msg = string.Format("[XGemDB] Read Unit. {0}, {1}, {2}", unitData.KeyIndex, unitData.Name, unitData.Symbol);
						_dataManager.SetLog(Msg);

						_dataManager.UnitList.Add(unitData);
					}
				}
			}
			catch (Exception ex)
			{
				RetVal = (int)eXADO_ERROR.eERR_EXCEPTION;
				_dataManager.SetLog(string.Format("[XGemDB_Exception] Read Unit Error. Error Message : {0}", ex.Message));
			}
			finally
			{
				ExitLock();
			}

			// Logged after the lock is released, including after an exception, so the count shows
			// how many rows were loaded before the failure.
			_dataManager.SetLog(string.Format("[XGemDB] Read Unit Count : {0}", _dataManager.UnitList.Count));
			return RetVal;
		}

		/// <summary>
		/// Replaces the Unit table with the current UnitList. KeyIndex is not taken from the items
		/// but numbered by position, so three units are stored with KeyIndex 1, 2 and 3.
		/// </summary>
		public int Write_Unit()
		{
			string SqlCmd = "";
			string Msg = "";
			int Num = 1;
			int RetVal = 0;

			string Reserve1 = "";
			string Reserve2 = "";
			int Reserve3 = 0;

			if (!IsDBActive())
			{
				if (!ConnectDB())
				{
					return -10001;
				}
			}

			EnterLock();
			try
			{
				// The delete and all inserts share this transaction, so a failure partway through
				// leaves the table's previous rows in place.
				BeginTransaction();
				// If the delete fails, RetVal is set to the exception code so the finally block
				// rolls back instead of committing.
				if (ExecSQL("DELETE FROM Unit") == 0)
				{
                    _dataManager.SetLog(string.Format("[XGemDB] DELETE FROM Unit"));
					foreach(var unit in _dataManager.UnitList)
					{
						// Overlong Name and Symbol are replaced on the list item itself, so the
						// in-memory data changes to match what is stored.
						if(!TextLengthCheck(unit.Name, 50))
						{
							unit.Name = TextSubString(unit.Name, 50);
						}

						if(!TextLengthCheck(unit.Symbol, 50))
						{
							unit.Symbol = TextSubString(unit.Symbol, 50);
						}

						// The Reserve columns are always written as two empty strings and a zero.
						SqlCmd = "INSERT INTO Unit (" +
							"KeyIndex, " +
							"Name, " +
							"Symbol, " +
							"Description , " +
							"Reserve1, " +
							"Reserve2, " +
							"Reserve3) " +
							"Values (" +
							Num +
							"," + '"' + EscapeSqlText(unit.Name) + '"' +
							"," + '"' + EscapeSqlText(unit.Symbol) + '"' +
							"," + '"' + EscapeSqlText(unit.Desc) + '"' +
							"," + '"' + Reserve1 + '"' +
							"," + '"' + Reserve2 + '"' +
							"," + Reserve3 +
							")";

						RetVal = ExecSQL(SqlCmd);

						Msg = string.Format("[XGemDB] Write Unit. {0},{1},{2},{3},{4},{5}", Num, unit.Name, unit.Symbol,
							Reserve1, Reserve2, Reserve3);
						_dataManager.SetLog(Msg);

						// Stopping at the first failed insert keeps RetVal nonzero, which makes
						// finally roll back the delete and every earlier insert.
						if (RetVal != 0) 
						{
							_dataManager.SetLog(string.Format("[XGemDB] Write Unit fail. Return Value : {0}", RetVal));
							break;
						}

						Num += 1;
					}
				}
				else
				{
					RetVal = (int)eXADO_ERROR.eERR_EXCEPTION;
				}
			}
			catch (Exception ex)
			{
				RetVal = (int)eXADO_ERROR.eERR_EXCEPTION;
				_dataManager.SetLog(string.Format("[XGemDB_Exception] Write Unit Error. Error Message : {0}", ex.Message));
			}
			finally 
			{
				// Commit and rollback are decided only by RetVal, so every failure path must leave
				// it nonzero before reaching here.
				if (RetVal == 0)
				{
					EndTransaction();
				}
				else
				{
					Rollback();
				}
				ExitLock();
			}

			return RetVal;
		}
		#endregion
		#region ================================SV/DV/ECV Table================================

		/// <summary>
		/// Loads SV/DV rows into SvList and ECV rows into EcvList, indexing the auto-created,
		/// module-specific ones by name. An exception stops reading wherever it occurs and is not
		/// logged; only the eERR_EXCEPTION return value reports it.
		/// </summary>
		public int Read_VID()
		{
			// The name-keyed GEM_APPLY lists are cleared with the main lists so a reload does not
			// keep entries from an earlier load.
			_dataManager.SvList.Clear();
            _dataManager.EcvList.Clear();
			_dataManager.GEM_APPLY_ECV_LIST.Clear();
			_dataManager.GEM_APPLY_SV_LIST.Clear();

			string SqlCmd = "";
			string StrTemp = "";
			int RetVal = 0;

			if (!IsDBActive())
			{
				if (!ConnectDB())
				{
					return -10001;
				}
			}

			EnterLock();
			try
			{
				//Read SV/DV
				SqlCmd = "SELECT * FROM SV_DVVAL ORDER BY CreateMode ASC, VID ASC, Name ASC";
				if(OpenSQL(SqlCmd) == 0)
				{
					while(!IsEOF())
					{
                        var vidData = new GemData.VIDData();
                        var valData = new XValue();
						vidData.KeyIndex = StrParser.Convert_Int(GetFieldValue("KeyIndex"), 0);
						// Values are parsed as int and then cast, so a VID above int's range comes
						// back through the wrap in Convert_Int.
						vidData.VID = (uint)StrParser.Convert_Int(GetFieldValue("VID"), 0);
						// ModuleInfo and the modeling flag are read only for GEM300 projects; for
						// other project types ModuleInfo stays null here and is filled in below.
						if (_dataManager.ProjectAppType == AppTypes.GEM300)
						{
							vidData.ModuleInfo = GetFieldValue("ModuleInfo");	
							if (GetFieldValue("Modeling") == "True")
								vidData.EqModeling = true;
							else 
								vidData.EqModeling = false;
						}
						else
						{
							vidData.EqModeling = false;
						}
						
						vidData.Name = GetFieldValue("Name");

						// ValueFormat holds the whole value as text; Value, ValueFormat and
						// DataType are all taken from this one parsed XValue.
						StrTemp = GetFieldValue("ValueFormat");
						valData.LoadFromString(StrTemp);
						vidData.Value = XValueAPI.GetValueOfXValue(valData);
						vidData.ValueFormat = valData;
						vidData.DataType = valData.GetItemTypeStr();
						vidData.ValueSize = StrParser.Convert_Int(GetFieldValue("ValueSize"), 0);
						vidData.Classification = GetFieldValue("Classification");
						
						vidData.Desc = GetFieldValue("Description");
						// Null fields become empty strings, so later string work, such as the
						// length checks in Write_SVDV, gets a string.
						if (vidData.Desc == null)
						{
							vidData.Desc = string.Empty;
						}

						vidData.MinValue = GetFieldValue("MinValue");
						if (vidData.MinValue == null)
						{
							vidData.MinValue = string.Empty;
						}

						vidData.MaxValue = GetFieldValue("MaxValue");
						if (vidData.MaxValue == null)
						{
							vidData.MaxValue = string.Empty;
						}

						vidData.Unit = GetFieldValue("Unit");
						if (vidData.Unit == null)
						{
							vidData.Unit = string.Empty;
						}

						// Used is false only for the exact, case-sensitive text "False"; "false",
						// an empty field or any other text gives true.
						if (string.Compare(GetFieldValue("Used"), "False") == 0)
						{
							vidData.Used = false;
						}
						else
						{
							vidData.Used = true;
						}
						
						// UseFile and CreateMode, by contrast, are true only for the exact texts
						// "True" and "Auto".
						if (GetFieldValue("UseFile") == "True")
							vidData.UseFile = true;
						else
							vidData.UseFile = false;

						if (GetFieldValue("CreateMode") == "Auto")
							vidData.CreateMode = true;
						else
							vidData.CreateMode = false;

                        // For a non-GEM300 project ModuleInfo is always null at this point, so it
                        // becomes "E30" for Auto rows or "" for manual rows, and such rows never
                        // qualify as GemApply.
                        if (vidData.ModuleInfo == null)
                        {
                            if (vidData.CreateMode)
                            {
                                vidData.ModuleInfo = "E30"; //ModuleInfo 가 없던 시절에 생성한 SV/DV 들은 E30 으로 판단함
                            }
                            else
                            {
                                vidData.ModuleInfo = "";
                            }
                        }
						//GemApply 일경우 처리 루틴
                        if (vidData.CreateMode && string.Compare(vidData.ModuleInfo.Trim(), "E30", true) != 0 && string.Compare(vidData.ModuleInfo.Trim(), "", true) != 0)
						{
							// A row is GemApply only when it is Auto and its trimmed ModuleInfo is
							// neither "E30" nor empty, ignoring case; for example Auto with "E40"
							// qualifies, Auto with " e30 " does not.
							vidData.GemApply = true;							

							//Name으로 Collection에 등록 (최적화를 위함)
							_dataManager.GEM_APPLY_SV_LIST.Add(vidData.Name, vidData);
						}

						// Every row is added to SvList, whether or not it was also indexed as
						// GemApply.
						_dataManager.SvList.Add(vidData);
					}
				}

				//Read ECV
				SqlCmd = "SELECT * FROM ECV ORDER BY CreateMode ASC, VID ASC, Name ASC";
				// ECV rows are read like SV/DV rows, except that the modeling flag comes from
				// Reserve1 and DefaultValue is also loaded.
				if(OpenSQL(SqlCmd) == 0)
				{
					while(!IsEOF())
					{
                        var vidData = new GemData.VIDData();
                        var valData = new XValue();
						vidData.KeyIndex = StrParser.Convert_Int(GetFieldValue("KeyIndex"), 0);
						vidData.VID = (uint)StrParser.Convert_Int(GetFieldValue("VID"), 0);
						if (_dataManager.ProjectAppType == AppTypes.GEM300)
						{
							vidData.ModuleInfo = GetFieldValue("ModuleInfo");
							// Write_ECV stores the GEM300 modeling flag in the Reserve1 column, so
							// it is read back from there.
							if (GetFieldValue("Reserve1") == "True")
								vidData.EqModeling = true;
							else 
								vidData.EqModeling = false;
						}
						else
						{
							vidData.EqModeling = false;
						}
						vidData.Name = GetFieldValue("Name");

						StrTemp = GetFieldValue("ValueFormat");
						
						valData.LoadFromString(StrTemp);
						vidData.Value = XValueAPI.GetValueOfXValue(valData);

						vidData.ValueFormat = valData;
						vidData.DataType = valData.GetItemTypeStr();
						vidData.ValueSize = StrParser.Convert_Int(GetFieldValue("ValueSize"), 0);

						vidData.Classification = GetFieldValue("Classification");
						
						vidData.Desc = GetFieldValue("Description");
						if (vidData.Desc == null)
						{
							vidData.Desc = "";
						}

						vidData.MinValue = GetFieldValue("MinValue");
						if (vidData.MinValue == null)
						{
							vidData.MinValue = "";
						}

						vidData.MaxValue = GetFieldValue("MaxValue");
						if (vidData.MaxValue == null)
						{
							vidData.MaxValue = "";
						}

						vidData.Unit = GetFieldValue("Unit");
						if (vidData.Unit == null)
						{
							vidData.Unit = "";
						}

						// DefaultValue exists only in the ECV table; a null field becomes an empty
						// string.
						vidData.DefaultValue = GetFieldValue("DefaultValue");
						if (vidData.DefaultValue == null)
						{
							vidData.DefaultValue = "";
						}


						if (string.Compare(GetFieldValue("Used"), "False") == 0)
						{
							vidData.Used = false;
						}
						else
						{
							vidData.Used = true;
						}

						if (GetFieldValue("CreateMode") == "Auto")
							vidData.CreateMode = true;
						else
							vidData.CreateMode = false;

                        if (vidData.ModuleInfo == null)
                        {
                            if (vidData.CreateMode)
                            {
                                vidData.ModuleInfo = "E30"; //ModuleInfo 가 없던 시절에 생성한 ECV 들은 E30 으로 판단함
                            }
                            else
                            {
                                vidData.ModuleInfo = "";
                            }
                        }
						//GemApply 일경우 처리 루틴
						if (vidData.CreateMode && (string.Compare(vidData.ModuleInfo.Trim(), "E30", true) != 0) && (string.Compare(vidData.ModuleInfo.Trim(), "", true) != 0))
						{
							// The same GemApply rule as for SV/DV applies here, with the row
							// indexed by Name in GEM_APPLY_ECV_LIST.
							vidData.GemApply = true;

							//Name으로 Collection에 등록 (최적화를 위함)
							_dataManager.GEM_APPLY_ECV_LIST.Add(vidData.Name, vidData);
						}


						_dataManager.EcvList.Add(vidData);
					}
				}
			}
			catch(Exception)
			{
				// The exception message is dropped; only the return code reports the failure.
				RetVal = (int)eXADO_ERROR.eERR_EXCEPTION;
			}
			finally
			{
				ExitLock();
			}

			return RetVal;
		}

		/// <summary>
		/// Replaces the SV_DVVAL table with SvList, numbering KeyIndex from 1. The GEM300 statement
		/// also writes ModuleInfo, EqType and Modeling, which the plain GEM statement leaves out.
		/// </summary>
		public int Write_SVDV()
		{
			string SqlCmd = "";
			string StrTemp = "";
			string StrUsed = "";
			string StrCreate = "";
			string StrUseFile = "";
			string StrEqType = "";
			string StrEqModeling = "";
			string StrReserve1 = "";
			string StrReserve2 = "";
			int Reserve3 = 0;
			int Num = 1;

			int RetVal = 0;

			if (!IsDBActive())
			{
				if (!ConnectDB())
				{
					return -10001;
				}
			}

			EnterLock();
			try
			{
				BeginTransaction();
				if (ExecSQL("DELETE FROM SV_DVVAL") == 0)
				{
					string Name = "";
					string Desc = "";
					
					foreach(var sv in _dataManager.SvList)
					{

						// Name and Description are not passed through EscapeSqlText; their double
						// quotes become apostrophes instead, and they are cut to 255 characters,
						// so a 300-character name keeps its first 255.
						if (sv.Name != null)
						{
							Name = sv.Name.Replace('"', '\'');
							if (Name.Length > 255)
							{
								Name = Name.Substring(0, 255);
							}
						}
						else
						{
							Name = "";
						}

						// MinValue, MaxValue and Unit are limited to 50 through TextLengthCheck
						// and TextSubString, changing the SvList items themselves.
						if(!TextLengthCheck(sv.MinValue, 50))
						{
							sv.MinValue = TextSubString(sv.MinValue, 50);
						}

						if(!TextLengthCheck(sv.MaxValue, 50))
						{
							sv.MaxValue = TextSubString(sv.MaxValue, 50);
						}

						if(!TextLengthCheck(sv.Unit, 50))
						{
							sv.Unit = TextSubString(sv.Unit, 50);
						}

						if (sv.Desc != null)
						{
							Desc = sv.Desc.Replace('"', '\'');
							if (Desc.Length > 255)
							{
								Desc = Desc.Substring(0, 255);
							}
						}
						else
						{
							Desc = "";
						}

						// These texts are the ones Read_VID tests for: "False"/"True",
						// "Auto"/"Manual", and "True" for UseFile and Modeling.
						StrUsed = (sv.Used==false)? "False" : "True";
						StrCreate = (sv.CreateMode==true)? "Auto" : "Manual";
						StrUseFile = (sv.UseFile==true)? "True" : "False" ;
						// EqType is always written as "False", whatever the item holds.
						StrEqType = "False";
						StrEqModeling = sv.EqModeling == true ? "True" : "False";

						// The GEM300 column list adds ModuleInfo, EqType and Modeling; the value
						// order must stay aligned with the column order.
						if (_dataManager.ProjectAppType == AppTypes.GEM300)
						{
							//DB Insert
							SqlCmd = "INSERT INTO SV_DVVAL (" +
								"KeyIndex, " +
								"ModuleInfo, " +
								"VID, " +
								"Name, " +
								"ValueFormat, " +
								"ValueSize, " +
								"Classification, " +
								"Description, " +
								"MinValue, " +
								"MaxValue, " +
								"Unit," +
								"Used, " +
								"CreateMode, " +
								"UseFile, " +
								"EqType, " +
								"Modeling, " +
								"Reserve1, " +
								"Reserve2, " +
								"Reserve3" +
								") Values (" +
								Num + "," +
								'"' + EscapeSqlText(sv.ModuleInfo) + '"' + "," +
								sv.VID +
								"," + '"' + Name + '"' +
								"," + '"' + EscapeSqlText(sv.ValueFormat.ToString()) + '"' +
								"," + sv.ValueSize +
								"," + '"' + EscapeSqlText(sv.Classification) + '"' +
								"," + '"' + Desc + '"' +
								"," + '"' + EscapeSqlText(sv.MinValue) + '"' +
								"," + '"' + EscapeSqlText(sv.MaxValue) + '"' +
								"," + '"' + EscapeSqlText(sv.Unit) + '"' +
								"," + '"' + StrUsed + '"' +
								"," + '"' + StrCreate + '"' +
								"," + '"' + StrUseFile + '"' +
								"," + '"' + StrEqType + '"' +
								"," + '"' + StrEqModeling + '"' +
								"," + '"' + StrReserve1 + '"' +
								"," + '"' + StrReserve2 + '"' +
								"," + Reserve3 +
								")";
						}
						else if (_dataManager.ProjectAppType == AppTypes.GEM)
						{
							//DB Insert
							SqlCmd = "INSERT INTO SV_DVVAL (" +
								"KeyIndex, " +
								"VID, " +
								"Name, " +
								"ValueFormat, " +
								"ValueSize, " +
								"Classification, " +
								"Description, " +
								"MinValue, " +
								"MaxValue, " +
								"Unit," +
								"Used, " +
								"CreateMode, " +
								"UseFile, " +
								"Reserve1, " +
								"Reserve2, " +
								"Reserve3" +
								") Values (" +
								Num + "," +
								sv.VID +
								"," + '"' + Name + '"' +
								"," + '"' + EscapeSqlText(sv.ValueFormat.ToString()) + '"' +
								"," + sv.ValueSize +
								"," + '"' + EscapeSqlText(sv.Classification) + '"' +
								"," + '"' + Desc + '"' +
								"," + '"' + EscapeSqlText(sv.MinValue) + '"' +
								"," + '"' + EscapeSqlText(sv.MaxValue) + '"' +
								"," + '"' + EscapeSqlText(sv.Unit) + '"' +
								"," + '"' + StrUsed + '"' +
								"," + '"' + StrCreate + '"' +
								"," + '"' + StrUseFile + '"' +
								"," + '"' + StrReserve1 + '"' +
								"," + '"' + StrReserve2 + '"' +
								"," + Reserve3 +
								")";
						}

						// A nonzero result ends the loop, and finally then rolls back the whole
						// replacement.
						RetVal = ExecSQL(SqlCmd);
						if (RetVal != 0)	break;

						Num += 1;
					}
				}
				else
				{
					RetVal = (int)eXADO_ERROR.eERR_EXCEPTION;
				}
			}
			catch(Exception)
			{
				RetVal = (int)eXADO_ERROR.eERR_EXCEPTION;
			}
			finally 
			{
				if (RetVal == 0)
				{
					EndTransaction();
				}
				else
				{
					Rollback();
				}
				ExitLock();
			}

			return RetVal;
		}

		/// <summary>
		/// Replaces the ECV table with EcvList, numbering KeyIndex from 1. BOOL defaults are
		/// normalised before insert, and in GEM300 the modeling flag goes into Reserve1.
		/// </summary>
		public int Write_ECV()
		{
			string SqlCmd = "";
			string Msg = "";
			string StrUsed = "";
			string StrCreate = "";
			string StrUseFile = "";
			string StrEqModeling = "";
			string StrReserve1 = "";
			string StrReserve2 = "";
			int Reserve3 = 0;
			string StrDefault = "";
			int Num = 1;

			int RetVal = 0;

			if (!IsDBActive())
			{
				if (!ConnectDB())
				{
					return -10001;
				}
			}

			EnterLock();
			try
			{
				BeginTransaction();
				if (ExecSQL("DELETE FROM ECV") == 0)
				{
					_dataManager.SetLog(string.Format("[XGemDB] DELETE FROM ECV"));


					string Name = "";
					string Desc = "";
					string DefaultVal = "";
					
					// Name and Description get the same quote-to-apostrophe replacement and
					// 255-character cut as in Write_SVDV.
					foreach(var ecv in _dataManager.EcvList)
					{

						if (ecv.Name != null)
						{
							Name = ecv.Name.Replace('"', '\'');
							if (Name.Length > 255)
							{
								Name = Name.Substring(0, 255);
							}
						}
						else
						{
							Name = "";
						}

						if(!TextLengthCheck(ecv.MinValue, 50))
						{
							ecv.MinValue = TextSubString(ecv.MinValue, 50);
						}

						if(!TextLengthCheck(ecv.MaxValue, 50))
						{
							ecv.MaxValue = TextSubString(ecv.MaxValue, 50);
						}

						if(!TextLengthCheck(ecv.Unit, 50))
						{
							ecv.Unit = TextSubString(ecv.Unit, 50);
						}

						// DefaultValue gets a 255-character limit, wider than the 50 used for
						// MinValue, MaxValue and Unit.
						if(!TextLengthCheck(ecv.DefaultValue, 255))
						{
							ecv.DefaultValue = TextSubString(ecv.DefaultValue, 255);
						}

						if (ecv.Desc != null)
						{
							Desc = ecv.Desc.Replace('"', '\'');
							if (Desc.Length > 255)
							{
								Desc = Desc.Substring(0, 255);
							}
						}
						else
						{
							Desc = "";
						}

						// "Auto" and "Manual" match the CreateMode test in Read_VID.
						StrUsed = (ecv.Used==false)? "False" : "True";
						StrCreate = (ecv.CreateMode==true)? "Auto" : "Manual";
						DefaultVal = "";
						// For BOOL-typed ECVs, the default is normalised to "1" or "0". Accepted
						// inputs are true/false/1/0 in any case; anything else becomes "0".
						if (ecv.ValueFormat.GetItemType() == XValue.XItemType.XITEM_BOOL)
						{
							if (ecv.DefaultValue.ToLower().CompareTo("true") == 0)
							{
								DefaultVal = "1";
							}
							else if (ecv.DefaultValue.ToLower().CompareTo("false") == 0)
							{
								DefaultVal = "0";
							}
							else if (ecv.DefaultValue.ToLower().CompareTo("1") == 0)
							{
								DefaultVal = "1";
							}
							else if (ecv.DefaultValue.ToLower().CompareTo("0") == 0)
							{
								DefaultVal = "0";
							}
							else
							{
								DefaultVal = "0";
							}
						}
						else
						{
							DefaultVal = ecv.DefaultValue;
						}

						// In GEM300 the modeling flag is written into the Reserve1 column, which
						// is where Read_VID reads it back for ECVs.
						if (_dataManager.ProjectAppType == AppTypes.GEM300)
						{
							StrEqModeling = ecv.EqModeling == true ? "True" : "False";
							//DB Insert
							SqlCmd = "INSERT INTO ECV  (" +
								"KeyIndex, " +
								"ModuleInfo, " +
								"VID, " +
								"Name, " +
								"ValueFormat, " +
								"ValueSize, " +
								"Classification, " +
								"Description, " +
								"MinValue, " +
								"MaxValue, " +
								"Unit," +
								"DefaultValue, " +
								"Used, " +
								"CreateMode, " +
								"UseFile, " +
								"Reserve1, " +
								"Reserve2, " +
								"Reserve3" +
								") Values (" +
								Num + "," +
								'"' + EscapeSqlText(ecv.ModuleInfo) + '"' + "," +
								ecv.VID + "," + '"' +
								Name + '"' +
								"," + '"' + EscapeSqlText(ecv.ValueFormat.ToString()) + '"' + 
								"," + ecv.ValueSize +
								"," + '"' + EscapeSqlText(ecv.Classification) + '"' +
								"," + '"' + Desc + '"' +
								"," + '"' + EscapeSqlText(ecv.MinValue) + '"' +
								"," + '"' + EscapeSqlText(ecv.MaxValue) + '"' +
								"," + '"' + EscapeSqlText(ecv.Unit) + '"' +
								"," + '"' + EscapeSqlText(DefaultVal) + '"' +
								"," + '"' + StrUsed + '"' +
								"," + '"' + StrCreate + '"' +
								"," + '"' + StrUseFile + '"' +
								"," + '"' + StrEqModeling + '"' +
								"," + '"' + StrReserve2 + '"' +
								"," + Reserve3 +
								")";
						}
						else if (_dataManager.ProjectAppType == AppTypes.GEM)
						{
							//DB Insert
							SqlCmd = "INSERT INTO ECV  (" +
								"KeyIndex, " +
								"VID, " +
								"Name, " +
								"ValueFormat, " +
								"ValueSize, " +
								"Classification, " +
								"Description, " +
								"MinValue, " +
								"MaxValue, " +
								"Unit," +
								"DefaultValue, " +
								"Used, " +
								"CreateMode, " +
								"UseFile, " +
								"Reserve1, " +
								"Reserve2, " +
								"Reserve3" +
								") Values (" +
								Num + "," +
								ecv.VID + "," + '"' +
								Name + '"' +
								"," + '"' + EscapeSqlText(ecv.ValueFormat.ToString()) + '"' + 
								"," + ecv.ValueSize +
								"," + '"' + EscapeSqlText(ecv.Classification) + '"' +
								"," + '"' + Desc + '"' +
								"," + '"' + EscapeSqlText(ecv.MinValue) + '"' +
								"," + '"' + EscapeSqlText(ecv.MaxValue) + '"' +
								"," + '"' + EscapeSqlText(ecv.Unit) + '"' +
								"," + '"' + EscapeSqlText(DefaultVal) + '"' +
								"," + '"' + StrUsed + '"' +
								"," + '"' + StrCreate + '"' +
								"," + '"' + StrUseFile + '"' +
								"," + '"' + StrReserve1 + '"' +
								"," + '"' + StrReserve2 + '"' +
								"," + Reserve3 +
								")";
						}

						// A failed insert ends the loop with RetVal nonzero, so the delete and
						// earlier inserts are rolled back.
						RetVal = ExecSQL(SqlCmd);
						
						if (RetVal != 0)	break;

						Num += 1;
					}
				}
				else
				{
					RetVal = (int)eXADO_ERROR.eERR_EXCEPTION;
				}
			}
			catch(Exception)
			{
				RetVal = (int)eXADO_ERROR.eERR_EXCEPTION;
			}
			finally 
			{
				if (RetVal == 0)
				{
					EndTransaction();
				}
				else
				{
					Rollback();
				}
				ExitLock();
			}
			return RetVal;
		}

		#endregion
		#region ================================Alarm Table===========================

		/// <summary>
		/// Rebuilds AlarmList from the Alarm table in ALID order, logging each row and the final
		/// count.
		/// </summary>
		public int Read_Alarm()
		{
			_dataManager.AlarmList.Clear();

			string SqlCmd = "";
			string Msg = "";
			int RetVal = 0;

			if (!IsDBActive())
			{
				if (!ConnectDB())
				{
					return -10001;
				}
			}

			EnterLock();
			try
			{
				SqlCmd = "SELECT * FROM Alarm ORDER BY ALID ASC";
				if (OpenSQL(SqlCmd) == 0)
				{
					while (!IsEOF())
					{
						GemData.AlarmData alarmData = new GemData.AlarmData();

						alarmData.KeyIndex = StrParser.Convert_Int(GetFieldValue("KeyIndex"), 0);
						alarmData.ALID = (uint)StrParser.Convert_Int(GetFieldValue("ALID"), 0);
						alarmData.ALCD = StrParser.Convert_Int(GetFieldValue("ALCD"), 0);
						alarmData.ALTX = GetFieldValue("ALTX");
						// Enabled is true only when the field converts to exactly 1; 0, 2 or an
						// empty field give false.
						alarmData.Enabled = (StrParser.Convert_Int(GetFieldValue("Enabled"), 0) == 1) ? true : false;
						// SetEvent and ClearEvent are CEIDs stored as numbers and cast to uint
						// like ALID.
						alarmData.SetEvent = (uint)StrParser.Convert_Int(GetFieldValue("SetEvent"), 0);
						alarmData.ClearEvent = (uint)StrParser.Convert_Int(GetFieldValue("ClearEvent"), 0);


						Msg = string.Format("[XGemDB] Read Alarm {0}, {1}, {2}, {3}, {4}, {5}, {6}",
							alarmData.KeyIndex, alarmData.ALID, alarmData.ALCD, alarmData.ALTX,
							alarmData.Enabled, alarmData.SetEvent, alarmData.ClearEvent);
						_dataManager.SetLog(Msg);

                        _dataManager.AlarmList.Add(alarmData);
					}
				}
			}
			catch (Exception Ex)
			{
				RetVal = (int)eXADO_ERROR.eERR_EXCEPTION;
				_dataManager.SetLog(string.Format("[XGemDB_Exception] Read Alarm Error. Error Message : {0}", Ex.Message));
			}
			finally
			{
				ExitLock();
			}

			_dataManager.SetLog(string.Format("[XGemDB] Read Alarm Count : {0}", _dataManager.AlarmList.Count));
			return RetVal;
		}


		/// <summary>
		/// Replaces the Alarm table with AlarmList, numbering KeyIndex from 1. ALTX is shortened to
		/// 120 characters in a local copy, so the list item keeps its full text.
		/// </summary>
		public int Write_Alarm()
		{
			string SqlCmd = "";
			int Num = 1;
			string AlarmEnable = string.Empty;
			string Reserve1 = "", Reserve2 = "";
			int Reserve3 = 0;
			string Temp = "";

			int RetVal = 0;

			if (!IsDBActive())
			{
				if (!ConnectDB())
				{
					return -10001;
				}
			}

			EnterLock();
			try
			{
				BeginTransaction();
				if (ExecSQL("DELETE FROM Alarm") == 0)
				{
					foreach (var alarm in _dataManager.AlarmList)
					{
						// A 150-character ALTX is stored as its first 120 characters; null is
						// stored as an empty string.
						if (alarm.ALTX != null)
						{
							Temp = alarm.ALTX;
							if (Temp.Length > 120)
							{
								Temp = Temp.Substring(0, 120);
							}
						}
						else
						{
							Temp = "";
						}


						// Enabled is written as an unquoted 1 or 0, matching the numeric test in
						// Read_Alarm.
						AlarmEnable = (alarm.Enabled) ? "1" : "0";
						//DB Insert
						SqlCmd = "INSERT INTO Alarm (" +
							"KeyIndex, " +
							"ALID, " +
							"ALCD, " +
							"ALTX, " +
							"Enabled, " +
							"SetEvent, " +
							"ClearEvent, " +
							"Reserve1, " +
							"Reserve2, " +
							"Reserve3" +
							") Values (" +
							Num +
							"," + alarm.ALID +
							"," + alarm.ALCD +
							"," + '"' + EscapeSqlText(Temp) + '"' +
							"," + AlarmEnable +
							"," + alarm.SetEvent +
							"," + alarm.ClearEvent +
							"," + '"' + Reserve1 + '"' +
							"," + '"' + Reserve2 + '"' +
							"," + Reserve3 +
							")";

						RetVal = ExecSQL(SqlCmd);
						if (RetVal != 0) break;

						Num += 1;
					}
				}
				else
				{
					RetVal = (int)eXADO_ERROR.eERR_EXCEPTION;
				}
			}
			catch (Exception)
			{
				RetVal = (int)eXADO_ERROR.eERR_EXCEPTION;
			}
			finally
			{
				if (RetVal == 0)
				{
					EndTransaction();
				}
				else
				{
					Rollback();
				}
				ExitLock();
			}

			return RetVal;
		}
		#endregion
		#region =================================RPTID Table=================================
		/// <summary>
		/// Rebuilds RptidList from the RPT_VID table. The VIDs text is normalised, parsed into an
		/// XValue and also expanded into the SubVIDs2 list of VIDs.
		/// </summary>
		public int Read_RPTID()
		{
			_dataManager.RptidList.Clear();

			string SqlCmd = "";
			string Msg = "";
			string StrTemp = "";
			int RetVal = 0;

			if (!IsDBActive())
			{
				if (!ConnectDB())
				{
					return -10001;
				}
			}

			EnterLock();
			try
			{
				SqlCmd = "SELECT * FROM RPT_VID ORDER BY RPTID ASC, Name ASC";
				if (OpenSQL(SqlCmd) == 0)
				{
					while (!IsEOF())
					{
						GemData.RPTIDData rptidData = new GemData.RPTIDData();
						rptidData.KeyIndex = StrParser.Convert_Int(GetFieldValue("KeyIndex"), 0);
						rptidData.RPTID = (uint)StrParser.Convert_Int(GetFieldValue("RPTID"), 0);

						StrTemp = GetFieldValue("VIDs");
						// VIDs is stored as "type:items". When there is exactly one colon and
						// something after it, each space-separated item is run through Convert_Int
						// and cast to uint; an item that Convert_Int returns as -1 becomes
						// 4294967295.
						string[] Temp1 = StrTemp.Split(':');
						// Text with no colon, more than one colon, or nothing after the colon is
						// passed to XValue unchanged.
						if (Enumerable.Count(Temp1) == 2 && !string.IsNullOrEmpty(Temp1[1]))
						{
							string[] Temp2 = Temp1[1].Split(' ');
							for (int i = 0; i < Enumerable.Count(Temp2); i++)
							{
								Temp2[i] = ((uint)StrParser.Convert_Int(Temp2[i], 0)).ToString();
							}
							Temp1[1] = string.Join(" ", Temp2);
							StrTemp = string.Join(":", Temp1);
						}

						rptidData.RPTIDName = GetFieldValue("Name");
						if (rptidData.RPTIDName == null)
						{
							rptidData.RPTIDName = "";
						}

						XValue value = new XValue();

						value.LoadFromString(StrTemp);
						rptidData.VIDs = value;

						// When the parsed value yields a U4 array, each VID is also added to
						// SubVIDs2; a null result adds nothing.
						uint[] getU4 = rptidData.VIDs.GetU4();
						if (getU4 != null)
						{
							for (int j = 0; j < getU4.Length; j++)
							{

								rptidData.SubVIDs2.Add(getU4[j]);
							}
						}

						Msg = string.Format("[XGemDB] Read RPTID {0}, {1}, {2}, {3}", rptidData.KeyIndex,
							rptidData.RPTID, StrTemp, rptidData.RPTIDName);

						_dataManager.SetLog(Msg);

						_dataManager.RptidList.Add(rptidData);
					}
				}
			}
			catch (Exception Ex)
			{
				RetVal = (int)eXADO_ERROR.eERR_EXCEPTION;
				_dataManager.SetLog(string.Format("[XGemDB_Exception] Read RPTID Error. Error Message : {0}", Ex.Message));
			}
			finally
			{
				ExitLock();
			}

			_dataManager.SetLog(string.Format("[XGemDB] Read RPTID Count : {0}", _dataManager.RptidList.Count));
			return RetVal;
		}

		/// <summary>
		/// Replaces the RPT_VID table with RptidList, numbering KeyIndex from 1. Each report's VIDs
		/// are written as the normalised text of its XValue.
		/// </summary>
		public int Write_RPTID()
		{
			string SqlCmd = "";
			string Msg = "";
			int Num = 1;
			string Reserve1 = "", Reserve2 = "";
			int Reserve3 = 0;

			int RetVal = 0;

			if (!IsDBActive())
			{
				if (!ConnectDB())
				{
					return -10001;
				}
			}

			EnterLock();
			try
			{
				BeginTransaction();
				if (ExecSQL("DELETE FROM RPT_VID") == 0)
				{
					_dataManager.SetLog(string.Format("[XGemDB] DELETE FROM RPT_VID"));
					string str = "";
					foreach (var rptid in _dataManager.RptidList)
					{
						// RPTIDName is limited to 50 characters on the list item itself.
						if (!TextLengthCheck(rptid.RPTIDName, 50))
						{
							rptid.RPTIDName = TextSubString(rptid.RPTIDName, 50);
						}
						if (rptid.VIDs == null)
						{
							// A report with no VIDs is stored as "U4:". The empty part after the
							// colon skips the normalising step here and in Read_RPTID.
							str = "U4:";
						}
						else
						{
							str = rptid.VIDs.ToString();
						}
						// Each item after the colon goes through Convert_UInt here, while
						// Read_RPTID uses Convert_Int with a uint cast.
						string[] Temp1 = str.Split(':');
						if (Enumerable.Count(Temp1) == 2 && !string.IsNullOrEmpty(Temp1[1]))
						{
							string[] Temp2 = Temp1[1].Split(' ');
							for (int i = 0; i < Enumerable.Count(Temp2); i++)
							{
								Temp2[i] = StrParser.Convert_UInt(Temp2[i], 0).ToString();
							}
							Temp1[1] = string.Join(" ", Temp2);
							str = string.Join(":", Temp1);
						}
						SqlCmd = "INSERT INTO RPT_VID (" +
							"KeyIndex, " +
							"RPTID, " +
							"VIDs, " +
							"Name, " +
							"Reserve1, " +
							"Reserve2, " +
							"Reserve3) " +
							"Values (" +
							Num + "," +
							rptid.RPTID +
							"," + '"' + str + '"' +
							"," + '"' + EscapeSqlText(rptid.RPTIDName) + '"' +
							"," + '"' + Reserve1 + '"' +
							"," + '"' + Reserve2 + '"' +
							"," + Reserve3 +
							")";

						RetVal = ExecSQL(SqlCmd);
						if (RetVal != 0) break;

						Num += 1;
					}
				}
				else
				{
					RetVal = (int)eXADO_ERROR.eERR_EXCEPTION;
				}
			}
			catch (Exception)
			{
				RetVal = (int)eXADO_ERROR.eERR_EXCEPTION;
			}
			finally
			{
				if (RetVal == 0)
				{
					EndTransaction();
				}
				else
				{
					Rollback();
				}
				ExitLock();
			}

			return RetVal;
		}
		#endregion
		#region ========================CEID Table(includes SvidList)======================

		/// <summary>
		/// Loads CEID rows in CreateMode, ID, then Name order. The auto-created AlarmSet,
		/// AlarmClear and EventLimit events go to PreCeidList and their IDs to _dataManager; every
		/// other row goes to CeidList.
		/// </summary>
		public int Read_CEID()
		{
            _dataManager.CeidList.Clear();

            // All three collections are cleared together, because each row goes into exactly one
            // of CeidList or PreCeidList.
            _dataManager.PreCeidList.Clear();
            _dataManager.GEM_APPLY_CEID_LIST.Clear();

			string SqlCmd = "";
			string Msg = "";
			string StrTemp = "";
			int RetVal = 0;

			if (!IsDBActive())
			{
				if (!ConnectDB())
				{
					return -10001;
				}
			}

			EnterLock();
			try
			{
                SqlCmd = "SELECT * FROM CEID ORDER BY CreateMode ASC, ID ASC, Name ASC";
				if (OpenSQL(SqlCmd) == 0)
				{
					while (!IsEOF())
					{
                        var ceidData = new GemData.CEIDData();

						ceidData.KeyIndex = StrParser.Convert_Int(GetFieldValue("KeyIndex"), 0);
						// ModuleInfo is read only for GEM300 projects, and a null field becomes an
						// empty string.
						if (_dataManager.ProjectAppType == AppTypes.GEM300)
						{
							ceidData.ModuleInfo = GetFieldValue("ModuleInfo");
							if (ceidData.ModuleInfo == null)
							{
								ceidData.ModuleInfo = "";
							}
						}
						ceidData.CEID = (uint)StrParser.Convert_Int(GetFieldValue("ID"), 0);
						ceidData.Name = GetFieldValue("Name");
						if (string.Compare(GetFieldValue("Used"), "False") == 0)
						{
							ceidData.Used = false;
						}
						else
						{
							ceidData.Used = true;
						}

						// Enabled is true only when the field converts to exactly 1.
						if (StrParser.Convert_Int(GetFieldValue("Enabled"), 0) == 1)
						{
							ceidData.Enabled = true;
						}
						else
						{
							ceidData.Enabled = false;
						}

						// RPTIDs uses the same "type:items" text as RPT_VID.VIDs and gets the same
						// normalisation before parsing; parsed IDs are also copied into
						// SubRPTIDs2.
						StrTemp = GetFieldValue("RPTIDs");
						string[] Temp1 = StrTemp.Split(':');
						if (Enumerable.Count(Temp1) == 2 && !string.IsNullOrEmpty(Temp1[1]))
						{
							string[] Temp2 = Temp1[1].Split(' ');
							for (int i = 0; i < Enumerable.Count(Temp2); i++)
							{
							    Temp2[i] = ((uint)StrParser.Convert_Int(Temp2[i], 0)).ToString();
							}
							Temp1[1] = string.Join(" ", Temp2);
							StrTemp = string.Join(":", Temp1);
						}

						XValue value = new XValue();

						value.LoadFromString(StrTemp);
						ceidData.RPTIDs = value;

						uint[] getU4 = ceidData.RPTIDs.GetU4();
						if (getU4 != null)
						{
							for (int i = 0; i < getU4.Length; i++)
							{
                                ceidData.SubRPTIDs2.Add(getU4[i]);
							}
						}         
			
						ceidData.Desc = GetFieldValue("Description");
						// Only the exact text "Auto" marks a row as auto-created.
						if (GetFieldValue("CreateMode") == "Auto")
						{
							ceidData.CreateMode = true;
						}
						else
						{
							ceidData.CreateMode = false;
						}

						Msg = string.Format("[XGemDB] Read CEID. {0}, {1}, {2}, {3}, {4}, {5}", ceidData.KeyIndex, 
							ceidData.CEID, ceidData.Name, ceidData.Enabled, StrTemp, ceidData.CreateMode);
						_dataManager.SetLog(Msg);

						//GemApply 일경우 처리 루틴
						if (ceidData.CreateMode && (string.Compare(ceidData.ModuleInfo.Trim(), "E30", true) != 0) && (string.Compare(ceidData.ModuleInfo.Trim(), "E116", true) != 0) && (string.Compare(ceidData.ModuleInfo.Trim(), "", true) != 0))
						{
							// CEIDs differ from SV/DV/ECV here: a row is GemApply only if it is
							// Auto and its trimmed ModuleInfo is not "E30", "E116" or empty,
							// ignoring case.
							ceidData.GemApply = true;
							_dataManager.GEM_APPLY_CEID_LIST.Add(ceidData.Name, ceidData);
						}

						//Alarm set/clear 이벤트는 별도의 리스트에서 관리한다
						if (("AlarmSet" == ceidData.Name.Trim()) && (ceidData.CreateMode))
						{
							if (!ceidData.Used)
							{
								ceidData.Used = true;
							}
							_dataManager.AlarmSetEvent = ceidData.CEID;
							_dataManager.PreCeidList.Add(ceidData);
						}
						else if ("AlarmClear" == ceidData.Name.Trim() && (ceidData.CreateMode))
						{
							if (!ceidData.Used)
							{
								ceidData.Used = true;
							}
							_dataManager.AlarmClearEvent = ceidData.CEID;
							_dataManager.PreCeidList.Add(ceidData);
						}
						else if ("EventLimit" == ceidData.Name.Trim() && (ceidData.CreateMode))
						{
							if (!ceidData.Used)
							{
								ceidData.Used = true;
							}
							_dataManager.LimitEvent = ceidData.CEID;
							_dataManager.PreCeidList.Add(ceidData);
						}
						else
						{
                            // A manual row named AlarmSet, or any other row, goes to CeidList.
                            _dataManager.CeidList.Add(ceidData);
						}

						
					}
				}
			}
			catch(Exception Ex)
			{
				RetVal = (int)eXADO_ERROR.eERR_EXCEPTION;
				_dataManager.SetLog(string.Format("[XGemDB_Exception] Read CEID Error. Error Message : {0}", Ex.Message));
			}
			finally
			{
				ExitLock();
			}

			// The logged count covers CeidList only; rows routed to PreCeidList are not included.
			_dataManager.SetLog(string.Format("[XGemDB] Read CEID Count : {0}", _dataManager.CeidList.Count));
			return RetVal;
		}
		#endregion

		#endregion
	}
}
