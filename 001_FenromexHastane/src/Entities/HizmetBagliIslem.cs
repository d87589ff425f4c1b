/*
 * Maps one row of HIZMETLER_BAGLI_ISLEMLER, which pairs an ANA_KOD_ID with a BAGLI_KOD_ID and adds
 * a service ID, a quantity, two price amounts and insert audit columns. Both code columns carry
 * PrimaryKey, so the key is the pair rather than a single Id column. The Hizmet relation resolves
 * BAGLI_KOD_ID against a KOD_ID column on the related entity. As in the other entities, each
 * setter stores its field and then calls RaisePropertyChange.
 */
using System;
using Fenromex.DBLayer.Attributes;
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities

{
    [DataTableName("HIZMETLER_BAGLI_ISLEMLER")]
    public class HizmetBagliIslem : BaseEntity
    {
        private int _anakodid;
        private int _baglikodid;
        private int _bagliservisid;
        private int _miktar;
        private string _insertuser;
        private DateTime _inserttime;
        private string _insertpc;
        private decimal _fiyattutar;
        private decimal _kurumfiyattutar;
        /// <summary>
        /// Only BagliKodID also carries Required, which cannot fail on an int anyway, so AnaKodID =
        /// 0 and BagliKodID = 0 both validate.
        /// </summary>
        [PrimaryKey("ANA_KOD_ID")]
        public int AnaKodID
        {
            get { return _anakodid; }
            // The field is written before RaisePropertyChange runs, so anything that reads
            // AnaKodID during that call already sees the new value.
            set { _anakodid = value; RaisePropertyChange("AnaKodID", value); }
        }
        [PrimaryKey("BAGLI_KOD_ID"), Required]
        public int BagliKodID
        {
            get { return _baglikodid; }
            set { _baglikodid = value; RaisePropertyChange("BagliKodID", value); }
        }
        [DataField("BAGLI_SERVIS_ID"), Required]
        public int BagliServisID
        {
            get { return _bagliservisid; }
            set { _bagliservisid = value; RaisePropertyChange("BagliServisID", value); }
        }
        [DataField("MIKTAR")]
        public int Miktar
        {
            get { return _miktar; }
            set { _miktar = value; RaisePropertyChange("Miktar", value); }
        }
        [DataField("INSERT_USER")]
        public string InsertUser
        {
            get { return _insertuser; }
            set { _insertuser = value; RaisePropertyChange("InsertUser", value); }
        }
        /// <summary>
        /// InsertTime is not filled in here, so an unset value stays DateTime.MinValue.
        /// </summary>
        [DataField("INSERT_TIME")]
        public DateTime InsertTime
        {
            get { return _inserttime; }
            set { _inserttime = value; RaisePropertyChange("InsertTime", value); }
        }
        [DataField("INSERT_PC")]
        public string InsertPc
        {
            get { return _insertpc; }
            set { _insertpc = value; RaisePropertyChange("InsertPc", value); }
        }
        /// <summary>
        /// FiyatTutar and KurumFiyatTutar are separate decimal columns, and neither setter derives
        /// or updates the other.
        /// </summary>
        [DataField("FIYAT_TUTAR")]
        public decimal FiyatTutar
        {
            get { return _fiyattutar; }
            set { _fiyattutar = value; RaisePropertyChange("FiyatTutar", value); }
        }
        [DataField("KURUM_FIYAT_TUTAR")]
        public decimal KurumFiyatTutar
        {
            get { return _kurumfiyattutar; }
            set { _kurumfiyattutar = value; RaisePropertyChange("KurumFiyatTutar", value); }
        }

        /// <summary>
        /// This relation names both sides explicitly and asks for an inner join. It is an
        /// auto-property, so changing BagliKodID neither reloads nor clears Hizmet.
        /// </summary>
        [Relation(RelationType.BelongsToOne, JoinType = JoinType.Inner, RelationColumns = "BAGLI_KOD_ID", RelatedColumns = "KOD_ID")]
        public Hizmet Hizmet { get; set; }
    }
}
