// Stand-in for DevExpress.Utils and DevExpress.Data: appearance, format and mouse helpers the screens set.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }

        /// <summary>"{0:N2}" style strings go through string.Format, bare ones ("N2") through IFormattable.</summary>
        public string Format(object value)
        {
            if (value == null || value is DBNull)
                return "";
            if (string.IsNullOrEmpty(FormatString))
                return value.ToString();
            if (FormatString.Contains("{0"))
                return string.Format(FormatString, value);
            return value is IFormattable f ? f.ToString(FormatString, null) : value.ToString();
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        private readonly AppearanceObject owner;
        private HorzAlignment hAlignment;

        internal TextOptions(AppearanceObject owner)
        {
            this.owner = owner;
        }

        public HorzAlignment HAlignment { get => hAlignment; set { hAlignment = value; owner.OnChanged(); } }
    }

    /// <summary>Font, colours and alignment; the owning control applies them through Changed.</summary>
    public class AppearanceObject
    {
        private Font font;
        private Color foreColor, backColor;
        private int fontSizeDelta;
        private FontStyle fontStyleDelta;
        internal Action Changed;

        public AppearanceObject()
        {
            TextOptions = new TextOptions(this);
        }

        public Font Font { get => font; set { font = value; OnChanged(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; OnChanged(); } }
        public Color BackColor { get => backColor; set { backColor = value; OnChanged(); } }
        /// <summary>
        /// BackColor2 is only stored and never applied here, so no gradient is painted, unlike
        /// DevExpress, which fills from BackColor to BackColor2.
        /// </summary>
        public Color BackColor2 { get; set; }
        public int FontSizeDelta { get => fontSizeDelta; set { fontSizeDelta = value; OnChanged(); } }
        public FontStyle FontStyleDelta { get => fontStyleDelta; set { fontStyleDelta = value; OnChanged(); } }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; }

        internal void OnChanged() => Changed?.Invoke();

        /// <summary>
        /// The Use flags in Options are never read here: every value that is set gets applied,
        /// while DevExpress takes an appearance value only while its Use flag is on.
        /// </summary>
        internal void ApplyTo(Control control)
        {
            var baseFont = font ?? Control.DefaultFont;
            if (font != null || fontSizeDelta != 0 || fontStyleDelta != FontStyle.Regular)
                control.Font = new Font(baseFont.FontFamily, baseFont.Size + fontSizeDelta, baseFont.Style | fontStyleDelta);
            if (!foreColor.IsEmpty)
                control.ForeColor = foreColor;
            if (!backColor.IsEmpty && backColor.A == 255)
                control.BackColor = backColor;
        }

        internal ContentAlignment Align(ContentAlignment normal)
            => TextOptions.HAlignment == HorzAlignment.Far ? ContentAlignment.TopRight
            : TextOptions.HAlignment == HorzAlignment.Center ? ContentAlignment.TopCenter : normal;
    }

    /// <summary>Images of buttons, bar items and check editors.</summary>
    public class ImageOptions
    {
        private Image image;
        internal Action Changed;

        public Image Image { get => image; set { image = value; Changed?.Invoke(); } }
        public Image LargeImage { get; set; }
        public Image ImageChecked { get; set; }
        public Image ImageUnchecked { get; set; }
    }

    /// <summary>Mouse arguments whose Handled stops the grid's own handling of the event.</summary>
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseEventArgs e) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
        }

        public bool Handled { get; set; }

        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e) => e as DXMouseEventArgs ?? new DXMouseEventArgs(e);
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }

    public enum SummaryItemType { Sum }
}
