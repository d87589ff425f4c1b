/*
 * Persistable child row of OlumBildirimi that records one cause of death: a cause type from
 * SbtOlumNedeniTuru and a diagnosis of type Tani. Each reference is kept as an object field plus
 * an Int64 _ID and loaded lazily through Service.ReadEntity when the object is null. Setters pass
 * the name and value to Setting().NotifyPropertyChanged with the reference flag true.
 * OlumBildirimi builds its list of these rows with the name "OlumBildirimi", which matches the
 * parent property declared here.
 */
using System;
using System.Configuration;
using Core.Model;
using NordeZa.Entity.Fenromex;

namespace NordeZa.Entity.DoktorIslem
{
    using static Core.Model.Utility;
    [ClassSetting(ClassTip =false, ClassJoinClause ="", IsTable =true, IsView =false)]
    public class OlumNedeni : Core.Model.Entity
    {
        public OlumBildirimi olumBildirimi;
        public Int64 olumBildirimi_ID;
        public SbtOlumNedeniTuru olumNedeniTuru;
        public Int64 olumNedeniTuru_ID;
        public Tani olumNedeniTanisi;
        public Int64 olumNedeniTanisi_ID;

        #region ColumnNames
        #endregion

        #region Methods
        #endregion

        #region Properties

        /// <summary>
        /// The parent notice is the IsKey column of this row.
        /// </summary>
        [FieldSetting(Visible = true, IsKey = true, JoinColumn = "")]
        public OlumBildirimi OlumBildirimi
        {
            get
            {
                if (this.olumBildirimi == null)
                {
                    // Reading the parent from a row that was itself reached through
                    // OlumBildirimi.OlumNedenleri loads a separate instance by ID. The list's
                    // owner is not reused here.
                    this.olumBildirimi = Service.ReadEntity<OlumBildirimi>(this.olumBildirimi_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                }
                return this.olumBildirimi;
            }
            set
            {
                Setting().NotifyPropertyChanged("OlumBildirimi", value, true);
            }
        }

        [FieldSetting(Visible = true, IsKey = false, UyariTipi="Ölüm Nedeni Türünü İfade Eden Bilgisiyi Boş Geçemezsiniz")]
        public SbtOlumNedeniTuru OlumNedeniTuru
        {
            get
            {
                if (this.olumNedeniTuru == null)
                {
                    // The value is cached after the first non-null read. Changing
                    // olumNedeniTuru_ID alone does not reload it.
                    this.olumNedeniTuru = Service.ReadEntity<SbtOlumNedeniTuru>(this.olumNedeniTuru_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                }
                return this.olumNedeniTuru;
            }
            set
            {
                Setting().NotifyPropertyChanged("OlumNedeniTuru", value, true);
            }
        }

        [FieldSetting(Visible = true, IsKey = false, UyariTipi="Ölüm Nedeni Teşhis Bilgisini Boş Geçemezsiniz")]
        public Tani OlumNedeniTanisi
        {
            get
            {
                if (this.olumNedeniTanisi == null)
                {
                    // The same lazy rule applies. A null result is not cached, so each get repeats
                    // the read until an object comes back.
                    this.olumNedeniTanisi = Service.ReadEntity<Tani>(this.olumNedeniTanisi_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                }
                return this.olumNedeniTanisi;
            }
            set
            {
                Setting().NotifyPropertyChanged("OlumNedeniTanisi", value, true);
            }
        }

        #endregion

    }
}
