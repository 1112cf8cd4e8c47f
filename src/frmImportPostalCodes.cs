/*
 * Imports postal-code rows from a spreadsheet into the data context's PostalCodes table using two
 * background workers. Opening a file loads it into the spreadsheet control and lists its
 * worksheets. Choosing a sheet fills eight column-mapping combos from its used range. The load
 * worker reads each row from the chosen start row, through those mappings, into the shared pCodes
 * list, and the grid shows that list once the worker completes. The import worker walks the same
 * list, inserting new poIds and updating existing ones only when allowed. Both action buttons stay
 * disabled during each run.
 */
namespace BravoTix
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;
	using DevExpress.XtraEditors;
	using DevExpress.XtraSpreadsheet;
	using DevExpress.Spreadsheet;
	using eCommLib;
	using DevExpress.XtraGrid.Views;
	using System.Data.Linq;

	public class frmImportPostalCodes : XtraForm
	{
		#region Variables 
		#region Data Variables
		/// <summary>
		/// Holds one mapped spreadsheet row. The property names must match the grid columns'
		/// FieldName strings set in InitializeComponent, or those columns stay empty.
		/// </summary>
		public class PCodes
		{
			public int poid { get; set; }
			public int parent { get; set; }
			public string place_type { get; set; }
			public string town { get; set; }
			public string street_box { get; set; }
			public string box_code { get; set; }
			public float latitude { get; set; }
			public float longitude { get; set; }
		}

		/// <summary>
		/// Shared between the two workers: LoadExcelData fills it and ProcessList reads it. After a
		/// load completes, bsPCodes wraps this same list.
		/// </summary>
		List<PCodes> pCodes = new List<PCodes>();
		#endregion

		/// <summary>
		/// Copied from seRowStart when a load starts. It is a zero-based row offset within the used
		/// range, not a sheet row number, and the load error message also uses it.
		/// </summary>
		public decimal RowToStart = 0;

		DateTime StartTime;
		DateTime ElapsedStartTime;

		/// <summary>
		/// Copied from chkUpdateAllowed on the UI thread before the import starts, so the worker
		/// reads this field instead of the control.
		/// </summary>
		bool AllowUpdate = false;
		#endregion

		#region Constructors
		public frmImportPostalCodes()
		{
			this.InitializeComponent();
		}
		#endregion

		#region EventHandlers

		#region Form Events
		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Dispose();
			this.Close();
		}
		private void frmImportPostalCodes_Load(object sender, EventArgs e)
		{
		}
		#endregion

		#region Excel File Loads
		// Excel Document
		private void btnOpenFileInv_Click(object sender, EventArgs e)
		{
			this.LoadExcelDocument();
			this.PopulateSheetListBox();
		}

		/// <summary>
		/// A cancelled dialog leaves FileName empty, so control falls through to the error message.
		/// A chosen file returns right after it loads into the spreadsheet control.
		/// </summary>
		public void LoadExcelDocument()
		{
			using (System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog())
			{
				dialog.ShowDialog();
				if (!String.IsNullOrEmpty(dialog.FileName))
				{
					this.ExclControl.LoadDocument(dialog.FileName);
					return;
				}
			}
			DevExpress.XtraEditors.XtraMessageBox.Show("Error Loading Document");
		}

		/// <summary>
		/// Binds the list box to the loaded workbook's worksheets and makes the first one active.
		/// The list box's change handler is what fills the column combos from the active sheet.
		/// </summary>
		public void PopulateSheetListBox()
		{
			BindingSource bsSheets = new BindingSource();
			bsSheets.DataSource = ExclControl.Document.Worksheets;

			this.lstExcelIndex.DataSource = bsSheets;

			ActiveSheet = ExclControl.Document.Worksheets[0];

			this.lstExcelIndex.Refresh();
			this.lstExcelIndex.SelectedIndex = 0;
		}

		/// <summary>
		/// Reads and writes the document's active worksheet. CurRange and both workers follow
		/// whichever sheet this last set.
		/// </summary>
		Worksheet ActiveSheet
		{
			get
			{
				return ExclControl.Document.Worksheets.ActiveWorksheet;
			}
			set
			{
				ExclControl.Document.Worksheets.ActiveWorksheet = value;
			}
		}

		/// <summary>
		/// Recomputed on every access, so it always reflects the active sheet's used range. Row and
		/// column indexes into it are offsets from that range's top-left cell, which need not be
		/// A1.
		/// </summary>
		CellRange CurRange
		{
			get
			{
				return ExclControl.ActiveWorksheet.GetUsedRange();
			}
		}

		/// <summary>
		/// Turns a zero-based column index into spreadsheet letters by repeated base-26 steps.
		/// Because columnNumber is a decimal, the division can leave a fraction, which the char
		/// cast truncates. For example, 27 gives 1 → 'B', then (27 - 2) / 26 ≈ 0.96 → 'A', then a
		/// negative value ends the loop, giving "AB". Any negative input returns an empty string.
		/// </summary>
		static string ExcelColumnFromNumber(int column)
		{
			string columnString = "";
			decimal columnNumber = column;
			while (columnNumber >= 0)
			{
				decimal currentLetterNumber = columnNumber % 26;
				char currentLetter = (char)(currentLetterNumber + 65);
				columnString = currentLetter + columnString;
				columnNumber = (columnNumber - (currentLetterNumber + 1)) / 26;
			}
			return columnString;
		}

		/// <summary>
		/// Rebuilds all eight mapping combos for the newly selected sheet. Each combo gets one item
		/// per used-range column, in order, so a combo's SelectedIndex equals the column offset
		/// that LoadExcelData passes to CurRange[row, column].
		/// </summary>
		private void lstExcelIndex_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.lstExcelIndex.SelectedItem != null)
			{
				ActiveSheet = this.lstExcelIndex.SelectedItem as Worksheet;
			}

			this.cmbID.Properties.Items.Clear();
			this.cmbParent.Properties.Items.Clear();
			this.cmbPlaceType.Properties.Items.Clear();
			this.cmbCityTown.Properties.Items.Clear();
			this.cmbStreetBox.Properties.Items.Clear();
			this.cmbBoxCode.Properties.Items.Clear();
			this.cmbLatitude.Properties.Items.Clear();
			this.cmbLongitude.Properties.Items.Clear();

			// Each item is labelled "letter [value]". The letter comes from the cell's absolute
			// ColumnIndex, and the value comes from the first ColumnCount cells of the used range,
			// taken by position.
			for (int x = 0; x < CurRange.ColumnCount; x++)
			{
				this.cmbID.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(String.Format("{0} [{1}]", ExcelColumnFromNumber(CurRange[x].ColumnIndex), CurRange[x].Value), String.Format("{0} [{1}]", ExcelColumnFromNumber(CurRange[x].ColumnIndex), CurRange[x].Value)));
				this.cmbParent.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(String.Format("{0} [{1}]", ExcelColumnFromNumber(CurRange[x].ColumnIndex), CurRange[x].Value), String.Format("{0} [{1}]", ExcelColumnFromNumber(CurRange[x].ColumnIndex), CurRange[x].Value)));
				this.cmbPlaceType.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(String.Format("{0} [{1}]", ExcelColumnFromNumber(CurRange[x].ColumnIndex), CurRange[x].Value), String.Format("{0} [{1}]", ExcelColumnFromNumber(CurRange[x].ColumnIndex), CurRange[x].Value)));
				this.cmbCityTown.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(String.Format("{0} [{1}]", ExcelColumnFromNumber(CurRange[x].ColumnIndex), CurRange[x].Value), String.Format("{0} [{1}]", ExcelColumnFromNumber(CurRange[x].ColumnIndex), CurRange[x].Value)));
				this.cmbStreetBox.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(String.Format("{0} [{1}]", ExcelColumnFromNumber(CurRange[x].ColumnIndex), CurRange[x].Value), String.Format("{0} [{1}]", ExcelColumnFromNumber(CurRange[x].ColumnIndex), CurRange[x].Value)));
				this.cmbBoxCode.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(String.Format("{0} [{1}]", ExcelColumnFromNumber(CurRange[x].ColumnIndex), CurRange[x].Value), String.Format("{0} [{1}]", ExcelColumnFromNumber(CurRange[x].ColumnIndex), CurRange[x].Value)));
				this.cmbLatitude.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(String.Format("{0} [{1}]", ExcelColumnFromNumber(CurRange[x].ColumnIndex), CurRange[x].Value), String.Format("{0} [{1}]", ExcelColumnFromNumber(CurRange[x].ColumnIndex), CurRange[x].Value)));
				this.cmbLongitude.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(String.Format("{0} [{1}]", ExcelColumnFromNumber(CurRange[x].ColumnIndex), CurRange[x].Value), String.Format("{0} [{1}]", ExcelColumnFromNumber(CurRange[x].ColumnIndex), CurRange[x].Value)));
			}
		}

		#endregion

		#region Load File Contents
		private void btnProcessFile_Click(object sender, EventArgs e)
		{
			// A new list, so the grid keeps reading the last one until the load is done. The worker
			// clears the list again before it fills it.
			this.pCodes = new List<PCodes>();

			// Both off until the load is done, so neither worker starts while it runs.
			btnProcessFile.Enabled = false;
			btnUpdate.Enabled = false;
			progressPanel2.Visible = true;
			// The bar's maximum is the used range's row count. The worker sets the bar's value to
			// its running Current count.
			pgbExcel.Properties.Maximum = CurRange.RowCount;
			pgbExcel.EditValue = 0;
			bgwLoadExcel.RunWorkerAsync(CurRange.RowCount);
		}

		/// <summary>
		/// Called through BeginInvoke from the load worker so that the progress bar is updated on
		/// the UI thread.
		/// </summary>
		private void PBValue(double PBValue)
		{
			this.pgbExcel.EditValue = PBValue;
		}

		/// <summary>
		/// Called through BeginInvoke from the load worker so that the row counter label is updated
		/// on the UI thread.
		/// </summary>
		private void Counter(string Counted)
		{
			this.lblCount.Text = Counted;
		}

		private void bgwLoadExcel_DoWork(object sender, DoWorkEventArgs e)
		{
			BackgroundWorker worker = sender as BackgroundWorker;
			e.Result = LoadExcelData(worker, e);
		}

		/// <summary>
		/// Runs on the worker thread. Any control read it needs goes through Invoke, and any
		/// display update goes through BeginInvoke or ReportProgress.
		/// </summary>
		long LoadExcelData(BackgroundWorker worker, DoWorkEventArgs e)
		{
			int Current;
			long Result = 0;
			this.RowToStart = this.seRowStart.Value;
			this.pCodes.Clear();

			// Cancellation is checked only here, once before the loop starts.
			if (worker.CancellationPending)
			{
				e.Cancel = true;
			}
			else
			{
				Current = 0;
				this.StartTime = DateTime.Now;
				this.ElapsedStartTime = DateTime.Now;

				int iPercent = 0;
				// Any exception ends the loop at that row. Rows read before it stay in pCodes and
				// are shown in the grid, and a message names the row.
				try
				{
					Current = 1;

					// iRow is an offset within the used range, starting at seRowStart. Offset 0 is
					// the row whose values label the combo items.
					for (int iRow = (int)this.RowToStart; iRow < this.CurRange.RowCount; iRow++)
					{
						this.lblCount.BeginInvoke((MethodInvoker)delegate
						{
							Counter(Current.ToString() + " of " + this.CurRange.RowCount.ToString());
						});

						DevExpress.Spreadsheet.CellValue valID = DevExpress.Spreadsheet.CellValue.Empty;
						DevExpress.Spreadsheet.CellValue valParent = DevExpress.Spreadsheet.CellValue.Empty;
						DevExpress.Spreadsheet.CellValue valPlaceType = DevExpress.Spreadsheet.CellValue.Empty;
						DevExpress.Spreadsheet.CellValue valCityTown = DevExpress.Spreadsheet.CellValue.Empty;
						DevExpress.Spreadsheet.CellValue valStreetBox = DevExpress.Spreadsheet.CellValue.Empty;
						DevExpress.Spreadsheet.CellValue valBoxCode = DevExpress.Spreadsheet.CellValue.Empty;
						DevExpress.Spreadsheet.CellValue valLatitude = DevExpress.Spreadsheet.CellValue.Empty;
						DevExpress.Spreadsheet.CellValue valLongitude = DevExpress.Spreadsheet.CellValue.Empty;

						// Invoke is synchronous, so each val* is set before the checks below use
						// it. An unmapped combo (SelectedIndex -1) yields an empty text value
						// instead of reading a column.
						this.cmbID.Invoke((MethodInvoker)delegate
						{
							valID = this.cmbID.SelectedIndex == -1 ? "" : CurRange[iRow, this.cmbID.SelectedIndex].Value;
						});
						this.cmbParent.Invoke((MethodInvoker)delegate
						{
							valParent = this.cmbParent.SelectedIndex == -1 ? "" : CurRange[iRow, this.cmbParent.SelectedIndex].Value;
						});
						this.cmbPlaceType.Invoke((MethodInvoker)delegate
						{
							valPlaceType = this.cmbPlaceType.SelectedIndex == -1 ? "" : CurRange[iRow, this.cmbPlaceType.SelectedIndex].Value;
						});
						this.cmbCityTown.Invoke((MethodInvoker)delegate
						{
							valCityTown = this.cmbCityTown.SelectedIndex == -1 ? "" : CurRange[iRow, this.cmbCityTown.SelectedIndex].Value;
						});
						this.cmbStreetBox.Invoke((MethodInvoker)delegate
						{
							valStreetBox = this.cmbStreetBox.SelectedIndex == -1 ? "" : CurRange[iRow, this.cmbStreetBox.SelectedIndex].Value;
						});
						this.cmbBoxCode.Invoke((MethodInvoker)delegate
						{
							valBoxCode = this.cmbBoxCode.SelectedIndex == -1 ? "" : CurRange[iRow, this.cmbBoxCode.SelectedIndex].Value;
						});
						this.cmbLatitude.Invoke((MethodInvoker)delegate
						{
							valLatitude = this.cmbLatitude.SelectedIndex == -1 ? "" : CurRange[iRow, this.cmbLatitude.SelectedIndex].Value;
						});
						this.cmbLongitude.Invoke((MethodInvoker)delegate
						{
							valLongitude = this.cmbLongitude.SelectedIndex == -1 ? "" : CurRange[iRow, this.cmbLongitude.SelectedIndex].Value;
						});

						// A row becomes a record only when its ID value differs from the empty
						// text value that an unmapped ID combo yields. Skipped rows still advance
						// Current and the progress bar.
						if (valID != "")
						{
							PCodes importedCode = new PCodes();

							// A nonzero numeric cell goes through NumericValue.ToString(). Any
							// other cell goes through TextValue, so a text "17" parses to 17. A
							// fractional number such as 42.5 becomes "42.5", which Convert.ToInt32
							// rejects with a FormatException, and that ends the load at this row.
							importedCode.poid = (valID.IsNumeric == false && valID.NumericValue == 0) ? Convert.ToInt32(valID.TextValue) : (valID.IsNumeric == true && valID.NumericValue != 0) ? Convert.ToInt32(valID.NumericValue.ToString()) : (valID.IsText == true && valID.TextValue == "") ? Convert.ToInt32(valID.TextValue) : Convert.ToInt32(valID.TextValue);
							importedCode.parent = (valParent.IsNumeric == false && valParent.NumericValue == 0) ? Convert.ToInt32(valParent.TextValue) : (valParent.IsNumeric == true && valParent.NumericValue != 0) ? Convert.ToInt32(valParent.NumericValue.ToString()) : (valParent.IsText == true && valParent.TextValue == "") ? Convert.ToInt32(valParent.TextValue) : Convert.ToInt32(valParent.TextValue);
							// For text fields, a nonzero number becomes its ToString() text, and
							// anything else keeps whatever TextValue returns. A null kept here is
							// written as "NA" by ProcessList.
							importedCode.place_type = (valPlaceType.IsNumeric == false && valPlaceType.NumericValue == 0) ? valPlaceType.TextValue : (valPlaceType.IsNumeric == true && valPlaceType.NumericValue != 0) ? valPlaceType.NumericValue.ToString() : (valPlaceType.IsText == true && valPlaceType.TextValue == "") ? valPlaceType.TextValue : valPlaceType.TextValue;
							importedCode.town = (valCityTown.IsNumeric == false && valCityTown.NumericValue == 0) ? valCityTown.TextValue : (valCityTown.IsNumeric == true && valCityTown.NumericValue != 0) ? valCityTown.NumericValue.ToString() : (valCityTown.IsText == true && valCityTown.TextValue == "") ? valCityTown.TextValue : valCityTown.TextValue;
							importedCode.street_box = (valStreetBox.IsNumeric == false && valStreetBox.NumericValue == 0) ? valStreetBox.TextValue : (valStreetBox.IsNumeric == true && valStreetBox.NumericValue != 0) ? valStreetBox.NumericValue.ToString() : (valStreetBox.IsText == true && valStreetBox.TextValue == "") ? valStreetBox.TextValue : valStreetBox.TextValue;
							importedCode.box_code = (valBoxCode.IsNumeric == false && valBoxCode.NumericValue == 0) ? valBoxCode.TextValue : (valBoxCode.IsNumeric == true && valBoxCode.NumericValue != 0) ? valBoxCode.NumericValue.ToString() : (valBoxCode.IsText == true && valBoxCode.TextValue == "") ? valBoxCode.TextValue : valBoxCode.TextValue;
							importedCode.latitude = (valLatitude.IsNumeric == false && valLatitude.NumericValue == 0) ? (float)Convert.ToDouble(valLatitude.TextValue) : (valLatitude.IsNumeric == true && valLatitude.NumericValue != 0) ? (float)Convert.ToDouble(valLatitude.NumericValue.ToString()) : (valLatitude.IsText == true && valLatitude.TextValue == "") ? (float)Convert.ToDouble(valLatitude.TextValue) : (float)Convert.ToDouble(valLatitude.TextValue);
							importedCode.longitude = (valLongitude.IsNumeric == false && valLongitude.NumericValue == 0) ? (float)Convert.ToDouble(valLongitude.TextValue) : (valLongitude.IsNumeric == true && valLongitude.NumericValue != 0) ? (float)Convert.ToDouble(valLongitude.NumericValue.ToString()) : (valLongitude.IsText == true && valLongitude.TextValue == "") ? (float)Convert.ToDouble(valLongitude.TextValue) : (float)Convert.ToDouble(valLongitude.TextValue);

							pCodes.Add(importedCode);
						}

						Current++;

						// Current is already one ahead of the rows read. For example, with 200
						// rows starting at 0, the last row gives 201 / 200 * 100 = 100.5, which
						// truncates to 100.
						iPercent = (int)(((float)Current / (float)(this.CurRange.RowCount)) * 100);
						worker.ReportProgress(iPercent);

						this.pgbExcel.BeginInvoke((MethodInvoker)delegate
						{
							PBValue(Current);
						});
					}
				}
				catch (Exception ex)
				{
					this.Invoke((MethodInvoker)delegate
					{
						// Current is one more than the rows finished, so RowToStart + Current - 1
						// equals the failing iRow. For example, with a start of 1 and a failure on
						// the third row, Current is 3 and the message says row 3.
						XtraMessageBox.Show($"Loading stopped at row {(int)this.RowToStart + Current - 1}: {ex.Message}", "Load Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
					});
				}
			}
			return Result;
		}

		/// <summary>
		/// Runs on the UI thread. It writes the percentage as the bar's text, while the bar's value
		/// is set separately through PBValue.
		/// </summary>
		private void bgwLoadExcel_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			this.pgbExcel.Text = e.ProgressPercentage.ToString() + " %";
		}

		/// <summary>
		/// Only after this runs does the grid see the new list. ResetBindings(false) makes the grid
		/// re-read the rows without rebuilding its columns. Re-enabling both buttons here ends the
		/// lock set when the load started.
		/// </summary>
		private void bgwLoadExcel_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			bsPCodes.DataSource = this.pCodes;
			bsPCodes.ResetBindings(false);

			this.btnProcessFile.Enabled = true;
			this.btnUpdate.Enabled = true;
			this.progressPanel2.Visible = false;
		}
		#endregion

		#region Database Update
		/// <summary>
		/// Nothing starts unless the user answers Yes. The progress maximum uses bsPCodes.Count,
		/// which matches pCodes after a completed load because both refer to the same list.
		/// </summary>
		private void btnUpdate_Click(object sender, EventArgs e)
		{
			if (DevExpress.XtraEditors.XtraMessageBox.Show("Continue to import/update postal codes?", "Update", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				AllowUpdate = chkUpdateAllowed.Checked;

				progressPanel1.Visible = true;
				pgbProcessList.Properties.Maximum = bsPCodes.Count;
				pgbProcessList.EditValue = 0;
				btnUpdate.Enabled = false;
				btnProcessFile.Enabled = false;
				bgwProcessList.RunWorkerAsync(bsPCodes.Count);
			}
		}

		/// <summary>
		/// Runs ProcessList on the worker thread. Its return value goes to e.Result.
		/// </summary>
		private void bgwProcessList_DoWork(object sender, DoWorkEventArgs e)
		{
			BackgroundWorker worker = sender as BackgroundWorker;
			e.Result = ProcessList(worker, e);
		}

		/// <summary>
		/// Called through BeginInvoke from the import worker so that the import counter label is
		/// updated on the UI thread.
		/// </summary>
		private void CounterProcess(string Counted)
		{
			this.lblCountProcess.Text = Counted;
		}

		/// <summary>
		/// Called through BeginInvoke from the import worker so that the import progress bar is
		/// updated on the UI thread.
		/// </summary>
		private void PBProcessValue(double PBValue)
		{
			this.pgbProcessList.EditValue = PBValue;
		}

		/// <summary>
		/// Each record uses its own data context and its own SubmitChanges call. Records written
		/// before a failure therefore stay in the database, and the failed record's changes are
		/// discarded with its disposed context.
		/// </summary>
		long ProcessList(BackgroundWorker worker, DoWorkEventArgs e)
		{
			int Current;
			long Result = 0;

			if (worker.CancellationPending)
			{
				e.Cancel = true;
			}
			else
			{
				Current = 0;

				int iPercentProcess = 0;
				try
				{
					Current = 1;

					// The catch below ends the whole run at the first failing record and says
					// so. Records after it are not attempted.
					foreach (PCodes importedCode in pCodes)
					{
						lblCountProcess.BeginInvoke((MethodInvoker)delegate
						{
							CounterProcess(Current.ToString() + " of " + bsPCodes.Count.ToString());
						});

						// The context is created and disposed per record, so no tracked entity
						// carries over from one record to the next.
						using (BravoTixDataContext dcBravoTix = new BravoTixDataContext(DbContexts.BravoTixConnString))
						{
							// Matches on poId only. If no row matches, poCode is null and the
							// record takes the insert branch below.
							eCommLib.PostalCode poCode = dcBravoTix.PostalCodes.Where(x => x.poId == importedCode.poid).FirstOrDefault();
							// An existing record is updated only when updates are allowed; a new poId is
							// inserted.
							if (poCode != null && AllowUpdate)
							{
								poCode.poId = importedCode.poid;
								poCode.parent = importedCode.parent;
								// Null text fields are stored as "NA". Empty strings are stored as
								// they are.
								poCode.place_type = (importedCode.place_type == null ? "NA" : importedCode.place_type);
								poCode.town = (importedCode.town == null ? "NA" : importedCode.town);
								poCode.street_box = (importedCode.street_box == null ? "NA" : importedCode.street_box);
								poCode.box_code = (importedCode.box_code == null ? "NA" : importedCode.box_code);
								poCode.latitude = importedCode.latitude;
								poCode.longitude = importedCode.longitude;

								dcBravoTix.SubmitChanges();
							}
							else if (poCode == null)
							{
								poCode = new PostalCode();
								poCode.poId = importedCode.poid;
								poCode.parent = importedCode.parent;
								poCode.place_type = (importedCode.place_type == null ? "NA" : importedCode.place_type);
								poCode.town = (importedCode.town == null ? "NA" : importedCode.town);
								poCode.street_box = (importedCode.street_box == null ? "NA" : importedCode.street_box);
								poCode.box_code = (importedCode.box_code == null ? "NA" : importedCode.box_code);
								poCode.latitude = importedCode.latitude;
								poCode.longitude = importedCode.longitude;

								dcBravoTix.PostalCodes.InsertOnSubmit(poCode);
								dcBravoTix.SubmitChanges();
							}
						}

						Current++;

						iPercentProcess = (int)(((float)Current / (float)this.bsPCodes.Count) * 100);
						worker.ReportProgress(iPercentProcess);

						this.pgbProcessList.BeginInvoke((MethodInvoker)delegate
						{
							PBProcessValue(Current);
						});
					}
				}
				catch (Exception ex)
				{
					this.Invoke((MethodInvoker)delegate
					{
						// Current counts finished records plus one, so it is the 1-based position
						// of the record that failed. For example, a failure on the third record
						// reports "record 3 of N".
						XtraMessageBox.Show($"Import stopped at record {Current} of {bsPCodes.Count}: {ex.Message}", "Import Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
					});
				}
			}
			return Result;
		}

		/// <summary>
		/// Runs on the UI thread. It shows the import percentage as the import progress bar's text.
		/// </summary>
		private void bgwProcessList_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			this.pgbProcessList.Text = e.ProgressPercentage.ToString() + " %";
		}

		/// <summary>
		/// Re-enables both action buttons and hides the import progress panel, whether the run
		/// finished or stopped on an error.
		/// </summary>
		private void bgwProcessList_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			this.btnUpdate.Enabled = true;
			this.btnProcessFile.Enabled = true;
			this.progressPanel1.Visible = false;
		}
		#endregion
		#endregion

		#region Designer

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer's component container, which owns bsPCodes. Then the base form
			// disposes its controls.
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportPostalCodes));
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.chkUpdateAllowed = new DevExpress.XtraEditors.CheckEdit();
            this.seRowStart = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.btnProcessFile = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cmbLongitude = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cmbLatitude = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cmbBoxCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cmbStreetBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmbCityTown = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cmbPlaceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbParent = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cmbID = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lstExcelIndex = new DevExpress.XtraEditors.ListBoxControl();
            this.btnOpenFileInv = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.progressPanel2 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.ExclControl = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.lblCount = new DevExpress.XtraEditors.LabelControl();
            this.pgbExcel = new DevExpress.XtraEditors.ProgressBarControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bsPCodes = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colpoid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colparent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colplace_type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltown = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstreet_box = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbox_code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collatitude = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collongitude = new DevExpress.XtraGrid.Columns.GridColumn();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.lblCountProcess = new DevExpress.XtraEditors.LabelControl();
            this.pgbProcessList = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.bgwLoadExcel = new System.ComponentModel.BackgroundWorker();
            this.bgwProcessList = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUpdateAllowed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seRowStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLongitude.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLatitude.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBoxCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStreetBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCityTown.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPlaceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbParent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstExcelIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgbExcel.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPCodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgbProcessList.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.btnClose);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 557);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Padding = new System.Windows.Forms.Padding(2);
            this.panelControl2.Size = new System.Drawing.Size(1162, 26);
            this.panelControl2.TabIndex = 22;
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.Location = new System.Drawing.Point(2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 22);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.xtraScrollableControl1);
            this.groupControl1.Controls.Add(this.panelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(243, 557);
            this.groupControl1.TabIndex = 23;
            this.groupControl1.Text = "Excel File";
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.chkUpdateAllowed);
            this.xtraScrollableControl1.Controls.Add(this.seRowStart);
            this.xtraScrollableControl1.Controls.Add(this.labelControl13);
            this.xtraScrollableControl1.Controls.Add(this.btnProcessFile);
            this.xtraScrollableControl1.Controls.Add(this.labelControl8);
            this.xtraScrollableControl1.Controls.Add(this.cmbLongitude);
            this.xtraScrollableControl1.Controls.Add(this.labelControl7);
            this.xtraScrollableControl1.Controls.Add(this.cmbLatitude);
            this.xtraScrollableControl1.Controls.Add(this.labelControl6);
            this.xtraScrollableControl1.Controls.Add(this.cmbBoxCode);
            this.xtraScrollableControl1.Controls.Add(this.labelControl5);
            this.xtraScrollableControl1.Controls.Add(this.cmbStreetBox);
            this.xtraScrollableControl1.Controls.Add(this.labelControl4);
            this.xtraScrollableControl1.Controls.Add(this.cmbCityTown);
            this.xtraScrollableControl1.Controls.Add(this.labelControl3);
            this.xtraScrollableControl1.Controls.Add(this.cmbPlaceType);
            this.xtraScrollableControl1.Controls.Add(this.labelControl1);
            this.xtraScrollableControl1.Controls.Add(this.cmbParent);
            this.xtraScrollableControl1.Controls.Add(this.labelControl2);
            this.xtraScrollableControl1.Controls.Add(this.cmbID);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(2, 137);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(239, 418);
            this.xtraScrollableControl1.TabIndex = 23;
            // 
            // chkUpdateAllowed
            // 
            this.chkUpdateAllowed.Location = new System.Drawing.Point(94, 214);
            this.chkUpdateAllowed.Name = "chkUpdateAllowed";
            this.chkUpdateAllowed.Properties.Caption = "Update If Exist";
            this.chkUpdateAllowed.Size = new System.Drawing.Size(132, 18);
            this.chkUpdateAllowed.TabIndex = 88;
            // 
            // seRowStart
            // 
            this.seRowStart.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seRowStart.Location = new System.Drawing.Point(180, 238);
            this.seRowStart.Name = "seRowStart";
            this.seRowStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seRowStart.Size = new System.Drawing.Size(46, 20);
            this.seRowStart.TabIndex = 45;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(95, 242);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(61, 13);
            this.labelControl13.TabIndex = 47;
            this.labelControl13.Text = "Start at Row";
            // 
            // btnProcessFile
            // 
            this.btnProcessFile.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProcessFile.ImageOptions.Image")));
            this.btnProcessFile.Location = new System.Drawing.Point(95, 261);
            this.btnProcessFile.Name = "btnProcessFile";
            this.btnProcessFile.Size = new System.Drawing.Size(131, 23);
            this.btnProcessFile.TabIndex = 46;
            this.btnProcessFile.Text = "Process Excel File";
            this.btnProcessFile.Click += new System.EventHandler(this.btnProcessFile_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(41, 191);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(47, 13);
            this.labelControl8.TabIndex = 32;
            this.labelControl8.Text = "Longitude";
            // 
            // cmbLongitude
            // 
            this.cmbLongitude.Location = new System.Drawing.Point(94, 188);
            this.cmbLongitude.Name = "cmbLongitude";
            this.cmbLongitude.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLongitude.Size = new System.Drawing.Size(132, 20);
            this.cmbLongitude.TabIndex = 33;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(49, 165);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(39, 13);
            this.labelControl7.TabIndex = 30;
            this.labelControl7.Text = "Latitude";
            // 
            // cmbLatitude
            // 
            this.cmbLatitude.Location = new System.Drawing.Point(94, 162);
            this.cmbLatitude.Name = "cmbLatitude";
            this.cmbLatitude.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLatitude.Size = new System.Drawing.Size(132, 20);
            this.cmbLatitude.TabIndex = 31;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(42, 139);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(46, 13);
            this.labelControl6.TabIndex = 28;
            this.labelControl6.Text = "Box Code";
            // 
            // cmbBoxCode
            // 
            this.cmbBoxCode.Location = new System.Drawing.Point(94, 136);
            this.cmbBoxCode.Name = "cmbBoxCode";
            this.cmbBoxCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBoxCode.Size = new System.Drawing.Size(132, 20);
            this.cmbBoxCode.TabIndex = 29;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(37, 113);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(51, 13);
            this.labelControl5.TabIndex = 26;
            this.labelControl5.Text = "Street Box";
            // 
            // cmbStreetBox
            // 
            this.cmbStreetBox.Location = new System.Drawing.Point(94, 110);
            this.cmbStreetBox.Name = "cmbStreetBox";
            this.cmbStreetBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStreetBox.Size = new System.Drawing.Size(132, 20);
            this.cmbStreetBox.TabIndex = 27;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(39, 87);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(49, 13);
            this.labelControl4.TabIndex = 24;
            this.labelControl4.Text = "City/Town";
            // 
            // cmbCityTown
            // 
            this.cmbCityTown.Location = new System.Drawing.Point(94, 84);
            this.cmbCityTown.Name = "cmbCityTown";
            this.cmbCityTown.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCityTown.Size = new System.Drawing.Size(132, 20);
            this.cmbCityTown.TabIndex = 25;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(36, 61);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 13);
            this.labelControl3.TabIndex = 22;
            this.labelControl3.Text = "Place Type";
            // 
            // cmbPlaceType
            // 
            this.cmbPlaceType.Location = new System.Drawing.Point(94, 58);
            this.cmbPlaceType.Name = "cmbPlaceType";
            this.cmbPlaceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPlaceType.Size = new System.Drawing.Size(132, 20);
            this.cmbPlaceType.TabIndex = 23;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(56, 35);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 13);
            this.labelControl1.TabIndex = 20;
            this.labelControl1.Text = "Parent";
            // 
            // cmbParent
            // 
            this.cmbParent.Location = new System.Drawing.Point(94, 32);
            this.cmbParent.Name = "cmbParent";
            this.cmbParent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbParent.Size = new System.Drawing.Size(132, 20);
            this.cmbParent.TabIndex = 21;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(77, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(11, 13);
            this.labelControl2.TabIndex = 18;
            this.labelControl2.Text = "ID";
            // 
            // cmbID
            // 
            this.cmbID.Location = new System.Drawing.Point(94, 6);
            this.cmbID.Name = "cmbID";
            this.cmbID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbID.Size = new System.Drawing.Size(132, 20);
            this.cmbID.TabIndex = 19;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lstExcelIndex);
            this.panelControl1.Controls.Add(this.btnOpenFileInv);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(2, 23);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(239, 114);
            this.panelControl1.TabIndex = 23;
            // 
            // lstExcelIndex
            // 
            this.lstExcelIndex.Location = new System.Drawing.Point(10, 34);
            this.lstExcelIndex.Name = "lstExcelIndex";
            this.lstExcelIndex.Size = new System.Drawing.Size(216, 68);
            this.lstExcelIndex.TabIndex = 18;
            this.lstExcelIndex.SelectedIndexChanged += new System.EventHandler(this.lstExcelIndex_SelectedIndexChanged);
            // 
            // btnOpenFileInv
            // 
            this.btnOpenFileInv.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenFileInv.ImageOptions.Image")));
            this.btnOpenFileInv.Location = new System.Drawing.Point(10, 5);
            this.btnOpenFileInv.Name = "btnOpenFileInv";
            this.btnOpenFileInv.Size = new System.Drawing.Size(114, 23);
            this.btnOpenFileInv.TabIndex = 17;
            this.btnOpenFileInv.Text = "Open Excel File";
            this.btnOpenFileInv.Click += new System.EventHandler(this.btnOpenFileInv_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(243, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(919, 557);
            this.xtraTabControl1.TabIndex = 24;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.progressPanel2);
            this.xtraTabPage1.Controls.Add(this.ExclControl);
            this.xtraTabPage1.Controls.Add(this.panelControl4);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(917, 534);
            this.xtraTabPage1.Text = "Excel Data";
            // 
            // progressPanel2
            // 
            this.progressPanel2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel2.Appearance.Options.UseBackColor = true;
            this.progressPanel2.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.progressPanel2.AppearanceCaption.Options.UseFont = true;
            this.progressPanel2.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.progressPanel2.AppearanceDescription.Options.UseFont = true;
            this.progressPanel2.Description = "Processing Data ...";
            this.progressPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressPanel2.Location = new System.Drawing.Point(0, 0);
            this.progressPanel2.Name = "progressPanel2";
            this.progressPanel2.Size = new System.Drawing.Size(917, 39);
            this.progressPanel2.TabIndex = 11;
            this.progressPanel2.Text = "progressPanel2";
            this.progressPanel2.Visible = false;
            // 
            // ExclControl
            // 
            this.ExclControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExclControl.Location = new System.Drawing.Point(0, 0);
            this.ExclControl.Name = "ExclControl";
            this.ExclControl.Size = new System.Drawing.Size(917, 512);
            this.ExclControl.TabIndex = 2;
            this.ExclControl.Text = "spreadsheetControl1";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.lblCount);
            this.panelControl4.Controls.Add(this.pgbExcel);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl4.Location = new System.Drawing.Point(0, 512);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(917, 22);
            this.panelControl4.TabIndex = 1;
            // 
            // lblCount
            // 
            this.lblCount.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCount.Location = new System.Drawing.Point(2, 2);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(28, 13);
            this.lblCount.TabIndex = 20;
            this.lblCount.Text = "1 of 1";
            // 
            // pgbExcel
            // 
            this.pgbExcel.Dock = System.Windows.Forms.DockStyle.Right;
            this.pgbExcel.Location = new System.Drawing.Point(77, 2);
            this.pgbExcel.Name = "pgbExcel";
            this.pgbExcel.Size = new System.Drawing.Size(838, 18);
            this.pgbExcel.TabIndex = 1;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gridControl1);
            this.xtraTabPage2.Controls.Add(this.progressPanel1);
            this.xtraTabPage2.Controls.Add(this.panelControl3);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(917, 534);
            this.xtraTabPage2.Text = "Processed Data";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsPCodes;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 39);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(917, 469);
            this.gridControl1.TabIndex = 13;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bsPCodes
            // 
            this.bsPCodes.DataSource = typeof(BravoTix.frmImportPostalCodes.PCodes);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colpoid,
            this.colparent,
            this.colplace_type,
            this.coltown,
            this.colstreet_box,
            this.colbox_code,
            this.collatitude,
            this.collongitude});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // colpoid
            // 
            this.colpoid.FieldName = "poid";
            this.colpoid.Name = "colpoid";
            this.colpoid.Visible = true;
            this.colpoid.VisibleIndex = 0;
            // 
            // colparent
            // 
            this.colparent.FieldName = "parent";
            this.colparent.Name = "colparent";
            this.colparent.Visible = true;
            this.colparent.VisibleIndex = 1;
            // 
            // colplace_type
            // 
            this.colplace_type.FieldName = "place_type";
            this.colplace_type.Name = "colplace_type";
            this.colplace_type.Visible = true;
            this.colplace_type.VisibleIndex = 2;
            // 
            // coltown
            // 
            this.coltown.FieldName = "town";
            this.coltown.Name = "coltown";
            this.coltown.Visible = true;
            this.coltown.VisibleIndex = 3;
            // 
            // colstreet_box
            // 
            this.colstreet_box.FieldName = "street_box";
            this.colstreet_box.Name = "colstreet_box";
            this.colstreet_box.Visible = true;
            this.colstreet_box.VisibleIndex = 4;
            // 
            // colbox_code
            // 
            this.colbox_code.FieldName = "box_code";
            this.colbox_code.Name = "colbox_code";
            this.colbox_code.Visible = true;
            this.colbox_code.VisibleIndex = 5;
            // 
            // collatitude
            // 
            this.collatitude.FieldName = "latitude";
            this.collatitude.Name = "collatitude";
            this.collatitude.Visible = true;
            this.collatitude.VisibleIndex = 6;
            // 
            // collongitude
            // 
            this.collongitude.FieldName = "longitude";
            this.collongitude.Name = "collongitude";
            this.collongitude.Visible = true;
            this.collongitude.VisibleIndex = 7;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.progressPanel1.AppearanceCaption.Options.UseFont = true;
            this.progressPanel1.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.progressPanel1.AppearanceDescription.Options.UseFont = true;
            this.progressPanel1.Description = "Processing Data ...";
            this.progressPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressPanel1.Location = new System.Drawing.Point(0, 0);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(917, 39);
            this.progressPanel1.TabIndex = 12;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.panelControl5);
            this.panelControl3.Controls.Add(this.btnUpdate);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 508);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(917, 26);
            this.panelControl3.TabIndex = 0;
            // 
            // panelControl5
            // 
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.lblCountProcess);
            this.panelControl5.Controls.Add(this.pgbProcessList);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl5.Location = new System.Drawing.Point(2, 6);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(736, 18);
            this.panelControl5.TabIndex = 7;
            // 
            // lblCountProcess
            // 
            this.lblCountProcess.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCountProcess.Location = new System.Drawing.Point(0, 0);
            this.lblCountProcess.Name = "lblCountProcess";
            this.lblCountProcess.Size = new System.Drawing.Size(28, 13);
            this.lblCountProcess.TabIndex = 21;
            this.lblCountProcess.Text = "1 of 1";
            // 
            // pgbProcessList
            // 
            this.pgbProcessList.Dock = System.Windows.Forms.DockStyle.Right;
            this.pgbProcessList.Location = new System.Drawing.Point(182, 0);
            this.pgbProcessList.Name = "pgbProcessList";
            this.pgbProcessList.Size = new System.Drawing.Size(554, 18);
            this.pgbProcessList.TabIndex = 20;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnUpdate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdate.ImageOptions.Image")));
            this.btnUpdate.Location = new System.Drawing.Point(738, 2);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(177, 22);
            this.btnUpdate.TabIndex = 6;
            this.btnUpdate.Text = "Import Postal Codes";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // bgwLoadExcel
            // 
            this.bgwLoadExcel.WorkerReportsProgress = true;
            this.bgwLoadExcel.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadExcel_DoWork);
            this.bgwLoadExcel.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwLoadExcel_ProgressChanged);
            this.bgwLoadExcel.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadExcel_RunWorkerCompleted);
            // 
            // bgwProcessList
            // 
            this.bgwProcessList.WorkerReportsProgress = true;
            this.bgwProcessList.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwProcessList_DoWork);
            this.bgwProcessList.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwProcessList_ProgressChanged);
            this.bgwProcessList.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwProcessList_RunWorkerCompleted);
            // 
            // frmImportPostalCodes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1162, 583);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panelControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmImportPostalCodes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import Postal Codes";
            this.Load += new System.EventHandler(this.frmImportPostalCodes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUpdateAllowed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seRowStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLongitude.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLatitude.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBoxCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStreetBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCityTown.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPlaceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbParent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstExcelIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgbExcel.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPCodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgbProcessList.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		private DevExpress.XtraEditors.PanelControl panelControl2;
		public DevExpress.XtraEditors.SimpleButton btnClose;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
		public DevExpress.XtraEditors.CheckEdit chkUpdateAllowed;
		/// <summary>
		/// Its value is read into RowToStart when a load starts. It sets the first used-range row
		/// offset to read.
		/// </summary>
		public DevExpress.XtraEditors.SpinEdit seRowStart;
		private DevExpress.XtraEditors.LabelControl labelControl13;
		public DevExpress.XtraEditors.SimpleButton btnProcessFile;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		public DevExpress.XtraEditors.ComboBoxEdit cmbLongitude;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		public DevExpress.XtraEditors.ComboBoxEdit cmbLatitude;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		public DevExpress.XtraEditors.ComboBoxEdit cmbBoxCode;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		public DevExpress.XtraEditors.ComboBoxEdit cmbStreetBox;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		public DevExpress.XtraEditors.ComboBoxEdit cmbCityTown;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		public DevExpress.XtraEditors.ComboBoxEdit cmbPlaceType;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		public DevExpress.XtraEditors.ComboBoxEdit cmbParent;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		public DevExpress.XtraEditors.ComboBoxEdit cmbID;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		public DevExpress.XtraEditors.ListBoxControl lstExcelIndex;
		public DevExpress.XtraEditors.SimpleButton btnOpenFileInv;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraWaitForm.ProgressPanel progressPanel2;
		/// <summary>
		/// The spreadsheet control that holds the loaded workbook. ActiveSheet and CurRange both
		/// read through it.
		/// </summary>
		private DevExpress.XtraSpreadsheet.SpreadsheetControl ExclControl;
		private DevExpress.XtraEditors.PanelControl panelControl4;
		private DevExpress.XtraEditors.LabelControl lblCount;
		private DevExpress.XtraEditors.ProgressBarControl pgbExcel;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
		private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
		private DevExpress.XtraEditors.PanelControl panelControl3;
		private DevExpress.XtraEditors.PanelControl panelControl5;
		private DevExpress.XtraEditors.LabelControl lblCountProcess;
		private DevExpress.XtraEditors.ProgressBarControl pgbProcessList;
		private DevExpress.XtraEditors.SimpleButton btnUpdate;
		/// <summary>
		/// Reports progress and runs LoadExcelData. Its completion handler binds pCodes to the
		/// grid.
		/// </summary>
		private System.ComponentModel.BackgroundWorker bgwLoadExcel;
		/// <summary>
		/// Reports progress and runs ProcessList against the database.
		/// </summary>
		private System.ComponentModel.BackgroundWorker bgwProcessList;
		/// <summary>
		/// The grid's data source. It starts with the PCodes type and gets the loaded list when
		/// bgwLoadExcel completes.
		/// </summary>
		private System.Windows.Forms.BindingSource bsPCodes;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn colpoid;
		private DevExpress.XtraGrid.Columns.GridColumn colparent;
		private DevExpress.XtraGrid.Columns.GridColumn colplace_type;
		private DevExpress.XtraGrid.Columns.GridColumn coltown;
		private DevExpress.XtraGrid.Columns.GridColumn colstreet_box;
		private DevExpress.XtraGrid.Columns.GridColumn colbox_code;
		private DevExpress.XtraGrid.Columns.GridColumn collatitude;
		private DevExpress.XtraGrid.Columns.GridColumn collongitude;

		#endregion
	}
}
