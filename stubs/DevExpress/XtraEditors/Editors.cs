// Stand-in for DevExpress.XtraEditors value editors: each hosts a plain Windows Forms control and keeps an
// EditValue that data bindings read and write.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseEdit : Control
    {
        private object editValue;
        /// <summary>True while the editor shows its value in the hosted control, so that control's change events are not user edits.</summary>
        protected bool showing;
        protected Control inner;

        public BaseEdit()
        {
            Properties.Changed = ApplyProperties;
            // An empty value is DBNull; Mono's Binding would write it back as is and fail, where .NET writes null.
            DataBindings.CollectionChanged += (s, e) =>
            {
                if (e.Action == CollectionChangeAction.Add)
                    ((Binding)e.Element).Parse += (b, a) => { if (a.Value is DBNull) a.Value = null; };
            };
        }

        public RepositoryItem Properties { get; } = new RepositoryItem();

        [Bindable(true)]
        public object EditValue { get => editValue; set => SetEditValue(value, false); }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        /// <summary>
        /// Sets the value, raising EditValueChanging (which may cancel) and EditValueChanged; a change
        /// made by the user is written to the EditValue bindings at once.
        /// </summary>
        protected void SetEditValue(object value, bool byUser)
        {
            if (Equals(editValue, value))
                return;
            var e = new ChangingEventArgs(editValue, value);
            EditValueChanging?.Invoke(this, e);
            if (e.Cancel)
            {
                Display();
                return;
            }
            editValue = e.NewValue;
            if (!byUser)
                Display();
            else
                foreach (Binding b in DataBindings)
                    if (b.PropertyName == "EditValue")
                        b.WriteValue();
            OnEditValueChanged();
        }

        protected virtual void OnEditValueChanged() => EditValueChanged?.Invoke(this, EventArgs.Empty);

        private void Display()
        {
            showing = true;
            try { ShowValue(); }
            finally { showing = false; }
        }

        /// <summary>Puts the value into the hosted control.</summary>
        protected virtual void ShowValue()
        {
        }

        protected virtual void ApplyProperties()
        {
        }

        protected void Host(Control control)
        {
            inner = control;
            control.DoubleClick += (s, e) => OnDoubleClick(e);
            Controls.Add(control);
            ApplyProperties();
        }

        /// <summary>Sized here rather than docked: a docked multiline TextBox falls back to one line under Mono.</summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (inner != null)
                inner.Bounds = ClientRectangle;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            inner?.Focus();
        }

        protected static string ToText(object value) => value == null || value is DBNull ? "" : value.ToString();
    }

    public class TextEdit : BaseEdit
    {
        protected readonly TextBox box;

        public TextEdit() : this(false)
        {
        }

        protected TextEdit(bool multiline)
        {
            box = new TextBox { Multiline = multiline, AutoSize = !multiline, AcceptsReturn = multiline, ScrollBars = multiline ? ScrollBars.Vertical : ScrollBars.None };
            box.TextChanged += (s, e) =>
            {
                OnTextChanged(e);
                if (!showing)
                    SetEditValue(Parse(box.Text), true);
            };
            box.Leave += (s, e) => ShowValue();
            Host(box);
            Size = new Size(100, 20);
        }

        public override string Text { get => box.Text; set => EditValue = value; }

        /// <summary>Typed text keeps the type of the value it replaces where it converts.</summary>
        private object Parse(string text)
        {
            var old = EditValue;
            if (old == null || old is string || old is DBNull)
                return text;
            try { return Convert.ChangeType(text, old.GetType(), CultureInfo.CurrentCulture); }
            catch (Exception) { return text; }
        }

        protected override void ShowValue()
        {
            showing = true;
            var text = box.Focused && !(EditValue is string) ? Properties.EditFormat.Format(EditValue) : Properties.DisplayFormat.Format(EditValue);
            if (box.Text != text)
                box.Text = text;
            showing = false;
        }

        protected override void ApplyProperties()
        {
            box.ReadOnly = Properties.ReadOnly;
            box.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : int.MaxValue;
            box.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.Fixed3D;
            Properties.Appearance.ApplyTo(box);
            box.TextAlign = Properties.Appearance.TextOptions.HAlignment == Utils.HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            ShowValue();
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(true)
        {
        }
    }

    public class ComboBoxEdit : BaseEdit
    {
        /// <summary>
        /// The list is fixed to DropDownList, so no text outside Items can be typed, unlike
        /// DevExpress ComboBoxEdit, which accepts typed text unless its text editor is disabled.
        /// </summary>
        private readonly ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };

        public ComboBoxEdit()
        {
            combo.SelectedIndexChanged += (s, e) =>
            {
                if (!showing)
                    SetEditValue(combo.SelectedItem, true);
            };
            Host(combo);
            Size = new Size(100, 20);
        }

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex { get => combo.SelectedIndex; set => EditValue = value >= 0 ? Properties.Items[value] : null; }

        protected override void ShowValue() => combo.SelectedIndex = Properties.Items.IndexOf(EditValue);

        protected override void ApplyProperties()
        {
            showing = true;
            combo.BeginUpdate();
            combo.Items.Clear();
            combo.Items.AddRange(Properties.Items.ToArray());
            combo.EndUpdate();
            combo.Enabled = !Properties.ReadOnly;
            ShowValue();
            showing = false;
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// A drop-down list of the rows of Properties.DataSource showing DisplayMember; EditValue is the
    /// ValueMember of the chosen row. The list follows the data source's changes but never moves its
    /// current position.
    /// </summary>
    public class LookUpEdit : BaseEdit
    {
        /// <summary>
        /// The drop-down here is a plain list of DisplayMember texts, while DevExpress shows a
        /// popup table of columns with a header.
        /// </summary>
        private readonly ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly List<object> values = new List<object>();
        private IBindingList hooked;

        public LookUpEdit()
        {
            combo.SelectedIndexChanged += (s, e) =>
            {
                if (!showing && combo.SelectedIndex >= 0)
                    SetEditValue(values[combo.SelectedIndex], true);
            };
            combo.DropDownClosed += (s, e) =>
            {
                if (combo.SelectedIndex >= 0)
                    SetEditValue(values[combo.SelectedIndex], true);
                Closed?.Invoke(this, new ClosedEventArgs());
            };
            Host(combo);
            Size = new Size(100, 20);
        }

        public event ClosedEventHandler Closed;

        public override string Text => combo.Text;

        protected override void ShowValue() => combo.SelectedIndex = values.IndexOf(EditValue);

        protected override void ApplyProperties()
        {
            var source = Properties.DataSource;
            var list = source == null ? null : ListBindingHelper.GetList(source) as IList;
            if (hooked != list as IBindingList)
            {
                if (hooked != null)
                    hooked.ListChanged -= OnListChanged;
                hooked = list as IBindingList;
                if (hooked != null)
                    hooked.ListChanged += OnListChanged;
            }
            var props = source == null ? null : ListBindingHelper.GetListItemProperties(source);
            var display = string.IsNullOrEmpty(Properties.DisplayMember) ? null : props?.Find(Properties.DisplayMember, true);
            var value = string.IsNullOrEmpty(Properties.ValueMember) ? display : props?.Find(Properties.ValueMember, true);
            values.Clear();
            var texts = new List<object>();
            foreach (var row in list ?? new object[0])
            {
                values.Add(value == null ? row : value.GetValue(row));
                texts.Add(ToText(display == null ? row : display.GetValue(row)));
            }
            showing = true;
            combo.BeginUpdate();
            combo.Items.Clear();
            combo.Items.AddRange(texts.ToArray());
            combo.EndUpdate();
            combo.Enabled = !Properties.ReadOnly;
            ShowValue();
            showing = false;
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.ItemChanged)
                ApplyProperties();
        }
    }

    public class SpinEdit : BaseEdit
    {
        /// <summary>
        /// The range is fixed at plus or minus one billion here, and values outside it are clamped
        /// when shown, while a DevExpress SpinEdit whose MinValue and MaxValue are both zero has no
        /// limit.
        /// </summary>
        private readonly NumericUpDown spin = new NumericUpDown { Minimum = -1000000000, Maximum = 1000000000 };

        public SpinEdit()
        {
            spin.ValueChanged += (s, e) =>
            {
                if (!showing)
                    SetEditValue(spin.Value, true);
            };
            // Mono's NumericUpDown keeps typed text uncommitted when the focus leaves it.
            spin.Leave += (s, e) =>
            {
                if (decimal.TryParse(spin.Text, out var typed))
                    spin.Value = Math.Max(spin.Minimum, Math.Min(spin.Maximum, typed));
            };
            Host(spin);
            Size = new Size(100, 20);
            EditValue = 0m;
        }

        public decimal Value { get => Convert.ToDecimal(EditValue ?? 0m); set => EditValue = value; }

        protected override void ShowValue() => spin.Value = Math.Max(spin.Minimum, Math.Min(spin.Maximum, Convert.ToDecimal(EditValue ?? 0m)));

        protected override void ApplyProperties() => spin.ReadOnly = Properties.ReadOnly;
    }

    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox check = new CheckBox();

        public CheckEdit()
        {
            check.CheckedChanged += (s, e) =>
            {
                if (!showing)
                    SetEditValue(check.Checked, true);
            };
            Host(check);
            Size = new Size(75, 20);
            EditValue = false;
        }

        public event EventHandler CheckedChanged;

        public bool Checked { get => check.Checked; set => EditValue = value; }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void ShowValue() => check.Checked = EditValue is bool b && b;

        protected override void ApplyProperties()
        {
            check.Text = Properties.Caption;
            check.AutoCheck = !Properties.ReadOnly;
        }
    }

    /// <summary>
    /// Radio buttons for Properties.Items. SelectedIndex is kept apart from EditValue since items may share
    /// a value; at the start the first item whose value equals EditValue is selected.
    /// </summary>
    public class RadioGroup : BaseEdit
    {
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel();
        private int selectedIndex = -1;

        public RadioGroup()
        {
            Host(panel);
            Size = new Size(100, 96);
        }

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get => selectedIndex;
            set => SelectIndex(value, false);
        }

        private void SelectIndex(int index, bool byUser)
        {
            if (index == selectedIndex)
                return;
            selectedIndex = index;
            ShowIndex();
            SetEditValue(index >= 0 && index < Properties.Items.Count ? ((RadioGroupItem)Properties.Items[index]).Value : null, byUser);
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void ShowValue()
        {
            var items = Properties.Items.Cast<RadioGroupItem>().ToList();
            if (selectedIndex < 0 || selectedIndex >= items.Count || !Equals(items[selectedIndex].Value, EditValue))
                selectedIndex = items.FindIndex(i => Equals(i.Value, EditValue));
            ShowIndex();
        }

        private void ShowIndex()
        {
            showing = true;
            for (int i = 0; i < panel.Controls.Count; i++)
                ((RadioButton)panel.Controls[i]).Checked = i == selectedIndex;
            showing = false;
        }

        protected override void ApplyProperties()
        {
            panel.Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                var radio = new RadioButton { Text = Properties.Items[i].ToString(), AutoSize = true, Enabled = !Properties.ReadOnly };
                radio.CheckedChanged += (s, e) =>
                {
                    if (!showing && radio.Checked)
                        SelectIndex(index, true);
                };
                panel.Controls.Add(radio);
            }
            ShowValue();
        }
    }

    /// <summary>A bar filled to EditValue between Properties.Minimum and Maximum, with Text written over it.</summary>
    public class ProgressBarControl : BaseEdit
    {
        public ProgressBarControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
            Size = new Size(100, 18);
        }

        protected override void ShowValue() => Invalidate();

        protected override void ApplyProperties() => Invalidate();

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            double value = 0;
            try { value = Convert.ToDouble(EditValue ?? 0); }
            catch (Exception) { }
            double range = Math.Max(1, Properties.Maximum - Properties.Minimum);
            double part = Math.Max(0, Math.Min(1, (value - Properties.Minimum) / range));
            var bounds = new Rectangle(0, 0, Width - 1, Height - 1);
            e.Graphics.FillRectangle(SystemBrushes.Window, bounds);
            e.Graphics.FillRectangle(Brushes.SteelBlue, 1, 1, (int)((Width - 2) * part), Height - 2);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, bounds);
            TextRenderer.DrawText(e.Graphics, Text, Font, bounds, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
