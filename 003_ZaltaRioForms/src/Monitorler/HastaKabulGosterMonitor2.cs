/*
 * Shows a paged table of rows on a borderless form and scrolls a text line across its bottom.
 * OnShown reads the settings record once, calls Goster for the first page and starts two timers.
 * The slower timer disposes the rows in panel4 and calls Goster again, which re-reads the whole
 * collection and builds the next page into the shared buffer yedek. The fields artis, son and
 * basla carry the paging position from one call to the next. The fast timer moves labelKayanYazi
 * one pixel left on each tick.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NordeZa.Entity.Fenromex.Created;
using Core.Model;
using static Core.Model.Utility;

namespace ZaltaRio.Forms.Monitorler
{
	/// <summary>
	/// Description of HastaKabulMonitorGoster2.
	/// </summary>
	public partial class HastaKabulGosterMonitor2 : Form
	{
		/// <summary>
		/// The full collection, re-read on every Goster call; pages are cut from it by offset.
		/// </summary>
		private EntityList<HastaKabulMonitor> CurrentEntityList;
		/// <summary>
		/// Page buffer holding at most satirSayisi rows; Goster rebuilds it on the first page and
		/// then overwrites it slot by slot.
		/// </summary>
		private EntityList<HastaKabulMonitor> yedek;
		
		private HastaKabulMonitorUser CurrentEntity;
		/// <summary>
		/// satirY is the next row's top, artis the offset of the current page, satirSayisi the rows
		/// per page, son the unused slots on the last page, and say the marquee's X.
		/// </summary>
		private int satirY,artis,satirSayisi,son,say;
		/// <summary>
		/// When true, the next Goster call starts again from the first page.
		/// </summary>
		public bool basla=true;
		
		
		public HastaKabulGosterMonitor2()
		{
			InitializeComponent();
		}
		
		protected override void OnShown(System.EventArgs e)
		{
			
			// The settings record must be loaded before Goster, which reads its colours, font and
			// size.
			CurrentEntity = Core.Model.Utility.Service.ReadEntity<HastaKabulMonitorUser>();
			
			base.OnShown (e);
			satirSayisi=CurrentEntity.satir;
			
			labelUstYazi.Text=CurrentEntity.UstYazi;
			labelKayanYazi.Text=CurrentEntity.KayanYazi;
			
			
			Goster();
			
			Timer timer = new Timer();
			// Gecis is taken as seconds; a value of 5 gives a 5000 ms page change.
			timer.Interval = CurrentEntity.Gecis*1000;
			timer.Tick += new EventHandler(timer_Tick);
			timer.Start();
			this.FormClosed += delegate { timer.Stop(); timer.Dispose(); };
			
			if(CurrentEntity.KayanYazi!=null)
			{
				panel3.Visible=true;
			labelKayanYazi.Text=CurrentEntity.KayanYazi;
			// The marquee starts just past the right edge of the form and moves in from there.
			labelKayanYazi.Location=new Point(this.Width,labelKayanYazi.Location.Y);
			// Width is estimated as 31 pixels per character, so a 20-character text gets 620
			// pixels.
			labelKayanYazi.Width=CurrentEntity.KayanYazi.Length*31;
			say=this.Width;
			Timer kayan = new Timer();
			kayan.Interval = 4;
			kayan.Tick += new EventHandler(timer1_Tick);
			kayan.Start();
			this.FormClosed += delegate { kayan.Stop(); kayan.Dispose(); };
			}
			else
				panel3.Visible=false;
		}
		
		private void Goster()
		{
			
			CurrentEntityList =Core.Model.Utility.Service.ReadCollection<HastaKabulMonitor>();
			
			if(basla)
			{
				yedek = Core.Model.Utility.Service.ReadCollection<HastaKabulMonitor>();
				// Trims the fresh copy from the end down to the first satirSayisi rows.
				for(int i=yedek.Count-1;i>=satirSayisi;i--)
				{	
					yedek.Sil(i);
				}
				basla=false;
				// If every row fits on one page, the page size shrinks to the row count and basla
				// stays true, so each tick shows the first page again.
				if(satirSayisi					>=CurrentEntityList.Count)
				{
					satirSayisi=CurrentEntityList.Count;
					basla=true;
				}
			}	
			else
			{
				artis+=satirSayisi;
				// With 10 rows and 4 per page, the third call has artis 8; 10 minus 8 is 2, so son
				// is 2 and slots 3 and 2 are removed before rows 8 and 9 go into slots 0 and 1.
				if(CurrentEntityList.Count-artis<=satirSayisi)
				{
					son=Math.Min(satirSayisi,satirSayisi-(CurrentEntityList.Count-artis));
					for(int i=satirSayisi-1;i>=satirSayisi-son;i--)
					{
						yedek.Sil(i);
					}
				}
				// Copies the rows of this page into the buffer's slots from the front.
				for(int i=0;i<satirSayisi-son;i++)
				{
					yedek[i]=CurrentEntityList[i+artis];
				}
				// The last page resets paging, so the next tick reads a fresh buffer starting
				// at row 0.
				if(CurrentEntityList.Count-artis<=satirSayisi)
				{
					basla=true;
					son=0;
					artis=0;
				}
				
					
			}
			
			
			// labelSira sits at Y 0 with a height of 32, so the first row starts at -2.
			satirY=labelSira.Location.Y-2;
			HastaKabulMonitorEditForm frm = new HastaKabulMonitorEditForm();
			
			Font font;
			
			// A Fontyazi of zero means Arial 11 bold; any other value is used as a GDI font
			// handle.
			if(CurrentEntity.Fontyazi==0)
			{
				font = new System.Drawing.Font("Arial", 11F, FontStyle.Bold);
			}
			else
			{
				IntPtr ptr = new IntPtr(CurrentEntity.Fontyazi);
				font=Font.FromHfont(ptr);
			}
			
			Color renk;
			Color fontrenk=Color.FromArgb(CurrentEntity.Yazi);
			
			int satirNo=0;
			foreach (var item in yedek)
			{
				// Even rows take Desen1 and odd rows Desen2, giving alternating bands.
				if(satirNo%2==0)
				{
					renk=Color.FromArgb(CurrentEntity.Desen1);
				}
				else
				{
					renk=Color.FromArgb(CurrentEntity.Desen2);
				}
				
				//DOKTORADI
				Label labelDoktor = new Label();
				labelDoktor.AutoSize=false;
				labelDoktor.Height=labelSira.Height;
				// Each cell copies the width and X of the header label with the same name, so
				// cells line up under their headers.
				labelDoktor.Width=this.labelDoktor.Width;
				labelDoktor.Location=new Point(this.labelDoktor.Location.X,satirY);
				labelDoktor.Text = item.Doktor;
				labelDoktor.Font=font;
				labelDoktor.ForeColor=fontrenk;
				labelDoktor.BackColor=renk;
				labelDoktor.TextAlign=ContentAlignment.MiddleCenter;
				
				//POLIKLINIK
				Label labelPoliklinik = new Label();
				labelPoliklinik.AutoSize=false;
				labelPoliklinik.Height=labelSira.Height;
				labelPoliklinik.Width=this.labelPoliklinik.Width;
				labelPoliklinik.Location=new Point(this.labelPoliklinik.Location.X,satirY);
				labelPoliklinik.Text = item.Poliklinik;
				labelPoliklinik.Font=font;
				labelPoliklinik.ForeColor=fontrenk;
				labelPoliklinik.BackColor=renk;
				labelPoliklinik.TextAlign=ContentAlignment.MiddleCenter;
				
				//KAT
				Label labelKat = new Label();
				labelKat.AutoSize=false;
				labelKat.Height=labelSira.Height;
				labelKat.Width=this.labelKat.Width;
				labelKat.Location=new Point(this.labelKat.Location.X,satirY);
				labelKat.Text =item.Kat;
				labelKat.Font=font;
				labelKat.ForeColor=fontrenk;
				labelKat.BackColor=renk;
				labelKat.TextAlign=ContentAlignment.MiddleCenter;
				
				//Pazartesi
				Label labelPazartesi = new Label();
				labelPazartesi.AutoSize=false;
				labelPazartesi.Height=labelSira.Height;
				labelPazartesi.Width=this.labelPazartesi.Width;
				labelPazartesi.Location=new Point(this.labelPazartesi.Location.X,satirY);
				labelPazartesi.Text =item.Pazartesi;
				labelPazartesi.Font=font;
				labelPazartesi.ForeColor=fontrenk;
				labelPazartesi.BackColor=renk;
				labelPazartesi.TextAlign=ContentAlignment.MiddleCenter;
				
				//Sali
				Label labelSali = new Label();
				labelSali.AutoSize=false;
				labelSali.Height=labelSira.Height;
				labelSali.Width=this.labelSali.Width;
				labelSali.Location=new Point(this.labelSali.Location.X,satirY);
				labelSali.Text =item.Sali;
				labelSali.Font=font;
				labelSali.ForeColor=fontrenk;
				labelSali.BackColor=renk;
				labelSali.TextAlign=ContentAlignment.MiddleCenter;
				
				//Carsamba
				Label labelCarsamba = new Label();
				labelCarsamba.AutoSize=false;
				labelCarsamba.Height=labelSira.Height;
				labelCarsamba.Width=this.labelCarsamba.Width;
				labelCarsamba.Location=new Point(this.labelCarsamba.Location.X,satirY);
				labelCarsamba.Text =item.Carsamba;
				labelCarsamba.Font=font;
				labelCarsamba.ForeColor=fontrenk;
				labelCarsamba.BackColor=renk;
				labelCarsamba.TextAlign=ContentAlignment.MiddleCenter;
				
				//Persembe
				Label labelPersembe = new Label();
				labelPersembe.AutoSize=false;
				labelPersembe.Height=labelSira.Height;
				labelPersembe.Width=this.labelPersembe.Width;
				labelPersembe.Location=new Point(this.labelPersembe.Location.X,satirY);
				labelPersembe.Text =item.Persembe;
				labelPersembe.Font=font;
				labelPersembe.ForeColor=fontrenk;
				labelPersembe.BackColor=renk;
				labelPersembe.TextAlign=ContentAlignment.MiddleCenter;
				
				//Cuma
				Label labelCuma = new Label();
				labelCuma.AutoSize=false;
				labelCuma.Height=labelSira.Height;
				labelCuma.Width=this.labelCuma.Width;
				labelCuma.Location=new Point(this.labelCuma.Location.X,satirY);
				labelCuma.Text =item.Cuma;
				labelCuma.Font=font;
				labelCuma.ForeColor=fontrenk;
				labelCuma.BackColor=renk;
				labelCuma.TextAlign=ContentAlignment.MiddleCenter;
				
				//Cumartesi
				Label labelCumartesi = new Label();
				labelCumartesi.AutoSize=false;
				labelCumartesi.Height=labelSira.Height;
				labelCumartesi.Width=this.labelCumartesi.Width;
				labelCumartesi.Location=new Point(this.labelCumartesi.Location.X,satirY);
				labelCumartesi.Text =item.Cumartesi;
				labelCumartesi.Font=font;
				labelCumartesi.ForeColor=fontrenk;
				labelCumartesi.BackColor=renk;
				labelCumartesi.TextAlign=ContentAlignment.MiddleCenter;
				
				panel4.Controls.Add(labelDoktor);
				panel4.Controls.Add(labelPoliklinik);
				panel4.Controls.Add(labelKat);
				panel4.Controls.Add(labelPazartesi);
				panel4.Controls.Add(labelSali);
				panel4.Controls.Add(labelCarsamba);
				panel4.Controls.Add(labelPersembe);
				panel4.Controls.Add(labelCuma);
				panel4.Controls.Add(labelCumartesi);
				
				// Rows advance by the label height minus 2, so neighbouring rows overlap by 2
				// pixels.
				satirY+=labelSira.Height-2;
				satirNo++;
			}
			
			System.Drawing.Image image=null;
			string file;
			
			// Any failure to load the logo leaves image null and keeps the current background.
			try
			{
				file=System.Windows.Forms.Application.StartupPath+"\\TEMP\\MonitorLogo.jpg";
				image =Image.FromFile(file);
			}
			catch
			{
				
			}
			
			if(image!=null)
			{
				this.BackgroundImage=image;
			}
			
			
			// The form's size and its X position come from the settings; Y is always 0.
			this.Size=new Size(CurrentEntity.Genislik,CurrentEntity.Yukseklik);
			this.Location=new Point(CurrentEntity.Genislik1,0);
		}
		
		void timer_Tick(object sender, EventArgs e)
		{
			// Runs from the end, since disposing a control removes it from the collection and
			// shifts the later indices.
			for(int i=panel4.Controls.Count-1;i>=0;i--)
				panel4.Controls[i].Dispose();
			panel4.Controls.Clear();
			Goster();
			Application.DoEvents();
		}
		
		void timer1_Tick(object sender, EventArgs e)
		{
			
			say--;
			labelKayanYazi.Location=new Point(say,labelKayanYazi.Location.Y);
			
			// say drops by exactly 1 per tick, so the right edge reaches 0 exactly, and the text
			// then starts again from the right edge.
			if((labelKayanYazi.Location.X+labelKayanYazi.Width)==0)
			{
				say=this.Width;
			}
		}
	}
}
