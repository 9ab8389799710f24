/*
 * Writes the lists held by _dataManager into a seven-sheet workbook at a path the user picks:
 * SV/DVVAL, ECV, Report, Collection Event, Collection Event Namelist, Alarm and Data Item
 * Dictionary. For each sheet, ExcelOutput rebuilds the schema of the shared DataTable
 * _excelForm._dt, fills it row by row from one or two lists, checks the row count, imports the
 * table into a worksheet of ExcelSheetExport.Instance.Document and styles its header row. Progress
 * goes to Global.SetProcessing between sheets, and each return and each catch closes the
 * processing window with Global.EndProcessingEx. SaveDocument is reached only after every sheet
 * has passed its row check, so an early return or exception leaves the workbook unsaved.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSpreadsheet.Commands;
using DevExpress.XtraTreeList;
using IxveTro.DataClasses;
using IxveTro.UserCtl;
using IxveTro.DataClasses.GemData;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using static IxveTro.DataClasses.XValue;
using System.ComponentModel;

namespace IxveTro
{
   partial class MainForm
    {
        #region ExcelOutput
        

       /// <summary>
       /// Returns at once, with no progress window and no log entry, when the save dialog is
       /// cancelled. Sheets are created in a fixed order and then reached through hard-coded
       /// indexes 0 to 6, so adding, removing or reordering a sheet region means renumbering every
       /// later Worksheets[n] lookup.
       /// </summary>
       private void ExcelOutput()
       {
         
           SaveFileDialog saveFileDialog = new SaveFileDialog();
           // The .xls entry is the first filter and so the one selected when the dialog opens; the
           // 65,535-row checks below match that format, since 65,535 data rows plus the header row
           // fill its 65,536 worksheet rows.
           saveFileDialog.Filter = "Data Excel File (*.xls)|*.xls|All files (*.*)|*.*";

           /// 다이얼로그 출력
           if (saveFileDialog.ShowDialog() != DialogResult.OK)
               return;

           // 파일명
           String strFileName = saveFileDialog.FileName;

           // The processing window opens here, so from this point every return or catch must call
           // Global.EndProcessingEx(this), or the window stays on screen.
           Global.ShowProcessingEx("export of excel is now in operation..", IxveTro.UserCtl.ProcessingWndEx.eProcessWeight.Light, false);
           try
           {
               _dataManager.SetLog(String.Format("[Project] ExcelOutput is started. FileName : {0}", strFileName));

               // Starting a new document drops whatever the shared ExcelSheetExport document held
               // from an earlier export.
               ExcelSheetExport.Instance.Document.CreateNewDocument();

               // Deleting from the last index down to 1 keeps the indexes still to be visited
               // valid, and leaves exactly one sheet at index 0; with three sheets it removes
               // index 2, then 1. The later Worksheets.Add calls depend on this single remaining
               // sheet to land at indexes 1 to 6.
               for (int i = ExcelSheetExport.Instance.Document.Worksheets.Count - 1; i >= 1; i--)
               {
                   ExcelSheetExport.Instance.Document.Worksheets.RemoveAt(i);
               }
               // Progress values rise 20, 40, 60, 70, 80, 80, 90 and 100 across the regions; the
               // two namelist and alarm steps share 80.
               Global.SetProcessing(20, "SV/DVVAL Exporting...");

               #region SVDVVAL Sheet

               // The one DataTable is reused for every sheet, so rows are cleared and the schema
               // dropped before each region. Column order matters: rows below are filled by
               // position, so here index 0 is VID, 6 is File and 11 is Description.
               _excelForm._dt.Clear();
               _excelForm._dt.Columns.Clear();

               _excelForm._dt.Columns.Add(new DataColumn("VID", typeof(string)));
               _excelForm._dt.Columns.Add(new DataColumn("NAME", typeof(string)));
               _excelForm._dt.Columns.Add(new DataColumn("Use", typeof(string)));
               _excelForm._dt.Columns.Add(new DataColumn("Format", typeof(string)));
               // TypeSize is an int column, so the ValueSize assigned below is converted by the
               // DataTable on assignment; a value that cannot convert raises an exception that the
               // generic catch only logs.
               _excelForm._dt.Columns.Add(new DataColumn("TypeSize", typeof(int)));
               _excelForm._dt.Columns.Add(new DataColumn("Classification", typeof(string)));
               _excelForm._dt.Columns.Add(new DataColumn("File", typeof(string)));
               _excelForm._dt.Columns.Add(new DataColumn("Unit", typeof(string)));
               _excelForm._dt.Columns.Add(new DataColumn("Min", typeof(string)));
               _excelForm._dt.Columns.Add(new DataColumn("Max", typeof(string)));
               _excelForm._dt.Columns.Add(new DataColumn("Value", typeof(string)));
               _excelForm._dt.Columns.Add(new DataColumn("Description", typeof(string)));

               // BeginLoadData suspends change notifications, index upkeep and constraint checks
               // until EndLoadData, which keeps the per-row Add calls cheap for long lists.
               _excelForm._dt.BeginLoadData();
               foreach (var item in _dataManager.SvList)
               {
                   var dr = _excelForm._dt.NewRow();

                   dr[0] = item.VID;
                   dr[1] = item.Name;
                   // Used and UseFile are stored as their ToString text, so the sheet shows that
                   // text rather than a typed cell value.
                   dr[2] = item.Used.ToString();
                   dr[3] = item.DataType;
                   dr[4] = item.ValueSize;
                   dr[5] = item.Classification;
                   dr[6] = item.UseFile.ToString();
                   dr[7] = item.Unit;
                   dr[8] = item.MinValue;
                   dr[9] = item.MaxValue;
                   dr[10] = item.Value;
                   dr[11] = item.Desc;

                   _excelForm._dt.Rows.Add(dr);
               }
               _excelForm._dt.EndLoadData();

               // The count covers data rows only; Import adds one header row on top. An early
               // return here leaves no worksheet saved, because the document is written only at
               // the end.
               if (_excelForm._dt.Rows.Count > 65535)
               {
                   // The processing window is closed before the modal message box so the error
                   // prompt is not left behind it.
                   Global.EndProcessingEx(this);
                   SetOutputMessage(new DataClasses.OutputData()
                   {
                       Type = eOutputType.Error,
                       Message = String.Format("[SV/DVVAL] You cannot export more than 65,535 items at one time.")
                   });

                   XtraMessageBox.Show(this, String.Format("[SV/DVVAL] You cannot export more than 65,535 items at one time."),
                              "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                   return;
               }

               // SV/DVVAL reuses the one sheet left by the cleanup loop instead of adding a new
               // one.
               var worksheet = ExcelSheetExport.Instance.Document.Worksheets[0];
               worksheet.Name = "SV DVVAL";
               // Passing true writes the DataTable column names as the first row starting at A1,
               // so data begins on the second row and the header formatting below targets row 0.
               worksheet.Import(_excelForm._dt, true, 0, 0);

               worksheet.Rows[0].Height = 80;
               // A1:L1 spans twelve cells, one per column defined above; adding or removing a
               // column means changing this range and the two that follow.
               worksheet.Range["A1:L1"].Style = ExcelSheetExport.Instance.Document.Styles[BuiltInStyleId.Accent1_20_PCT];
               worksheet.Range["A1:L1"].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
               worksheet.Range["A1:L1"].Borders.SetOutsideBorders(Color.Black, BorderLineStyle.Thin);
               // Widths are picked by column name, so renaming a column in the schema above
               // silently drops its custom width.
               for (int j = 0; j < _excelForm._dt.Columns.Count; j++)
               {
                   if (_excelForm._dt.Columns[j].ToString() == "Description")
                   {
                       worksheet.Columns[j].Width = 1000;
                   }
                   else if (_excelForm._dt.Columns[j].ToString() == "NAME")
                   {
                       worksheet.Columns[j].Width = 500;
                   }
               }
               // Centers one cell per table column, picked by its index within the sheet's cells,
               // on top of the header alignment already set.
               for (int j = 0; j < _excelForm._dt.Columns.Count; j++)
               {
                   worksheet.Cells[j].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                   worksheet.Cells[j].Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
               }
               #endregion

               Global.SetProcessing(40, "ECV Exporting...");

               #region ECV Sheet

               // The ECV layout differs from SV/DVVAL: it has no File column and adds Default, so
               // Unit through Value sit one position further left in the dr[index] assignments
               // below.
               _excelForm._dt.Clear();
               _excelForm._dt.Columns.Clear();


               _excelForm._dt.Columns.Add(new DataColumn("VID", typeof(string)));
               _excelForm._dt.Columns.Add(new DataColumn("NAME", typeof(string)));
               _excelForm._dt.Columns.Add(new DataColumn("Use", typeof(string)));
               _excelForm._dt.Columns.Add(new DataColumn("Format", typeof(string)));
               _excelForm._dt.Columns.Add(new DataColumn("TypeSize", typeof(int)));
               _excelForm._dt.Columns.Add(new DataColumn("Classification", typeof(string)));
               _excelForm._dt.Columns.Add(new DataColumn("Unit", typeof(string)));
               _excelForm._dt.Columns.Add(new DataColumn("Min", typeof(string)));
               _excelForm._dt.Columns.Add(new DataColumn("Max", typeof(string)));
               _excelForm._dt.Columns.Add(new DataColumn("Value", typeof(string)));
               _excelForm._dt.Columns.Add(new DataColumn("Default", typeof(string)));
               _excelForm._dt.Columns.Add(new DataColumn("Description", typeof(string)));


               _excelForm._dt.BeginLoadData();

               foreach (var item in _dataManager.EcvList)
               {
                   var dr = _excelForm._dt.NewRow();

                   dr[0] = item.VID;
                   dr[1] = item.Name;
                   dr[2] = item.Used.ToString();
                   dr[3] = item.DataType;
                   dr[4] = item.ValueSize;
                   dr[5] = item.Classification;
                   dr[6] = item.Unit;
                   dr[7] = item.MinValue;
                   dr[8] = item.MaxValue;
                   dr[9] = item.Value;
                   dr[10] = item.DefaultValue;
                   dr[11] = item.Desc;

                   _excelForm._dt.Rows.Add(dr);
               }
               _excelForm._dt.EndLoadData();

               if (_excelForm._dt.Rows.Count > 65535)
               {
                   Global.EndProcessingEx(this);
                   SetOutputMessage(new DataClasses.OutputData()
                   {
                       Type = eOutputType.Error,
                       Message = String.Format("[ECV] You cannot export more than 65,535 items at one time.")
                   });

                   XtraMessageBox.Show(this, String.Format("[ECV] You cannot export more than 65,535 items at one time."),
                              "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                   return;
               }

               // Add appends at the end, so the new sheet is index 1 only because the document
               // held exactly one sheet before this call.
               ExcelSheetExport.Instance.Document.Worksheets.Add();
               worksheet = ExcelSheetExport.Instance.Document.Worksheets[1];
               worksheet.Name = "ECV";
               worksheet.Import(_excelForm._dt, true, 0, 0);

               worksheet.Rows[0].Height = 80;
               // ECV also has twelve columns, so the header range is again A1:L1.
               worksheet.Range["A1:L1"].Style = ExcelSheetExport.Instance.Document.Styles[BuiltInStyleId.Accent1_20_PCT];
               worksheet.Range["A1:L1"].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
               worksheet.Range["A1:L1"].Borders.SetOutsideBorders(Color.Black, BorderLineStyle.Thin);
               for (int j = 0; j < _excelForm._dt.Columns.Count; j++)
               {
                   if (_excelForm._dt.Columns[j].ToString() == "Description")
                   {
                       worksheet.Columns[j].Width = 1000;
                   }
                   else if (_excelForm._dt.Columns[j].ToString() == "Classification")
                   {
                       worksheet.Columns[j].Width = 300;
                   }
                   else if (_excelForm._dt.Columns[j].ToString() == "NAME")
                   {
                       worksheet.Columns[j].Width = 500;
                   }
               }
               for (int j = 0; j < _excelForm._dt.Columns.Count; j++)
               {
                   worksheet.Cells[j].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                   worksheet.Cells[j].Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
               }
               #endregion

               Global.SetProcessing(60, "Report Exporting...");

               #region Report Sheet

               // The Report sheet has three columns: RPTID, Name and one VID cell holding every
               // linked VID as a single text.
               _excelForm._dt.Clear();
               _excelForm._dt.Columns.Clear();

               _excelForm._dt.Columns.Add(new DataColumn("RPTID", typeof(string)));
               _excelForm._dt.Columns.Add(new DataColumn("Name", typeof(string)));
               _excelForm._dt.Columns.Add(new DataColumn("VID", typeof(string)));

               _excelForm._dt.BeginLoadData();

               foreach (var item in _dataManager.RptidList)
               {
                   // VIDs are joined only when the item is a U4 array that GetU4 returns non-null;
                   // any other item type, or a null array, produces a row with an empty VID cell.
                   var eType = item.VIDs.GetItemType();
                   if (eType == XItemType.XITEM_U4 && item.VIDs.GetU4() != null)
                   {
                       var uSvids = item.VIDs.GetU4();
                       var dr = _excelForm._dt.NewRow();
                       dr[0] = item.RPTID;
                       dr[1] = item.RPTIDName;

                       if (uSvids != null)
                       {
                           // Builds a comma-separated list, for example {1001, 1002, 1003} gives
                           // "1001, 1002, 1003". An empty array never enters the loop, so the cell
                           // is left unset and shows as blank.
                           for (int i = 0; i < uSvids.Length; i++)
                           {
                               if (i == 0)
                               {
                                   // The first number is stored in a string column and converted
                                   // to text; later passes concatenate the current cell object
                                   // with ", " and the next value, which yields a string.
                                   dr[2] = uSvids[i];
                               }
                               else
                               {
                                   dr[2] = dr[2] + ", " + uSvids[i];
                               }
                           }
                       }
                       else
                       {
                           dr[2] = "";
                       }

                       _excelForm._dt.Rows.Add(dr);
                   }
                   else
                   {
                       var dr = _excelForm._dt.NewRow();
                       dr[0] = item.RPTID;
                       dr[1] = item.RPTIDName;
                       dr[2] = "";
                       _excelForm._dt.Rows.Add(dr);
                   }
               }
               _excelForm._dt.EndLoadData();

               if (_excelForm._dt.Rows.Count > 65535)
               {
                   Global.EndProcessingEx(this);
                   SetOutputMessage(new DataClasses.OutputData()
                   {
                       Type = eOutputType.Error,
                       Message = String.Format("[Report] You cannot export more than 65,535 items at one time.")
                   });

                   XtraMessageBox.Show(this, String.Format("[Report] You cannot export more than 65,535 items at one time."),
                              "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                   return;
               }

               ExcelSheetExport.Instance.Document.Worksheets.Add();
               worksheet = ExcelSheetExport.Instance.Document.Worksheets[2];
               worksheet.Name = "Report";

               worksheet.Import(_excelForm._dt, true, 0, 0);

               worksheet.Rows[0].Height = 80;
               // Only three columns exist, so the header styling covers A1:C1.
               worksheet.Range["A1:C1"].Style = ExcelSheetExport.Instance.Document.Styles[BuiltInStyleId.Accent1_20_PCT];
               worksheet.Range["A1:C1"].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
               worksheet.Range["A1:C1"].Borders.SetOutsideBorders(Color.Black, BorderLineStyle.Thin);
               for (int j = 0; j < _excelForm._dt.Columns.Count; j++)
               {
                   if (_excelForm._dt.Columns[j].ToString() == "Description")
                   {
                       worksheet.Columns[j].Width = 1000;
                   }
                   else if (_excelForm._dt.Columns[j].ToString() == "Name")
                   {
                       worksheet.Columns[j].Width = 500;
                   }
               }
               for (int j = 0; j < _excelForm._dt.Columns.Count; j++)
               {
                   worksheet.Cells[j].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                   worksheet.Cells[j].Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
               }
               #endregion

               Global.SetProcessing(70, "CEID Exporting...");

               #region CEID Sheet

               // The Collection Event layout has six columns; Use is text while Enabled is an int
               // column, so the values assigned below go through DataTable conversion.
               _excelForm._dt.Clear();
               _excelForm._dt.Columns.Clear();

               _excelForm._dt.Columns.Add(new DataColumn("CEID", typeof(string)));
               _excelForm._dt.Columns.Add(new DataColumn("NAME", typeof(string)));
               _excelForm._dt.Columns.Add(new DataColumn("Use", typeof(string)));
               _excelForm._dt.Columns.Add(new DataColumn("Enabled", typeof(int)));
               _excelForm._dt.Columns.Add(new DataColumn("RPTID", typeof(string)));
               _excelForm._dt.Columns.Add(new DataColumn("Description", typeof(string)));

               _excelForm._dt.BeginLoadData();

               // Same U4 joining rule as the Report sheet, applied to each event's RPTIDs; the
               // RPTID cell stays blank for other item types or an empty array.
               foreach (var item in _dataManager.CeidList)
               {
                   var eType = item.RPTIDs.GetItemType();
                   if (eType == XItemType.XITEM_U4 && item.RPTIDs.GetU4() != null)
                   {
                       var uRptids = item.RPTIDs.GetU4();
                       var dr = _excelForm._dt.NewRow();
                       dr[0] = item.CEID;
                       dr[1] = item.Name;
                       dr[2] = item.Used;
                       dr[3] = item.Enabled;
                       if (uRptids != null)
                       {
                           for (int i = 0; i < uRptids.Length; i++)
                           {
                               if (i == 0)
                               {
                                   // The first RPTID is formatted to text and each later one
                                   // appended with ", ", for example {5, 7} gives "5, 7".
                                   dr[4] = String.Format("{0}", uRptids[i] );
                               }
                               else
                               {
                                   dr[4] = dr[4] + ", " + uRptids[i].ToString();
                               }
                           }
                       }
                       dr[5] = item.Desc;

                       _excelForm._dt.Rows.Add(dr);
                   }
                   else
                   {
                       var dr = _excelForm._dt.NewRow();
                       dr[0] = item.CEID;
                       dr[1] = item.Name;
                       dr[2] = item.Used;
                       dr[3] = item.Enabled;
                       dr[4] = "";
                       dr[5] = item.Desc;

                       _excelForm._dt.Rows.Add(dr);
                   }
               }

               // PreCeidList entries are appended after the CeidList rows in the same sheet with
               // the same layout and joining rule, so the one sheet lists both lists in that
               // order.
               foreach (var item in _dataManager.PreCeidList)
               {
                   var eType = item.RPTIDs.GetItemType();
                   if (eType == XItemType.XITEM_U4 && item.RPTIDs.GetU4() != null)
                   {
                       var uRptids = item.RPTIDs.GetU4();
                       var dr = _excelForm._dt.NewRow();
                       dr[0] = item.CEID;
                       dr[1] = item.Name;
                       dr[2] = item.Used;
                       dr[3] = item.Enabled;
                       if (uRptids != null)
                       {
                           for (int i = 0; i < uRptids.Length; i++)
                           {
                               if (i == 0)
                               {
                                   dr[4] = String.Format("{0}", uRptids[i]);
                               }
                               else
                               {
                                   dr[4] = dr[4] + ", " + uRptids[i].ToString();
                               }
                           }
                       }
                       dr[5] = item.Desc;

                       _excelForm._dt.Rows.Add(dr);
                   }
                   else
                   {
                       var dr = _excelForm._dt.NewRow();
                       dr[0] = item.CEID;
                       dr[1] = item.Name;
                       dr[2] = item.Used;
                       dr[3] = item.Enabled;
                       dr[4] = "";
                       dr[5] = item.Desc;

                       _excelForm._dt.Rows.Add(dr);
                   }
               }
               _excelForm._dt.EndLoadData();

               // The limit applies to the combined CeidList and PreCeidList rows, not to each list
               // separately.
               if (_excelForm._dt.Rows.Count > 65535)
               {
                   Global.EndProcessingEx(this);
                   SetOutputMessage(new DataClasses.OutputData()
                   {
                       Type = eOutputType.Error,
                       Message = String.Format("[CEID] You cannot export more than 65,535 items at one time.")
                   });

                   XtraMessageBox.Show(this, String.Format("[CEID] You cannot export more than 65,535 items at one time."),
                              "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                   return;
               }

               ExcelSheetExport.Instance.Document.Worksheets.Add();
               worksheet = ExcelSheetExport.Instance.Document.Worksheets[3];
               // The sheet name differs from the "CEID" label used in progress and error text.
               worksheet.Name = "Collection Event";
               worksheet.Import(_excelForm._dt, true, 0, 0);

               worksheet.Rows[0].Height = 80;
               worksheet.Range["A1:F1"].Style = ExcelSheetExport.Instance.Document.Styles[BuiltInStyleId.Accent1_20_PCT];
               worksheet.Range["A1:F1"].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
               worksheet.Range["A1:F1"].Borders.SetOutsideBorders(Color.Black, BorderLineStyle.Thin);
               for (int j = 0; j < _excelForm._dt.Columns.Count; j++)
               {
                   if (_excelForm._dt.Columns[j].ToString() == "Description")
                   {
                       worksheet.Columns[j].Width = 1000;
                   }
                   else if (_excelForm._dt.Columns[j].ToString() == "NAME")
                   {
                       worksheet.Columns[j].Width = 500;
                   }
               }
               for (int j = 0; j < _excelForm._dt.Columns.Count; j++)
               {
                   worksheet.Cells[j].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                   worksheet.Cells[j].Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
               }
               #endregion

               Global.SetProcessing(80, "Namelist Request Exporting...");

               #region Custom Request Sheet

               // State for grouping namelist rows: bDown marks whether the current CEID matched
               // any namelist entry, uCEID holds the CEID of the last namelist row written, and k
               // counts namelist rows across all CEIDs and is never reset.
               bool bDown = false;
               uint uCEID = 0;
               int k = 0;
               _excelForm._dt.Clear();
               _excelForm._dt.Columns.Clear();

               _excelForm._dt.Columns.Add(new DataColumn("CEID", typeof(string)));
               _excelForm._dt.Columns.Add(new DataColumn("CEID Name", typeof(string)));
               _excelForm._dt.Columns.Add(new DataColumn("VID", typeof(string)));
               _excelForm._dt.Columns.Add(new DataColumn("Condition", typeof(string)));
               _excelForm._dt.Columns.Add(new DataColumn("VID Name", typeof(string)));
               _excelForm._dt.Columns.Add(new DataColumn("Description", typeof(string)));

               _excelForm._dt.BeginLoadData();

               // Only CeidList is walked here, not PreCeidList, and the whole namelist list is
               // scanned once per CEID, so the work grows with the product of the two list sizes.
               foreach (var item in _dataManager.CeidList)
               {
                   bDown = false;
                   foreach (var item2 in _dataManager.CollectionEventNamelistList)
                   {
                       // An entry is exported only when both its CEID and its CeidName match the
                       // current event; an entry whose name differs from the event name is skipped
                       // even if the number matches.
                       if (item.CEID == item2.CEID && item.Name == item2.CeidName)
                       {
                           bDown = true;
                           var dr = _excelForm._dt.NewRow();
                           // The CEID and name are written on the first namelist row of a group
                           // and blanked on the rows that follow. Example: entries (10, VID 1),
                           // (10, VID 2), (20, VID 3) give rows "10, name, 1", "blank, blank, 2",
                           // "20, name, 3".
                           if (k == 0)
                           {
                               uCEID = item2.CEID;
                               dr[0] = item2.CEID;
                               dr[1] = item2.CeidName;
                           }
                           else
                           {
                               // Comparison is with the previous namelist row written, so a later
                               // group is labelled again whenever its CEID differs from the one
                               // just before it.
                               if (uCEID != item2.CEID)
                               {

                                   uCEID = item2.CEID;
                                   dr[0] = item2.CEID;
                                   dr[1] = item2.CeidName;
                               }
                               else
                               {
                                   dr[0] = "";
                                   dr[1] = "";
                               }
                           }
                           dr[2] = item2.VID;
                           dr[3] = item2.Condition;
                           dr[4] = item2.VidName;
                           dr[5] = item2.Description;
                           _excelForm._dt.Rows.Add(dr);
                           k++;
                       }

                   }

                   // An event with no matching namelist entry still gets one row showing its CEID
                   // and name with the other four cells empty; this row changes neither uCEID nor
                   // k.
                   if (bDown == false)
                   {
                       var dr = _excelForm._dt.NewRow();
                       dr[0] = item.CEID;
                       dr[1] = item.Name;
                       dr[2] = "";
                       dr[3] = "";
                       dr[4] = "";
                       dr[5] = "";
                       _excelForm._dt.Rows.Add(dr);
                   }
               }
               _excelForm._dt.EndLoadData();

               // The row count includes the placeholder rows for events that have no namelist
               // entries.
               if (_excelForm._dt.Rows.Count > 65535)
               {
                   Global.EndProcessingEx(this);
                   SetOutputMessage(new DataClasses.OutputData()
                   {
                       Type = eOutputType.Error,
                       Message = String.Format("[CEID Namelist Request] You cannot export more than 65,535 items at one time.")
                   });

                   XtraMessageBox.Show(this, String.Format("[CEID Namelist Request] You cannot export more than 65,535 items at one time."),
                              "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                   return;
               }

               ExcelSheetExport.Instance.Document.Worksheets.Add();
               // Sheet index 4 depends on the four sheets created before it.
               worksheet = ExcelSheetExport.Instance.Document.Worksheets[4];
               worksheet.Name = "Collection Event Namelist";
               worksheet.Import(_excelForm._dt, true, 0, 0);

               worksheet.Rows[0].Height = 80;
               worksheet.Range["A1:F1"].Style = ExcelSheetExport.Instance.Document.Styles[BuiltInStyleId.Accent1_20_PCT];
               worksheet.Range["A1:F1"].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
               worksheet.Range["A1:F1"].Borders.SetOutsideBorders(Color.Black, BorderLineStyle.Thin);
               for (int j = 0; j < _excelForm._dt.Columns.Count; j++)
               {
                   if (_excelForm._dt.Columns[j].ToString() == "Description")
                   {
                       worksheet.Columns[j].Width = 1000;
                   }
                   else if (_excelForm._dt.Columns[j].ToString() == "CEID Name")
                   {
                       worksheet.Columns[j].Width = 500;
                   }
                   else if (_excelForm._dt.Columns[j].ToString() == "VID Name")
                   {
                       worksheet.Columns[j].Width = 500;
                   }
               }
               for (int j = 0; j < _excelForm._dt.Columns.Count; j++)
               {
                   worksheet.Cells[j].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                   worksheet.Cells[j].Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
               }
               #endregion

               Global.SetProcessing(80, "Alarm Exporting...");

               #region ALARMS Sheet

               _excelForm._dt.Clear();
               _excelForm._dt.Columns.Clear();

               // Alarm rows carry four columns; AlarmCode and Enabled are int columns, so ALCD and
               // Enabled are converted on assignment.
               _excelForm._dt.Columns.Add(new DataColumn("AlarmID", typeof(string)));
               _excelForm._dt.Columns.Add(new DataColumn("AlarmCode", typeof(int)));
               _excelForm._dt.Columns.Add(new DataColumn("AlarmText", typeof(string)));
               _excelForm._dt.Columns.Add(new DataColumn("Enabled", typeof(int)));

               _excelForm._dt.BeginLoadData();

               foreach (var item in _dataManager.AlarmList)
               {
                   var dr = _excelForm._dt.NewRow();
                   dr[0] = item.ALID;
                   dr[1] = item.ALCD;
                   dr[2] = item.ALTX;
                   dr[3] = item.Enabled;

                   _excelForm._dt.Rows.Add(dr);
               }
               _excelForm._dt.EndLoadData();

               if (_excelForm._dt.Rows.Count > 65535)
               {
                   Global.EndProcessingEx(this);
                   SetOutputMessage(new DataClasses.OutputData()
                   {
                       Type = eOutputType.Error,
                       Message = String.Format("[Alarm] You cannot export more than 65,535 items at one time.")
                   });

                    // On this path the limit message is also written to the data manager log, in
                    // addition to the output panel and the message box.
                    _dataManager.SetLog(String.Format("[Alarm] You cannot export more than 65,535 items at one time."));

                    XtraMessageBox.Show(this, String.Format("[Alarm] You cannot export more than 65,535 items at one time."),
                               "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                   return;
               }

               ExcelSheetExport.Instance.Document.Worksheets.Add();
               // Sheet index 5 follows from the five sheets already added in order.
               worksheet = ExcelSheetExport.Instance.Document.Worksheets[5];
               worksheet.Name = "Alarm";
               worksheet.Import(_excelForm._dt, true, 0, 0);

               worksheet.Rows[0].Height = 80;
               worksheet.Range["A1:D1"].Style = ExcelSheetExport.Instance.Document.Styles[BuiltInStyleId.Accent1_20_PCT];
               worksheet.Range["A1:D1"].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
               worksheet.Range["A1:D1"].Borders.SetOutsideBorders(Color.Black, BorderLineStyle.Thin);
               for (int j = 0; j < _excelForm._dt.Columns.Count; j++)
               {
                   if (_excelForm._dt.Columns[j].ToString() == "Description")
                   {
                       worksheet.Columns[j].Width = 1000;
                   }
                   else if (_excelForm._dt.Columns[j].ToString() == "Name")
                   {
                       worksheet.Columns[j].Width = 500;
                   }
                   else if (_excelForm._dt.Columns[j].ToString() == "ALCD")
                   {
                       worksheet.Columns[j].Width = 300;
                   }
               }
               for (int j = 0; j < _excelForm._dt.Columns.Count; j++)
               {
                   worksheet.Cells[j].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                   worksheet.Cells[j].Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
               }
               #endregion

               Global.SetProcessing(90, "DataItemDictionary Exporting...");

               #region DataItemDictionary Sheet

               _excelForm._dt.Clear();
               _excelForm._dt.Columns.Clear();

               // DataSize is a text column here, unlike the int TypeSize columns of the variable
               // sheets.
               _excelForm._dt.Columns.Add(new DataColumn("Name", typeof(string)));
               _excelForm._dt.Columns.Add(new DataColumn("Format", typeof(string)));
               _excelForm._dt.Columns.Add(new DataColumn("DataSize", typeof(string)));
               _excelForm._dt.Columns.Add(new DataColumn("Description", typeof(string)));

               _excelForm._dt.BeginLoadData();

               foreach (var item in _dataManager.DataItemDicList)
               {
                   var dr = _excelForm._dt.NewRow();
                   dr[0] = item.ItemName;
                   dr[1] = item.DataTypeString;
                   dr[2] = item.DataSize;
                   dr[3] = item.Desc;

                   _excelForm._dt.Rows.Add(dr);
               }

               _excelForm._dt.EndLoadData();

               if (_excelForm._dt.Rows.Count > 65535)
               {
                   Global.EndProcessingEx(this);
                   SetOutputMessage(new DataClasses.OutputData()
                   {
                       Type = eOutputType.Error,
                       Message = String.Format("[DataItemDic] You cannot export more than 65,535 items at one time.")
                   });

                   XtraMessageBox.Show(this, String.Format("[DataItemDic] You cannot export more than 65,535 items at one time."),
                              "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                   return;
               }

               ExcelSheetExport.Instance.Document.Worksheets.Add();
               worksheet = ExcelSheetExport.Instance.Document.Worksheets[6];
               worksheet.Name = "Data Item Dictionary";
               // Seventh and last sheet, at index 6.
               worksheet.Import(_excelForm._dt, true, 0, 0);

               worksheet.Rows[0].Height = 80;
               worksheet.Range["A1:D1"].Style = ExcelSheetExport.Instance.Document.Styles[BuiltInStyleId.Accent1_20_PCT];
               worksheet.Range["A1:D1"].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
               worksheet.Range["A1:D1"].Borders.SetOutsideBorders(Color.Black, BorderLineStyle.Thin);
               for (int j = 0; j < _excelForm._dt.Columns.Count; j++)
               {
                   if (_excelForm._dt.Columns[j].ToString() == "Description")
                   {
                       worksheet.Columns[j].Width = 1000;
                   }
                   else if (_excelForm._dt.Columns[j].ToString() == "Name")
                   {
                       worksheet.Columns[j].Width = 400;
                   }
               }
               for (int j = 0; j < _excelForm._dt.Columns.Count; j++)
               {
                   worksheet.Cells[j].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                   worksheet.Cells[j].Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
               }
               #endregion

               // Progress reaches 100 before the save itself; the window stays open until the save
               // returns.
               Global.SetProcessing(100, "Excel Document Saving...");

               // This is the only point where the file is written; a file-access failure raises
               // IOException, handled below with a message box.
               ExcelSheetExport.Instance.SaveDocument(strFileName);

               // The processing window closes before the completion message and the view prompt,
               // so the prompt is not hidden behind it.
               Global.EndProcessingEx(this);
               SetOutputMessage(new DataClasses.OutputData()
               {
                   Type = eOutputType.Information,
                   Message = String.Format("[Export] All of the excel settings are exported.")
               });

               // Yes is the default button, so pressing Enter opens the new workbook.
               if (XtraMessageBox.Show(this, "Do you want to view the workbook?", "Workbook created", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
               {
                   // Uses the dialog's FileName, which is the same path saved above, and passes it
                   // to Process.Start to open the workbook.
                   Process.Start(saveFileDialog.FileName);
               }
               // The completion entry is logged only after the user has answered the view prompt.
               _dataManager.SetLog(String.Format("[Project] ExcelOutput is completed. FileName : {0}", strFileName));
           }
           catch (IOException ex)
           {
               // File-access errors are shown to the user and logged, and the processing window is
               // closed after the message box is dismissed.
               XtraMessageBox.Show(this, String.Format("{0}", ex.Message),
                               "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);

               _dataManager.SetLog(String.Format("[Document_Exception] ExcelOutput Error. Error Message : {0}", ex.Message));
               Global.EndProcessingEx(this);
           }
           catch (Exception ex)
           {
               // Any other exception is only logged and the window closed; no message box appears,
               // and the workbook is not saved if the failure came before SaveDocument.
               _dataManager.SetLog(String.Format("[Document_Exception] ExcelOutput Error. Error Message : {0}", ex.Message));
               Global.EndProcessingEx(this);
           }
       }
        #endregion
    }
}
