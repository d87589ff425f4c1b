/*
 * Education record of a person: level, school, department and graduation date. The person is
 * linked through PEDurumu, read lazily from pEDurumu_ID. The other properties keep their values in
 * public fields and send changes through NotifyPropertyChanged.
 */
using Core.Model;

namespace NordeZa.Entity.Muhasebe
{
    [ClassSettingAttribute(true, "PersonelEgitimDurumu", true, true)]

    public class PersonelEgitimDurumu : EntityCustom
    {
        public int iD;
        public Personel pEDurumu;
        public long pEDurumu_ID = 0;
        public EgitimDurumu egitimSeviyesi;
        public string okul;
        public string bolum;
        /// <summary>
        /// The graduation date is held as text rather than a DateTime, so no date conversion
        /// happens here.
        /// </summary>
        public string mezuniyetTarihi;

        
        [FieldSettingAttribute(true, true, "", "ID", true)]
        public int ID
        {
            get { return iD; }
            set { Setting().NotifyPropertyChanged("ID", value); }
        }

        [FieldSettingAttribute(true, true, "", JoinType.LeftJoin, "PEDurumu_ID", false, false)]
        public Personel PEDurumu
        {
            get 
            {
                // Reads the person by pEDurumu_ID in the current session and keeps it in pEDurumu.
                // While that field is null, each get tries the read again.
                if (pEDurumu == null)
                {

                    pEDurumu = Utility.Service.ReadEntity<Personel>(this.pEDurumu_ID, this.Setting().tanimlamaModundaOkundu, false, this.Setting().CurrentSession);
                }
                return pEDurumu; 
            }
            set { Setting().NotifyPropertyChanged("PEDurumu", value, true); }
        }

        [FieldSettingAttribute(true, false)]
        public EgitimDurumu EgitimSeviyesi
        {
            get { return egitimSeviyesi; }
            set { Setting().NotifyPropertyChanged("EgitimSeviyesi", value); }
        }

        /// <summary>
        /// Okul and Bolum carry the messages shown when they are left empty.
        /// </summary>
        [FieldSettingAttribute(true, false, "Okul boş geçilemez", "Okul")]
        public string Okul
        {
            get { return okul; }
            set { Setting().NotifyPropertyChanged("Okul", value); }
        }

        [FieldSettingAttribute(true, false, "Bölüm boş geçilemez", "Bolum")]
        public string Bolum
        {
            get { return bolum; }
            set { Setting().NotifyPropertyChanged("Bolum", value); }
        }

        [FieldSettingAttribute(true, true, "MezuniyetTarihi boş geçilemez", "MezuniyetTarihi")]
        public string MezuniyetTarihi
        {
            get { return mezuniyetTarihi; }
            set { Setting().NotifyPropertyChanged("MezuniyetTarihi", value); }
        }

    }
}
