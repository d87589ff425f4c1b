/*
 * Models one desk record with its linked HesapPlani and DovizTipi, its movement and transfer
 * lists, and its balance and statement queries. Related entities and lists load on first read and
 * stay cached in their fields. The balance comes from the database function dbo.FncKasaHareketItem
 * and is computed only once per instance. Validation rejects a HesapPlani that has sub-accounts,
 * and DeleteBefore refuses every delete.
 */
using System;
using Core.Model;
using static Core.Model.Provider;
using Core.Model.Exceptions;
using Db = Core.Model.Db;

namespace NordeZa.Entity.Muhasebe
{
    [ClassSettingAttribute(false,"VEZNE_KASA",true,true)]
    public class VezneKasa : EntityCustom
    {
        public long iD;
        public HesapPlani hesapPlani ;
        public long hesapPlani_ID ;        

        public string adi;
        public string paraTeslimAlir;
        public string iptalFlg;

        public DovizTipi paraTipi ;
        public long paraTipi_ID ;                

        public EntityList<VezneKasaHareket> hareketler;
        public EntityList<KasaTransfer> transferler;

        /// <summary>
        /// These two fields cache BakiyeTutari. The flag, not the amount, marks whether the query
        /// has run, because zero is a valid balance.
        /// </summary>
        private decimal bakiyeTutari;
        private bool bakiyeHesaplandi = false;

        [FieldSettingAttribute(true, true, "","ID", true)]
        public long ID
        {
            get
            {
                return iD;
            }
            set
            {
                this.Setting().NotifyPropertyChanged("ID", value);
            }
        }

        [FieldSettingAttribute(true, true, "", JoinType.LeftJoin, "HESAP_PLANI_ID", false, false)]
        public HesapPlani HesapPlani
        {
            get
            {
                if (hesapPlani == null )
                {
                    // Loaded once and kept. A null result leaves the field null, so the next read
                    // queries again.
                    hesapPlani = Utility.Service.ReadEntity<HesapPlani>(
                        this.hesapPlani_ID, this.Setting().tanimlamaModundaOkundu, false, this.Setting().CurrentSession);
                }
                return hesapPlani;
            }
            set
            {
                this.Setting().NotifyPropertyChanged("HesapPlani", value,true);
            }
        }        

        [FieldSettingAttribute(true, false,"Kasa Adını Boş Geçemezsiniz", "ADI")]
        public string Adi
        {
            get
            {
                return adi;
            }
            set
            {
                this.Setting().NotifyPropertyChanged("Adi", value);
            }
        }        

        [FieldSettingAttribute(true, true, "","PARA_TESLIM_ALIR")]
        public string ParaTeslimAlir
        {
            get
            {
                return paraTeslimAlir;
            }
            set
            {
                this.Setting().NotifyPropertyChanged("ParaTeslimAlir", value);
            }
        }


        [FieldSettingAttribute(true, true, "","IPTAL_FLG")]
        public string IptalFlg
        {
            get
            {
                return iptalFlg;
            }
            set
            {
                this.Setting().NotifyPropertyChanged("IptalFlg", value);
            }
        }


        [FieldSettingAttribute(true, true, "", JoinType.LeftJoin, "PARA_TIPI_ID", false, false)]
        public DovizTipi ParaTipi
        {
            get
            {
                if (paraTipi == null )
                {
                    paraTipi = Utility.Service.ReadEntity<DovizTipi>(
                        this.paraTipi_ID, this.Setting().tanimlamaModundaOkundu, false, this.Setting().CurrentSession);
                }
                return paraTipi;
            }
            set
            {
                this.Setting().NotifyPropertyChanged("ParaTipi", value,true);
            }
        }        

        [FieldSettingAttribute(true, false)]
        public EntityList<VezneKasaHareket> Hareketler
        {
            get
            {
                if (this.hareketler == null)
                {
                    // The list is tied to this desk through "Kasa" and read once. Movements added
                    // elsewhere later are not seen until the field is cleared.
                    hareketler = new EntityList<VezneKasaHareket>("Kasa", this);
                    hareketler.Oku(false);                 
                }

                return hareketler;
            }            
        }

        [FieldSettingAttribute(true, false)]
        public EntityList<KasaTransfer> Transferler
        {
            get
            {
                if (this.transferler == null)
                {
                    // This list is linked to the desk through "KaynakKasa" rather than "Kasa", so
                    // it holds only transfers that name this desk under that key.
                    transferler = new EntityList<KasaTransfer>("KaynakKasa", this);
                    transferler.Oku(false);
                }

                return transferler;
            }
        }

        

