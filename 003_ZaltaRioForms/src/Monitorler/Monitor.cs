/*
 * Fills a borderless form with one row for each entry of CurrentEntity.Listeler and can scroll a
 * line of text across the bottom panel. Each row is built from labels created at runtime and
 * placed under the designer's column headers. CurrentEntity must be set before the form is shown,
 * because OnShown reads it without a null check. OnShown builds the rows, loads an optional
 * background image, sizes and places the form from the entity, and then starts a timer. On each
 * tick the timer moves labelKayanYazi left, using the shared say field.
 */
using static NordeZa.Entity.Bellek;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZaltaRio.Forms.Monitorler
{
    public partial class Monitor : Form
    {
        /// <summary>
        /// Within this class it is read only in OnShown.
        /// </summary>
        public NordeZa.Entity.Fenromex.MonitorUser CurrentEntity
        {
            get { return currentEntity; }
            set { currentEntity = value; }
        }

        NordeZa.Entity.Fenromex.MonitorUser currentEntity;
        
        public Monitor()
        {
            InitializeComponent();
        }
        
        protected override void OnShown(EventArgs e)
        {
            labelServis.Text = CurrentEntity.ServisAdi;

            if (!string.IsNullOrEmpty(CurrentEntity.Kat))
                labelKat.Text = "Kat : " + CurrentEntity.Kat;

            int sira = 1;
            // Rows start just below labelSira: 61 + 32 - 2 = 91, which puts the first row just
            // under the headers, whose bottom edge is at 59 + 30 = 89.
            int top = labelSira.Location.Y + labelSira.Height - 2;

            // Sorts the list in place by the Hasta field with BuyuktenKucuge before any rows are
            // created, so rows appear on screen in this order.
            CurrentEntity.Listeler.Sirala(new Core.Model.Siralama<NordeZa.Entity.Fenromex.ServisMonitor>(Core.Model.SortOrder.BuyuktenKucuge, "Hasta"));
            
            // All row labels share this one font.
            Font font = new Font("Arial", 17, FontStyle.Bold);
            // Each row's five labels copy their size and X from the matching header label so the
            // columns line up. An empty list leaves only the headers.
            foreach (var item in CurrentEntity.Listeler)
            {
                Label labelHasta = new Label();
                labelHasta.AutoSize = false;
                labelHasta.Size = this.labelHasta.Size;
                labelHasta.Location = new Point(this.labelHasta.Location.X, top);
                labelHasta.Font = font;
                labelHasta.ForeColor = Color.BlueViolet;
                labelHasta.Text = item.Hasta;
                labelHasta.BackColor = Color.Transparent;

                Label labelDoktor = new Label();
                labelDoktor.AutoSize = false;
                labelDoktor.Size = this.labelDoktor.Size;
                labelDoktor.Location = new Point(this.labelDoktor.Location.X, top);
                labelDoktor.Text = item.Doktor;
                labelDoktor.Font = font;
                labelDoktor.ForeColor = Color.BlueViolet;
                labelDoktor.BackColor = Color.Transparent;
                
                Label labelOda = new Label();
                labelOda.AutoSize = false;
                labelOda.Size = this.labelOda.Size;
                labelOda.Location = new Point(this.labelOda.Location.X, top);
                labelOda.Text = item.Oda;
                labelOda.Font = font;
                labelOda.ForeColor = Color.BlueViolet;
                labelOda.BackColor = Color.Transparent;

                Label labelServisSatiri = new Label();
                labelServisSatiri.AutoSize = false;
                labelServisSatiri.Size = this.labelServisSatiri.Size;
                labelServisSatiri.Location = new Point(this.labelServisSatiri.Location.X, top);
                labelServisSatiri.Text = item.Servis;
                labelServisSatiri.Font = font;
                labelServisSatiri.ForeColor = Color.BlueViolet;
                labelServisSatiri.BackColor = Color.Transparent;

                Label labelDurumu = new Label();
                labelDurumu.AutoSize = false;
                labelDurumu.Size = this.labelDurumu.Size;
                // Shifted 2 pixels right of its header, giving 1027 + 2 = 1029.
                labelDurumu.Location = new Point(this.labelDurumu.Location.X + 2, top);
                labelDurumu.Text = item.Durumu;
                labelDurumu.Font = font;
                labelDurumu.ForeColor = Color.Red;
                labelDurumu.BackColor = Color.Transparent;


                this.Controls.Add(labelDurumu);
                this.Controls.Add(labelHasta);
                this.Controls.Add(labelDoktor);
                this.Controls.Add(labelOda);
                this.Controls.Add(labelServisSatiri);
                
                sira++;

                // Moves down by labelSira.Height - 2 = 30 pixels, so rows sit at 91, 121, 151 and
                // so on.
                top = top + labelSira.Height - 2;
            }

            Image logo = null;

            // If the image fails to load, for example because the file is missing, the exception
            // is swallowed and the form keeps its Ivory background.
            try
            {
                var path = Application.StartupPath + @"\TEMP\MonitorLogo.jpg";

                logo = Image.FromFile(path);
            }
            catch{}

            if (logo != null)
                this.BackgroundImage = logo;

            // Size comes from the entity. X is set to that same Genislik, so a Genislik of 1280
            // puts the form's left edge at x 1280.
            this.Size = new System.Drawing.Size(CurrentEntity.Genislik, CurrentEntity.Yukseklik);
            this.Location = new Point(CurrentEntity.Genislik, 0);

            
            if (!string.IsNullOrEmpty(Parametre.MonitorKayanYazi))
            {                
                panel3.Visible = true;
                
                labelKayanYazi.Text = Parametre.MonitorKayanYazi;
                // The text starts just past the right edge of the form, and say keeps this X for
                // the tick handler.
                labelKayanYazi.Location = new Point(this.Width, labelKayanYazi.Location.Y);

                say = this.Width;

                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 3;
                timer.Tick += new EventHandler(timer_Tick);
                timer.Start();
                // Stops and disposes the timer when the form closes, so ticks stop moving the
                // label.
                this.FormClosed += (s, args) => { timer.Stop(); timer.Dispose(); };
            }
            else
            {
                panel3.Visible = false;
            }

            base.OnShown(e);
        }

        /// <summary>
        /// Current X of labelKayanYazi, shared by OnShown and timer_Tick.
        /// </summary>
        private int say;

        /// <summary>
        /// Moves the text one pixel left per tick. Because X drops by exactly 1, X + Width reaches
        /// 0 exactly: with a width of 1140 that happens at X -1140, once the text has fully left
        /// the panel, and the text then restarts from the right edge.
        /// </summary>
        void timer_Tick(object sender, EventArgs e)
        {
            say--;
            labelKayanYazi.Location = new Point(say, labelKayanYazi.Location.Y);

            if (labelKayanYazi.Location.X + labelKayanYazi.Width == 0)
                say = this.Width;

            // Processes pending window messages before this tick returns.
            Application.DoEvents();
        }
    }
}
