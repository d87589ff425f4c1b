/*
 * Shows a personnel account-movement grid and adds entries to it by hand or in bulk. The grid is
 * bound to the shared list field, which starts empty. The show command replaces that list with a
 * filtered read and rebinds the grid. The credit-add, salary and earnings commands save new credit
 * entries and append them to the current list. The bulk commands first subtract the credits
 * already recorded in the salary date range, so a repeat run posts only the remainder. They then
 * show a per-person summary of what was due and what was already paid.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using CoreControls;
using CoreControls.Controls;
using CoreControls.Forms;
using Core.Model;
using Core.Model.Exceptions;
using static Core.Model.Utility;
using NordeZa.Entity;
using NordeZa.Entity.Muhasebe;
using static ZaltaRio.FenromexTools;
using CoreControls.Controls.Grid;
using System.ComponentModel;
namespace ZaltaRio.Forms.Muhasebe.Finans
{
    public class PersonelCariHareketListForm : ListFormExpando
    {
        private IContainer components;
        private ZTextBoxColumn PersonelClm;
        private ZTextBoxColumn TarihClm;
        private ZTextBoxColumn AciklamaClm;
        private ZCurrencyBoxColumn BorcTutariClm;
        private ZCurrencyBoxColumn AlacakTutariClm;
        private CoreControls.Controls.Expando.Expando expando1;
        private ZLabel zLabel3;
        private ZDateTimeGroupBox zDateTimeGroupBox1;
        public ZSelectedTextBox zSelectedTextBoxPersonel;
        private ZButton zButton1;
        private CoreControls.Controls.Comm.ZCommand zCommandGoster;
        private ZLabel zLabel1;
        public ZSelectedTextBox zSelectedTextBoxGrubu;
        private CoreControls.Controls.Comm.ZCommand zCommandMaaslariEkle;
        private CoreControls.Controls.Comm.ZCommand zCommandHakedisleriEkle;
        private CoreControls.Controls.Expando.Expando expandoVade;
        private ZDateTimeGroupBox zDateTimeGroupBoxMaasTarihi;
        private ZButton zButton2;
        private ZDateTimeGroupBox zDateTimeGroupBoxHakedisTarihi;
        private CoreControls.Controls.Comm.ZCommand zCommandBorcEkle;
        private CoreControls.Controls.Comm.ZCommand zCommandAlacakEkle;
        private ZTextBoxColumn BorcTipiClm;
        /// <summary>
        /// Shared by every handler: replaced wholesale by the show command and appended to by the
        /// credit-add, salary and earnings commands, so appended rows land in whichever list the
        /// grid was last bound to.
        /// </summary>
        private EntityList<PersonelCariHareket> list = new EntityList<PersonelCariHareket>();

        public PersonelCariHareketListForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the group picker with every PersonelGrup record, because the group box opens the
        /// shared selection screen, which has no list of its own.
        /// </summary>
        void zSelectedTextBoxGrubu_SelectBefore(object sender, BeforeSelectEvent e)
        {
            e.SelectParameter.DefaultList = Core.Model.Utility.Service.ReadCollection<PersonelGrup>(false, false);
        }

        public override string EntityFullName
        {
            get { return "NordeZa.Entity.Muhasebe.PersonelCariHareket"; }
        }

        /// <summary>
        /// Returns the current list without reading anything; fresh data comes only from the show
        /// command.
        /// </summary>
        public override IEntityList Listele()
        {

            return list;
        }

        /// <summary>
        /// Command handlers are attached here after the base setup; InitializeComponent wires only
        /// the group picker's SelectBefore event.
        /// </summary>
        public override void AfterInitialize()
        {
            base.AfterInitialize();
            zCommandHakedisleriEkle.Execute += zCommandHakedisleriEkle_Execute;
            zCommandMaaslariEkle.Execute += zCommandMaaslariEkle_Execute;
            zCommandGoster.Execute += zCommandGoster_Execute;
            zCommandBorcEkle.Execute += zCommandBorcEkle_Execute;
            zCommandAlacakEkle.Execute += zCommandAlacakEkle_Execute;
        }

        /// <summary>
        /// Creates an unsaved movement and opens the credit edit form in add state. Cancel discards
        /// it. OK saves the entry and appends it to the grid list.
        /// </summary>
        void zCommandAlacakEkle_Execute(object sender, EventArgs e)
        {
            var _personelCariHareket = Core.Model.Service.CreateEntity<PersonelCariHareket>(false);
            var persAlacakEdit = new PersonelCariHareketAlacakEditForm();
            if (Araclar.ShowFormDialog(persAlacakEdit, null, new ZEntitySource(_personelCariHareket), State.Ekle) ==
                DialogResult.Cancel)
            {
                return;
            }

            _personelCariHareket.Setting().Update();
            this.list.Ekle(_personelCariHareket);
        }


        /// <summary>
        /// Same flow as the credit command but uses the debt edit form. On OK it saves the entry.
        /// </summary>
        void zCommandBorcEkle_Execute(object sender, EventArgs e)
        {
            var _personelCariHareket = Core.Model.Service.CreateEntity<PersonelCariHareket>(false);
            var form = new PersonelCariHareketBorcEditForm();
            if (Araclar.ShowFormDialog(form, null, new ZEntitySource(_personelCariHareket), State.Ekle) ==
                DialogResult.Cancel)
            {
                return;
            }

            _personelCariHareket.Setting().Update();
        }

        /// <summary>
        /// Builds one filter, ANDing each criterion that is set: group, person, start date, end
        /// date. With only the end date set, the filter is just Tarih &lt;= end date. With nothing
        /// set, the null filter is passed to the read.
        /// </summary>
        void zCommandGoster_Execute(object sender, EventArgs e)
        {
            Filtre _filtre = null;
            if (!zSelectedTextBoxGrubu.IsNull() && _filtre == null)
            {
                _filtre = new Filtre("Personel.Grubu", FiltreTipleri.Esit, zSelectedTextBoxGrubu.SelectedValue);
            }

            if (!zSelectedTextBoxPersonel.IsNull())
            {
                if (_filtre == null)
                {
                    _filtre = new Filtre("Personel", FiltreTipleri.Esit, zSelectedTextBoxPersonel.SelectedValue);
                }
                else
                {
                    _filtre.Ve("Personel", FiltreTipleri.Esit, zSelectedTextBoxPersonel.SelectedValue);
                }
            }

            if (!zDateTimeGroupBox1.IsNull)
            {
                // A bound equal to DateTime.MinValue counts as unset, so either end of the range
                // may be left open.
                if (zDateTimeGroupBox1.Tarih1 > DateTime.MinValue)
                {
                    if (_filtre == null)
                    {
                        _filtre = new Filtre("Tarih", FiltreTipleri.BuyukEsit, zDateTimeGroupBox1.Tarih1);
                    }
                    else
                    {
                        _filtre.Ve("Tarih", FiltreTipleri.BuyukEsit, zDateTimeGroupBox1.Tarih1);
                    }
                }

                if (zDateTimeGroupBox1.Tarih2 > DateTime.MinValue)
                {
                    if (_filtre == null)
                    {
                        _filtre = new Filtre("Tarih", FiltreTipleri.KucukEsit, zDateTimeGroupBox1.Tarih2);
                    }
                    else
                    {
                        _filtre.Ve("Tarih", FiltreTipleri.KucukEsit, zDateTimeGroupBox1.Tarih2);
                    }
                }
            }
            // Replaces the shared list rather than refilling it, so the grid must be rebound to
            // the new instance on the next line.
            this.list = Core.Model.Utility.Service.ReadCollection<PersonelCariHareket>(_filtre, true, false);
            zGrid.SetBingingList(list);
        }

        /// <summary>
        /// Posts each selected person's salary, minus the credits already recorded in the salary
        /// range, as a credit entry dated by the user.
        /// </summary>
        void zCommandMaaslariEkle_Execute(object sender, EventArgs e)
        {
            // The salary range is read below as Tarih1/Tarih2 without further checks, so the whole
            // box must be filled before anything else happens.
            if (zDateTimeGroupBoxMaasTarihi.IsNull)
            {
                throw new NullException("Maaş Tarih Aralığını Belirtiniz.", (Core.Model.BaseEntity)null);
            }
            // Held as object because the input box takes the value by ref. It is cast back to
            // DateTime when each entry is built.
            object _tarih = Core.Model.Service.CurrentDateTime;
            if (Araclar.InputBoxShow("Maaşların Cari Hesaba Yazılacağı Tarihi Belirtiniz.", InputType.Date, ref _tarih) ==
                DialogResult.Cancel)
            {
                return;
            }
            var _selectedList = new ZaltaRio.Forms.Muhasebe.Tanimlama.PersonelTanimlamaListForm();
            _selectedList.ListFormStyle = ListFormStyle.Selection;
            if (Araclar.ShowFormDialog(_selectedList) == DialogResult.Cancel)
            {
                return;
            }
            // Closing the picker with OK but no selection is an error, not a silent no-op.
            if (_selectedList.SelectParameters.Selections.Count <= 0)
            {
                throw new NullException("Lütfen Doktor Seçimi Yapınız.", (Core.Model.BaseEntity)null);
            }
            var muhasebeMesajlari = new EntityList<SonucBilgi>();
            foreach (NordeZa.Entity.Muhasebe.Personel personel in _selectedList.SelectParameters.Selections)
            {  
                // People with no positive salary get no entry and no summary line.
                if ((personel.Maas <= 0))
	            {
                    continue;
	            }
                var _cariHareket = Core.Model.Service.CreateEntity<PersonelCariHareket>(false);
                _cariHareket.Aciklama = "Otomatik Maaş Ekleme";
                _cariHareket.AlacakTutari = personel.Maas;
                _cariHareket.Personel = personel;
                _cariHareket.Tarih = (DateTime)_tarih;
                // Only this person's movements dated within the salary range count as already
                // paid.
                var _filtre = new Filtre("Personel", FiltreTipleri.Esit, personel);
                _filtre.Ve("Tarih", FiltreTipleri.BuyukEsit, zDateTimeGroupBoxMaasTarihi.Tarih1);
                _filtre.Ve("Tarih", FiltreTipleri.KucukEsit, zDateTimeGroupBoxMaasTarihi.Tarih2);
                var _liste =
                    Core.Model.Utility.Service.ReadCollection<PersonelCariHareket>(_filtre, false, false);
                decimal _odenmis = 0;
                foreach (PersonelCariHareket item in _liste)
                {
                    // Example: salary 10,000, and existing credits of 4,000 and 3,000 in range
                    // leave a new credit of 3,000, with 7,000 reported as paid.
                    _cariHareket.AlacakTutari -= item.AlacakTutari;
                    _odenmis += item.AlacakTutari;
                }
                // The summary line is added before the remainder check. Fully paid people still
                // appear in the summary with their salary and paid total.
                SonucBilgi mesaj = Core.Model.Service.CreateEntity<SonucBilgi>(false);
                mesaj.Bilgi = personel.TamAdi;
                mesaj.Aciklama = "Maaş Tutarı :" + personel.Maas.ToString("C") + " Ödenmiş Toplam :" +
                                      _odenmis.ToString("C");
                muhasebeMesajlari.Ekle(mesaj);
                // A remainder of zero or less means nothing is owed, so nothing is saved for this
                // person.
                if ((_cariHareket.AlacakTutari <= 0))
	            {
                    continue;
	            }
                // Each entry is saved through its own session. The session is disposed in finally
                // even if the update throws, and the list append is skipped then.
                var dbs = new DbSession();
                try
                {
                _cariHareket.Setting().Update(dbs);
                this.list.Ekle(_cariHareket);
                }
                finally
                {
                if (dbs != null)((System.IDisposable)dbs).Dispose();
                }
            }
            // The summary form is opened only when at least one person produced a line. It opens
            // non-modally in selection style with the messages as its list.
            if (muhasebeMesajlari.Count == 0)
            {
                return;
            }
            {
                var selectParam = new SelectParameter();
                selectParam.DefaultList = muhasebeMesajlari;
                {
                    var frm = new MuhasebelestirmeBilgiListForm();
                    frm.SelectParameters = selectParam;
                    frm.ListFormStyle = ListFormStyle.Selection;
                    Araclar.ShowForm(frm);
                }
            }
        }


        /// <summary>
        /// Posts each selected person's total earnings, minus the credits already recorded in the
        /// salary range, as a credit entry. Both the earnings and the salary ranges must be set.
        /// Only the person's earnings records dated in the earnings range are summed.
        /// </summary>
        void zCommandHakedisleriEkle_Execute(object sender, EventArgs e)
        {
            // Both ranges are checked up front. The earnings range selects what is owed and the
            // salary range selects what counts as already paid.
            if (zDateTimeGroupBoxHakedisTarihi.IsNull)
            {
                throw new NullException("Hakediş Tarih Aralığını Belirtiniz.", (Core.Model.BaseEntity)null);
            }
            if (zDateTimeGroupBoxMaasTarihi.IsNull)
            {
                throw new NullException("Maaş Tarih Aralığını Belirtiniz.", (Core.Model.BaseEntity)null);
            }
            object _tarih = Core.Model.Service.CurrentDateTime;
            if (Araclar.InputBoxShow("Hakedişlerin Cari Hesaba Yazılacağı Tarihi Belirtiniz.", InputType.Date, ref _tarih) ==
                DialogResult.Cancel)
            {
                return;
            }
            var _selectedList = new ZaltaRio.Forms.Muhasebe.Tanimlama.PersonelTanimlamaListForm();
            _selectedList.ListFormStyle = ListFormStyle.Selection;
            if (Araclar.ShowFormDialog(_selectedList) == DialogResult.Cancel)
            {
                return;
            }
            if (_selectedList.SelectParameters.Selections.Count <= 0)
            {
                throw new NullException("Lütfen Doktor Seçimi Yapınız", (Core.Model.BaseEntity)null);
            }

            var muhasebeMesajlari = new EntityList<SonucBilgi>();
            foreach (NordeZa.Entity.Muhasebe.Personel personel in _selectedList.SelectParameters.Selections)
            {
             
                // The salary check applies here too, so a person with no positive salary is
                // skipped even if they have earnings records.
                if ((personel.Maas <= 0))
	            {
                    continue;
	            }

                Filtre _filtre = new Filtre("Personel", FiltreTipleri.Esit, personel);
                _filtre.Ve("Tarih", FiltreTipleri.BuyukEsit, zDateTimeGroupBoxHakedisTarihi.Tarih1);
                _filtre.Ve("Tarih", FiltreTipleri.KucukEsit, zDateTimeGroupBoxHakedisTarihi.Tarih2);

                EntityList<PersonelHakedisi> _hakedisler =
                    Core.Model.Utility.Service.ReadCollection<PersonelHakedisi>(_filtre, false, false);
               
                decimal  _hakedis = 0;
                // With no earnings records in range, the person is skipped entirely, with no entry
                // and no summary line.
                if (_hakedisler.Count != 0)
                {
                    foreach (var _personelHakedis in _hakedisler)
	                {
                        // Example: earnings of 2,500 and 1,500 give 4,000. With 3,000 already
                        // credited in the salary range, the posting below is 1,000.
                        _hakedis += _personelHakedis.HakedisTutari;
	                }
                    

                    var _filtre2 = new Filtre("Personel", FiltreTipleri.Esit, personel);
                    _filtre2.Ve("Tarih", FiltreTipleri.BuyukEsit, zDateTimeGroupBoxMaasTarihi.Tarih1);
                    _filtre2.Ve("Tarih", FiltreTipleri.KucukEsit, zDateTimeGroupBoxMaasTarihi.Tarih2);
                    EntityList<PersonelCariHareket> _liste =
                        Core.Model.Utility.Service.ReadCollection<PersonelCariHareket>(_filtre2, false, false);
                    PersonelCariHareket _cariHareket = Core.Model.Service.CreateEntity<PersonelCariHareket>(false);
                    _cariHareket.Aciklama = "Doktor Hakedişinden Otomatik Ekleme";
                    _cariHareket.AlacakTutari = _hakedis;
                    _cariHareket.Tarih = (DateTime)_tarih;
                    _cariHareket.Personel = personel;
                    decimal _odenmis = 0;
                    foreach (PersonelCariHareket item in _liste)
                    {
                        _cariHareket.AlacakTutari -= item.AlacakTutari;
                        _odenmis += item.AlacakTutari;
                    }
                    SonucBilgi mesaj = Core.Model.Service.CreateEntity<SonucBilgi>(false);
                    mesaj.Bilgi = personel.TamAdi;
                    mesaj.Aciklama = "Hakediş Tutarı :" + _hakedis.ToString("C") + " Ödenmişler :" +
                                          _odenmis.ToString("C");
                    muhasebeMesajlari.Ekle(mesaj);

                    if ((_cariHareket.AlacakTutari <= 0))
	                {
                        continue;
	                }

                    // Saved without an explicit session, unlike the salary command.
                    _cariHareket.Setting().Update();
                    this.list.Ekle(_cariHareket);
                }
            }

            if (muhasebeMesajlari.Count == 0)
            {
                return;
            }
            {
                var selectParam = new SelectParameter();
                selectParam.DefaultList = muhasebeMesajlari;
                {
                    var frm = new MuhasebelestirmeBilgiListForm();
                    frm.SelectParameters = selectParam;
                    frm.ListFormStyle = ListFormStyle.Selection;
                    Araclar.ShowForm(frm);
                }
            }

        }

        /// <summary>
        /// The passed edit form is ignored. The private overload picks the form from the current
        /// row's amounts.
        /// </summary>
        public override void Degistir(EditForm editForm, State state)
        {

            Degistir(state);


        }

        /// <summary>
        /// Left empty so the base add action does nothing. New entries come from the debt and
        /// credit commands placed under the add command group.
        /// </summary>
        public override void Ekle()
        {
          
        }


        /// <summary>
        /// Rows with a positive credit amount open the credit form. All others, including zero
        /// amounts, open the debt form. The row is saved only on OK, and cancelling leaves the
        /// in-memory changes unsaved.
        /// </summary>
        void Degistir(State state)
        {
            var _edit = zGrid.Current<PersonelCariHareket>();
            var _res = DialogResult.Cancel;
            if (_edit.AlacakTutari > 0)
            {
                _res =
                    Araclar.ShowFormDialog(new PersonelCariHareketAlacakEditForm(), this, new ZEntitySource(_edit), state);
            }
            else
            {
                var persBorcEditForm = new PersonelCariHareketBorcEditForm();
                _res = Araclar.ShowFormDialog(persBorcEditForm, this, new ZEntitySource(_edit), state);
            }
                if (_res == DialogResult.OK)
                {
                    _edit.Setting().Update();
                }
        }


        /// <summary>
        /// Disposes the container holding designer components before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the grid columns and two task-pane sections: one for the list filters and one for
        /// the earnings and salary date ranges. It binds each button to its command, puts the debt
        /// and credit commands under the add group, and gives the show command the F3 shortcut.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.BorcTipiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.PersonelClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.TarihClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AciklamaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.BorcTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.AlacakTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.expando1 = new CoreControls.Controls.Expando.Expando();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zDateTimeGroupBox1 = new CoreControls.Controls.ZDateTimeGroupBox();
            this.zSelectedTextBoxPersonel = new CoreControls.Controls.ZSelectedTextBox();
            this.zButton1 = new CoreControls.Controls.ZButton();
            this.zCommandGoster = new CoreControls.Controls.Comm.ZCommand();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBoxGrubu = new CoreControls.Controls.ZSelectedTextBox();
            this.zCommandMaaslariEkle = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandHakedisleriEkle = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandBorcEkle = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandAlacakEkle = new CoreControls.Controls.Comm.ZCommand();
            this.expandoVade = new CoreControls.Controls.Expando.Expando();
            this.zDateTimeGroupBoxMaasTarihi = new CoreControls.Controls.ZDateTimeGroupBox();
            this.zButton2 = new CoreControls.Controls.ZButton();
            this.zDateTimeGroupBoxHakedisTarihi = new CoreControls.Controls.ZDateTimeGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.taskPane1)).BeginInit();
            this.taskPane1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expando1)).BeginInit();
            this.expando1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandoVade)).BeginInit();
            this.expandoVade.SuspendLayout();
            this.SuspendLayout();
            // 
            // taskPane1
            // 
            this.taskPane1.CustomSettings.GradientEndColor = System.Drawing.Color.White;
            this.taskPane1.CustomSettings.GradientStartColor = System.Drawing.Color.Lavender;
            this.taskPane1.Expandos.AddRange(new CoreControls.Controls.Expando.Expando[] {
            this.expando1,
            this.expandoVade});
            this.taskPane1.Size = new System.Drawing.Size(235, 617);
            // 
            // splitContainer1
            // 
            this.splitContainer1.SplitterDistance = 235;
            // 
            // zGrid
            // 
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PersonelClm,
            this.TarihClm,
            this.AciklamaClm,
            this.BorcTutariClm,
            this.AlacakTutariClm,
            this.BorcTipiClm});
            this.zGrid.ShowSubTotals = true;
            this.zGrid.Size = new System.Drawing.Size(777, 617);
            // 
            // ZCommandEkle
            // 
            this.ZCommandEkle.Komutlar.Add(this.zCommandBorcEkle);
            this.ZCommandEkle.Komutlar.Add(this.zCommandAlacakEkle);
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandGoster);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandMaaslariEkle);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandHakedisleriEkle);
            // 
            // BorcTipiClm
            // 
            this.BorcTipiClm.DataPropertyName = "BorcTipi";
            this.BorcTipiClm.HeaderText = "Borç Tipi";
            this.BorcTipiClm.Name = "BorcTipiClm";
            // 
            // PersonelClm
            // 
            this.PersonelClm.DataPropertyName = "Personel.TamAdi";
            this.PersonelClm.HeaderText = "Personel";
            this.PersonelClm.Name = "PersonelClm";
            this.PersonelClm.Width = 200;
            // 
            // TarihClm
            // 
            this.TarihClm.DataPropertyName = "Tarih";
            this.TarihClm.HeaderText = "Tarih";
            this.TarihClm.Name = "TarihClm";
            // 
            // AciklamaClm
            // 
            this.AciklamaClm.DataPropertyName = "Aciklama";
            this.AciklamaClm.HeaderText = "Açıklama";
            this.AciklamaClm.Name = "AciklamaClm";
            this.AciklamaClm.Width = 200;
            // 
            // BorcTutariClm
            // 
            this.BorcTutariClm.DataPropertyName = "BorcTutari";
            this.BorcTutariClm.HeaderText = "Borç Tutarı";
            this.BorcTutariClm.Name = "BorcTutariClm";
            this.BorcTutariClm.Scale = 2;
            // 
            // AlacakTutariClm
            // 
            this.AlacakTutariClm.DataPropertyName = "AlacakTutari";
            this.AlacakTutariClm.HeaderText = "Alacak Tutarı";
            this.AlacakTutariClm.Name = "AlacakTutariClm";
            this.AlacakTutariClm.Scale = 2;
            // 
            // expando1
            // 
            this.expando1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.expando1.CustomHeaderSettings.GradientOffset = 1F;
            this.expando1.CustomHeaderSettings.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.expando1.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.White;
            this.expando1.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.expando1.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.White;
            this.expando1.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.White;
            this.expando1.CustomHeaderSettings.TitleGradient = true;
            this.expando1.CustomHeaderSettings.TitleRadius = 3;
            this.expando1.CustomSettings.NormalBackColor = System.Drawing.Color.Transparent;
            this.expando1.CustomSettings.NormalBorderColor = System.Drawing.Color.LightGray;
            this.expando1.CustomSettings.SpecialBackColor = System.Drawing.Color.Transparent;
            this.expando1.CustomSettings.SpecialBorderColor = System.Drawing.Color.Transparent;
            this.expando1.CustomSettings.WatermarkAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.expando1.ExpandedHeight = 275;
            this.expando1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.expando1.Items.AddRange(new System.Windows.Forms.Control[] {
            this.zLabel3,
            this.zDateTimeGroupBox1,
            this.zSelectedTextBoxPersonel,
            this.zButton1,
            this.zLabel1,
            this.zSelectedTextBoxGrubu});
            this.expando1.Location = new System.Drawing.Point(12, 12);
            this.expando1.Name = "expando1";
            this.expando1.Size = new System.Drawing.Size(211, 275);
            this.expando1.TabIndex = 1;
            this.expando1.Text = "Genel Değerler";
            // 
            // zLabel3
            // 
            this.zLabel3.AutoSize = false;
            this.zLabel3.Location = new System.Drawing.Point(5, 42);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(59, 13);
            this.zLabel3.TabIndex = 1;
            this.zLabel3.Text = "Personel";
            // 
            // zDateTimeGroupBox1
            // 
            this.zDateTimeGroupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.zDateTimeGroupBox1.Baslik = "Tarih Aralığı Belirtiniz";
            this.zDateTimeGroupBox1.Kapali = false;
            this.zDateTimeGroupBox1.Location = new System.Drawing.Point(1, 140);
            this.zDateTimeGroupBox1.Name = "zDateTimeGroupBox1";
            this.zDateTimeGroupBox1.Size = new System.Drawing.Size(206, 94);
            this.zDateTimeGroupBox1.TabIndex = 22;
            this.zDateTimeGroupBox1.TarihFormati = CoreControls.Controls.DateTimeFormat.ddMMyyyy;
            // 
            // zSelectedTextBoxPersonel
            // 
            this.zSelectedTextBoxPersonel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.zSelectedTextBoxPersonel.DisplayField = "TamAdi";
            this.zSelectedTextBoxPersonel.FieldName = "";
            this.zSelectedTextBoxPersonel.Location = new System.Drawing.Point(4, 58);
            this.zSelectedTextBoxPersonel.Name = "zSelectedTextBoxPersonel";
            this.zSelectedTextBoxPersonel.NullText = "<Boş>";
            this.zSelectedTextBoxPersonel.SearchProperty = "TamAdi";
            this.zSelectedTextBoxPersonel.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Tanimlama.PersonelTanimlamaListForm";
            this.zSelectedTextBoxPersonel.Size = new System.Drawing.Size(202, 20);
            this.zSelectedTextBoxPersonel.TabIndex = 7;
            // 
            // zButton1
            // 
            this.zButton1.Command = this.zCommandGoster;
            this.zButton1.Location = new System.Drawing.Point(143, 240);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new System.Drawing.Size(63, 28);
            this.zButton1.TabIndex = 2;
            // 
            // zCommandGoster
            // 
            this.zCommandGoster.IconImage = global::ZaltaRio.Properties.Resources.search;
            this.zCommandGoster.Name = "zCommandGoster";
            this.zCommandGoster.ParentForm = this;
            this.zCommandGoster.ShortcutKey = System.Windows.Forms.Keys.F3;
            this.zCommandGoster.ShowSplash = true;
            this.zCommandGoster.Tag = null;
            this.zCommandGoster.Text = "Göster";
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = false;
            this.zLabel1.Location = new System.Drawing.Point(2, 86);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(59, 13);
            this.zLabel1.TabIndex = 23;
            this.zLabel1.Text = "Grubu";
            // 
            // zSelectedTextBoxGrubu
            // 
            this.zSelectedTextBoxGrubu.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.zSelectedTextBoxGrubu.DisplayField = "Adi";
            this.zSelectedTextBoxGrubu.FieldName = "";
            this.zSelectedTextBoxGrubu.Location = new System.Drawing.Point(5, 102);
            this.zSelectedTextBoxGrubu.Name = "zSelectedTextBoxGrubu";
            this.zSelectedTextBoxGrubu.NullText = "<Boş>";
            this.zSelectedTextBoxGrubu.SearchProperty = "Adi";
            this.zSelectedTextBoxGrubu.SelectedListForm = "CoreControls.Forms.OrtakSecimEkrani";
            this.zSelectedTextBoxGrubu.Size = new System.Drawing.Size(202, 20);
            this.zSelectedTextBoxGrubu.TabIndex = 24;
            this.zSelectedTextBoxGrubu.SelectBefore += new System.EventHandler<CoreControls.Controls.BeforeSelectEvent>(this.zSelectedTextBoxGrubu_SelectBefore);
            // 
            // zCommandMaaslariEkle
            // 
            this.zCommandMaaslariEkle.Name = "zCommandMaaslariEkle";
            this.zCommandMaaslariEkle.ParentForm = this;
            this.zCommandMaaslariEkle.Tag = null;
            this.zCommandMaaslariEkle.Text = "Maaşları Ekle";
            // 
            // zCommandHakedisleriEkle
            // 
            this.zCommandHakedisleriEkle.Name = "zCommandHakedisleriEkle";
            this.zCommandHakedisleriEkle.ParentForm = this;
            this.zCommandHakedisleriEkle.Tag = null;
            this.zCommandHakedisleriEkle.Text = "Hakedişleri Ekle";
            // 
            // zCommandBorcEkle
            // 
            this.zCommandBorcEkle.Name = "zCommandBorcEkle";
            this.zCommandBorcEkle.ParentForm = this;
            this.zCommandBorcEkle.Tag = null;
            this.zCommandBorcEkle.Text = "Borç Ekle";
            // 
            // zCommandAlacakEkle
            // 
            this.zCommandAlacakEkle.Name = "zCommandAlacakEkle";
            this.zCommandAlacakEkle.ParentForm = this;
            this.zCommandAlacakEkle.Tag = null;
            this.zCommandAlacakEkle.Text = "AlacakEkle";
            // 
            // expandoVade
            // 
            this.expandoVade.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.expandoVade.CustomHeaderSettings.GradientOffset = 1F;
            this.expandoVade.CustomHeaderSettings.NormalBackColor = System.Drawing.Color.Transparent;
            this.expandoVade.CustomHeaderSettings.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.expandoVade.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.White;
            this.expandoVade.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.expandoVade.CustomHeaderSettings.SpecialBackColor = System.Drawing.Color.Transparent;
            this.expandoVade.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.White;
            this.expandoVade.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.White;
            this.expandoVade.CustomHeaderSettings.TitleGradient = true;
            this.expandoVade.CustomHeaderSettings.TitleRadius = 3;
            this.expandoVade.CustomSettings.NormalBackColor = System.Drawing.Color.Transparent;
            this.expandoVade.CustomSettings.NormalBorderColor = System.Drawing.Color.Silver;
            this.expandoVade.ExpandedHeight = 300;
            this.expandoVade.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.expandoVade.Items.AddRange(new System.Windows.Forms.Control[] {
            this.zDateTimeGroupBoxMaasTarihi,
            this.zButton2,
            this.zDateTimeGroupBoxHakedisTarihi});
            this.expandoVade.Location = new System.Drawing.Point(12, 299);
            this.expandoVade.Name = "expandoVade";
            this.expandoVade.Size = new System.Drawing.Size(211, 300);
            this.expandoVade.TabIndex = 4;
            this.expandoVade.Text = "Hakediş Bilgilerini Yansıtma";
            // 
            // zDateTimeGroupBoxMaasTarihi
            // 
            this.zDateTimeGroupBoxMaasTarihi.Baslik = "Maaş Tarihi";
            this.zDateTimeGroupBoxMaasTarihi.Kapali = false;
            this.zDateTimeGroupBoxMaasTarihi.Location = new System.Drawing.Point(5, 28);
            this.zDateTimeGroupBoxMaasTarihi.Name = "zDateTimeGroupBoxMaasTarihi";
            this.zDateTimeGroupBoxMaasTarihi.Size = new System.Drawing.Size(203, 101);
            this.zDateTimeGroupBoxMaasTarihi.TabIndex = 22;
            this.zDateTimeGroupBoxMaasTarihi.TarihFormati = CoreControls.Controls.DateTimeFormat.ddMMyyyy;
            // 
            // zButton2
            // 
            this.zButton2.Command = this.zCommandHakedisleriEkle;
            this.zButton2.Location = new System.Drawing.Point(106, 270);
            this.zButton2.Name = "zButton2";
            this.zButton2.Size = new System.Drawing.Size(100, 26);
            this.zButton2.TabIndex = 23;
            // 
            // zDateTimeGroupBoxHakedisTarihi
            // 
            this.zDateTimeGroupBoxHakedisTarihi.Baslik = "Hakediş Tarihi";
            this.zDateTimeGroupBoxHakedisTarihi.Kapali = false;
            this.zDateTimeGroupBoxHakedisTarihi.Location = new System.Drawing.Point(5, 138);
            this.zDateTimeGroupBoxHakedisTarihi.Name = "zDateTimeGroupBoxHakedisTarihi";
            this.zDateTimeGroupBoxHakedisTarihi.Size = new System.Drawing.Size(203, 101);
            this.zDateTimeGroupBoxHakedisTarihi.TabIndex = 24;
            this.zDateTimeGroupBoxHakedisTarihi.TarihFormati = CoreControls.Controls.DateTimeFormat.ddMMyyyy;
            // 
            // PersonelCariHareketListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.IsLoadList = false;
            this.Name = "PersonelCariHareketListForm";
            this.Text = "Personel Cari Hareketleri";
            ((System.ComponentModel.ISupportInitialize)(this.taskPane1)).EndInit();
            this.taskPane1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expando1)).EndInit();
            this.expando1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.expandoVade)).EndInit();
            this.expandoVade.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
