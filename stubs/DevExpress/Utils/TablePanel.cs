// Stand-in for DevExpress.Utils.Layout.TablePanel: a TableLayoutPanel whose rows and columns are set as DevExpress does.
using System.Windows.Forms;

namespace DevExpress.Utils.Layout
{
    public enum TablePanelEntityStyle { Absolute, Relative, AutoSize }

    public class TablePanelColumn
    {
        public TablePanelColumn(TablePanelEntityStyle style, float width)
        {
            Style = style;
            Width = width;
        }

        public TablePanelEntityStyle Style { get; }
        public float Width { get; }
    }

    public class TablePanelRow : TablePanelColumn
    {
        /// <summary>
        /// A row keeps its height in the inherited Width here, while DevExpress's row type exposes
        /// it as Height and does not derive from the column type.
        /// </summary>
        public TablePanelRow(TablePanelEntityStyle style, float height) : base(style, height)
        {
        }
    }

    public class TablePanelEntities<T> where T : TablePanelColumn
    {
        private readonly TableLayoutPanel owner;
        private readonly bool rows;

        internal TablePanelEntities(TableLayoutPanel owner, bool rows)
        {
            this.owner = owner;
            this.rows = rows;
        }

        public void AddRange(T[] items)
        {
            foreach (var item in items)
            {
                var type = item.Style == TablePanelEntityStyle.Absolute ? SizeType.Absolute
                    : item.Style == TablePanelEntityStyle.Relative ? SizeType.Percent : SizeType.AutoSize;
                if (rows)
                    owner.RowStyles.Add(new RowStyle(type, item.Width));
                else
                    owner.ColumnStyles.Add(new ColumnStyle(type, item.Width));
            }
            if (rows)
                owner.RowCount = owner.RowStyles.Count;
            else
                owner.ColumnCount = owner.ColumnStyles.Count;
        }
    }

    public class TablePanel : TableLayoutPanel
    {
        public TablePanel()
        {
            Columns = new TablePanelEntities<TablePanelColumn>(this, false);
            Rows = new TablePanelEntities<TablePanelRow>(this, true);
        }

        public TablePanelEntities<TablePanelColumn> Columns { get; }
        public TablePanelEntities<TablePanelRow> Rows { get; }
    }
}
