// Stand-in for DevExpress.XtraGrid: GridControl is a DataGridView in virtual mode; its GridView maps the data
// source's rows onto it with sorting, one grouping level, focus, selection, display text and a summary footer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;

        private object dataSource;
        private BaseView mainView;
        internal bool Initializing;
        /// <summary>True while the grid handles a mouse press or key, so a move of its current cell is the user's.</summary>
        internal bool UserInput;

        public GridControl()
        {
            VirtualMode = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AutoGenerateColumns = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            RowHeadersWidth = 24;
            BackgroundColor = SystemColors.Window;
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public BaseView MainView
        {
            get => mainView;
            set
            {
                mainView = value;
                if (value != null)
                    value.GridControl = this;
            }
        }

        public new object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                mainView?.Reload(true);
            }
        }

        public object MenuManager { get; set; }

        public void BeginInit() => Initializing = true;

        public void EndInit()
        {
            Initializing = false;
            mainView?.Reload(true);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            UserInput = true;
            try
            {
                if (!(mainView is GridView view) || !view.OnGridMouse(0, e))
                    base.OnMouseDown(e);
            }
            finally { UserInput = false; }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            UserInput = true;
            try { return base.ProcessDialogKey(keyData); }
            finally { UserInput = false; }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            UserInput = true;
            try { base.OnKeyDown(e); }
            finally { UserInput = false; }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (!(mainView is GridView view) || !view.OnGridMouse(1, e))
                base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (!(mainView is GridView view) || !view.OnGridMouse(2, e))
                base.OnMouseUp(e);
        }
    }

    public class GridSummaryItem
    {
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        /// <summary>
        /// AllowFocus is never read here, so its cells can still get the focus; in DevExpress, a
        /// column with AllowFocus off cannot be focused.
        /// </summary>
        public bool AllowFocus { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
    }

    public class GridColumn
    {
        private bool visible;
        private int visibleIndex = -1;
        internal GridView View;

        public string FieldName { get; set; }
        public string Name { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 75;
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public List<GridSummaryItem> Summary { get; } = new List<GridSummaryItem>();

        public bool Visible
        {
            get => visible;
            set
            {
                visible = value;
                View?.ColumnsChanged();
            }
        }

        public int VisibleIndex
        {
            get => visible ? visibleIndex : -1;
            set
            {
                visibleIndex = value;
                visible = value >= 0;
                View?.ColumnsChanged();
            }
        }

        internal int Order => visibleIndex;

        /// <summary>The caption, or the field name split into words ("PartNumber" gives "Part Number").</summary>
        public string GetCaption()
        {
            if (!string.IsNullOrEmpty(Caption))
                return Caption;
            var text = Regex.Replace(FieldName ?? "", "(?<=[a-z])(?=[A-Z])", " ");
            return text.Length > 0 ? char.ToUpper(text[0]) + text.Substring(1) : text;
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridView view;

        internal GridColumnCollection(GridView view)
        {
            this.view = view;
        }

        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);

        public void AddRange(GridColumn[] columns)
        {
            foreach (var column in columns)
            {
                column.View = view;
                Items.Add(column);
            }
            view.ColumnsChanged();
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = view;
            base.InsertItem(index, item);
            view.ColumnsChanged();
        }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl grid;
        protected bool initializing;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get => grid;
            set
            {
                if (grid == value)
                    return;
                grid = value;
                Attach(value);
                Reload(true);
            }
        }

        protected abstract void Attach(GridControl grid);

        /// <summary>Reads the data source again; a reset puts the focus on the first row.</summary>
        internal abstract void Reload(bool reset);

        public void BeginInit() => initializing = true;

        public void EndInit()
        {
            initializing = false;
            Reload(true);
        }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText, bool isForGroupRow)
        {
            Column = column;
            Value = value;
            DisplayText = displayText;
            IsForGroupRow = isForGroupRow;
        }

        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
        public bool IsForGroupRow { get; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Column, RowCell, Row }

    public class GridHitInfo
    {
        public Point HitPoint { get; internal set; }
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public GridHitTest HitTest { get; internal set; }
        public bool InRow => HitTest == GridHitTest.Row || HitTest == GridHitTest.RowCell;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CheckBoxRowSelect }

    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool ShowFooter { get; set; }
        /// <summary>
        /// ShowGroupPanel is never read here, so no group panel is shown. DevExpress shows a group
        /// panel above the column headers by default, and columns dragged there group the rows.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public int CheckBoxSelectorColumnWidth { get; set; } = 25;
    }

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    /// <summary>
    /// Row handles are positions among the data rows in view order (0, 1, ...); group rows have the handles
    /// -1, -2, ... in order. The grid's rows list the group and data rows as shown, then the footer.
    /// </summary>
    public class GridView : BaseView
    {
        private GridControl grid;
        private IList list;
        private PropertyDescriptorCollection props;
        private IBindingList hooked;
        private readonly List<int> order = new List<int>();
        private readonly List<int> rows = new List<int>();
        private readonly List<object> groupValues = new List<object>();
        private int[] gridRowOfHandle = new int[0], handleOfSource = new int[0];
        private List<GridColumn> shown = new List<GridColumn>();
        private int focused = GridControl.InvalidRowHandle;
        private object focusedRow;
        private bool building, columnsDirty = true;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridColumnCollection Columns { get; }
        /// <summary>
        /// Changing SortInfo or GroupCount does not reorder the rows until the next Reload, for
        /// example through RefreshData; DevExpress re-sorts and regroups as soon as these change.
        /// </summary>
        public List<GridColumnSortInfo> SortInfo { get; } = new List<GridColumnSortInfo>();
        public int GroupCount { get; set; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event RowClickEventHandler RowClick;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseMove;
        public event MouseEventHandler MouseUp;

        /// <summary>
        /// Any GroupCount above zero groups by the first sort column only, in a single level
        /// (GroupCount 2 still gives one level); DevExpress nests one group level for each of the
        /// first GroupCount sort columns.
        /// </summary>
        private GridColumn GroupColumn => GroupCount > 0 && SortInfo.Count > 0 ? SortInfo[0].Column : null;
        private bool CheckBoxSelect => OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect;
        private bool HasFooter => OptionsView.ShowFooter && Columns.Any(c => c.Summary.Count > 0);

        /// <summary>Number of data rows.</summary>
        public int RowCount => order.Count;

        public int SelectedRowsCount => GetSelectedRows().Length;

        public int FocusedRowHandle { get => focused; set => SetFocus(value, false); }

        public int TopRowIndex
        {
            get => grid == null ? 0 : Math.Max(0, grid.FirstDisplayedScrollingRowIndex);
            set
            {
                if (grid != null && value >= 0 && value < grid.RowCount)
                    grid.FirstDisplayedScrollingRowIndex = value;
            }
        }

        protected override void Attach(GridControl control)
        {
            grid = control;
            columnsDirty = true;
            grid.CellValueNeeded += (s, e) => e.Value = CellValue(e.RowIndex, e.ColumnIndex);
            grid.CellValuePushed += OnCellValuePushed;
            grid.CellBeginEdit += (s, e) => e.Cancel = HandleOfGridRow(e.RowIndex) < 0 || ShownColumn(e.ColumnIndex) == null;
            grid.CurrentCellChanged += (s, e) =>
            {
                if (building || grid.CurrentCell == null)
                    return;
                if (grid.UserInput)
                    SetFocus(HandleOfGridRow(grid.CurrentCell.RowIndex), true);
                else if (grid.IsHandleCreated)
                    grid.BeginInvoke((Action)(() => { if (!grid.IsDisposed) SetFocus(focused, false); }));
            };
            grid.CellMouseClick += (s, e) =>
            {
                if (e.RowIndex >= 0 && e.RowIndex < rows.Count)
                    RowClick?.Invoke(this, new RowClickEventArgs(e, rows[e.RowIndex]));
            };
            grid.RowPostPaint += OnRowPostPaint;
        }

        internal void ColumnsChanged()
        {
            columnsDirty = true;
            Reload(false);
        }

        internal override void Reload(bool reset)
        {
            if (grid == null || initializing || grid.Initializing)
                return;
            var source = grid.DataSource;
            list = source == null ? null : ListBindingHelper.GetList(source) as IList;
            if (hooked != list as IBindingList)
            {
                if (hooked != null)
                    hooked.ListChanged -= OnListChanged;
                hooked = list as IBindingList;
                if (hooked != null)
                    hooked.ListChanged += OnListChanged;
            }
            var newProps = source == null ? null : ListBindingHelper.GetListItemProperties(source);
            if (props == null || newProps == null || !newProps.Cast<PropertyDescriptor>().Select(p => p.Name).SequenceEqual(props.Cast<PropertyDescriptor>().Select(p => p.Name)))
                columnsDirty = true;
            props = newProps;
            if (Columns.Count == 0 && props != null && props.Count > 0)
            {
                int i = 0;
                Columns.AddRange(props.Cast<PropertyDescriptor>().Select(p => new GridColumn { FieldName = p.Name, VisibleIndex = i++ }).ToArray());
                return;
            }
            building = true;
            try
            {
                BuildRows();
                if (columnsDirty)
                    LayoutColumns();
                grid.RowCount = 0;
                grid.RowCount = grid.ColumnCount == 0 ? 0 : rows.Count + (HasFooter ? 1 : 0);
                if (HasFooter && grid.RowCount > 0)
                {
                    var style = grid.Rows[grid.RowCount - 1].DefaultCellStyle;
                    style.BackColor = SystemColors.Control;
                    style.Font = new Font(grid.Font, FontStyle.Bold);
                }
            }
            finally { building = false; }
            int target = focusedRow == null ? focused : order.FindIndex(i => list[i] == focusedRow);
            if (reset || target < 0)
                target = order.Count > 0 ? 0 : GridControl.InvalidRowHandle;
            SetFocus(target, false);
            grid.Invalidate();
        }

        /// <summary>A schema change is followed by a reset (the binding source's position is stale until then).</summary>
        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
                return;
            if (e.ListChangedType == ListChangedType.ItemChanged)
                grid?.Invalidate();
            else
                Reload(e.ListChangedType == ListChangedType.Reset);
        }

        private void BuildRows()
        {
            order.Clear();
            rows.Clear();
            groupValues.Clear();
            int count = list?.Count ?? 0;
            IEnumerable<int> sorted = Enumerable.Range(0, count);
            IOrderedEnumerable<int> ordered = null;
            var comparer = Comparer<object>.Create(Compare);
            foreach (var sort in SortInfo.Where(s => s.Column != null && s.SortOrder != ColumnSortOrder.None))
            {
                Func<int, object> key = i => GetValue(i, sort.Column);
                bool asc = sort.SortOrder == ColumnSortOrder.Ascending;
                ordered = ordered == null
                    ? (asc ? sorted.OrderBy(key, comparer) : sorted.OrderByDescending(key, comparer))
                    : (asc ? ordered.ThenBy(key, comparer) : ordered.ThenByDescending(key, comparer));
            }
            order.AddRange(ordered ?? sorted);
            handleOfSource = new int[count];
            gridRowOfHandle = new int[count];
            var group = GroupColumn;
            for (int h = 0; h < order.Count; h++)
            {
                handleOfSource[order[h]] = h;
                if (group != null)
                {
                    var value = GetValue(order[h], group);
                    if (groupValues.Count == 0 || Compare(value, groupValues[groupValues.Count - 1]) != 0)
                    {
                        groupValues.Add(value);
                        // Each group row is followed by all of its data rows, and it cannot be
                        // collapsed or expanded; in DevExpress, group rows start collapsed and the
                        // user can expand them.
                        rows.Add(-groupValues.Count);
                    }
                }
                gridRowOfHandle[h] = rows.Count;
                rows.Add(h);
            }
        }

        private static int Compare(object a, object b)
        {
            if (a == null || a is DBNull)
                return b == null || b is DBNull ? 0 : -1;
            if (b == null || b is DBNull)
                return 1;
            if (a is IComparable c && a.GetType() == b.GetType())
                return c.CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        private List<GridColumn> VisibleColumns()
            => Columns.Where(c => c.Visible && c != GroupColumn).OrderBy(c => c.Order).ToList();

        private void LayoutColumns()
        {
            columnsDirty = false;
            grid.Columns.Clear();
            shown = new List<GridColumn>();
            grid.MultiSelect = OptionsSelection.MultiSelect;
            grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            // Alternate rows get one fixed color here; DevExpress takes the even-row color from
            // the view's EvenRow appearance and the skin.
            grid.AlternatingRowsDefaultCellStyle.BackColor = OptionsView.EnableAppearanceEvenRow ? Color.FromArgb(242, 245, 250) : Color.Empty;
            if (CheckBoxSelect)
            {
                // The selector column is read-only and has no check box in its header; DevExpress
                // puts a check box in that header that selects or clears all rows.
                grid.Columns.Add(new DataGridViewCheckBoxColumn { Width = OptionsSelection.CheckBoxSelectorColumnWidth, AutoSizeMode = DataGridViewAutoSizeColumnMode.None, ReadOnly = true });
                shown.Add(null);
            }
            foreach (var column in VisibleColumns())
            {
                var prop = Prop(column);
                var type = prop == null ? null : Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
                // Cells are edited only with text boxes or, for bool properties, check boxes;
                // DevExpress can give each column its own in-place editor.
                DataGridViewColumn col = type == typeof(bool) ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                col.HeaderText = column.GetCaption();
                col.Width = Math.Max(column.Width, 5);
                col.FillWeight = Math.Max(column.Width, 5);
                // Clicking a column header never sorts the rows here; DevExpress sorts by the
                // clicked column by default.
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                col.ReadOnly = prop == null || prop.IsReadOnly || !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly;
                if (column.OptionsColumn.FixedWidth || !column.OptionsColumn.AllowSize)
                {
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    col.Resizable = DataGridViewTriState.False;
                }
                if (column.DisplayFormat.FormatType == FormatType.Numeric)
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                grid.Columns.Add(col);
                shown.Add(column);
            }
        }

        private PropertyDescriptor Prop(GridColumn column)
            => column.FieldName == null ? null : props?.Find(column.FieldName, true);

        private object GetValue(int sourceIndex, GridColumn column)
        {
            var prop = Prop(column);
            return prop == null || sourceIndex < 0 || sourceIndex >= list.Count ? null : prop.GetValue(list[sourceIndex]);
        }

        private GridColumn ShownColumn(int gridColumn) => gridColumn >= 0 && gridColumn < shown.Count ? shown[gridColumn] : null;

        private int HandleOfGridRow(int gridRow) => gridRow >= 0 && gridRow < rows.Count ? rows[gridRow] : GridControl.InvalidRowHandle;

        private int GridRowOfHandle(int handle)
            => handle >= 0 && handle < gridRowOfHandle.Length ? gridRowOfHandle[handle]
            : handle < 0 && -handle <= groupValues.Count ? rows.IndexOf(handle) : -1;

        private object CellValue(int gridRow, int gridColumn)
        {
            if (gridColumn >= shown.Count)
                return null;
            var column = shown[gridColumn];
            if (column == null)
                return gridRow < rows.Count && grid.Rows[gridRow].Selected;
            if (gridRow >= rows.Count)
                return HasFooter ? FooterText(column) : null;
            int handle = rows[gridRow];
            if (handle < 0)
                return null;
            var value = GetRowCellValue(handle, column);
            return grid.Columns[gridColumn] is DataGridViewCheckBoxColumn ? value : GetDisplayText(column, value, false);
        }

        private string FooterText(GridColumn column)
        {
            var item = column.Summary.FirstOrDefault();
            if (item == null)
                return null;
            // The footer always shows a sum, whatever the SummaryType (Count, Average, Min or Max
            // also give the sum), and DevExpress computes the chosen type instead. Values that
            // fail to convert to decimal are skipped, and only the first summary item of a column
            // is read.
            decimal sum = 0;
            var prop = props?.Find(item.FieldName ?? column.FieldName, true);
            foreach (int i in order)
            {
                try { sum += Convert.ToDecimal(prop?.GetValue(list[i]) ?? 0, CultureInfo.InvariantCulture); }
                catch (Exception) { }
            }
            return string.Format(string.IsNullOrEmpty(item.DisplayFormat) ? "SUM={0}" : item.DisplayFormat, sum);
        }

        private string GetDisplayText(GridColumn column, object value, bool forGroupRow)
        {
            var text = column.DisplayFormat.Format(value);
            if (CustomColumnDisplayText == null)
                return text;
            var e = new CustomColumnDisplayTextEventArgs(column, value, text, forGroupRow);
            CustomColumnDisplayText(this, e);
            return e.DisplayText;
        }

        private void OnCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            int handle = HandleOfGridRow(e.RowIndex);
            var column = ShownColumn(e.ColumnIndex);
            var prop = column == null ? null : Prop(column);
            if (handle < 0 || prop == null)
                return;
            object value = e.Value;
            var type = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
            if (value is string text && type != typeof(string))
                value = text.Length == 0 ? null : prop.Converter.ConvertFromString(text);
            prop.SetValue(GetRow(handle), value);
        }

        private void OnRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            int handle = HandleOfGridRow(e.RowIndex);
            if (handle >= 0 || handle == GridControl.InvalidRowHandle)
                return;
            var group = GroupColumn;
            var value = groupValues[-handle - 1];
            var text = group.GetCaption() + ": " + GetDisplayText(group, value, true);
            var bounds = new Rectangle(e.RowBounds.X + grid.RowHeadersWidth, e.RowBounds.Y, e.RowBounds.Width, e.RowBounds.Height - 1);
            e.Graphics.FillRectangle(SystemBrushes.Control, bounds);
            using (var font = new Font(grid.Font, FontStyle.Bold))
                TextRenderer.DrawText(e.Graphics, text, font, bounds, SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }

        private void SetFocus(int handle, bool fromGrid)
        {
            var row = GetRow(handle);
            bool changed = handle != focused || row != focusedRow;
            int previous = focused;
            focused = handle;
            focusedRow = row;
            if (changed && handle >= 0 && (grid.DataSource as ICurrencyManagerProvider)?.CurrencyManager is CurrencyManager cm && cm.List == list)
                cm.Position = order[handle];
            int gridRow = GridRowOfHandle(handle);
            if (!fromGrid && gridRow >= 0 && gridRow < grid.RowCount && grid.ColumnCount > 0 && grid.CurrentCell?.RowIndex != gridRow)
            {
                building = true;
                try
                {
                    int col = grid.CurrentCell?.ColumnIndex ?? -1;
                    grid.CurrentCell = grid[col >= 0 && col < grid.ColumnCount ? col : 0, gridRow];
                }
                catch (InvalidOperationException) { }
                finally { building = false; }
            }
            if (changed)
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, handle));
        }

        /// <summary>
        /// Raises the grid's mouse events as the view's; true when the grid must not handle the event itself:
        /// a handler marked it handled, a right press (it keeps the selection) or a click on a row's check box.
        /// </summary>
        internal bool OnGridMouse(int kind, MouseEventArgs e)
        {
            var args = new DXMouseEventArgs(e);
            (kind == 0 ? MouseDown : kind == 1 ? MouseMove : MouseUp)?.Invoke(this, args);
            if (args.Handled || (kind == 0 && e.Button == MouseButtons.Right))
                return true;
            if (kind == 0 && CheckBoxSelect && e.Button == MouseButtons.Left)
            {
                var hit = grid.HitTest(e.X, e.Y);
                if (hit.Type == DataGridViewHitTestType.Cell && hit.ColumnIndex == 0 && HandleOfGridRow(hit.RowIndex) >= 0)
                {
                    var row = grid.Rows[hit.RowIndex];
                    row.Selected = !row.Selected;
                    grid.InvalidateRow(hit.RowIndex);
                    return true;
                }
            }
            return false;
        }

        public GridHitInfo CalcHitInfo(Point point)
        {
            var info = new GridHitInfo { HitPoint = point };
            var hit = grid.HitTest(point.X, point.Y);
            if (hit.Type == DataGridViewHitTestType.ColumnHeader)
            {
                info.HitTest = GridHitTest.Column;
                info.Column = ShownColumn(hit.ColumnIndex);
            }
            else if ((hit.Type == DataGridViewHitTestType.Cell || hit.Type == DataGridViewHitTestType.RowHeader) && hit.RowIndex < rows.Count)
            {
                info.RowHandle = rows[hit.RowIndex];
                info.Column = ShownColumn(hit.ColumnIndex);
                // A hit on a row header is reported as Row here, whereas DevExpress reports
                // RowIndicator for that area.
                info.HitTest = hit.Type == DataGridViewHitTestType.Cell && info.RowHandle >= 0 ? GridHitTest.RowCell : GridHitTest.Row;
            }
            return info;
        }

        public object GetRow(int rowHandle) => rowHandle >= 0 && rowHandle < order.Count ? list[order[rowHandle]] : null;

        public object GetRowCellValue(int rowHandle, string fieldName)
            => GetRowCellValue(rowHandle, Columns[fieldName] ?? new GridColumn { FieldName = fieldName });

        public object GetRowCellValue(int rowHandle, GridColumn column)
            => rowHandle >= 0 && rowHandle < order.Count ? GetValue(order[rowHandle], column) : null;

        public int GetDataSourceRowIndex(int rowHandle) => rowHandle >= 0 && rowHandle < order.Count ? order[rowHandle] : GridControl.InvalidRowHandle;

        public int GetRowHandle(int dataSourceIndex)
            => dataSourceIndex >= 0 && dataSourceIndex < handleOfSource.Length ? handleOfSource[dataSourceIndex] : GridControl.InvalidRowHandle;

        /// <summary>The handle of the first row, in view order, whose field equals the value (or its text).</summary>
        public int LocateByValue(string fieldName, object value)
        {
            var column = Columns[fieldName] ?? new GridColumn { FieldName = fieldName };
            for (int h = 0; h < order.Count; h++)
            {
                var v = GetValue(order[h], column);
                if (Equals(v, value) || (v != null && value != null && v.ToString() == value.ToString()))
                    return h;
            }
            return GridControl.InvalidRowHandle;
        }

        /// <summary>Selected data rows in view order; without MultiSelect, the focused row.</summary>
        public int[] GetSelectedRows()
        {
            if (!OptionsSelection.MultiSelect || grid == null)
                return focused >= 0 ? new[] { focused } : new int[0];
            return grid.SelectedRows.Cast<DataGridViewRow>().Select(r => HandleOfGridRow(r.Index)).Where(h => h >= 0).OrderBy(h => h).ToArray();
        }

        public void RefreshData() => Reload(false);

        /// <summary>Writes the visible columns' captions, then every data row's display texts in view order.</summary>
        public void ExportToCsv(string filePath)
        {
            string Field(string text) => text.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0 ? "\"" + text.Replace("\"", "\"\"") + "\"" : text;
            var columns = VisibleColumns();
            using (var writer = new StreamWriter(filePath, false, new UTF8Encoding(false)))
            {
                writer.WriteLine(string.Join(",", columns.Select(c => Field(c.GetCaption()))));
                for (int h = 0; h < order.Count; h++)
                    writer.WriteLine(string.Join(",", columns.Select(c => Field(GetDisplayText(c, GetRowCellValue(h, c), false) ?? ""))));
            }
        }
    }
}
