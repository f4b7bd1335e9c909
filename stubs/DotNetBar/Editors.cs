// Stand-in for the DotNetBar control suite (namespaces DevComponents.*): not the real product.
// The numeric inputs are NumericUpDowns and the date input is a DateTimePicker; Value holds what
// is set in code and what the user types. Style and button settings are only stored.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    /// <summary>Settings of one of an input's buttons (drop-down, clear, free text).</summary>
    public class InputButton
    {
        public eShortcut Shortcut { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>
    /// A NumericUpDown whose text stays empty until a value is set in code or typed; a value set
    /// in code replaces any typed text. Mono's NumericUpDown leaves its "text changed in code" flag
    /// set when the new text equals the old one, and then takes the user's next keystroke for a
    /// change in code, so that the typed number never reaches Value: the flag is cleared here
    /// after every update of the text.
    /// </summary>
    public abstract class NumericInput : NumericUpDown
    {
        private bool empty;

        protected NumericInput()
        {
            empty = true;
            UserEdit = false;
            UpdateEditText();
        }

        protected void SetValue(decimal value)
        {
            empty = false;
            UserEdit = false;
            base.Value = value;
            UpdateEditText();
        }

        protected override void UpdateEditText()
        {
            if (empty)
            {
                ChangingText = true;
                Text = "";
            }
            else
            {
                base.UpdateEditText();
            }
            ChangingText = false;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (UserEdit)
                empty = false;
            base.OnTextChanged(e);
        }
    }

    /// <summary>
    /// A NumericUpDown whose Value is a double shown with two decimals. Without MinValue and
    /// MaxValue it takes any value from -1e15 to 1e15; a value set outside the range is clamped.
    /// </summary>
    public class DoubleInput : NumericInput
    {
        private const decimal Limit = 1000000000000000m;

        public DoubleInput()
        {
            DecimalPlaces = 2;
            Minimum = -Limit;
            Maximum = Limit;
        }

        public ItemStyle BackgroundStyle { get; } = new ItemStyle();
        public InputButton ButtonClear { get; } = new InputButton();
        public InputButton ButtonFreeText { get; } = new InputButton();
        public bool FocusHighlightEnabled { get; set; }
        public bool ShowUpDown { get; set; }

        public new double Increment
        {
            get { return (double)base.Increment; }
            set { base.Increment = ToDecimal(Math.Abs(value), 0m, Limit); }
        }

        public double MaxValue
        {
            get { return (double)Maximum; }
            set { Maximum = ToDecimal(value, -Limit, Limit); }
        }

        public double MinValue
        {
            get { return (double)Minimum; }
            set { Minimum = ToDecimal(value, -Limit, Limit); }
        }

        public new double Value
        {
            get { return (double)base.Value; }
            set { SetValue(ToDecimal(value, Minimum, Maximum)); }
        }

        private static decimal ToDecimal(double value, decimal min, decimal max)
        {
            if (double.IsNaN(value))
                value = 0;
            if (value <= (double)min)
                return min;
            if (value >= (double)max)
                return max;
            return (decimal)value;
        }
    }

    /// <summary>A NumericUpDown whose Value is an int; a value set outside MinValue..MaxValue is clamped.</summary>
    public class IntegerInput : NumericInput
    {
        public IntegerInput()
        {
            Minimum = int.MinValue;
            Maximum = int.MaxValue;
        }

        public ItemStyle BackgroundStyle { get; } = new ItemStyle();
        public InputButton ButtonFreeText { get; } = new InputButton();
        public bool FocusHighlightEnabled { get; set; }

        public int MaxValue
        {
            get { return (int)Maximum; }
            set { Maximum = value; }
        }

        public int MinValue
        {
            get { return (int)Minimum; }
            set { Minimum = value; }
        }

        public new int Value
        {
            get { return (int)Math.Round(base.Value); }
            set { SetValue(Math.Min(Math.Max(value, Minimum), Maximum)); }
        }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    /// <summary>Settings of the drop-down calendar of a DateTimeInput.</summary>
    public class CalendarSettings
    {
        public DateTime[] AnnuallyMarkedDates { get; set; }
        public ItemStyle BackgroundStyle { get; } = new ItemStyle();
        public bool ClearButtonVisible { get; set; }
        public ItemStyle CommandsBackgroundStyle { get; } = new ItemStyle();
        public DateTime DisplayMonth { get; set; }
        public DateTime[] MarkedDates { get; set; }
        public DateTime[] MonthlyMarkedDates { get; set; }
        public ItemStyle NavigationBackgroundStyle { get; } = new ItemStyle();
        public bool TodayButtonVisible { get; set; }
        public DayOfWeek[] WeeklyMarkedDays { get; set; }
    }

    /// <summary>
    /// A DateTimePicker showing short dates. Value also takes dates the picker cannot show (such
    /// as DateTime.MinValue): the box is then blank and Value returns DateTime.MinValue until a
    /// date is picked.
    /// </summary>
    public class DateTimeInput : DateTimePicker, ISupportInitialize
    {
        private bool empty;

        public DateTimeInput()
        {
            Format = DateTimePickerFormat.Short;
        }

        public ItemStyle BackgroundStyle { get; } = new ItemStyle();
        public InputButton ButtonDropDown { get; } = new InputButton();
        public bool FocusHighlightEnabled { get; set; }
        public CalendarSettings MonthCalendar { get; } = new CalendarSettings();
        public eDotNetBarStyle Style { get; set; }

        public new DateTime Value
        {
            get { return empty ? DateTime.MinValue : base.Value; }
            set
            {
                if (value < MinDate || value > MaxDate)
                {
                    SetEmpty(true);
                }
                else
                {
                    SetEmpty(false);
                    base.Value = value;
                }
            }
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            SetEmpty(false);
            base.OnValueChanged(eventargs);
        }

        private void SetEmpty(bool value)
        {
            if (empty == value)
                return;
            empty = value;
            if (value)
            {
                CustomFormat = " ";
                Format = DateTimePickerFormat.Custom;
            }
            else
            {
                Format = DateTimePickerFormat.Short;
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
