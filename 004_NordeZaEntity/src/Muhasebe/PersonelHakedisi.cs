/*
 * Stores a HakedisTutari for a Personel on a Tarih, with a note. HakedisiniSetEt fills that amount
 * from a summed query over a date range and returns a text message rather than throwing when
 * nothing is found. It only assigns the property; nothing here saves the record.
 */
using System;
using Core.Model;
using Core.Model.Db;
using Core.Model.Exceptions;

namespace NordeZa.Entity.Muhasebe
{
    using static Core.Model.Utility;
    [ClassSetting(false)]
    public class PersonelHakedisi : Core.Model.Entity
    {
        #region Nitelikler
        public Personel personel;
        public long personel_ID;
        
        public decimal hakedisTutari;
        
        public DateTime tarih;
        
        public string aciklama;
        #endregion

        #region Ozellikler
        [FieldSetting(true, false, "Personeli Boş Geçemezsiniz", JoinType.InnerJoin, "", false, false)]
        public Personel Personel {
            get {
                if (personel == null)
                    personel = Service.ReadEntity<Personel>(personel_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return personel;
            }
            set { Setting().NotifyPropertyChanged("Personel", value, true); }
        }
        
        [FieldSetting(true, false, "Hakediş Tutarını Boş Geçemezsiniz")]
        public decimal HakedisTutari {
            get { return hakedisTutari; }
            set { Setting().NotifyPropertyChanged("HakedisTutari", value, false); }
        }
        
        [FieldSetting(true, false, "Hakedişin Yansıyacağı Tarihi Belirtiniz")]
        public DateTime Tarih {
            get { return tarih; }
            set { Setting().NotifyPropertyChanged("Tarih", value, false); }
        }
        
        [FieldSetting(true, true, "", "", false)]
        public string Aciklama {
            get { return aciklama; }
            set { Setting().NotifyPropertyChanged("Aciklama", value, false); }
        }
        #endregion

        #region Functions
        public string HakedisiniSetEt(DateTime tarih1, DateTime tarih2)
        {
            // The Personel getter may trigger a read here, and an unset Personel stops the method
            // before any query runs.
            if (Personel.IsNull) throw new NullException("Önce Personeli Belirtmelisiniz.", this);

            // Personel.ID is bound as pDoktor and compared with DOKTOR_ID, so matches depend on
            // those IDs sharing values.
            DataParameterCollection pcol = new DataParameterCollection("pDoktor", Personel.ID);
            pcol.Add("pTarih1", tarih1);
            pcol.Add("pTarih2", tarih2);

            // Adds KURUMDAN_PAY and HASTADAN_PAY over every returned row. For example, rows of
            // 100+50 and 200+0 give Tutar 350. All values arrive as parameters, not as SQL text.
            const string query = @"SELECT SUM(KURUMDAN_PAY + HASTADAN_PAY) AS Tutar FROM dbo.DOKTOR_HAKKEDIS_TABLE(@pTarih1,@pTarih2)
                        WHERE DOKTOR_ID = @pDoktor";

            EntityList<DoktorHakedisOzet> list = Service.RunCustomQuery<DoktorHakedisOzet>(query, pcol, null);

            if (list.Count == 0) return "Hiç Hakediş Bulunamadı.";

            DoktorHakedisOzet ozet = list.GetEntity<DoktorHakedisOzet>(0);

            // A zero or negative total returns early and leaves HakedisTutari unchanged.
            if (ozet.Tutar <= 0) return "Hakediş Tutarı 0";

            HakedisTutari = ozet.Tutar;

            // The C format follows the current culture's currency symbol and decimals.
            return "Hakediş Tutarı:" + ozet.Tutar.ToString("C");
        }
        #endregion
    }
}
