// Stand-in for DevExpress.Spreadsheet / XtraSpreadsheet: a workbook read from an .xlsx/.xls file through
// ExcelDataReader, its sheets, used ranges and cell values, and a control that shows the active sheet in a grid.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ExcelDataReader;

namespace DevExpress.Spreadsheet
{
    public class CellValue
    {
        private readonly object value;

        private CellValue(object value)
        {
            this.value = value is string s && s.Length == 0 ? null : value;
        }

        public static readonly CellValue Empty = new CellValue(null);

        internal static CellValue FromObject(object value) => value == null || value is DBNull ? Empty : new CellValue(value);

        internal bool IsEmpty => value == null;
        public bool IsNumeric => value is double;
        public bool IsText => value is string;
        public double NumericValue => value is double d ? d : 0;
        public string TextValue => value as string;

        public static implicit operator CellValue(string text) => FromObject(text);
        public static bool operator ==(CellValue a, CellValue b) => Equals(a?.value, b?.value);
        public static bool operator !=(CellValue a, CellValue b) => !(a == b);
        public override bool Equals(object obj) => obj is CellValue c && this == c;
        public override int GetHashCode() => value?.GetHashCode() ?? 0;
        public override string ToString() => value?.ToString() ?? "";
    }

    /// <summary>A block of a sheet's cells; a single cell is a range of one.</summary>
    public class CellRange
    {
        private readonly Worksheet sheet;
        private readonly int top;

        internal CellRange(Worksheet sheet, int top, int left, int rowCount, int columnCount)
        {
            this.sheet = sheet;
            this.top = top;
            ColumnIndex = left;
            RowCount = rowCount;
            ColumnCount = columnCount;
        }

        public int RowCount { get; }
        public int ColumnCount { get; }
        /// <summary>The sheet column of the range's left edge.</summary>
        public int ColumnIndex { get; }

        /// <summary>The index-th cell, counting across rows.</summary>
        public CellRange this[int index] => this[index / ColumnCount, index % ColumnCount];

        public CellRange this[int row, int column] => new CellRange(sheet, top + row, ColumnIndex + column, 1, 1);

        public CellValue Value => sheet.GetValue(top, ColumnIndex);
    }

    public class Worksheet
    {
        internal readonly List<object[]> Rows = new List<object[]>();

        internal Worksheet(string name)
        {
            Name = name;
        }

        public string Name { get; }

        internal CellValue GetValue(int row, int column) =>
            row < Rows.Count && column < Rows[row].Length ? CellValue.FromObject(Rows[row][column]) : CellValue.Empty;

        /// <summary>The smallest range that holds every non-empty cell.</summary>
        public CellRange GetUsedRange()
        {
            int top = -1, bottom = -1, left = int.MaxValue, right = -1;
            for (int r = 0; r < Rows.Count; r++)
                for (int c = 0; c < Rows[r].Length; c++)
                    if (!GetValue(r, c).IsEmpty)
                    {
                        if (top < 0) top = r;
                        bottom = r;
                        left = Math.Min(left, c);
                        right = Math.Max(right, c);
                    }
            return top < 0 ? new CellRange(this, 0, 0, 1, 1) : new CellRange(this, top, left, bottom - top + 1, right - left + 1);
        }

        public override string ToString() => Name;
    }

    public class WorksheetCollection : List<Worksheet>
    {
        private Worksheet active;
        internal event Action ActiveChanged;

        public Worksheet ActiveWorksheet
        {
            get => active;
            set { active = value; ActiveChanged?.Invoke(); }
        }
    }

    /// <summary>Starts as one empty sheet, as a new spreadsheet does.</summary>
    public class Workbook
    {
        public Workbook()
        {
            Worksheets.Add(new Worksheet("Sheet1"));
            Worksheets.ActiveWorksheet = Worksheets[0];
        }

        public WorksheetCollection Worksheets { get; } = new WorksheetCollection();

        public void LoadDocument(string fileName)
        {
            Worksheets.Clear();
            using (var stream = File.OpenRead(fileName))
            using (var reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    var sheet = new Worksheet(reader.Name);
                    while (reader.Read())
                    {
                        var row = new object[reader.FieldCount];
                        for (int c = 0; c < row.Length; c++)
                            row[c] = reader.GetValue(c);
                        sheet.Rows.Add(row);
                    }
                    Worksheets.Add(sheet);
                } while (reader.NextResult());
            }
            Worksheets.ActiveWorksheet = Worksheets.FirstOrDefault();
        }
    }
}

namespace DevExpress.XtraSpreadsheet
{
    using DevExpress.Spreadsheet;

    /// <summary>Shows the active sheet's cells, with column letters and row numbers.</summary>
    public class SpreadsheetControl : Control
    {
        /// <summary>
        /// The grid is read-only, unlike the DevExpress control, which lets users edit cells.
        /// </summary>
        private readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            RowHeadersWidth = 60,
        };

        public SpreadsheetControl()
        {
            Controls.Add(grid);
            Document.Worksheets.ActiveChanged += ShowActiveSheet;
        }

        public Workbook Document { get; } = new Workbook();

        public Worksheet ActiveWorksheet => Document.Worksheets.ActiveWorksheet;

        public void LoadDocument(string fileName) => Document.LoadDocument(fileName);

        private void ShowActiveSheet()
        {
            grid.Rows.Clear();
            grid.Columns.Clear();
            var sheet = ActiveWorksheet;
            if (sheet == null)
                return;
            int columns = sheet.Rows.Count == 0 ? 0 : sheet.Rows.Max(r => r.Length);
            for (int c = 0; c < columns; c++)
                grid.Columns.Add("c" + c, ColumnLetters(c));
            for (int r = 0; r < sheet.Rows.Count && columns > 0; r++)
            {
                // Cells show their raw value as text with no number format applied, unlike the
                // DevExpress control, which displays values through each cell's number format.
                int i = grid.Rows.Add(sheet.Rows[r].Select(v => (object)CellValue.FromObject(v).ToString()).ToArray());
                grid.Rows[i].HeaderCell.Value = (r + 1).ToString();
            }
        }

        private static string ColumnLetters(int column) =>
            (column >= 26 ? ColumnLetters(column / 26 - 1) : "") + (char)('A' + column % 26);
    }
}
