/*
 * Holds one record mapped by ClassSettingAttribute to TEDIYE_TIPLERI, with a name, TutarTipi,
 * CariHesapTuru, KasaTransferTipi and a linked HesapPlani. Each property getter returns its public
 * backing field. Each setter passes the new value to Setting().NotifyPropertyChanged and does not
 * write the field itself. HesapPlani is read from hesapPlani_ID on first access and then cached.
 */
using Core.Model;
using static Core.Model.Provider;
using static Core.Model.Utility;
using Core.Model.Exceptions;

namespace NordeZa.Entity.Muhasebe
{
    [ClassSettingAttribute(false,"TEDIYE_TIPLERI",true,true)]
    public class TediyeTipi : EntityCustom
    {
        /// <summary>
        /// These public fields are what the getters return; the setters below never assign them
        /// directly.
        /// </summary>
        public long iD;
        public string adi;
        public string tutarTipi;
        public string cariHesapTuru;
        public string kasaTransferTipi;
        public HesapPlani hesapPlani ;
        /// <summary>
        /// Foreign key consulted only while hesapPlani is null; HesapPlani uses it to read the
        /// linked entity.
        /// </summary>
        public long hesapPlani_ID ;


        [FieldSettingAttribute(true, false, "","ID",true)]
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


        [FieldSettingAttribute(true, false, "","ADI")]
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


        [FieldSettingAttribute(true, true, "","TUTAR_TIPI")]
        public string TutarTipi
        {
            get
            {
                return tutarTipi;
            }
            set
            {
                this.Setting().NotifyPropertyChanged("TutarTipi", value);
            }
        }


        [FieldSettingAttribute(true, true, "","CARI_HESAP_TURU")]
        public string CariHesapTuru
        {
            get
            {
                return cariHesapTuru;
            }
            set
            {
                this.Setting().NotifyPropertyChanged("CariHesapTuru", value);
            }
        }

        /// <summary>
        /// The property name differs from its column here: KasaTransferTipi maps to
        /// KASA_TRANSFER_TEDIYE_TIPI.
        /// </summary>
        [FieldSettingAttribute(true, true, "", "KASA_TRANSFER_TEDIYE_TIPI")]
        public string KasaTransferTipi
        {
            get
            {
                return kasaTransferTipi;
            }
            set
            {
                this.Setting().NotifyPropertyChanged("KasaTransferTipi", value);
            }
        }        

        [FieldSettingAttribute(true, false, "", JoinType.LeftJoin, "HESAP_PLANI_ID", false, false)]
        public HesapPlani HesapPlani
        {
            get
            {
               // After the first non-null read the entity stays cached, so later changes to
               // hesapPlani_ID do not reload it; a null result leaves the field null and the next
               // read queries again.
               if( hesapPlani == null  )
               {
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
       

    }
}
