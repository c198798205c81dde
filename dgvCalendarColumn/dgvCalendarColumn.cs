/*
 * Provides a date column for DataGridView: dgvCalendarColumn uses dgvCalendarCell as its cell
 * template, and that cell stores and shows the date as a "yyyy/MM/dd" string. Editing happens in
 * dgvCalendarEditingControl, a DateTimePicker. When editing starts, the cell parses its stored
 * string into the picker, falling back to today. Each picker change marks the cell dirty, and on
 * commit the grid reads the picker back as a string in the same format.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace dgvCalendarColumn
{
    /// <summary>
    /// 日付カラム
    /// A grid column whose cells show a date as "yyyy/MM/dd" and edit it with a DateTimePicker.
    /// The bound data (DataPropertyName) holds the date as that string.
    /// </summary>
    public class dgvCalendarColumn : DataGridViewColumn
    {
        public dgvCalendarColumn() : base(new dgvCalendarCell())
        {
        }
    }

    /// <summary>
    /// 日付セル
    /// </summary>
    public class dgvCalendarCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// Shared by the new-row default, the picker's display format and the picker's output, so
        /// all three agree.
        /// </summary>
        public const string str日付書式 = "yyyy/MM/dd";

        public override Type EditType
        {
            get { return typeof(dgvCalendarEditingControl); }
        }

        public override Type ValueType
        {
            get { return typeof(string); }
        }

        /// <summary>
        /// New rows start with today's date as an already formatted string.
        /// </summary>
        public override object DefaultNewRowValue
        {
            get { return DateTime.Today.ToString(str日付書式); }
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // MonoのDataGridViewTextBoxCellは編集コントロールを自分のテキストボックスに替えるので、Monoでは呼ばない
            // （Monoのグリッドは編集コントロールをBeginEditで既に加えている）
            if (Type.GetType("Mono.Runtime") == null)
            {
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            }
            // The grid's EditingControl is cast to this type, which holds because of EditType
            // above.
            dgvCalendarEditingControl ctl = (dgvCalendarEditingControl)DataGridView.EditingControl;
            DateTime dt日付;
            // 日付として読めない値は本日で編集を始める
            if (this.Value != null && DateTime.TryParse(this.Value.ToString(), out dt日付))
            {
                ctl.Value = dt日付;
            }
            else
            {
                ctl.Value = DateTime.Today;
            }
        }
    }

    /// <summary>
    /// 日付セルの編集コントロール
    /// </summary>
    public class dgvCalendarEditingControl : DateTimePicker, IDataGridViewEditingControl
    {
        private bool blnValueChanged = false;

        public dgvCalendarEditingControl()
        {
            this.Format = DateTimePickerFormat.Custom;
            this.CustomFormat = dgvCalendarCell.str日付書式;
        }

        public object EditingControlFormattedValue
        {
            // Uses the invariant culture so that "/" is written as a literal slash and not
            // replaced by the current culture's date separator. Example: 5 March 2024 becomes
            // "2024/03/05".
            get { return this.Value.ToString(dgvCalendarCell.str日付書式, CultureInfo.InvariantCulture); }
            set
            {
                DateTime dt日付;
                // A value that does not parse as a date is ignored, and the picker keeps its
                // current value.
                if (value != null && DateTime.TryParse(value.ToString(), out dt日付))
                {
                    this.Value = dt日付;
                }
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            this.Font = dataGridViewCellStyle.Font;
            this.CalendarForeColor = dataGridViewCellStyle.ForeColor;
            this.CalendarMonthBackground = dataGridViewCellStyle.BackColor;
        }

        public int EditingControlRowIndex { get; set; }

        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            // 日付の移動に使うキーはピッカーで処理する
            switch (key & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Up:
                case Keys.Down:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.PageDown:
                case Keys.PageUp:
                    return true;
                // Any other key goes to the picker only when the grid does not want it.
                default:
                    return !dataGridViewWantsInputKey;
            }
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        public DataGridView EditingControlDataGridView { get; set; }

        public bool EditingControlValueChanged
        {
            get { return blnValueChanged; }
            set { blnValueChanged = value; }
        }

        public Cursor EditingPanelCursor
        {
            get { return base.Cursor; }
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            // 値の変更をグリッドに知らせる
            blnValueChanged = true;
            // When the picker is not hosted in a grid, only the flag is set.
            if (this.EditingControlDataGridView != null)
            {
                this.EditingControlDataGridView.NotifyCurrentCellDirty(true);
            }
            base.OnValueChanged(eventargs);
        }
    }
}
