/*
 * Persistable death-notice entity deriving from BaseDoktorIslem. It holds the doctor, two DateTime
 * values, the place of death, a maternal-death status and a child list of OlumNedeni rows. Single
 * references follow the object-field plus _ID pattern: they are loaded lazily through
 * Service.ReadEntity, and setters forward to Setting().NotifyPropertyChanged. The cause list is
 * built and read on first access to OlumNedenleri. Validation runs the base checks and then
 * rejects a notice with no causes.
 */
using System;
using System.Configuration;
using Core.Model;
using NordeZa.Entity.Muhasebe;
using NordeZa.Entity.Fenromex;

namespace NordeZa.Entity.DoktorIslem
{
    using static Core.Model.Utility;
    [ClassSetting(ClassTip =false, ClassJoinClause ="", IsTable =true, IsView =false)]
    public class OlumBildirimi : BaseDoktorIslem
    {
        /// <summary>
        /// Doctor reference; doktor_ID is the key the Doktor getter loads from while this is null.
        /// </summary>
        public Personel doktor;
        public Int64 doktor_ID;
        /// <summary>
        /// DateTime is a value type, so an unset islemZamani or olumTarihi holds default(DateTime),
        /// not null.
        /// </summary>
        public DateTime islemZamani;
        public DateTime olumTarihi;
        public SbtOlumYeri olumYeri;
        public Int64 olumYeri_ID;
        public SbtAnneOlumDurumu anneOlumuDurumu;
        public Int64 anneOlumuDurumu_ID;
        /// <summary>
        /// Stays null until OlumNedenleri is first read. There is no setter, so the getter is the
        /// only place this is assigned in this class.
        /// </summary>
        public EntityList<OlumNedeni> olumNedenleri;

        #region ColumnNames
        #endregion

        #region Methods
        #endregion

        #region Properties

        [FieldSetting(Visible = true, IsKey = false, UyariTipi="Ölüm Teşhisi Koyan Doktor u Boş Geçemezsiniz")]
        public Personel Doktor
        {
            get
            {
                if (this.doktor == null)
                {
                    // Loaded once and cached. A later change to doktor_ID alone is not picked up
                    // while doktor is non-null.
                    this.doktor = Service.ReadEntity<Personel>(this.doktor_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                }
                return this.doktor;
            }
            set
            {
                Setting().NotifyPropertyChanged("Doktor", value, true);
            }
        }

        [FieldSetting(Visible = true, IsKey = false, UyariTipi="İşlem Zamanını Boş Geçemezsiniz")]
        public DateTime IslemZamani
        {
            get
            {
                return this.islemZamani;
            }
            set
            {
                // Passes false because IslemZamani is a plain value, not an entity reference.
                Setting().NotifyPropertyChanged("IslemZamani", value, false);
            }
        }

        [FieldSetting(Visible = true, IsKey = false, UyariTipi="Ölüm Tarihini Boş Geçemezsiniz")]
        public DateTime OlumTarihi
        {
            get
            {
                return this.olumTarihi;
            }
            set
            {
                Setting().NotifyPropertyChanged("OlumTarihi", value, false);
            }
        }

        [FieldSetting(Visible = true, IsKey = false, UyariTipi="Ölüm Yeri Bilgisini Boş Geçemezsiniz")]
        public SbtOlumYeri OlumYeri
        {
            get
            {
                if (this.olumYeri == null)
                {
                    this.olumYeri = Service.ReadEntity<SbtOlumYeri>(this.olumYeri_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                }
                return this.olumYeri;
            }
            set
            {
                Setting().NotifyPropertyChanged("OlumYeri", value, true);
            }
        }

        [FieldSetting(Visible = true, IsKey = false, UyariTipi="Anne Ölümü Bilgisini Boş Geçemezsiniz")]
        public SbtAnneOlumDurumu AnneOlumuDurumu
        {
            get
            {
                if (this.anneOlumuDurumu == null)
                {
                    this.anneOlumuDurumu = Service.ReadEntity<SbtAnneOlumDurumu>(this.anneOlumuDurumu_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                }
                return this.anneOlumuDurumu;
            }
            set
            {
                Setting().NotifyPropertyChanged("AnneOlumuDurumu", value, true);
            }
        }

        [FieldSetting(Visible = true, IsKey = false)]
        public EntityList<OlumNedeni> OlumNedenleri
        {
            get
            {
                if (this.olumNedenleri == null)
                {
                    // The list is tied to this notice through the string "OlumBildirimi", which
                    // matches the property name OlumNedeni uses for its parent.
                    this.olumNedenleri = new EntityList<OlumNedeni>("OlumBildirimi", this);
                    // Reads the stored rows into the new list right away. Callers then add or
                    // remove items on the returned instance.
                    this.olumNedenleri.Oku(false);
                }
                return this.olumNedenleri;
            }
        }

        /// <summary>
        /// Runs the inherited checks first, so a base failure surfaces before the cause-list check
        /// is reached.
        /// </summary>
        public override void Validation()
        {
            base.Validation();
            // Reading OlumNedenleri here builds and reads the list if it was not loaded yet. A
            // notice whose list has zero items always fails.
            if (this.OlumNedenleri.Count == 0)
            {
                // Thrown as a NullException carrying this entity, so the missing-causes case is
                // reported like an empty required field.
                throw new Core.Model.Exceptions.NullException("Ölüm Nedenlerini Belirtmelisiniz.", this);
            }
        }
        #endregion

    }
}
