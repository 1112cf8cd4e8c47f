// Stand-in for DevExpress labels, buttons, panels, tabs, layout controls and the wait panel: plain Windows Forms
// controls with the members the designers set.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode;

        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed = () =>
            {
                Appearance.ApplyTo(this);
                TextAlign = Appearance.Align(ContentAlignment.MiddleLeft);
            };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public LabelAutoSizeMode AutoSizeMode
        {
            get => autoSizeMode;
            // Vertical turns AutoSize off here, so the label neither wraps nor grows in height,
            // unlike DevExpress, where Vertical wraps the text and fits the height to it.
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            ImageOptions.Changed = () =>
            {
                Image = ImageOptions.Image;
                ImageAlign = ContentAlignment.MiddleLeft;
                TextImageRelation = TextImageRelation.ImageBeforeText;
            };
        }

        public ImageOptions ImageOptions { get; } = new ImageOptions();
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles borderStyle;

        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Appearance.Changed = () => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set
            {
                borderStyle = value;
                // Every BorderStyles value except NoBorder gives the same single line here, while
                // DevExpress draws each style differently.
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        private string caption = "";
        private bool showCaption = true;

        public bool ShowCaption { get => showCaption; set { showCaption = value; Text = caption; } }

        public override string Text { get => caption; set { caption = value ?? ""; base.Text = showCaption ? caption : ""; } }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl()
        {
            AutoScroll = true;
        }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage selected;

        /// <summary>May be set before the page is added; it is selected once it is.</summary>
        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set
            {
                selected = value;
                if (TabPages.Contains(value))
                    SelectedTab = value;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control == selected)
                SelectedTab = selected;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraLayout
{
    public class BaseLayoutItem
    {
        public string Name { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
    }

    public class SimpleSeparator : BaseLayoutItem
    {
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    /// <summary>Places each item's control at the item's designed bounds, scaled to the control's size.</summary>
    public class LayoutControl : Panel
    {
        private const int Indent = 10;

        public LayoutControlGroup Root { get; set; }
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        /// <summary>
        /// Item captions (TextVisible, TextSize), separators and group borders are not drawn here,
        /// while DevExpress shows each item's text beside its control.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (Root == null)
                return;
            var items = new List<(LayoutControlItem Item, Rectangle Bounds)>();
            void Collect(LayoutControlGroup group, Point offset)
            {
                foreach (var item in group.Items)
                {
                    var bounds = new Rectangle(offset + (Size)item.Location, item.Size);
                    if (item is LayoutControlGroup inner)
                        Collect(inner, bounds.Location);
                    else if (item is LayoutControlItem ci && ci.Control != null)
                        items.Add((ci, bounds));
                }
            }
            Collect(Root, Point.Empty);
            if (items.Count == 0)
                return;
            float sx = (ClientSize.Width - 2f * Indent) / Math.Max(1, items.Max(i => i.Bounds.Right));
            float sy = (ClientSize.Height - 2f * Indent) / Math.Max(1, items.Max(i => i.Bounds.Bottom));
            foreach (var (item, b) in items)
                item.Control.Bounds = new Rectangle(Indent + (int)(b.X * sx), Indent + (int)(b.Y * sy), (int)(b.Width * sx), (int)(b.Height * sy));
        }
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>A turning wait indicator with a caption (Text) and Description, animated while visible.</summary>
    public class ProgressPanel : Control
    {
        private readonly Timer timer = new Timer { Interval = 120 };
        private string description = "Loading ...";
        private int step;

        public ProgressPanel()
        {
            DoubleBuffered = true;
            Text = "Please Wait";
            Size = new Size(246, 66);
            timer.Tick += (s, e) => { step++; Invalidate(); };
            Appearance.Changed = () => Appearance.ApplyTo(this);
        }

        public string Description { get => description; set { description = value; Invalidate(); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            timer.Enabled = Visible;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int cy = Height / 2;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            for (int i = 0; i < 8; i++)
            {
                double a = i * Math.PI / 4;
                using (var brush = new SolidBrush(i == step % 8 ? Color.SteelBlue : Color.LightGray))
                    e.Graphics.FillEllipse(brush, 24 + (float)(12 * Math.Cos(a)) - 3, cy + (float)(12 * Math.Sin(a)) - 3, 6, 6);
            }
            // Only the Font of AppearanceCaption and AppearanceDescription is used here, and their
            // colours are ignored, unlike DevExpress.
            var captionFont = AppearanceCaption.Font ?? new Font(Font, FontStyle.Bold);
            TextRenderer.DrawText(e.Graphics, Text, captionFont, new Point(48, cy - captionFont.Height), ForeColor);
            TextRenderer.DrawText(e.Graphics, description, AppearanceDescription.Font ?? Font, new Point(48, cy + 2), ForeColor);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
