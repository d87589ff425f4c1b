/*
 * Builds a settings editor at run time from the shared list SabitlerKutuphanesi.parametreler. It
 * sorts the list, buckets entries by GrupBilgisi, and stacks one group box per bucket down the
 * form. Each box holds a label plus an editor chosen by the parameter's Tipi. Editors bind
 * straight to the parameter objects, so edits change the shared list, and any change enables Save
 * through DataChangeState. Kaydet validates, writes the list, resets its change state and disables
 * Save again, while GeriAl hands undo to the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NordeZa;
using NordeZa.Entity.Fenromex.Yetki;
using Core.Model;
using CoreControls.Forms;
using CoreControls.Controls;
using CoreControls.Controls.RichTextBox;


namespace ZaltaRio.Forms.Fenromex.Yetkilendirme
{
    public partial class GenelParametreEditForm : EditForm
    {
        public GenelParametreEditForm()
        {
            InitializeComponent();
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();

            // Sorting comes first so that groups are met in GrupBilgisi order and each bucket
            // keeps its items in Aciklama order when it is filled below.
            SabitlerKutuphanesi.parametreler.Sirala<ParametreGenel>(
                                            new Core.Model.Siralama<ParametreGenel>(
                                            Core.Model.SortOrder.KucuktenBuyuge,"GrupBilgisi").Ve(Core.Model.SortOrder.KucuktenBuyuge,"Aciklama"));

            // Capacity is the parameter count, an upper bound on the number of groups.
            Dictionary<string,EntityList<YtkBase>> d = new Dictionary<string,EntityList<YtkBase>>(SabitlerKutuphanesi.parametreler.Count);
            EntityList<YtkBase> yb;
            
            // Groups parameters by GrupBilgisi; a null GrupBilgisi would make ContainsKey throw
            // ArgumentNullException.
            foreach (YtkBase item in SabitlerKutuphanesi.parametreler)
            {
                if (d.ContainsKey(item.GrupBilgisi))
                {
                    d[item.GrupBilgisi].Add(item);
                }
                else
	            {
                    yb = new EntityList<YtkBase>();
                    yb.Add(item);
                    d.Add(item.GrupBilgisi, yb);
	            }

            }

            ZGroupBox zgb;
            int labelHeight;
            int textLeft;

            // The first box starts 50 px down, and each later box goes 5 px below the previous
            // box's final height.
            int top = 50;
            bool grpColor = false;

            foreach (KeyValuePair<string, EntityList<YtkBase>> item in d)
            {
                zgb = new ZGroupBox();
                zgb.Text = item.Key;
                // Starting height is 25 px per parameter plus 30, so three parameters give 105;
                // the multi-line editors below enlarge it further.
                zgb.Size = new System.Drawing.Size(800, item.Value.Count * 25 + 30);
                zgb.Location = new System.Drawing.Point(2, top);
                // Boxes alternate colour: the first, third and so on get OldLace, and the others
                // keep the default.
                if (!grpColor)
                    zgb.BackColor = System.Drawing.Color.OldLace;

                grpColor = !grpColor;

                Controls.Add(zgb);

                // labelHeight is the y of the current row inside the box, starting 20 px below its
                // top, and editors sit at x 250, right of the labels.
                labelHeight = 20;
                textLeft = 250;
                foreach (YtkBase gp in item.Value)
                {
                    ZLabel lb = new ZLabel();
                    lb.Text = gp.Aciklama;
                    lb.Location = new System.Drawing.Point(2, labelHeight);
                    zgb.Controls.Add(lb);

                    // A Tipi matching no case gets only its label, with no editor.
                    switch (gp.Tipi)
                    {
                        case YetkiDataTipi.String:
                            ZTextBox zt = new ZTextBox();
                            zt.Name = gp.Kodu;
                            zt.DataSource = new ZEntitySource(gp);
                            // Strings bind to Deger1, numbers to Deger2, formatted and plain text
                            // to Deger3, and references to EntityValue.
                            zt.FieldName = "Deger1";

                            object p1 = gp.GetValue<ParametreGenel>();
                            zt.Size = new  System.Drawing.Size(490, 25);
                            zt.Location = new System.Drawing.Point(textLeft, labelHeight);
                            zt.BindField();
                            zgb.Controls.Add(zt);
                            break;
                        case YetkiDataTipi.FormatlıText:
                            ZRichTextBox zts = new ZRichTextBox();
                            zts.FormatliYazi = true;
                            zts.Name = gp.Kodu;
                            zts.DataSource = new ZEntitySource(gp);
                            zts.FieldName = "Deger3";

                            object p3 = gp.GetValue<ParametreGenel>();

                            zts.Size = new System.Drawing.Size(490, 75);
                            zts.Location = new System.Drawing.Point(textLeft, labelHeight);
                            zts.BindField();
                            // The box grows by the same 50 px that the row advance adds below, so
                            // the following rows still fit.
                            zgb.Height += 50; 
                            zgb.Controls.Add(zts);

                            // A formatted text area needs 50 px more than the normal row step.
                            labelHeight += 50;
                            break;
                        case YetkiDataTipi.Text:
                            ZRichTextBox zts2 = new ZRichTextBox();
                            zts2.FormatliYazi = false;
                            zts2.Name = gp.Kodu;
                            zts2.DataSource = new ZEntitySource(gp);
                            zts2.FieldName = "Deger3";

                            object p4 = gp.GetValue<ParametreGenel>();
                            // Plain text gets a 100 px tall box; the box grows by 75 and the next
                            // row moves 80 px beyond the usual step.
                            zts2.Size = new System.Drawing.Size(490, 100);
                            zts2.Location = new System.Drawing.Point(textLeft, labelHeight);
                            zts2.BindField();
                            zgb.Height += 75;
                            zgb.Controls.Add(zts2);

                            labelHeight += 80;
                            break;
                        case YetkiDataTipi.Sayısal:
                            ZCurrencyTextBox zt1 = new ZCurrencyTextBox();
                            zt1.Name = gp.Kodu;
                            zt1.DataSource = new ZEntitySource(gp);

                            object p2 = gp.GetValue<ParametreGenel>();
                            zt1.Size = new System.Drawing.Size(490, 25);
                            zt1.FieldName = "Deger2";
                            zt1.Location = new System.Drawing.Point(textLeft, labelHeight);
                            zgb.Controls.Add(zt1);
                            zt1.BindField();
                            break;
                        case YetkiDataTipi.ReferansAlır:
                            // The picker opens the generic selection screen and shows and searches
                            // by Adi. Tag carries the parameter so that selectTextBox_SelectBefore
                            // knows which entity type to load.
                            ZSelectedTextBox zt2 = new ZSelectedTextBox();
                            zt2.Name = gp.Kodu;
                            zt2.DataSource = new ZEntitySource(gp);

                            object p5 = gp.GetValue<ParametreGenel>();
                            zt2.FieldName = "EntityValue";
                            zt2.SearchProperty = "Adi";
                            zt2.Size = new System.Drawing.Size(490, 25);
                            zt2.Location = new System.Drawing.Point(textLeft, labelHeight);
                            zt2.SelectedListForm = "CoreControls.Forms.OrtakSecimEkrani";
                            zt2.DisplayField = "Adi";
                            zt2.Tag = gp;
                            zt2.SelectBefore += new EventHandler<BeforeSelectEvent>(selectTextBox_SelectBefore);
                            zgb.Controls.Add(zt2);
                            zt2.BindField();
                            break;
                        case YetkiDataTipi.SabitDeğerliString:
                            System.Windows.Forms.ComboBox comb = new System.Windows.Forms.ComboBox();
                            comb.Name = gp.Kodu;
                            // The combo lists the parameter's fixed values, showing DisplayValue
                            // and storing BindValue into Deger1. The value is written back only
                            // when the control validates, because of OnValidation.
                            comb.DataSource = gp.SabitDegerler;
                            comb.DisplayMember = "DisplayValue";
                            comb.ValueMember = "BindValue";

                            object p6 = gp.GetValue<ParametreGenel>();
                            ZEntitySource ps1 = new ZEntitySource(gp);
                            comb.DataBindings.Add("SelectedValue", ps1, "Deger1", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation);

                            comb.Size = new System.Drawing.Size(490, 25);
                            comb.Location = new System.Drawing.Point(textLeft, labelHeight);
                            zgb.Controls.Add(comb);
                            break;
                    }

                    // The normal step is the label height plus 9; with a 16 px label the next row
                    // starts 25 px lower, matching the 25 px per row in the box height.
                    labelHeight += lb.Height + 9;
                }

                top += (zgb.Height + 5);
            }

            // Any change to the shared list makes Save usable; Kaydet makes it read-only again
            // after writing.
            SabitlerKutuphanesi.parametreler.DataChangeState += new EventHandler(parametreler_DataChangeState);

        }

        void parametreler_DataChangeState(object sender, EventArgs e)
        {
            Save.ReadOnly = false;
        }

        /// <summary>
        /// Kaydetme işlemi gerecekleştirilir..
        /// </summary>
        protected override void Kaydet()
        {
            // Validating first pushes pending edits from the focused editor into its bound
            // parameter before the list is written.
            Validate(true);
            
            // If Update throws, the success message, the state reset and the Save lock below are
            // all skipped.
            SabitlerKutuphanesi.parametreler.Update(null);
            FenromexTools.Araclar.ShowMessage("!! Başarı İle Kayıt Edildi. !!");
            // Resetting to UnChanged keeps the saved list from still counting as modified.
            SabitlerKutuphanesi.parametreler.ChangeState = Core.Model.ChangeState.UnChanged;
            this.Save.ReadOnly = true;
        }

        protected override void GeriAl()
        {
            // Undo is left entirely to the shared parameter list.
            SabitlerKutuphanesi.parametreler.GeriAl();
        }

        /// <summary>
        /// Before the picker opens, loads the full collection of the parameter's ReferansEntityName
        /// with no filters and hands it to the picker as its default list.
        /// </summary>
        private void selectTextBox_SelectBefore(object sender, BeforeSelectEvent e)
        {
            ZSelectedTextBox zst = (ZSelectedTextBox)sender;
            YtkBase ytp = (YtkBase)zst.Tag;

            Core.Model.IEntityList list = Core.Model.Utility.Service.ReadCollection(ytp.ReferansEntityName, "", "", "", "", null, false, false);

            e.SelectParameter.DefaultList = list;
        }
    }
}
