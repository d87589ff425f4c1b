/*
 * Shows a paged, self-refreshing table of rows on a borderless WinForms monitor, with a scrolling
 * text band at the bottom. OnShown reads a settings entity once, then calls Goster to build one
 * page of rows as labels in panel4. A timer calls Goster again every Gecis seconds to show the
 * next page. Paging state lives in basla, artis, son and yedek, and carries over between calls. A
 * second fast timer moves the scrolling label one pixel per tick.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Core.Model;
using static Core.Model.Utility;
using NordeZa.Entity.Fenromex.Created;

namespace ZaltaRio.Forms.Monitorler
{
	public class HastaKabulGosterMonitor : Form
	{
		EntityList<HastaKabulMonitor> CurrentEntityList;
		/// <summary>
		/// Holds the rows of the page now on screen; it is reused and overwritten slot by slot
		/// between pages.
		/// </summary>
		private EntityList<HastaKabulMonitor> yedek;
		HastaKabulMonitorUser CurrentEntity;
		/// <summary>
		/// Running row position in unscaled units; each cell's Y is this value times 2.5.
		/// </summary>
		private int satirY;
		/// <summary>
		/// Index in CurrentEntityList of the first row of the current page.
		/// </summary>
		private int artis = 0;
		private int satirSayisi;
		/// <summary>
		/// Number of trailing page slots left empty on the last, partial page.
		/// </summary>
		private int son;
		/// <summary>
		/// Current X of the scrolling label.
		/// </summary>
		private int say;
		/// <summary>
		/// True when the next Goster call must start again from the first page.
		/// </summary>
		public bool basla = true;

		private IContainer components = null;
		private Label labelUstYazi;
		private Panel panel1;
		private Label labelSira;
		private Label labelDoktor;
		private Label labelPoliklinik;
		private Label labelKayanYazi;
		private Panel panel3;
		private Panel panel4;
		private Label labelPazartesi;
		private Label labelPersembe;
		private Label labelSali;
		private Label labelCarsamba;
		private Label labelCumartesi;
		private Label labelCuma;
		private Label labelKat;



		public HastaKabulGosterMonitor()
		{
			InitializeComponent();
		}
		protected override void OnShown(EventArgs e)
		{
			CurrentEntity = Core.Model.Utility.Service.ReadEntity<HastaKabulMonitorUser>();
			base.OnShown(e);
			satirSayisi = CurrentEntity.satir;
			labelUstYazi.Text = CurrentEntity.UstYazi;
			labelKayanYazi.Text = CurrentEntity.KayanYazi;
			Goster();

			var timer = new Timer();
			// Gecis is in seconds and must be at least 1, since the WinForms timer rejects an
			// interval of zero.
			timer.Interval = CurrentEntity.Gecis * 1000;
			timer.Tick += timer_Tick;
			timer.Start();
			// Stops and disposes the timer on close, so no Tick can reach controls that are
			// already disposed.
			this.FormClosed += delegate { timer.Stop(); timer.Dispose(); };


			//Kayan Yazı
			if (CurrentEntity.KayanYazi != null)
			{
				panel3.Visible = true;
				labelKayanYazi.Text = CurrentEntity.KayanYazi;
				// The text starts just past the right edge of the form and moves in from the
				// right.
				labelKayanYazi.Location = new Point(this.Width, labelKayanYazi.Location.Y);
				// The width is estimated at 31 pixels per character, not measured from the font.
				labelKayanYazi.Width = CurrentEntity.KayanYazi.Length * 31;
				say = this.Width;

				var timer1 = new Timer();
				timer1.Interval = 4;
				timer1.Tick += timer1_Tick;
				timer1.Start();
				this.FormClosed += delegate { timer1.Stop(); timer1.Dispose(); };
			}
			else
				panel3.Visible = false;
		}

		private void Goster()
		{
			CurrentEntityList = Core.Model.Utility.Service.ReadCollection<HastaKabulMonitor>();
			if (basla)
			{
				yedek = Core.Model.Utility.Service.ReadCollection<HastaKabulMonitor>();
				// Trims the fresh copy to the first satirSayisi rows, which form page one.
				for (int i = yedek.Count - 1; i >= satirSayisi; i--)
				{
					yedek.Sil(i);
				}
				basla = false;
				// When every row fits on one page, satirSayisi shrinks to the row count and basla
				// stays true, so each refresh shows page one again.
				if (satirSayisi >= CurrentEntityList.Count)
				{
					satirSayisi = CurrentEntityList.Count;
					basla = true;
				}
			}
			else
			{
				artis = artis + satirSayisi;
				if (CurrentEntityList.Count - artis <= satirSayisi)
				{
					// Example: 12 rows, 5 per page, third call: artis=10, 2 rows remain,
					// son=min(5,5-2)=3, so slots 4, 3 and 2 are removed.
					son = Math.Min(satirSayisi, satirSayisi - (CurrentEntityList.Count - artis));
					for (int j = satirSayisi - 1; j >= satirSayisi - son; j--)
					{
						yedek.Sil(j);
					}
				}
				// Fills the remaining slots from the rows at artis onward.
				for (int k = 0; k < (satirSayisi - son); k++)
				{
					yedek[k] = CurrentEntityList[k + artis];
				}
				// After the last page, the state resets so the next call takes the basla branch
				// and starts over.
				if (CurrentEntityList.Count - artis <= satirSayisi)
				{
					basla = true;
					son = 0;
					artis = 0;
				}
			}

			// Example with labelSira 32 high: row 1 sits at (int)(-2*2.5) = -5; satirY then grows
			// by 33, so row 2 sits at 77, and each cell is 80 high.
			satirY = labelSira.Location.Y - 2;
			var hastaKabulMonitorEditForm = new HastaKabulMonitorEditForm();
			Font myFont;
			// A nonzero Fontyazi is taken as a GDI font handle.
			if (CurrentEntity.Fontyazi == 0)
				myFont = new Font("Arial", 17, FontStyle.Regular);
			else
			{
				IntPtr fontHandle = new IntPtr(CurrentEntity.Fontyazi);
				myFont = Font.FromHfont(fontHandle);
			}

			Color myColor;
			Color yaziColor = Color.FromArgb(CurrentEntity.Yazi);
			int sayac = 0;



			foreach (HastaKabulMonitor hastaKabulMonitor in yedek)
			{
				// Rows alternate between the Desen1 and Desen2 background colors by their position
				// on the page.
				if (sayac % 2 == 0)
					myColor = Color.FromArgb(CurrentEntity.Desen1);
				else
					myColor = Color.FromArgb(CurrentEntity.Desen2);
				// Each cell copies its X and width from the header label of the same column, so
				// the columns line up under the headers.
				var labelDoktor111 = new Label
				{
					AutoSize = false,
					Height = (int)(labelSira.Height * 2.5),
					Width = labelDoktor.Width,
					Location = new Point(labelDoktor.Location.X, (int)(satirY * 2.5)),
					Text = hastaKabulMonitor.Doktor,
					Font = myFont,
					ForeColor = yaziColor,
					BackColor = myColor,
					TextAlign = ContentAlignment.MiddleCenter
				};

				var labelPoliklinik111 = new Label
				{
					AutoSize = false,
					Height = (int)(labelSira.Height * 2.5),
					Width = labelPoliklinik.Width,
					Location = new Point(labelPoliklinik.Location.X, (int)(satirY * 2.5)),
					Text = hastaKabulMonitor.Poliklinik,
					Font = myFont,
					ForeColor = yaziColor,
					BackColor = myColor,
					TextAlign = ContentAlignment.MiddleCenter
				};

				var labelKat111 = new Label
				{
					AutoSize = false,
					Height = (int)(labelSira.Height * 2.5),
					Width = labelKat.Width,
					Location = new Point(labelKat.Location.X, (int)(satirY * 2.5)),
					Text = hastaKabulMonitor.Kat,
					Font = myFont,
					ForeColor = yaziColor,
					BackColor = myColor,
					TextAlign = ContentAlignment.MiddleCenter
				};

				var labelPazartesi111 = new Label
				{
					AutoSize = false,
					Height = (int)(labelSira.Height * 2.5),
					Width = labelPazartesi.Width,
					Location = new Point(labelPazartesi.Location.X, (int)(satirY * 2.5)),
					Text = hastaKabulMonitor.Pazartesi,
					Font = myFont,
					ForeColor = yaziColor,
					BackColor = myColor,
					TextAlign = ContentAlignment.MiddleCenter
				};

				var labelSali21 = new Label
				{
					AutoSize = false,
					Height = (int)(labelSira.Height * 2.5),
					Width = labelSali.Width,
					Location = new Point(labelSali.Location.X, (int)(satirY * 2.5)),
					Text = hastaKabulMonitor.Sali,
					Font = myFont,
					ForeColor = yaziColor,
					BackColor = myColor,
					TextAlign = ContentAlignment.MiddleCenter
				};

				var labelCarsamba111 = new Label
				{
					AutoSize = false,
					Height = (int)(labelSira.Height * 2.5),
					Width = labelCarsamba.Width,
					Location = new Point(labelCarsamba.Location.X, (int)(satirY * 2.5)),
					Text = hastaKabulMonitor.Carsamba,
					Font = myFont,
					ForeColor = yaziColor,
					BackColor = myColor,
					TextAlign = ContentAlignment.MiddleCenter
				};

				var labelPersembe111 = new Label
				{
					AutoSize = false,
					Height = (int)(labelSira.Height * 2.5),
					Width = labelPersembe.Width,
					Location = new Point(labelPersembe.Location.X, (int)(satirY * 2.5)),
					Text = hastaKabulMonitor.Persembe,
					Font = myFont,
					ForeColor = yaziColor,
					BackColor = myColor,
					TextAlign = ContentAlignment.MiddleCenter
				};

				var labelCuma2 = new Label
				{
					AutoSize = false,
					Height = (int)(labelSira.Height * 2.5),
					Width = labelCuma.Width,
					Location = new Point(labelCuma.Location.X, (int)(satirY * 2.5)),
					Text = hastaKabulMonitor.Cuma,
					Font = myFont,
					ForeColor = yaziColor,
					BackColor = myColor,
					TextAlign = ContentAlignment.MiddleCenter
				};

				var labelCumartesi111 = new Label
				{
					AutoSize = false,
					Height = (int)(labelSira.Height * 2.5),
					Width = labelCumartesi.Width,
					Location = new Point(labelCumartesi.Location.X, (int)(satirY * 2.5)),
					Text = hastaKabulMonitor.Cumartesi,
					Font = myFont,
					ForeColor = yaziColor,
					BackColor = myColor,
					TextAlign = ContentAlignment.MiddleCenter
				};
				panel4.Controls.Add(labelDoktor111);
				panel4.Controls.Add(labelPoliklinik111);
				panel4.Controls.Add(labelKat111);
				panel4.Controls.Add(labelPazartesi111);
				panel4.Controls.Add(labelSali21);
				panel4.Controls.Add(labelCarsamba111);
				panel4.Controls.Add(labelPersembe111);
				panel4.Controls.Add(labelCuma2);
				panel4.Controls.Add(labelCumartesi111);
				satirY = satirY + labelSira.Height - 2 + 3;
				sayac = sayac + 1;
			}
			// If the logo file cannot be loaded, the error is ignored and the current background
			// stays.
			Image myBackground = null;
			//use a try/catch in case the file is not found
			try
			{
				var files = Application.StartupPath + "\\TEMP\\MonitorLogo.jpg";
				myBackground = Image.FromFile(files);
			}
			catch
			{
				// ignored
			}
			if (myBackground != null)
			{
				this.BackgroundImage = myBackground;
			}
			this.Size = new Size(CurrentEntity.Genislik, CurrentEntity.Yukseklik);
			// Genislik1 sets the form's X position; Y is always 0.
			this.Location = new Point(CurrentEntity.Genislik1, 0);
		}

		private void timer_Tick(object sender, EventArgs e)
		{
			// Disposes from the end, because disposing a control removes it from the collection;
			// Clear then empties whatever is left.
			for (int i = panel4.Controls.Count - 1; i >= 0; i--)
				panel4.Controls[i].Dispose();
			panel4.Controls.Clear();

			Goster();
			Application.DoEvents();
		}

		/// <summary>
		/// Moves the text one pixel left per tick; because it moves in steps of 1, the right edge
		/// lands exactly on 0 and the text restarts at the form's right edge.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			say--;
			labelKayanYazi.Location = new Point(say, labelKayanYazi.Location.Y);
			if (labelKayanYazi.Location.X + labelKayanYazi.Width == 0)
				say = this.Width;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the fixed layout; the column header labels set the geometry that Goster copies
		/// for each row's cells.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelUstYazi = new Label();
			this.panel1 = new Panel();
			this.labelSira = new Label();
			this.labelDoktor = new Label();
			this.labelPoliklinik = new Label();
			this.labelKayanYazi = new Label();
			this.panel3 = new Panel();
			this.panel4 = new Panel();
			this.labelPazartesi = new Label();
			this.labelSali = new Label();
			this.labelCarsamba = new Label();
			this.labelPersembe = new Label();
			this.labelCuma = new Label();
			this.labelCumartesi = new Label();
			this.labelKat = new Label();
			this.panel1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelUstYazi
			// 
			this.labelUstYazi.BackColor = Color.Transparent;
			this.labelUstYazi.Font = new Font("Microsoft Sans Serif", 33F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
			this.labelUstYazi.ForeColor = Color.White;
			this.labelUstYazi.Location = new Point(2, 0);
			this.labelUstYazi.Name = "labelUstYazi";
			this.labelUstYazi.Size = new Size(1023, 82);
			this.labelUstYazi.TabIndex = 11;
			this.labelUstYazi.Text = "labelUstYazi";
			this.labelUstYazi.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// panel1
			// 
			this.panel1.BackColor = Color.SteelBlue;
			this.panel1.BorderStyle = BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.labelUstYazi);
			this.panel1.Controls.Add(this.labelSira);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Location = new Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(1026, 83);
			this.panel1.TabIndex = 10;
			// 
			// labelSira
			// 
			this.labelSira.BackColor = Color.Transparent;
			this.labelSira.Font = new Font("Arial", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
			this.labelSira.ForeColor = Color.Red;
			this.labelSira.Location = new Point(11, 0);
			this.labelSira.Margin = new Padding(0);
			this.labelSira.Name = "labelSira";
			this.labelSira.Size = new Size(80, 32);
			this.labelSira.TabIndex = 10;
			this.labelSira.TextAlign = ContentAlignment.MiddleLeft;
			this.labelSira.Visible = false;
			// 
			// labelDoktor
			// 
			this.labelDoktor.BackColor = Color.Transparent;
			this.labelDoktor.BorderStyle = BorderStyle.FixedSingle;
			this.labelDoktor.Font = new Font("Arial", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
			this.labelDoktor.ForeColor = Color.Red;
			this.labelDoktor.Location = new Point(1, 87);
			this.labelDoktor.Name = "labelDoktor";
			this.labelDoktor.Size = new Size(232, 38);
			this.labelDoktor.TabIndex = 22;
			this.labelDoktor.Text = "HEKİM";
			this.labelDoktor.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// labelPoliklinik
			// 
			this.labelPoliklinik.BackColor = Color.Transparent;
			this.labelPoliklinik.BorderStyle = BorderStyle.FixedSingle;
			this.labelPoliklinik.Font = new Font("Arial", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
			this.labelPoliklinik.ForeColor = Color.Red;
			this.labelPoliklinik.Location = new Point(235, 87);
			this.labelPoliklinik.Name = "labelPoliklinik";
			this.labelPoliklinik.Size = new Size(145, 38);
			this.labelPoliklinik.TabIndex = 23;
			this.labelPoliklinik.Text = "BRANŞ";
			this.labelPoliklinik.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// labelKayanYazi
			// 
			this.labelKayanYazi.BackColor = Color.Transparent;
			this.labelKayanYazi.Font = new Font("Microsoft Sans Serif", 35F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
			this.labelKayanYazi.ForeColor = Color.White;
			this.labelKayanYazi.Location = new Point(2, 10);
			this.labelKayanYazi.Name = "labelKayanYazi";
			this.labelKayanYazi.Size = new Size(1275, 53);
			this.labelKayanYazi.TabIndex = 0;
			this.labelKayanYazi.Text = "labelKayanYazi";
			// 
			// panel3
			// 
			this.panel3.BackColor = Color.SteelBlue;
			this.panel3.BorderStyle = BorderStyle.FixedSingle;
			this.panel3.Controls.Add(this.labelKayanYazi);
			this.panel3.Dock = DockStyle.Bottom;
			this.panel3.Location = new Point(0, 705);
			this.panel3.Name = "panel3";
			this.panel3.Size = new Size(1026, 75);
			this.panel3.TabIndex = 27;
			// 
			// panel4
			// 
			this.panel4.BackColor = Color.Transparent;
			this.panel4.ImeMode = ImeMode.NoControl;
			this.panel4.Location = new Point(0, 126);
			this.panel4.Name = "panel4";
			this.panel4.Size = new Size(1022, 566);
			this.panel4.TabIndex = 28;
			// 
			// labelPazartesi
			// 
			this.labelPazartesi.BackColor = Color.Transparent;
			this.labelPazartesi.BorderStyle = BorderStyle.FixedSingle;
			this.labelPazartesi.Font = new Font("Arial", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
			this.labelPazartesi.ForeColor = Color.Red;
			this.labelPazartesi.Location = new Point(382, 87);
			this.labelPazartesi.Name = "labelPazartesi";
			this.labelPazartesi.Size = new Size(97, 38);
			this.labelPazartesi.TabIndex = 29;
			this.labelPazartesi.Text = "PTESİ";
			this.labelPazartesi.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// labelSali
			// 
			this.labelSali.BackColor = Color.Transparent;
			this.labelSali.BorderStyle = BorderStyle.FixedSingle;
			this.labelSali.Font = new Font("Arial", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
			this.labelSali.ForeColor = Color.Red;
			this.labelSali.Location = new Point(481, 87);
			this.labelSali.Name = "labelSali";
			this.labelSali.Size = new Size(98, 38);
			this.labelSali.TabIndex = 30;
			this.labelSali.Text = "SALI";
			this.labelSali.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// labelCarsamba
			// 
			this.labelCarsamba.BackColor = Color.Transparent;
			this.labelCarsamba.BorderStyle = BorderStyle.FixedSingle;
			this.labelCarsamba.Font = new Font("Arial", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
			this.labelCarsamba.ForeColor = Color.Red;
			this.labelCarsamba.Location = new Point(581, 87);
			this.labelCarsamba.Name = "labelCarsamba";
			this.labelCarsamba.Size = new Size(114, 38);
			this.labelCarsamba.TabIndex = 31;
			this.labelCarsamba.Text = "ÇAR";
			this.labelCarsamba.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// labelPersembe
			// 
			this.labelPersembe.BackColor = Color.Transparent;
			this.labelPersembe.BorderStyle = BorderStyle.FixedSingle;
			this.labelPersembe.Font = new Font("Arial", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
			this.labelPersembe.ForeColor = Color.Red;
			this.labelPersembe.Location = new Point(697, 87);
			this.labelPersembe.Name = "labelPersembe";
			this.labelPersembe.Size = new Size(114, 38);
			this.labelPersembe.TabIndex = 30;
			this.labelPersembe.Text = "PERŞ";
			this.labelPersembe.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// labelCuma
			// 
			this.labelCuma.BackColor = Color.Transparent;
			this.labelCuma.BorderStyle = BorderStyle.FixedSingle;
			this.labelCuma.Font = new Font("Arial", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
			this.labelCuma.ForeColor = Color.Red;
			this.labelCuma.Location = new Point(812, 87);
			this.labelCuma.Name = "labelCuma";
			this.labelCuma.Size = new Size(110, 38);
			this.labelCuma.TabIndex = 31;
			this.labelCuma.Text = "CUMA";
			this.labelCuma.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// labelCumartesi
			// 
			this.labelCumartesi.BackColor = Color.Transparent;
			this.labelCumartesi.BorderStyle = BorderStyle.FixedSingle;
			this.labelCumartesi.Font = new Font("Arial", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
			this.labelCumartesi.ForeColor = Color.Red;
			this.labelCumartesi.Location = new Point(924, 87);
			this.labelCumartesi.Name = "labelCumartesi";
			this.labelCumartesi.Size = new Size(99, 38);
			this.labelCumartesi.TabIndex = 32;
			this.labelCumartesi.Text = "CTESİ";
			this.labelCumartesi.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// labelKat
			// 
			this.labelKat.BackColor = Color.Transparent;
			this.labelKat.BorderStyle = BorderStyle.FixedSingle;
			this.labelKat.Font = new Font("Arial", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
			this.labelKat.ForeColor = Color.Red;
			this.labelKat.Location = new Point(322, 87);
			this.labelKat.Name = "labelKat";
			this.labelKat.Size = new Size(0, 38);
			this.labelKat.TabIndex = 30;
			this.labelKat.Text = "KAT";
			this.labelKat.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// HastaKabulGosterMonitor
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AutoValidate = AutoValidate.EnablePreventFocusChange;
			this.BackColor = Color.White;
			this.ClientSize = new Size(1026, 780);
			this.ControlBox = false;
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.labelKat);
			this.Controls.Add(this.labelCumartesi);
			this.Controls.Add(this.labelPersembe);
			this.Controls.Add(this.labelCuma);
			this.Controls.Add(this.labelCarsamba);
			this.Controls.Add(this.labelSali);
			this.Controls.Add(this.labelPazartesi);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.labelDoktor);
			this.Controls.Add(this.labelPoliklinik);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "HastaKabulGosterMonitor";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "HastaKabulMonitor";
			this.panel1.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.ResumeLayout(false);
		}

	}
}
