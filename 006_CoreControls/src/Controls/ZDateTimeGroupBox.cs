/*
 * Lets the user pick a date range. Two date boxes hold the start and the end. Five radio buttons
 * fill them with a preset: empty, today, a Monday-to-Sunday week, the calendar month or the
 * calendar year. The < and > links shift the range by the step of whichever preset is checked.
 * IsNull combines a flag set by the presets with a test for both boxes being DateTime.MinValue.
 */
using Core.Model;
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace CoreControls.Controls
{
    [System.ComponentModel.DesignTimeVisible(true)]
    public partial class ZDateTimeGroupBox : zBindingControl
    {
        bool kapali;
        DateTimeFormat tarihFormati;

        public ZDateTimeGroupBox()
        {
            InitializeComponent();                   
        }

        /// <summary>
        /// CheckedChanged also fires for the button being unchecked, so each preset handler acts
        /// only when its own button becomes checked. Here the flag makes IsNull true whatever the
        /// boxes hold.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton1.Checked == true)
            {
                zDateTimeBox1.Text = null;
                zDateTimeBox2.Text = null;
                isNull = true;
            }
        }
        
        /// <summary>
        /// Height 16 leaves only the title row visible, and 94 is the full designer height. label1
        /// shows + when collapsed and - when open.
        /// </summary>
        public bool Kapali
        {
            get { return kapali; }
            set 
            { 
                kapali = value;
                if (value == true)
                {
                    this.label1.Text = "+";

                    this.Height = 16;
                }
                else
                {
                    this.label1.Text = "-";
                    this.Height = 94;
                }
            }
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton2.Checked == true)
            {
                zDateTimeBox1.Value = Service.CurrentDateTime;
                zDateTimeBox2.Value = Service.CurrentDateTime;
                isNull = false;
            }
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton3.Checked == true)
            {
                // DayOfWeek counts Sunday as 0, so (DayOfWeek + 6) % 7 is the number of days since
                // Monday. Wednesday gives (3+6)%7 = 2 and Sunday gives 6, and both go back to
                // Monday.
                zDateTimeBox1.Value = (Service.CurrentDateTime.AddDays(-1 * (((int)Service.CurrentDateTime.DayOfWeek + 6) % 7))).Date;
                zDateTimeBox2.Value = zDateTimeBox1.Value.AddDays(6).Date;
                isNull = false;
            }
        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton4.Checked == true)
            {
                // The start is parsed from day.month.year text such as "1.3.<year>", so the
                // current culture must read the day first. The end is one month on less a day, the
                // 31st for March.
                zDateTimeBox1.Value = DateTime.Parse("1." + Service.CurrentDateTime.Month.ToString() + "." + Service.CurrentDateTime.Year.ToString());
                zDateTimeBox2.Value = zDateTimeBox1.Value.AddMonths(1).AddDays(-1).Date;
                isNull = false;
            }
        }

        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton5.Checked == true)
            {
                zDateTimeBox1.Value = DateTime.Parse("1.1." + Service.CurrentDateTime.Year.ToString());
                zDateTimeBox2.Value = zDateTimeBox1.Value.AddYears(1).AddDays(-1).Date;
                isNull = false;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime Tarih1
        {
            get { return zDateTimeBox1.Value; }
            set { zDateTimeBox1.Value = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime Tarih2
        {
            // MinValue passes through unchanged so an empty box stays detectable. Any other date
            // is rebuilt as its short date text plus 23:59:59, so the range covers the whole last
            // day.
            get { return zDateTimeBox2.Value == DateTime.MinValue ? DateTime.MinValue : DateTime.Parse(zDateTimeBox2.Value.Date.ToShortDateString() + " 23:59:59"); }
            set { zDateTimeBox2.Value = value; }
        }

        [System.ComponentModel.Browsable(true), System.ComponentModel.Category("Contoso")]
        public DateTimeFormat TarihFormati
        {
            get { return zDateTimeBox1.TarihFormati; }
            set { zDateTimeBox1.TarihFormati = value;
                  zDateTimeBox2.TarihFormati = value;
            }
        }

        [System.ComponentModel.Browsable(true), System.ComponentModel.Category("Contoso")]
        public string Baslik
        {
            get { return this.zLabelBaslik.Text; }
            set { zLabelBaslik.Text = value; }
        }





        bool isNull = false;
        /// <summary>
        /// Only the four date presets clear the flag, so moving the dates with the links while Boş
        /// is checked keeps IsNull true.
        /// </summary>
        public bool IsNull
        {
            get
            {
                if ((Tarih1 == DateTime.MinValue && Tarih2 == DateTime.MinValue) || isNull)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        private void Ileri_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.radioButton2.Checked || this.radioButton1.Checked)
            {
                Tarih1 = Tarih1.AddDays(1);
                Tarih2 = Tarih2.AddDays(1);
            }
            else if (this.radioButton3.Checked)
            {
                Tarih1 = Tarih1.AddDays(7);
                Tarih2 = Tarih2.AddDays(7);
            }
            else if (this.radioButton4.Checked)
            {
                Tarih1 = Tarih1.AddMonths(1);
                // Tarih2 sits on a month's last day. One day on is the next month's first, then a
                // month on and a day back gives the following month's last day: 28 February
                // becomes 31 March, not 28 March.
                Tarih2 = Tarih2.AddDays(1).AddMonths(1).AddDays(-1);
            }
            else if (this.radioButton5.Checked)
            {
                Tarih1 = Tarih1.AddYears(1);
                Tarih2 = Tarih2.AddYears(1);
            }

        }

        private void Geri_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.radioButton2.Checked || this.radioButton1.Checked)
            {
                // Stepping back from MinValue would throw in AddDays, so an empty box is left
                // empty.
                if (Tarih1 != DateTime.MinValue)
                    Tarih1 = Tarih1.AddDays(-1);
                if (Tarih2 != DateTime.MinValue)
                    Tarih2 = Tarih2.AddDays(-1);
            }
            else if (this.radioButton3.Checked)
            {
                Tarih1 = Tarih1.AddDays(-7);
                Tarih2 = Tarih2.AddDays(-7);
            }
            else if (this.radioButton4.Checked)
            {
                Tarih1 = Tarih1.AddMonths(-1);
                Tarih2 = Tarih2.AddDays(1).AddMonths(-1).AddDays(-1);
            }
            else if (this.radioButton5.Checked)
            {
                Tarih1 = Tarih1.AddYears(-1);
                Tarih2 = Tarih2.AddYears(-1);
            }

        }
    }
}
