// Stand-in for the settings objects of DevExpress editors (Properties) and the small types they hold.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple }

    /// <summary>
    /// Only Combo is defined here; DevExpress also predefines kinds such as Ellipsis, Glyph and
    /// Delete.
    /// </summary>
    public enum ButtonPredefines { Combo }

    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze }

    public enum PictureStoreMode { Default, Image, ByteArray }

    public enum CheckBoxStyle { Default, SvgToggle3 }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption)
        {
            FieldName = fieldName;
            Caption = caption;
        }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class LookUpColumnInfoCollection : List<LookUpColumnInfo>
    {
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }
        public string Description { get; set; }

        public override string ToString() => Description;
    }

    public class CheckBoxOptions
    {
        public CheckBoxStyle Style { get; set; }
    }

    public class ClosedEventArgs : EventArgs
    {
    }

    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public object OldValue { get; }
        public object NewValue { get; set; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    /// <summary>Items of combo boxes and radio groups; the editor rebuilds its list when they change.</summary>
    public class ItemCollection : Collection<object>
    {
        internal Action Changed;

        public void AddRange(IEnumerable<object> items)
        {
            foreach (var item in items)
                Items.Add(item);
            Changed?.Invoke();
        }

        protected override void InsertItem(int index, object item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke();
        }
    }
}

namespace DevExpress.XtraEditors
{
    public enum RadioGroupItemsLayout { Default, Flow }

    public enum LabelAutoSizeMode { Default, Horizontal, Vertical, None }
}

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>
    /// Only None and Numeric are defined here; DevExpress also has mask kinds such as DateTime,
    /// RegEx and Simple.
    /// </summary>
    public enum MaskType { None, Numeric }

    public class MaskProperties
    {
        public string EditMask { get; set; }
        public MaskType MaskType { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public enum ZoomingOperationMode { Default, MouseWheel }

    /// <summary>
    /// The settings of every editor in one class; the editor re-applies them through Changed when a
    /// setting that alters it is set, and once at EndInit.
    /// </summary>
    public class RepositoryItem : ISupportInitialize
    {
        private bool initializing, readOnly;
        private int maxLength, maximum = 100;
        private object dataSource;
        private string displayMember, valueMember, caption;
        private BorderStyles borderStyle;
        private PictureSizeMode sizeMode;
        internal Action Changed;

        public RepositoryItem()
        {
            Items.Changed = OnChanged;
            // Only Items and Appearance are wired to Changed. Edits to AppearanceReadOnly,
            // AppearanceDisabled, DisplayFormat, Mask or plain auto-properties such as Minimum do
            // not re-apply the editor here, whereas DevExpress editors respond to changes in their
            // settings.
            Appearance.Changed = OnChanged;
        }

        public bool ReadOnly { get => readOnly; set { readOnly = value; OnChanged(); } }
        public int MaxLength { get => maxLength; set { maxLength = value; OnChanged(); } }
        public int Maximum { get => maximum; set { maximum = value; OnChanged(); } }
        public int Minimum { get; set; }
        public object DataSource { get => dataSource; set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value; OnChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value; OnChanged(); } }
        public string Caption { get => caption; set { caption = value; OnChanged(); } }
        public BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; OnChanged(); } }
        public PictureSizeMode SizeMode { get => sizeMode; set { sizeMode = value; OnChanged(); } }
        public ItemCollection Items { get; } = new ItemCollection();
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public bool UseReadOnlyAppearance { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public MaskProperties Mask { get; } = new MaskProperties();
        public string NullText { get; set; }
        public bool PopupSizeable { get; set; }
        public CheckBoxOptions CheckBoxOptions { get; } = new CheckBoxOptions();
        public HorzAlignment GlyphAlignment { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public RadioGroupItemsLayout ItemsLayout { get; set; }
        public bool AllowScrollViaMouseDrag { get; set; }
        public DefaultBoolean AllowZoomOnMouseWheel { get; set; }
        public PictureStoreMode PictureStoreMode { get; set; }
        public DefaultBoolean ShowEditMenuItem { get; set; } = DefaultBoolean.Default;
        public bool ShowScrollBars { get; set; }
        public DefaultBoolean ShowZoomSubMenu { get; set; }
        public ZoomingOperationMode ZoomingOperationMode { get; set; }

        public void BeginInit() => initializing = true;

        public void EndInit()
        {
            initializing = false;
            OnChanged();
        }

        private void OnChanged()
        {
            if (!initializing)
                Changed?.Invoke();
        }
    }
}
