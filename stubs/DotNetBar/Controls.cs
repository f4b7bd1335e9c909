// Stand-in for the DotNetBar control suite (namespaces DevComponents.*): not the real product.
// Each control is the matching Windows Forms control; style and colour settings are only stored.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class Office2007Form : Form
    {
    }

    public class Office2007RibbonForm : Office2007Form
    {
    }

    /// <summary>A Button that shows its image left of its text.</summary>
    public class ButtonX : Button
    {
        public ButtonX()
        {
            ImageAlign = ContentAlignment.MiddleLeft;
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    public class LabelX : Label
    {
        public ItemStyle BackgroundStyle { get; } = new ItemStyle();
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        public ItemStyle Border { get; } = new ItemStyle();
        public bool FocusHighlightEnabled { get; set; }
    }

    /// <summary>A ComboBox that draws its own items when DrawMode is an owner-draw mode.</summary>
    public class ComboBoxEx : ComboBox
    {
        public bool FocusHighlightEnabled { get; set; }
        public eDotNetBarStyle Style { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    /// <summary>
    /// A CheckBox. CheckValue is "Y" when checked and "N" when not; setting it to "Y" (any case) or
    /// true checks the box, any other value clears it.
    /// </summary>
    public class CheckBoxX : CheckBox
    {
        public ItemStyle BackgroundStyle { get; } = new ItemStyle();
        public eCheckBoxPosition CheckBoxPosition { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public Color TextColor { get; set; }

        public object CheckValue
        {
            get { return Checked ? "Y" : "N"; }
            set
            {
                if (value is bool)
                    Checked = (bool)value;
                else
                    Checked = string.Equals(Convert.ToString(value), "Y", StringComparison.OrdinalIgnoreCase);
            }
        }
    }

    /// <summary>
    /// A panel with a title bar that shows its Text. Controls added to it go into an inner panel
    /// below the title, so their locations count from the top of that inner area.
    /// </summary>
    public class GroupPanel : Panel
    {
        private readonly Panel content;

        public GroupPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            content = new Panel();
            content.Dock = DockStyle.Fill;
            content.Click += delegate(object sender, EventArgs e) { OnClick(e); };
            Controls.Add(content);
            UpdatePadding();
        }

        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
        public ItemStyle StyleMouseDown { get; } = new ItemStyle();
        public ItemStyle StyleMouseOver { get; } = new ItemStyle();

        private int TitleHeight
        {
            get { return Font.Height + 6; }
        }

        protected override ControlCollection CreateControlsInstance()
        {
            return new GroupControlCollection(this);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            UpdatePadding();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle title = new Rectangle(0, 0, Width, TitleHeight);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, title);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, TitleHeight - 1, Width - 1, TitleHeight - 1);
            TextRenderer.DrawText(e.Graphics, Text, Font, title, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis);
        }

        private void UpdatePadding()
        {
            Padding = new Padding(1, TitleHeight, 1, 1);
        }

        private class GroupControlCollection : ControlCollection
        {
            private readonly GroupPanel group;

            public GroupControlCollection(GroupPanel owner) : base(owner)
            {
                group = owner;
            }

            public override void Add(Control value)
            {
                if (group.content == null || value == group.content)
                    base.Add(value);
                else
                    group.content.Controls.Add(value);
            }

            public override void Remove(Control value)
            {
                if (value != null && group.content != null && value.Parent == group.content)
                    group.content.Controls.Remove(value);
                else
                    base.Remove(value);
            }
        }
    }

    /// <summary>
    /// Mono rebuilds a bound grid's generated columns when its handle or binding context is made, dropping what a
    /// window set on them before it was shown: those settings are kept by column name and put
    /// back, and the rows entered during the rebuild are reported once it is done. Mono also shows
    /// a combo column's value rather than its DisplayMember: the display text is looked up here,
    /// and a combo cell commits its ValueMember value, not the text shown. A grid bound to a plain
    /// list gets read-only columns under Mono: a column of a settable property is made editable.
    /// A column added with a DisplayIndex, or moved to one, takes that slot and the others keep
    /// their order around it, as on .NET: Mono renumbers the columns at once, and may put it on
    /// either side of the column that held the slot.
    /// </summary>
    public class DataGridViewX : DataGridView
    {
        private readonly ColumnList columnList = new ColumnList();
        private bool rebuilding;
        private bool placing;

        public DataGridViewX()
        {
            // The list under the column collection notes the slots asked for before Mono renumbers.
            typeof(BaseCollection).GetField("list", BindingFlags.NonPublic | BindingFlags.Instance)?.SetValue(Columns, columnList);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            Rebuild(() => base.OnHandleCreated(e));
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            Rebuild(() => base.OnBindingContextChanged(e));
        }

        private void Rebuild(Action rebind)
        {
            List<DataGridViewColumn> saved = DisplayOrder(null);
            rebuilding = true;
            try
            {
                rebind();
            }
            finally
            {
                rebuilding = false;
            }
            var order = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn old in saved)
            {
                DataGridViewColumn c = Columns.Contains(old) ? old : Columns[old.Name];
                if (c == null || order.Contains(c))
                    continue;
                order.Add(c);
                if (c == old)
                    continue;
                c.Visible = old.Visible;
                c.HeaderText = old.HeaderText;
                c.AutoSizeMode = old.AutoSizeMode;
                c.Width = old.Width;
                c.DefaultCellStyle = old.DefaultCellStyle;
            }
            order.AddRange(DisplayOrder(null).Except(order));
            Place(order, null, -1);
            if (CurrentCell != null)
                OnRowEnter(new DataGridViewCellEventArgs(CurrentCell.ColumnIndex, CurrentCell.RowIndex));
        }

        protected override void OnRowEnter(DataGridViewCellEventArgs e)
        {
            if (!rebuilding)
                base.OnRowEnter(e);
        }

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            DataGridViewColumn column = e.Column;
            if (column.ReadOnly && !string.IsNullOrEmpty(column.DataPropertyName) && DataSource != null)
            {
                PropertyDescriptor property = ListBindingHelper.GetListItemProperties(DataSource).Find(column.DataPropertyName, false);
                if (property != null && !property.IsReadOnly)
                    column.ReadOnly = false;
            }
            if (column.CellTemplate?.GetType() == typeof(DataGridViewComboBoxCell))
            {
                var template = (DataGridViewComboBoxCell)column.CellTemplate;
                column.CellTemplate = new ComboBoxValueCell { DataSource = template.DataSource, DisplayMember = template.DisplayMember, ValueMember = template.ValueMember };
            }
            Place(DisplayOrder(column), column, columnList.Asked(column));
            base.OnColumnAdded(e);
        }

        protected override void OnColumnDisplayIndexChanged(DataGridViewColumnEventArgs e)
        {
            if (!placing)
                Place(DisplayOrder(e.Column), e.Column, columnList.Asked(e.Column));
            base.OnColumnDisplayIndexChanged(e);
        }

        /// <summary>The columns other than the one given, in display order.</summary>
        private List<DataGridViewColumn> DisplayOrder(DataGridViewColumn except)
        {
            return Columns.Cast<DataGridViewColumn>().Where(c => c != except).OrderBy(c => c.DisplayIndex).ThenBy(c => c.Index).ToList();
        }

        /// <summary>
        /// Puts the column into the display order at the slot given (the end for -1) and shows the
        /// columns in that order: from the first one out of place, each in turn is sent past the
        /// last one, and Mono numbers them anew.
        /// </summary>
        private void Place(List<DataGridViewColumn> order, DataGridViewColumn column, int slot)
        {
            if (column != null)
                order.Insert(slot < 0 ? order.Count : Math.Min(slot, order.Count), column);
            int start = 0;
            while (start < order.Count && order[start].DisplayIndex == start)
                start++;
            placing = true;
            try
            {
                for (int i = start; i < order.Count; i++)
                    order[i].DisplayIndex = order.Count;
            }
            finally
            {
                placing = false;
            }
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            var combo = e.ColumnIndex >= 0 ? Columns[e.ColumnIndex] as DataGridViewComboBoxColumn : null;
            object item = FindItem(combo, combo?.ValueMember, e.Value);
            if (item != null)
            {
                e.Value = Convert.ToString(Member(item, combo.DisplayMember));
                e.FormattingApplied = true;
            }
            base.OnCellFormatting(e);
        }

        /// <summary>The item of the combo column's list whose member equals value (or its text), or null.</summary>
        private static object FindItem(DataGridViewComboBoxColumn combo, string member, object value)
        {
            if (combo == null || !(combo.DataSource is IList items) || string.IsNullOrEmpty(combo.ValueMember) || string.IsNullOrEmpty(combo.DisplayMember) || value == null)
                return null;
            foreach (object item in items)
            {
                object v = Member(item, member);
                if (Equals(v, value) || Equals(Convert.ToString(v), value))
                    return item;
            }
            return null;
        }

        private static object Member(object item, string member)
        {
            return TypeDescriptor.GetProperties(item)[member]?.GetValue(item);
        }

        /// <summary>The list under the column collection: notes each column's DisplayIndex before Mono renumbers them.</summary>
        private class ColumnList : ArrayList
        {
            private Dictionary<DataGridViewColumn, int> asked = new Dictionary<DataGridViewColumn, int>();

            public override Array ToArray(Type type)
            {
                asked = this.Cast<DataGridViewColumn>().ToDictionary(c => c, c => c.DisplayIndex);
                return base.ToArray(type);
            }

            /// <summary>The DisplayIndex the column was given, before Mono renumbered the columns.</summary>
            public int Asked(DataGridViewColumn column)
            {
                return asked.TryGetValue(column, out int slot) ? slot : column.DisplayIndex;
            }
        }

        /// <summary>A combo cell that commits the ValueMember of the item whose text was chosen.</summary>
        private class ComboBoxValueCell : DataGridViewComboBoxCell
        {
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                var combo = OwningColumn as DataGridViewComboBoxColumn;
                object item = FindItem(combo, combo?.DisplayMember, formattedValue);
                return item != null ? Member(item, combo.ValueMember) : base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
        }
    }

    /// <summary>A text column for numbers.</summary>
    public class DataGridViewDoubleInputColumn : DataGridViewTextBoxColumn
    {
        public ItemStyle BackgroundStyle { get; } = new ItemStyle();
        public double Increment { get; set; }
    }

    public class DataGridViewComboBoxExColumn : DataGridViewComboBoxColumn
    {
        public int DropDownHeight { get; set; }
        public ComboBoxStyle DropDownStyle { get; set; }
        public ImeMode ImeMode { get; set; }
        public bool IntegralHeight { get; set; }
        public int ItemHeight { get; set; }
        public RightToLeft RightToLeft { get; set; }
    }
}
