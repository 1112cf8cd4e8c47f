// Stand-in for DevExpress.XtraBars.Navigation's accordion: draws its elements as rows and raises Click on them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraBars.Navigation
{
    public enum ScrollBarMode { Default, Auto, Touch, Fluent, Hidden }

    public enum AccordionControlViewType { Standard, HamburgerMenu }

    public enum ElementStyle { Default, Group, Item }

    public class AccordionElementImageOptions
    {
        public SvgImage SvgImage { get; set; }
        public Image Image { get; set; }
    }

    public class AccordionControlElementCollection : List<AccordionControlElement>
    {
        private readonly Action changed;

        public AccordionControlElementCollection(Action changed)
        {
            this.changed = changed;
        }

        public new void AddRange(IEnumerable<AccordionControlElement> elements)
        {
            base.AddRange(elements);
            changed();
        }
    }

    public class AccordionControlElement : Component
    {
        public AccordionControlElement()
        {
            Elements = new AccordionControlElementCollection(() => Owner?.Invalidate());
        }

        internal AccordionControl Owner { get; set; }
        public AccordionControlElementCollection Elements { get; }
        public AccordionElementImageOptions ImageOptions { get; } = new AccordionElementImageOptions();
        public bool Expanded { get; set; }
        public bool HeaderVisible { get; set; } = true;
        public string Name { get; set; }
        public string Text { get; set; }
        public ElementStyle Style { get; set; }
        public bool Visible { get; set; } = true;

        public event EventHandler Click;

        public void PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }
    }

    public class AccordionControl : Control, ISupportInitialize
    {
        private const int RowHeight = 26;

        public AccordionControl()
        {
            Elements = new AccordionControlElementCollection(Invalidate);
            DoubleBuffered = true;
            BackColor = SystemColors.Control;
        }

        public AccordionControlElementCollection Elements { get; }
        /// <summary>
        /// These four settings are stored but never read in this stub, so it has no scroll bar, no
        /// expand buttons and no hamburger view, all of which DevExpress provides.
        /// </summary>
        public ScrollBarMode ScrollBarMode { get; set; }
        public bool ShowGroupExpandButtons { get; set; }
        public bool ShowItemExpandButtons { get; set; }
        public AccordionControlViewType ViewType { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        /// <summary>The rows on screen: each visible element with its depth, children of expanded ones included.</summary>
        public List<(AccordionControlElement Element, int Depth)> GetRows()
        {
            var rows = new List<(AccordionControlElement, int)>();
            void Add(IEnumerable<AccordionControlElement> elements, int depth)
            {
                foreach (var element in elements)
                {
                    if (!element.Visible)
                        continue;
                    element.Owner = this;
                    if (element.HeaderVisible)
                        rows.Add((element, depth));
                    if (element.Expanded || !element.HeaderVisible)
                        Add(element.Elements, element.HeaderVisible ? depth + 1 : depth);
                }
            }
            Add(Elements, 0);
            return rows;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var rows = GetRows();
            for (int i = 0; i < rows.Count; i++)
            {
                var (element, depth) = rows[i];
                var bounds = new Rectangle(0, i * RowHeight, Width, RowHeight);
                int x = 6 + depth * 14;
                // Only Image is drawn here, and an SvgImage is ignored, while DevExpress renders
                // the SvgImage.
                var image = element.ImageOptions.Image;
                if (image != null)
                {
                    e.Graphics.DrawImage(image, new Rectangle(x, bounds.Y + 5, 16, 16));
                    x += 20;
                }
                using (var font = new Font(Font, element.Elements.Count > 0 ? FontStyle.Bold : FontStyle.Regular))
                    TextRenderer.DrawText(e.Graphics, element.Text, font, new Rectangle(x, bounds.Y, Width - x, RowHeight),
                        ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            var rows = GetRows();
            int index = e.Y / RowHeight;
            if (index < 0 || index >= rows.Count)
                return;
            var element = rows[index].Element;
            if (element.Elements.Count > 0)
            {
                element.Expanded = !element.Expanded;
                Invalidate();
            }
            element.PerformClick();
        }
    }
}
