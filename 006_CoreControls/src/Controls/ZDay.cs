/*
 * Draws one day's schedule as two columns of equal time slots, from StartTime to EndTime in
 * TimeSpin-minute steps on the date in Tarih. The left panel paints the slot times and records
 * each slot's rectangle in sureler. The right panel paints the same rows and, for each slot, draws
 * the Randevular entries that start inside it, rebuilding RandevuListesi with their rectangles.
 * Moving the mouse over the right panel looks up sureler by height to pick the current slot.
 * Running the "Randevu Ver" command then raises RandevuEkle with that slot and repaints. Both
 * panels size their rows from the left panel's height, so their rows line up. The left panel must
 * have painted before any slot can be selected.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CoreControls.Controls.Comm;
using static CoreControls.Tools;
using System.Collections.Generic;

namespace CoreControls.Controls
{
    [DesignTimeVisible(true)]
    public class ZDay : ZBaseControl
    {
        [Category("zed")]
        string panelCaption;
        [Category("zed")]
        string startTime;
        [Category("zed")]
        string endTime;
        [Category("zed")]
        DateTime tarih;
        [Category("zed")]
        int timeSpin;
        [Category("zed")]
        SpinType timeSpinType;

        private IContainer components;
        private Panel panel1;
        private Panel panel2;
        private Panel caption;
        private ToolTip RandevuDetay;
        public ZKomutlar zKomutlarRandevu;
        public ZCommand zCommandRandevuVer;
        public ZCommand zCommandDuzenle;
        public ZCommand zCommandSil;

        /// <summary>
        /// Start and end of the day range, recomputed from Tarih, StartTime and EndTime on every
        /// paint of either panel.
        /// </summary>
        DateTime baslatar = DateTime.Now;
        DateTime bitistar = DateTime.Now;

        /// <summary>
        /// Rectangles of the appointments drawn on the right panel, each paired with its Randevu.
        /// The list is cleared and refilled on every SetDesign.
        /// </summary>
        public List<RandevuItem> RandevuListesi = new List<RandevuItem>(70);


        public ZDay()
        {
            InitializeComponent();
            if (this.DesignMode == false)
            {
                // The command list becomes a context menu on the booking panel. Only "Randevu Ver"
                // gets a handler here.
                ContextMenuStrip menu = Tool.InstallMenu(zKomutlarRandevu.Komutlar, panel2, null);
                menu.Opening += new CancelEventHandler(menu_Opening);
                zCommandRandevuVer.Execute += new EventHandler(zCommandRandevuVer_Execute);
            }
        }

        /// <summary>
        /// Time slots with their label-column rectangles. Entries are kept across paints and only
        /// added for new start times, so slots from earlier dates can remain. This is why the mouse
        /// lookup also filters by Tarih's date.
        /// </summary>
        List<RandevuItem> sureler = new List<RandevuItem>(70);

        public event EventHandler<RandevuEvent> RandevuEkle;
        public event EventHandler<RandevuEvent> RandevuSil;
        public event EventHandler<RandevuEvent> RandevuDuzenle;

        void zCommandRandevuVer_Execute(object sender, EventArgs e)
        {

            // Nothing happens without a subscriber. The event carries the last slot picked by
            // mouse movement, which is null if the pointer never crossed a slot.
            if (RandevuEkle != null)
            {
                RandevuEvent rndEvent = new RandevuEvent();
                rndEvent.RandevuItem = this.seciliOlanRandevuSaati;
                RandevuEkle(this, rndEvent);

                // Draws the bookings straight onto the panel after the handler has had its chance
                // to change Randevular. The Refresh that follows then repaints the whole control
                // normally.
                SetDesign(new PaintEventArgs(panel2.CreateGraphics(), new Rectangle()));

                this.Refresh();

            }

        }


        void menu_Opening(object sender, CancelEventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            saatleri_ayarla(e);
        }

        void saatleri_ayarla(PaintEventArgs e)
        {
            // Painting needs the parent form for the background colour. Without a form, nothing is
            // cleared or drawn.
            if (this.ParentForm == null) return;

            e.Graphics.Clear(this.ParentForm.BackColor);
            if (timeSpin <= 0) return;

            int ElemanSayisi = 0;
            // Only the time of day comes from startTime; the date comes from Tarih, as in the
            // booking area. DateTime.Parse uses the current culture and throws when startTime or
            // endTime is null or not a valid time.
            baslatar = DateTime.Parse(tarih.ToShortDateString() + " " + startTime);
            bitistar = DateTime.Parse(tarih.ToShortDateString() + " " + endTime);

            DateTime bs = baslatar;
            // The loop counts slots including the end time itself, so 09:00 to 10:00 at 30 minutes
            // gives three slots (09:00, 09:30, 10:00). A timeSpin of zero or less would never move
            // bs past bitistar, so painting stops before the loop in that case.
            while (bs <= bitistar)
            {
                bs = bs.AddMinutes(timeSpin);
                ElemanSayisi++;
            }


            double item = 0d;
            // Row height is the panel height divided by the slot count. For example, 474 px over 3
            // slots gives 158 px per row.
            item = (double)panel1.Height / (double)ElemanSayisi;


            for (int i = 0; i < ElemanSayisi; i++)
            {

                Color c = Color.FromArgb(255, Color.White);
                Graphics graphics = e.Graphics;
                SolidBrush bck = new SolidBrush(c);
                RectangleF rtc = new RectangleF(0, (float)(item * i), (float)(panel1.Width), (float)(item));
                graphics.FillRectangle(bck, rtc);
                graphics.DrawRectangle(new Pen(Color.FromArgb(100, Color.AliceBlue)), 0, (float)(item) * (float)(i), (float)(panel1.Width), (float)(item));
                Font f = new Font("Arial", 10, FontStyle.Italic);
                StringFormat fo = new StringFormat();
                fo.Alignment = StringAlignment.Center;
                fo.LineAlignment = StringAlignment.Center;
                fo.Trimming = StringTrimming.EllipsisWord;
                // The label is the slot's start time, that is the range start plus i steps of
                // TimeSpin, in the culture's short time format.
                graphics.DrawString(baslatar.AddMinutes(i * timeSpin).ToShortTimeString(), f, new SolidBrush(Color.FromArgb(255, Color.DeepPink)), rtc, fo);


                // A slot is added only once per start time, so repainting does not duplicate it.
                // Its rectangle is updated on every paint, so it follows the panel size.
                RandevuItem mevcut = sureler.Find(ri => ri.RandevuSaati == baslatar.AddMinutes(i * timeSpin));
                if (mevcut == null)
                {
                    RandevuItem rndItem = new RandevuItem();
                    rndItem.RandevuSaati = baslatar.AddMinutes(i * timeSpin);
                    rndItem.Alan = rtc;
                    sureler.Add(rndItem);
                }
                else
                {
                    mevcut.Alan = rtc;
                }

            }
        }

        #region free
        #region PanelCaption Tanimi
        public string PanelCaption
        {
            get { return panelCaption; }
            set { panelCaption = value; }
        }
        #endregion

        #region StartTime Tanimi
        public string StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }
        #endregion

        #region EndTime Tanimi
        public string EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }
        #endregion

        #region Tarih Tanimi
        public DateTime Tarih
        {
            get { return tarih; }
            set { tarih = value; }
        }
        #endregion

        #region TimeSpin Tanimi
        public int TimeSpin
        {
            get { return timeSpin; }
            set { timeSpin = value; }
        }
        #endregion

        #region TimeSpinType Tanimi
        public SpinType TimeSpinType
        {
            get { return timeSpinType; }
            set { timeSpinType = value; }
        }
        #endregion
        #endregion




        public void SetDesign(PaintEventArgs e)
        {
            int ElemanSayisi = 0;
            // A non-positive TimeSpin exits before parsing, for the same reason as in the label
            // column.
            if (timeSpin <= 0) return;
            // Like the label column, the booking area takes its date from Tarih, so appointments
            // are only matched on that day.
            baslatar = DateTime.Parse(tarih.ToShortDateString() + " " + startTime);
            bitistar = DateTime.Parse(tarih.ToShortDateString() + " " + endTime);

            DateTime bs = baslatar;
            while (bs <= bitistar)
            {
                bs = bs.AddMinutes(timeSpin);
                ElemanSayisi++;
            }

            double zirve = 0d;
            // Row height is taken from panel1, not panel2, so booking rows line up with the time
            // labels. Both panels start at the same Y.
            zirve = (double)panel1.Height / (double)ElemanSayisi;
            RandevuListesi.Clear();
            for (int i = 0; i < ElemanSayisi; i++)
            {
                Color c = Color.FromArgb(10, Color.White);
                Graphics grp = e.Graphics;
                SolidBrush bck = new SolidBrush(c);
                RectangleF rtc = new RectangleF(0, (float)(zirve * i), (float)(panel2.Width), (float)(zirve));
                grp.FillRectangle(bck, rtc);
                grp.DrawRectangle(new Pen(Color.FromArgb(30, Color.Gray)), Rectangle.Round(rtc));


                // Each slot asks for appointments starting in its half-open range [start, start +
                // TimeSpin). An appointment at exactly 09:30 therefore falls in the 09:30 slot,
                // not the 09:00 one.
                List<Randevu> Randevular = RndBul(baslatar.AddMinutes(i * timeSpin), baslatar.AddMinutes((i + 1) * timeSpin));
                if (Randevular != null && Randevular.Count > 0)
                {
                    // The scale passed is pixels per minute. At 158 px per 30-minute row this is
                    // about 5.27 px for each minute.
                    AlanOlustur(Randevular, (double)zirve / timeSpin, Rectangle.Round(rtc), baslatar.AddMinutes(i * timeSpin), e);

                }


            }
        }



        List<Randevu> randevular;

        [Browsable(false)]
        public List<Randevu> Randevular
        {
            get { return randevular; }
            set { randevular = value; }
        }

        List<Randevu> RndBul(DateTime bastarih, DateTime bittarih)
        {
            List<Randevu> lst = new List<Randevu>();

            if (randevular != null)
                foreach (Randevu item in randevular)
                {
                    // The date checks are implied by the time checks that follow. The result is
                    // every appointment with bastarih <= Tarih < bittarih, and an empty list when
                    // Randevular is null.
                    if (item.Tarih.Date >= bastarih.Date)
                        if (item.Tarih.Date <= bittarih.Date && item.Tarih >= bastarih && item.Tarih < bittarih)
                        {
                            lst.Add(item);
                        }

                }

            return lst;
        }

        void AlanOlustur(List<Randevu> liste, double birim_suresi, Rectangle rect, DateTime bastarih, PaintEventArgs e)
        {
            foreach (Randevu r in liste)
            {
                // The bar's top offset uses fark.Minutes, the minutes part of the difference. An
                // appointment at 09:10 in the 09:00 slot at 5.27 px/min starts about 52.7 px below
                // the row top.
                TimeSpan fark = r.Tarih - bastarih;

                Graphics grp = e.Graphics;
                // Height is Sure minutes times the scale, so a 20-minute appointment at 5.27
                // px/min is about 105 px tall and may extend over the next rows.
                RectangleF rtc = new RectangleF(rect.X, rect.Y + (float)(birim_suresi * fark.Minutes), rect.Width, (float)(birim_suresi * r.Sure));
                LinearGradientBrush lr = new LinearGradientBrush(rtc, Color.FromArgb(100, Color.BlueViolet), Color.FromArgb(100, Color.Red), 300, true);
                grp.FillRectangle(lr, rtc);

                grp.DrawRectangle(new Pen(Color.BlueViolet), Rectangle.Round(rtc));
                Font f = new Font("Arial Black", 8, FontStyle.Regular);
                StringFormat fo = new StringFormat();
                fo.Alignment = StringAlignment.Center;
                fo.LineAlignment = StringAlignment.Center;
                fo.Trimming = StringTrimming.EllipsisWord;
                // The name is drawn centred in the bar, using the appointment's text colour at
                // partial opacity.
                grp.DrawString(r.Adi, f, new SolidBrush(Color.FromArgb(200, r.YaziRengi)), rtc, fo);

                // The rounded rectangle is stored with its appointment so clicks or menus can map
                // a point back to the appointment.
                RandevuItem rtItem = new RandevuItem();
                rtItem.Alan = Rectangle.Round(rtc);
                rtItem.Randevu = r;
                RandevuListesi.Add(rtItem);


            }
        }


        protected override void InitLayout()
        {
            base.InitLayout();


            // A caption label is added only when PanelCaption has non-blank text, and it is sized
            // to fill the caption strip.
            if (panelCaption != null && panelCaption.Trim() != "")
            {
                ZLabel lbl = new ZLabel();
                lbl.Text = panelCaption;
                this.caption.Controls.Add(lbl);
                lbl.Size = caption.Size;
                lbl.TextAlign = ContentAlignment.MiddleCenter;
                lbl.Location = new Point(1, 1);
            }
        }


        private void Day_Paint(object sender, PaintEventArgs e)
        {
            // Draws a pink frame one pixel outside each of the three panels, on the control's own
            // surface.
            Graphics gr = this.CreateGraphics();
            Pen p2 = new Pen(Color.DeepPink);
            gr.DrawRectangle(p2, panel1.Bounds.Left - 1, panel1.Bounds.Y - 1, panel1.Bounds.Width + 1, panel1.Bounds.Height + 1);
            gr.DrawRectangle(p2, panel2.Bounds.Left - 1, panel2.Bounds.Y - 1, panel2.Bounds.Width + 1, panel2.Bounds.Height + 1);
            gr.DrawRectangle(p2, caption.Bounds.Left - 1, caption.Bounds.Y - 1, caption.Bounds.Width + 1, caption.Bounds.Height + 1);
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {
            SetDesign(e);
        }

        private void panel2_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Returns every item whose rectangle contains the point, edges included. Overlapping bars
        /// can yield more than one item.
        /// </summary>
        List<RandevuItem> SecileniBul(List<RandevuItem> liste, MouseEventArgs e)
        {

            List<RandevuItem> lstRandevu = new List<RandevuItem>();

            lstRandevu = liste.FindAll(ls =>
            {
                if (e.Location.X >= ls.Alan.X)
                    if (e.Location.X <= ls.Alan.X + ls.Alan.Width + this.Location.X)
                        if (e.Location.Y >= ls.Alan.Y)
                            if (e.Location.Y <= ls.Alan.Y + ls.Alan.Height)
                            {
                                return true;
                            }
                return false;
            });

            return lstRandevu;
        }

        RandevuItem seciliOlanRandevuSaati;
        public DateTime RandevuVerilebilecekSaat
        {
            get
            {
                // DateTime.MinValue signals that no slot has been picked yet.
                if (this.seciliOlanRandevuSaati == null) return DateTime.MinValue;
                return this.seciliOlanRandevuSaati.RandevuSaati;
            }
        }

        private void panel2_MouseMove(object sender, MouseEventArgs e)
        {
            List<RandevuItem> secilenler = sureler.FindAll(ls =>
            {

                // Only the vertical position and the date are compared, so the whole width of the
                // booking panel belongs to a row. The rectangles come from the label column, whose
                // rows match the booking rows.
                if (ls.RandevuSaati.Date == tarih.Date && e.Location.Y >= ls.Alan.Y)
                    if (e.Location.Y <= ls.Alan.Y + ls.Alan.Height)
                    {
                        return true;
                    }
                return false;
            });

            // The first matching slot wins. If the pointer is over no slot, the previous selection
            // is kept.
            if (secilenler != null && secilenler.Count > 0)
            {
                this.seciliOlanRandevuSaati = secilenler[0];
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.caption = new Panel();
            this.RandevuDetay = new ToolTip(this.components);
            this.zKomutlarRandevu = new ZKomutlar(this.components);
            this.zCommandRandevuVer = new ZCommand();
            this.zCommandDuzenle = new ZCommand();
            this.zCommandSil = new ZCommand();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.panel1.Location = new Point(3, 31);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(42, 474);
            this.panel1.TabIndex = 0;
            this.panel1.Paint += new PaintEventHandler(this.panel1_Paint);
            // 
            // panel2
            // 
            this.panel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel2.Location = new Point(51, 31);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(197, 474);
            this.panel2.TabIndex = 1;
            this.panel2.Paint += new PaintEventHandler(this.panel2_Paint);
            this.panel2.MouseMove += new MouseEventHandler(this.panel2_MouseMove);
            this.panel2.MouseClick += new MouseEventHandler(this.panel2_MouseClick);
            // 
            // caption
            // 
            this.caption.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.caption.Location = new Point(3, 3);
            this.caption.Name = "caption";
            this.caption.Size = new Size(245, 27);
            this.caption.TabIndex = 2;
            // 
            // RandevuDetay
            // 
            this.RandevuDetay.AutomaticDelay = 911500;
            this.RandevuDetay.AutoPopDelay = 9115000;
            this.RandevuDetay.BackColor = Color.MistyRose;
            this.RandevuDetay.ForeColor = SystemColors.Desktop;
            this.RandevuDetay.InitialDelay = 911500;
            this.RandevuDetay.IsBalloon = true;
            this.RandevuDetay.ReshowDelay = 999999999;
            this.RandevuDetay.ToolTipIcon = ToolTipIcon.Info;
            this.RandevuDetay.ToolTipTitle = "Bilgilendirme";
            // 
            // zKomutlarRandevu
            // 
            this.zKomutlarRandevu.Komutlar.Add(this.zCommandRandevuVer);
            this.zKomutlarRandevu.Komutlar.Add(this.zCommandDuzenle);
            this.zKomutlarRandevu.Komutlar.Add(this.zCommandSil);
            // 
            // zCommandRandevuVer
            // 
            this.zCommandRandevuVer.Text = "Randevu Ver";
            // 
            // zCommandDuzenle
            // 
            this.zCommandDuzenle.ShortcutKey = Keys.None;
            this.zCommandDuzenle.Text = "Düzenle";
            // 
            // zCommandSil
            // 
            this.zCommandSil.ShortcutKey = Keys.None;
            this.zCommandSil.Text = "Sil";
            // 
            // ZDay
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.caption);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "ZDay";
            this.Size = new Size(251, 508);
            this.Paint += new PaintEventHandler(this.Day_Paint);
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Appointment data. Sure is its length in minutes, as used for the bar height, and Tarih is
    /// its start time.
    /// </summary>
    public class Randevu
    {
        string adi;
        DateTime tarih;
        int sure;
        Color renk;
        Color yaziRengi;


        RandevuTipi randevuTipi;

        public string Adi
        {
            get { return adi; }
            set { adi = value; }
        }

        public DateTime Tarih
        {
            get { return tarih; }
            set { tarih = value; }
        }

        public int Sure
        {
            get { return sure; }
            set { sure = value; }
        }

        public Color ZeminRengi
        {
            get { return renk; }
            set { renk = value; }
        }

        public Color YaziRengi
        {
            get { return yaziRengi; }
            set { yaziRengi = value; }
        }

        public RandevuTipi RandevuTipi
        {
            get { return randevuTipi; }
            set { randevuTipi = value; }
        }
    }

    /// <summary>
    /// Used two ways: as a time slot (RandevuSaati with its label rectangle) in sureler, and as a
    /// drawn appointment (Randevu with its bar rectangle) in RandevuListesi.
    /// </summary>
    public class RandevuItem
    {
        Randevu randevu;
        RectangleF alan;

        DateTime randevuSaati;
        public Randevu Randevu
        {
            get { return randevu; }
            set { randevu = value; }
        }

        public RectangleF Alan
        {
            get { return alan; }
            set { alan = value; }
        }

        public DateTime RandevuSaati
        {
            get { return randevuSaati; }
            set { randevuSaati = value; }
        }
    }
}
