/*
 * Maps one row of the ANLASMALI_ANA_KURUM table onto an object that reports its changes. The class
 * attribute names the table and each property's attribute names its column. Every setter first
 * stores the value in its backing field and then calls RaisePropertyChange with the property's
 * name and the new value. AnlasmaliKurum has an ANA_KURUM_ID column of its own that matches this
 * class's Id column.
 */
using Fenromex.DBLayer.Attributes;
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer;
using Fenromex.Hastane.Enums;
namespace Fenromex.Hastane.Entities

{
    [DataTableName("ANLASMALI_ANA_KURUM")]
    public class AnlasmaliAnaKurum : BaseEntity
    {
        private int _anakurumid;
        private string _anakurumadi;
        private int _gelirkodid;
        private string _iptalflg;
        private int _devredilenkurum;
        private int _skrsodemesekliid;
        private int _tigkurumkodu;
        private int _tigstatus;
        /// <summary>
        /// Required never fails on an int, because an int is never null, so AnaKurumID = 0 still
        /// passes DataAnnotations validation.
        /// </summary>
        [Required, Id("ANA_KURUM_ID")]
        public int AnaKurumID { get { return _anakurumid; } set { _anakurumid = value; RaisePropertyChange("AnaKurumID", value); } }
        [Required, DataField("ANA_KURUM_ADI")]
        public string AnaKurumAdi { get { return _anakurumadi; } set { _anakurumadi = value; RaisePropertyChange("AnaKurumAdi", value); } }
        [DataField("GELIR_KOD_ID")]
        public int GelirKodID { get { return _gelirkodid; } set { _gelirkodid = value; RaisePropertyChange("GelirKodID", value); } }
        /// <summary>
        /// The flag is held as a plain string here, while AnlasmaliKurum maps its own IPTAL_FLG
        /// column to the EvetHayir enum.
        /// </summary>
        [DataField("IPTAL_FLG")]
        public string IptalFlg { get { return _iptalflg; } set { _iptalflg = value; RaisePropertyChange("IptalFlg", value); } }
        [DataField("DEVREDILEN_KURUM")]
        public int DevredilenKurum { get { return _devredilenkurum; } set { _devredilenkurum = value; RaisePropertyChange("DevredilenKurum", value); } }
        [DataField("SKRS_ODEME_SEKLI_ID")]
        public int SkrsOdemeSekliID { get { return _skrsodemesekliid; } set { _skrsodemesekliid = value; RaisePropertyChange("SkrsOdemeSekliID", value); } }
        [DataField("TIG_KURUM_KODU")]
        public int TigKurumKodu { get { return _tigkurumkodu; } set { _tigkurumkodu = value; RaisePropertyChange("TigKurumKodu", value); } }
        [DataField("TIG_Status")]
        public int TigStatus { get { return _tigstatus; } set { _tigstatus = value; RaisePropertyChange("TigStatus", value); } }
    }
}
