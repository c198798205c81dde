/*
 * A DateTimePicker whose checkbox marks "no date": while it is unchecked, Value reads back as the
 * sentinel DateTime(1, 1, 1), and assigning that sentinel clears the checkbox instead of changing
 * the displayed date.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ctlDateTimePicker
{
    public class ctlDateTimePicker : DateTimePicker
    {
        /// <summary>
        /// Sentinel meaning "no date"; equal to DateTime.MinValue.
        /// </summary>
        private DateTime defaultValue = new DateTime(1, 1, 1);

        public ctlDateTimePicker() : base()
        {
            ShowCheckBox = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The new modifier hides rather than overrides the base property, so code holding a plain
        /// DateTimePicker reference reaches base.Value and skips this sentinel logic.
        /// </summary>
        [Bindable(true), Browsable(false)]
        public new DateTime Value
        {
            get
            {
                if (this.Checked)
                {
                    return base.Value;
                }
                else
                {
                    return defaultValue;
                }
            }
            set
            {
                try
                {
                    if (value == defaultValue)
                    {
                        // Only unchecks; base.Value keeps the previous date, which reappears when
                        // the user rechecks.
                        this.Checked = false;
                    }
                    else
                    {
                        base.Value = Convert.ToDateTime(value);
                        this.Checked = true;
                    }
                }
                catch (Exception)
                {
                    base.Value = Convert.ToDateTime(value);
                    this.Checked = true;
                }
            }
        }
    }
}
