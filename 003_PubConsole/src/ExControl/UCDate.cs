/*
 * A user control wrapping a date picker that shows yyyy-MM-dd and exposes only the date part.
 */
using System;
using System.Windows.Forms;

namespace PubConsole.ExControl
{
    /// <summary>
    /// 日期框
    /// </summary>
    public class UCDate : UserControl
    {
        private readonly DateTimePicker dtp;

        public UCDate()
        {
            dtp = new DateTimePicker { Name = "dtp", Dock = DockStyle.Fill, Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd" };
            Controls.Add(dtp);
            Height = dtp.Height;
        }

        /// <summary>
        /// 日期（不含时间）
        /// </summary>
        public DateTime DateValue
        {
            // The getter drops the time of day, so a value set as 14:30 reads back as midnight of
            // that day.
            get { return dtp.Value.Date; }
            set { dtp.Value = value; }
        }
    }
}
