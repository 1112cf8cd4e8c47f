// Stand-in for DevExpress.XtraEditors.PictureEdit with its image editor dialog, and the image slider.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ImageEditor;

namespace DevExpress.XtraEditors.ImageEditor
{
    public class ImageEditorDialogClosedEventArgs : EventArgs
    {
        public ImageEditorDialogClosedEventArgs(bool isImageModified, Image image)
        {
            IsImageModified = isImageModified;
            Image = image;
        }

        public bool IsImageModified { get; }
        public Image Image { get; }
    }

    public delegate void ImageEditorDialogClosedEventHandler(object sender, ImageEditorDialogClosedEventArgs e);

    /// <summary>Rotates and flips a copy of the image; OK keeps the changes.</summary>
    public class ImageEditorForm : Form
    {
        private readonly PictureBox picture = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };

        public ImageEditorForm(Image image)
        {
            Text = "Image Editor";
            Size = new Size(640, 520);
            StartPosition = FormStartPosition.CenterParent;
            Result = new Bitmap(image);
            picture.Image = Result;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34 };
            void Add(string text, RotateFlipType turn, DialogResult result)
            {
                var button = new Button { Text = text, AutoSize = true, DialogResult = result };
                if (result == DialogResult.None)
                    button.Click += (s, e) => { Result.RotateFlip(turn); Modified = true; picture.Image = Result; picture.Invalidate(); };
                buttons.Controls.Add(button);
            }
            // Only rotations and flips are offered here; the DevExpress image editor dialog also
            // lets the user crop the image.
            Add("Rotate Left", RotateFlipType.Rotate270FlipNone, DialogResult.None);
            Add("Rotate Right", RotateFlipType.Rotate90FlipNone, DialogResult.None);
            Add("Flip Horizontal", RotateFlipType.RotateNoneFlipX, DialogResult.None);
            Add("Flip Vertical", RotateFlipType.RotateNoneFlipY, DialogResult.None);
            Add("OK", 0, DialogResult.OK);
            Add("Cancel", 0, DialogResult.Cancel);
            Controls.Add(picture);
            Controls.Add(buttons);
        }

        public Bitmap Result { get; }
        public bool Modified { get; private set; }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Shows EditValue (an Image, or image bytes) in a PictureBox; its context menu opens the image editor
    /// and ImageEditorDialogClosed reports the result.
    /// </summary>
    public class PictureEdit : BaseEdit
    {
        private readonly PictureBox picture = new PictureBox();

        public PictureEdit()
        {
            picture.Resize += (s, e) => Fit();
            var menu = new ContextMenuStrip();
            // The menu holds only this item and is cancelled while no image is shown; the
            // DevExpress PictureEdit menu also has Cut, Copy, Paste, Delete, Load and Save, and it
            // opens on an empty editor too.
            menu.Items.Add("Edit...", null, (s, e) => ShowImageEditor());
            menu.Opening += (s, e) => e.Cancel = Image == null || Properties.ShowEditMenuItem == DefaultBoolean.False;
            picture.ContextMenuStrip = menu;
            Host(picture);
            Size = new Size(100, 96);
        }

        public event ImageEditorDialogClosedEventHandler ImageEditorDialogClosed;

        public Image Image { get => picture.Image; set => EditValue = value; }

        protected override void ShowValue()
        {
            object value = EditValue;
            if (value is System.Data.Linq.Binary binary)
                value = binary.ToArray();
            Image image = value as Image;
            if (value is byte[] bytes && bytes.Length > 0)
            {
                try { image = Image.FromStream(new MemoryStream(bytes)); }
                catch (ArgumentException) { }
            }
            picture.Image = image;
            Fit();
        }

        protected override void ApplyProperties() => Fit();

        private void Fit()
        {
            var image = picture.Image;
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: picture.SizeMode = PictureBoxSizeMode.StretchImage; break;
                case PictureSizeMode.Zoom: picture.SizeMode = PictureBoxSizeMode.Zoom; break;
                case PictureSizeMode.Squeeze:
                    picture.SizeMode = image != null && (image.Width > picture.Width || image.Height > picture.Height)
                        ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.CenterImage;
                    break;
                default: picture.SizeMode = PictureBoxSizeMode.Normal; break;
            }
        }

        public void ShowImageEditor()
        {
            using (var editor = new ImageEditorForm(Image))
            {
                bool modified = editor.ShowDialog(FindForm()) == DialogResult.OK && editor.Modified;
                var e = new ImageEditorDialogClosedEventArgs(modified, editor.Result);
                ImageEditorDialogClosed?.Invoke(this, e);
                // The edited Image is stored as an Image even when Properties.PictureStoreMode is
                // ByteArray; in that mode DevExpress stores the image's bytes in EditValue.
                if (modified)
                    EditValue = e.Image;
            }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public class ImageCollection : Collection<Image>
    {
        private readonly ImageSlider owner;

        internal ImageCollection(ImageSlider owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, Image item)
        {
            base.InsertItem(index, item);
            owner.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            owner.CurrentImageIndex = 0;
        }
    }

    /// <summary>Shows one of Images at a time; a click on the left or right quarter moves to the previous or next one.</summary>
    public class ImageSlider : Control
    {
        private int current;

        public ImageSlider()
        {
            Images = new ImageCollection(this);
            DoubleBuffered = true;
        }

        public ImageCollection Images { get; }

        public int CurrentImageIndex { get => current; set { current = value; Invalidate(); } }

        /// <summary>
        /// The slider moves to the next image at once, with no animation; the DevExpress
        /// ImageSlider animates the change.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.X < Width / 4 && current > 0)
                CurrentImageIndex--;
            else if (e.X > Width * 3 / 4 && current < Images.Count - 1)
                CurrentImageIndex++;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (current < 0 || current >= Images.Count)
                return;
            var image = Images[current];
            float scale = Math.Min(1f, Math.Min((float)Width / image.Width, (float)Height / image.Height));
            int w = (int)(image.Width * scale), h = (int)(image.Height * scale);
            e.Graphics.DrawImage(image, (Width - w) / 2, (Height - h) / 2, w, h);
            var flags = TextFormatFlags.VerticalCenter;
            if (current > 0)
                TextRenderer.DrawText(e.Graphics, "<", Font, new Rectangle(4, 0, 20, Height), ForeColor, flags);
            if (current < Images.Count - 1)
                TextRenderer.DrawText(e.Graphics, ">", Font, new Rectangle(Width - 20, 0, 20, Height), ForeColor, flags);
            TextRenderer.DrawText(e.Graphics, (current + 1) + " / " + Images.Count, Font, new Rectangle(0, Height - 18, Width, 18), ForeColor, TextFormatFlags.HorizontalCenter);
        }
    }
}