        public override void Validation()
	    {
            // The base checks run first. Reading HesapPlani next may trigger its lazy database
            // read.
            base.Validation();           
            if( this.HesapPlani.AltHesabiVarmi() )  
            {
                // A HesapPlani with sub-accounts is refused, so a desk must point at a leaf
                // account for Validation to pass.
                throw new NullException(this.HesapPlani.Adi + " İsimli Hesap Planı'na Ait Alt Hesaplat Mevcuttur.Lütfen Alt Hesap Seçiniz.", this);
            }
	    }
        /// <summary>
        /// A new desk starts not cancelled, as the desk list (IptalFlg "H") reads them.
        /// </summary>
        public override void SetDefaultValues()
        {
            // The base defaults run first, so the "H" assigned next is the value that remains.
            base.SetDefaultValues();
            IptalFlg = "H";
        }

        public override void DeleteBefore()
        {
            // The exception is thrown unconditionally, so any delete that runs this hook stops
            // with this message.
            throw new NullException("Kasa Silme İşlemi Yapamazsınız.", this);
        }

        public IEntityList HareketFoyu(DateTime baslangic,DateTime bitis)
        {
            Db.DataParameterCollection parameters = new Db.DataParameterCollection();                
            string whereClause = "" ;


            // The date filter applies only when both bounds are set. If either bound is
            // DateTime.MinValue, the statement covers every movement of the desk. When applied,
            // both ends are inclusive.
            if (baslangic > DateTime.MinValue && bitis > DateTime.MinValue)
            {
                parameters.Add("pTarih1", baslangic);
                parameters.Add("pTarih2", bitis);
                whereClause = " And Tarih >= @pTarih1 and Tarih <= @pTarih2 ";
            }

            parameters.Add("pKasa", this.ID);
            // Each row's BakiyeTutari is the function's balance as of that row's Tarih. The
            // foreign-currency columns are fixed at 0.0, and a null Tutar becomes 0.0. "order by
            // 1" sorts by Tarih. The leading "\r\n" before the where clause keeps the SQL valid
            // when the filter is empty.
            string sql = "select \r\n" +
                                "Tarih,\r\n" +
                                "Aciklama,\r\n" +
                                "isnull(Tutar,0.0) as Tutar,\r\n" +
                                "0.0 as DovizTutar,\r\n" +
                                "(Select dbo.FncKasaHareketItem(KasaId,h.Tarih)) as BakiyeTutari,\r\n" +
                                "0.0 as DovizBakiyeTutari " +
                                "from \r\n" +
                                "KasaHareketItemView h\r\n" +
                                "where \r\n" +
                                "h.KasaId = @pKasa\r\n" +
                                whereClause +
                                "order by 1";

            // The rows come back typed as BankaCariHesapViewItem, so the selected column names
            // must match that type's fields.
            IEntityList ie = Service.RunCustomQuery<BankaCariHesapViewItem>(sql, parameters);
            return ie;

        }

        public decimal BakiyeTutari
        {
            get
            {
                // The balance is queried as of getdate() and then kept. Movements made later on
                // the same instance do not change the returned value.
                if( !bakiyeHesaplandi )
                {
                    Db.DataParameterCollection parameters = new Db.DataParameterCollection();
                    parameters.Add("pKasa", this.ID);
                    string sql = "Select dbo.FncKasaHareketItem(@pKasa,getdate())";                
                    object ret = Service.RunCustomQueryScalar(sql, parameters);
                    // A null scalar leaves bakiyeTutari at its default of 0. The flag is still
                    // set, so the query is not retried.
                    if (ret != null)
                    {
                        this.bakiyeTutari = Convert.ToDecimal(ret);
                    }
                    bakiyeHesaplandi = true;
                }
                return bakiyeTutari;
            }
        }


        public string KisaAciklama
        {
            get 
            {
                // With no currency set, the text falls back to " YTL". For example, a desk named
                // "Merkez" gives "Merkez YTL". Otherwise the currency's Adi is appended after a
                // space.
                if (this.ParaTipi.IsNull)
                {
                    return Adi + " YTL";
                }
                return Adi + " " + this.ParaTipi.Adi; 
            }
        }

    }
}
