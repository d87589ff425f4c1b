/*
 * Edits one invoice-delivery tracking record: the header fields are bound through the designer,
 * and the grid shows its Satirlar rows. InitForm binds the grid to CurrentEntity.Satirlar, and
 * AfterInitialize wires the Ekle and Çıkart grid commands. Ekle needs an account to be chosen
 * first, then opens the invoice list as a selection dialog locked to that account and adds the
 * chosen invoices as rows. Çıkart removes the selected grid rows after the user confirms.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using static ZaltaRio.FenromexTools;
using CoreControls;
using CoreControls.Forms;
using CoreControls.Controls;
using Core.Model;
using NordeZa;
using NordeZa.Entity;
using NordeZa.Entity.Muhasebe;
using Core.Model.Exceptions;

namespace ZaltaRio.Forms.Muhasebe.Finans
{
    public partial class FaturaTeslimTakipEditForm : EditForm
    {
        public FaturaTeslimTakipEditForm()
        {
            InitializeComponent();
        }

        public FaturaTeslimTakip CurrentEntity
        {
            get { return (FaturaTeslimTakip)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        protected override string Caption
        {
            get
            {
                return ((FaturaTeslimTakip)base.CurrentEntity).IdValue.ToString();
            }
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            zCommandCikart.Execute += new EventHandler(zCommandCikart_Execute);
            zCommandEkle.Execute += new EventHandler(zCommandEkle_Execute);
        }

        public override void InitForm()
        {
            base.InitForm();
            zListGridFaturaTeslimTakip.SetBingingList<FaturaTeslimTakipItem>(CurrentEntity.Satirlar);
        }

        void zCommandEkle_Execute(object sender, EventArgs e)
        {
            // Validates the form before the account is read, so the value just entered in the
            // account box is checked in the same step.
            Validate(true);
            if (CurrentEntity.CariHesap.IsNull)
            {
                zSelectedTextBoxCariHesap.Focus();
                throw new NullException("Önce Cari Hesap Seçiniz.");
            }

            // The account box and the checkbox are set read-only, so the user cannot change the
            // filter and pick invoices from another account.
            FaturaListFormYeni frm = new FaturaListFormYeni();
            frm.zCheckBoxTeslimEdilmisFaturalariGosterme.Checked = true;
            frm.zCheckBoxTeslimEdilmisFaturalariGosterme.ReadOnly = true;
            frm.zSelectedTextBoxCariHesap.SelectedValue = CurrentEntity.CariHesap;
            frm.zSelectedTextBoxCariHesap.ReadOnly = true;
            frm.ListFormStyle = ListFormStyle.SelectList;

            if (Araclar.ShowFormDialog(frm) == DialogResult.OK && frm.SelectParameters.Selections.Count > 0)
            {
                foreach (Fatura fatura in frm.SelectParameters.Selections)
                {
                    // Skips invoices that already have a row, so picking the same invoice twice
                    // adds only one row.
                    if (!CurrentEntity.Satirlar.Varmi("Fatura",fatura))
                    {
                        FaturaTeslimTakipItem item = Service.CreateEntity<FaturaTeslimTakipItem>();
                        item.Fatura = fatura;
                        CurrentEntity.Satirlar.Ekle(item);
                    }
                }
            }
        }

        void zCommandCikart_Execute(object sender, EventArgs e)
        {
            // If the user answers No, the captured rows are left unchanged.
            EntityList<FaturaTeslimTakipItem> Faturalar = zListGridFaturaTeslimTakip.Currents<FaturaTeslimTakipItem>();
            if (Araclar.ShowMessageSoru("Seçili Satırlar Silinecek Devam Etmek İstiyor musunuz?") == DialogResult.No)
            {
                return;
            }
            foreach (FaturaTeslimTakipItem fatura in Faturalar)
            {
                CurrentEntity.Satirlar.Sil(fatura);
            }
        }
    }
}
