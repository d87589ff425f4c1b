/*
 * Computes the institution and patient shares of a service price under a tariff. FiyatBul resolves
 * the tariff and patient form and gets base amounts from SP_TARIFE_FIYAT_BUL_NEW through
 * _FiyatBulStoredProc. It then applies tariff-switched exemptions and discounts in a fixed order,
 * and for forms with a second institution runs _FiyatBulStoredProcForKurum2 on the adjusted
 * amounts. Both stored-procedure helpers may chain into a follow-up procedure whose name the first
 * result returns. All queries go through one shared DbTable, so each result is read before the
 * next SetSql. Amounts are clamped at zero and rounded to two decimals before return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using Fenromex.DBLayer;
using Fenromex.DBLayer.SQL;
using Fenromex.DBLayer.Queries;
using Fenromex.Helper;
using Fenromex.Hastane.Enums;
using Fenromex.Hastane.Entities;
using global::DBLayer.SQL;

namespace Fenromex.Hastane.Servisler
{
    /// <summary>
    /// Input to FiyatBul. The constructor defaults to a new-record calculation with no item and no
    /// tariff ID, so by default the tariff is taken from the form.
    /// </summary>
    public class TarifeSorguGiris
    {
        /// <summary>
        /// When above 0 the tariff is loaded by this ID. Otherwise hastaForm must be set, because
        /// FiyatBul then calls GetFormTarife on it.
        /// </summary>
        public int TarifeID;

        /// <summary>
        /// Form nesnesi geçilmemiş ise TarifeID ve FormID gönderilmelidir.
        /// </summary>
        public HastaFormBO hastaForm;

        /// <summary>
        /// IslemTip YeniKayit Ise Fiyatı Direk Bulacaktır. Diğer durumlarda Fiyat Hesaplanırken ItemID Gönderilmek Zorundadır.
        /// </summary>
        public TarifeIslemTip IslemTip;

        /// <summary>
        /// Service code. FiyatBul rejects values of 0 or less and uses it for both the stored
        /// procedure and the Hizmet lookup.
        /// </summary>
        public int KodID;

        public int BransKodu;

        public int DoktorID;

        /// <summary>
        /// IslemTipi Yeni İşlem Disindaki Yapılarda Kullanılır.
        /// </summary>
        public int ItemID;

        /// <summary>
        /// Used to load the form only when hastaForm is null; one of the two must be given.
        /// </summary>
        public int FormID;

        /// <summary>
        /// FiyatBul writes the rounded first-institution share here in the second-institution step;
        /// the shown code does not read it as input.
        /// </summary>
        public decimal KurumPayi;

        /// <summary>
        /// Written alongside KurumPayi in the second-institution step with the rounded patient
        /// share.
        /// </summary>
        public decimal HastaPayi;        

        public TarifeSorguGiris()
        {
            this.IslemTip = TarifeIslemTip.YeniKayit;
            this.ItemID   = 0;
            this.TarifeID = 0;

            this.KurumPayi = 0;
            this.HastaPayi = 0;
        }
    }

    /// <summary>
    /// Result of FiyatBul. Kurum2Payi stays 0 unless the second-institution step runs, and
    /// HastaPayi2 stays 0 unless a HASTA2TUTAR column is returned.
    /// </summary>
    public class TarifeSorguCevap
    {
        public decimal KurumPayi;
        public decimal Kurum2Payi;
        public decimal HastaPayi;
        public decimal HastaPayi2;

        public TarifeSorguCevap()
        {
           this.KurumPayi = 0;
           this.HastaPayi = 0;
           this.HastaPayi2 = 0;
        }
    }

    public class TarifeServis : BaseServis
    {
        /// <summary>
        /// Arguments for the stored-procedure helpers. HastaPayi and KurumPayi are sent only by
        /// _FiyatBulStoredProcForKurum2; the first pass leaves them 0.
        /// </summary>
        public class StoredSorguGiris
        {
            public int TarifeID;
            public int FormID;
            public int KodID;
            public int BransKodu;
            public int DoktorID;
            public FrmTip FrmTip;
            public AltFrmTip AltFrmTip;
            public decimal HastaPayi;
            public decimal KurumPayi;            
        }
        
        Parametre _Parametre = null;

        /// <summary>
        /// Shared by every query in this service. Each SetSql/Refresh replaces the previous result,
        /// so callers read values before issuing the next query.
        /// </summary>
        DbTable _DbTable = null;

        public TarifeServis(UserInfo userInfo)
            : base(userInfo)
        {            
            _Parametre = (Parametre)userInfo.GetParametreTable();
            _DbTable = new DbTable();
        }


        /// <summary>
        /// Runs the tariff procedure with eight arguments, including the first institution's
        /// adjusted shares. Column 0 is the institution share, column 1 the patient share, and
        /// column 2 an optional follow-up procedure name.
        /// </summary>
        private TarifeSorguCevap _FiyatBulStoredProcForKurum2(StoredSorguGiris giris)
        {
            TarifeSorguCevap sonuc = new TarifeSorguCevap();

            // The decimals are formatted with the invariant culture, so the decimal separator is
            // always a dot and the EXEC text splits into the intended arguments.
            string sql = string.Format(CultureInfo.InvariantCulture, "EXEC SP_TARIFE_FIYAT_BUL_NEW {0},{1},{2},{3},{4},{5},{6},{7}",
                                    giris.TarifeID,
                                    giris.KodID,
                                    giris.BransKodu,
                                    giris.DoktorID,
                                    HelperClass.DBValueToInt(giris.FrmTip),
                                    HelperClass.DBValueToInt(giris.AltFrmTip),
                                    giris.HastaPayi,
                                    giris.KurumPayi);

            _DbTable.SetSql(sql);
            _DbTable.Refresh();
            sonuc.KurumPayi = _DbTable.GetValueDecimal(0);
            sonuc.HastaPayi = _DbTable.GetValueDecimal(1);
            
            // Must be read before the next SetSql, since the follow-up query replaces this result
            // on the shared table.
            string spName = _DbTable.GetValueStr(2);

            // The follow-up runs only when a name came back and that procedure exists. Its first
            // two columns then replace both shares.
            if (!StringHelper.IsEmpty(spName) && ServisStoredProcedure.IsExistStoredProcedure(spName))
            {
                sql = string.Format(" EXEC dbo.{0} ?,?,?,?,?,?,?,?,?,?", spName);
                _DbTable.SetSql(sql);
                _DbTable.AddParam(giris.FormID);
                _DbTable.AddParam(giris.FrmTip);
                _DbTable.AddParam(giris.AltFrmTip);
                _DbTable.AddParam(giris.KodID);
                _DbTable.AddParam(sonuc.HastaPayi);
                _DbTable.AddParam(sonuc.KurumPayi);
                _DbTable.AddParam(giris.TarifeID);
                _DbTable.AddParam(giris.BransKodu);
                _DbTable.AddParam(giris.DoktorID);
                // DoktorID is bound twice to fill the tenth positional argument, matching the ten
                // placeholders.
                _DbTable.AddParam(giris.DoktorID);

                _DbTable.Refresh();
                sonuc.KurumPayi = _DbTable.GetValueDecimal(0);
                sonuc.HastaPayi = _DbTable.GetValueDecimal(1);
            }


            // Negative results are clamped to 0 before rounding.
            if (sonuc.KurumPayi < 0)
            {
                sonuc.KurumPayi = 0;
            }


            if (sonuc.HastaPayi < 0)
            {
                sonuc.HastaPayi = 0;
            }

            // decimal.Round defaults to banker's rounding: 12.345 becomes 12.34 and 12.355 becomes
            // 12.36.
            sonuc.KurumPayi = decimal.Round(sonuc.KurumPayi, 2);
            sonuc.HastaPayi = decimal.Round(sonuc.HastaPayi, 2);

            return sonuc;
        }

        /// <summary>
        /// First pricing pass. It sends six integer arguments, so no culture handling is needed,
        /// and it does not clamp or round the main shares; FiyatBul does that at the end.
        /// </summary>
        private TarifeSorguCevap _FiyatBulStoredProc(StoredSorguGiris giris)
        {
            string sql = string.Format("EXEC SP_TARIFE_FIYAT_BUL_NEW {0},{1},{2},{3},{4},{5}",
                                    giris.TarifeID,
                                    giris.KodID,
                                    giris.BransKodu,
                                    giris.DoktorID,
                                    HelperClass.DBValueToInt(giris.FrmTip),
                                    HelperClass.DBValueToInt(giris.AltFrmTip));
            _DbTable.SetSql(sql);
            _DbTable.Refresh();
            TarifeSorguCevap sonuc = new TarifeSorguCevap();
            sonuc.KurumPayi = _DbTable.GetValueDecimal(0);
            sonuc.HastaPayi = _DbTable.GetValueDecimal(1);

            // Follow-up procedure name, read now because any later query overwrites the shared
            // table.
            string spName = _DbTable.GetValueStr(2);

            bool hasHastaPayi2 = false;

            // HASTA2TUTAR is optional in the result. When it is absent, HastaPayi2 keeps its
            // constructor value of 0.
            if (_DbTable.FindColumnIndex("HASTA2TUTAR") >= 0)
            {
                hasHastaPayi2 = true;
            }
            else
            {
                hasHastaPayi2 = false;
            }

            if (hasHastaPayi2)
            {
                sonuc.HastaPayi2 = _DbTable.GetValueDecimal("HASTA2TUTAR");

                if (sonuc.HastaPayi2 < 0)
                {
                    sonuc.HastaPayi2 = 0;
                }
            }

            // The follow-up runs only for an existing form (FormID above 0) and an existing
            // procedure.
            if (!StringHelper.IsEmpty(spName) && giris.FormID > 0 && ServisStoredProcedure.IsExistStoredProcedure(spName))
            {
                // The procedure's declared parameters decide the call shape. With @HASTA2TUTAR an
                // eleventh argument carries the second patient share; otherwise ten arguments are
                // sent.
                if (ServisStoredProcedure.IsExistStoredProcedureParam(spName, "@HASTA2TUTAR"))
                {
                    sql = string.Format(" EXEC dbo.{0} ?,?,?,?,?,?,?,?,?,?,? ", spName);
                    _DbTable.SetSql(sql);
                    _DbTable.AddParam(giris.FormID);
                    _DbTable.AddParam(HelperClass.DBValueToInt(giris.FrmTip));
                    _DbTable.AddParam(HelperClass.DBValueToInt(giris.AltFrmTip));
                    _DbTable.AddParam(giris.KodID);
                    _DbTable.AddParam(sonuc.HastaPayi);
                    _DbTable.AddParam(sonuc.KurumPayi);
                    _DbTable.AddParam(giris.TarifeID);
                    _DbTable.AddParam(giris.BransKodu);
                    _DbTable.AddParam(giris.DoktorID);
                    _DbTable.AddParam(giris.DoktorID);
                    _DbTable.AddParam(sonuc.HastaPayi2);
                }
                else
                {
                    sql = string.Format(" EXEC dbo.{0} ?,?,?,?,?,?,?,?,?,?", spName);
                    _DbTable.SetSql(sql);
                    _DbTable.AddParam(giris.FormID);
                    _DbTable.AddParam(HelperClass.DBValueToInt(giris.FrmTip));
                    _DbTable.AddParam(HelperClass.DBValueToInt(giris.AltFrmTip));
                    _DbTable.AddParam(giris.KodID);
                    _DbTable.AddParam(sonuc.HastaPayi);
                    _DbTable.AddParam(sonuc.KurumPayi);
                    _DbTable.AddParam(giris.TarifeID);
                    _DbTable.AddParam(giris.BransKodu);
                    _DbTable.AddParam(giris.DoktorID);
                    _DbTable.AddParam(giris.DoktorID);
                }

                // The follow-up result replaces both main shares. HastaPayi2 is replaced only if
                // this result also has HASTA2TUTAR; otherwise the first pass value stands.
                _DbTable.Refresh();
                sonuc.KurumPayi = _DbTable.GetValueDecimal(0);
                sonuc.HastaPayi = _DbTable.GetValueDecimal(1);

                if (_DbTable.FindColumnIndex("HASTA2TUTAR") >= 0)
                {
                    sonuc.HastaPayi2 = _DbTable.GetValueDecimal("HASTA2TUTAR");

                    if (sonuc.HastaPayi2 < 0)
                    {
                        sonuc.HastaPayi2 = 0;
                    }
                }
            }
            return sonuc;
        }


        /// <summary>
        /// Geçilen Parametere Dayalı Kurum ve Hasta Payını Hesaplar.
        /// </summary>
        /// <param name="giris"></param>
        /// <returns></returns>
        public TarifeSorguCevap FiyatBul(TarifeSorguGiris giris)
        {
            // Precedence: a positive TarifeID wins over the form's own tariff.
            Tarife tarife = null;

            if (giris.TarifeID > 0)
            {
                tarife = ((IQueryBase)QueryBase.From<Tarife>("T").
                    WhereAdd("T.TARIFE_ID = ?", giris.TarifeID)).
                    Single<Tarife>();
            }
            else
            {
                tarife = giris.hastaForm.GetFormTarife();
            }

            if (tarife == null)
            {
                throw new UyariException("Tarife Bilgisini Ulaşılamadı");
            }

            // These checks run after the tariff lookup, so a missing tariff is reported before a
            // missing code or item.
            if (giris.KodID <= 0)
            {
                throw new UyariException("Kod ID Bilgisini Parametrelerden Göndermelisiniz");
            }

            if (giris.IslemTip != TarifeIslemTip.YeniKayit && giris.ItemID <= 0)
            {
                throw new UyariException("ItemID Bilgisini Parametrelerden Göndermelisiniz");
            }

            if (giris.FormID <= 0 && giris.hastaForm == null)
            {
                throw new UyariException("Form Bilgisine Ulaşılamadı");
            }

            // Uses the caller's form object when given; otherwise loads it by FormID with this
            // service's user info.
            HastaFormBO hastaForm = giris.hastaForm;
            if (hastaForm == null)
            {
                hastaForm = HastaFormBO.FromByFormID(giris.FormID, userInfo);
            }

            #region 0 - Stored Procedure Fiyat Bulma
            // The base amounts come from the stored procedure. Rules 0 to 5 then adjust them in
            // order, each keyed to which IslemTip values it applies to.
            StoredSorguGiris storedGiris = new StoredSorguGiris();
            storedGiris.TarifeID   = tarife.TarifeID;
            storedGiris.AltFrmTip  = hastaForm.AltFrmTip;
            storedGiris.FrmTip     = hastaForm.FrmTip;
            storedGiris.DoktorID   = giris.DoktorID;
            storedGiris.BransKodu  = giris.BransKodu;
            storedGiris.KodID      = giris.KodID;
            storedGiris.FormID     = hastaForm.FormID;

            //Stored Procedure İle Fiyat Bulma
            TarifeSorguCevap cevap = this._FiyatBulStoredProc( storedGiris );
            #endregion

            // The service row feeds the type checks in rules 1, 2 and 5.
            Hizmet hizmet = ((IQueryBase)QueryBase.From<Hizmet>("H").WhereAdd("H.KOD_ID = ?", giris.KodID)).Single<Hizmet>();
            string Query = "";
            #region 0 - Yoğun Bakım Fark Alımı Hesabı
            // Rule 0 applies for every IslemTip: in an intensive-care service both patient shares
            // become 0.
            if (tarife.YogunBakimdaHastaFarkiAlma == EvetHayirInt.Evet)
            {
                if (hastaForm.Servisi().ServisTip == ServisTip.Yoğun_Bakım)
                {
                    cevap.HastaPayi = 0;
                    cevap.HastaPayi2 = 0;
                }
            }
            #endregion

            #region 1 - Yenidoğan 0-28 Günlük HASTA'lardan Fark Alınmaz Hesabı
            // Rule 1 applies to new records and patient-share refreshes only, and only when some
            // patient share is positive.
            if (giris.IslemTip == TarifeIslemTip.YeniKayit || giris.IslemTip == TarifeIslemTip.HastaPayiYenile)
            {
                if (tarife.YeniDoganlardaFarkAlma == EvetHayirInt.Evet)
                {
                    if (cevap.HastaPayi > 0 || cevap.HastaPayi2 > 0)
                    {
                        //Katılım Payı Alanlarda Fark Alınmaz.
                        if (hizmet.HizmetTip != HizmetTipi.Katılım_Payı)
                        {
                            // Age is the form date minus the patient's birth date. A newborn
                            // record on the form takes precedence. For example, 28 days gives
                            // TotalDays 28 and no charge, while 28 days and 12 hours gives 28.5
                            // and the charge stays.
                            TimeSpan ts = hastaForm.Tarih - hastaForm.Hastası().DogumTarihi;
                            if (hastaForm.HastaFormYeniDogan() != null)
                            {
                                ts = hastaForm.Tarih - hastaForm.HastaFormYeniDogan().DogumTarihi;
                            }

                            if (ts.TotalDays <= 28)
                            {
                                cevap.HastaPayi = 0;
                                cevap.HastaPayi2 = 0;
                            }
                        }
                    }
                }
            }
            #endregion
            
            #region 2 - 24 Saat Içerisindeki Aynı Hastalardaki İşlemlerde Fark Alınmaz Hesabı
            // Rule 2 applies to new records and institution-share refreshes. It covers only
            // outpatient forms for a normal examination when the tariff enables the other-forms
            // check.
            if (giris.IslemTip == TarifeIslemTip.YeniKayit ||  
                giris.IslemTip == TarifeIslemTip.KurumPayiYenile)
            {
                if (tarife.DigerFormlariKontrolEt == EvetHayirInt.Evet &&
                    hastaForm.FrmTip                == FrmTip.Ayaktan &&
                    hastaForm.TedaviTuru            == TedaviTuru.Ayaktan &&                         
                    hizmet.HizmetTip                == HizmetTipi.Muayene &&
                    hizmet.HizmetAltTip             == HizmetAltTip.Muayene_Normal)          
                {
                    //Gss No Null Ise...
                    if (StringHelper.IsEmpty(hastaForm.GssTakipNo))
                    {
                        // Without a GSS tracking number, any earlier-inserted same-day outpatient
                        // examination form whose acceptance treatment type has MedulaKod 0 sets
                        // the institution share to a fixed 15.50.
                        List<HastaFormBO> formlar = hastaForm.GetHastaFormByKriter(
                            FormKriter.TedaviTuruAyaktan | 
                            FormKriter.HasNormalMuayene |
                            FormKriter.FormTarihiAynıGün, 
                            FormOrderBy.Tarih);

                        foreach (var form in formlar)
                        {
                            if (form.InsertDateTime < hastaForm.InsertDateTime &&
                                form.HastaKabulTedaviTipi() != null && 
                                form.HastaKabulTedaviTipi().MedulaKod == 0)
                            {                                        
                                cevap.KurumPayi = 15.50M;
                                break;
                            }
                        }
                    }
                    //Gss No Aynı Ise..
                    else
                    {
                        // With a tracking number, the search is limited to same-day forms with the
                        // same GSS application number. A form whose tracking number sorts before
                        // this form's sets the same fixed 15.50.
                        List<HastaFormBO> formlar = hastaForm.GetHastaFormByKriter(
                             FormKriter.TedaviTuruAyaktan |
                             FormKriter.GSSBasvuruNoAynı |
                             FormKriter.HasNormalMuayene | 
                             FormKriter.FormTarihiAynıGün, 
                             FormOrderBy.Tarih);

                        foreach (var form in formlar)
                        {
                            if (string.Compare(form.GssTakipNo, hastaForm.GssTakipNo) < 0)
                            {
                                cevap.KurumPayi = 15.50M;
                                break;
                            }
                        }
                    }
                }
            }
            #endregion

            #region 3 - Acil Oldugu için Fark Alınmayan Hastalar Hesabı
            // Rule 3: for emergency outpatient forms with a positive patient share, a doctor
            // record with triage state 1 or 2 clears both patient shares. No doctor record leaves
            // them unchanged.
            if (giris.IslemTip == TarifeIslemTip.YeniKayit ||
                giris.IslemTip == TarifeIslemTip.HastaPayiYenile)
            {
                if (tarife.TriajDurumuAcilOlanHastalardaFarkiAlma == EvetHayirInt.Evet &&
                    hastaForm.FrmTip     == FrmTip.Ayaktan &&
                    hastaForm.AltFrmTip  == AltFrmTip.Acil &&
                    cevap.HastaPayi      > 0)
                {
                    DoktorTaniTedaviSevk doktorTani = hastaForm.GetMuayeneDoktorTaniTedaviSevk();
                    if (doktorTani != null)
                    {
                        if (doktorTani.TriajDurumu == 1 ||
                            doktorTani.TriajDurumu == 2)
                        {
                            cevap.HastaPayi  = 0;
                            cevap.HastaPayi2 = 0;
                        }
                    }
                }
            }
            #endregion

            #region 4 - Acilde Muayenesi Yapılan Hastaların Acil İlk Muayene Bedelinden Düşülmez Hesabı
            // Rule 4: for emergency outpatient forms with a positive patient share, both patient
            // shares are cleared when the form's examination item is an emergency examination.
            if (giris.IslemTip == TarifeIslemTip.YeniKayit ||
                giris.IslemTip == TarifeIslemTip.HastaPayiYenile)
            {
                if (tarife.AcildeMuayeneOlanHastalardaFarkiAlma == EvetHayirInt.Evet &&
                    hastaForm.FrmTip     == FrmTip.Ayaktan &&
                    hastaForm.AltFrmTip  == AltFrmTip.Acil &&
                    cevap.HastaPayi      > 0)
                {
                    HastaFormItem formItem = hastaForm.GetMuayeneHastaFormItem();

                    //Acil Muayene Ise...
                    if (formItem.Hizmet.HizmetTip    == HizmetTipi.Muayene &&
                        formItem.Hizmet.HizmetAltTip == HizmetAltTip.Muayene_Acil)
                    {
                        cevap.HastaPayi  = 0;
                        cevap.HastaPayi2 = 0;
                    }
                }
            }
            #endregion            
            
            #region 5 - RAD-BT ve RAD-EMAR olanlarda; 1. ci işlem tam, 2. ci ve sonraki işlemlerde yarı fiyat hesabı
            // Rule 5 applies to new records and institution-share refreshes, and only for SGK
            // patients. It halves the institution share when the patient already has a same-day
            // item of the same kind.
            if (giris.IslemTip == TarifeIslemTip.YeniKayit ||
                giris.IslemTip == TarifeIslemTip.KurumPayiYenile)
            {
                if (hizmet.IsBT || hizmet.IsMR)
                {                    
                    //Sadece SGK'lıların Fiyatları Yarı Fiyat Yapılır.
                    if (hastaForm.IsSGKmi())
                    {                                        
                        //Hasta Için BT İşlemi Varmı Kontrolü
                        if (hizmet.IsBT)
                        {
                            // With no ItemID the item is not yet stored, so any same-day BT item
                            // counts as earlier. With an ItemID, only items with a lower ID count,
                            // so the first item of the day keeps the full price.
                            if (giris.ItemID <= 0)
                            {
                                Query = "SELECT ITEM_ID FROM HASTANE_HIZMETLERI_VIEW WHERE HASTA_ID = ? AND RAD_BT >= 1 AND TARIH >= ? AND TARIH <= ?";
                                this._DbTable.SetSql(Query);
                                this._DbTable.AddParam(hastaForm.HastaID);
                                this._DbTable.AddParam(DateTimeHelper.MinTarih(hastaForm.Tarih));
                                this._DbTable.AddParam(DateTimeHelper.MaxTarih(hastaForm.Tarih));
                                this._DbTable.Refresh();

                                if (this._DbTable.HasRows)
                                {
                                    // Halving acts on the running value. A service flagged both BT
                                    // and MR with earlier items of each goes from 200 to 100 to
                                    // 50.
                                    cevap.KurumPayi /= 2;
                                }
                            }
                            else
                            {
                                Query = "SELECT ITEM_ID FROM HASTANE_HIZMETLERI_VIEW WHERE HASTA_ID = ? AND ITEM_ID < ? AND RAD_BT >= 1 AND TARIH >= ? AND TARIH <= ?";
                                this._DbTable.SetSql(Query);
                                this._DbTable.AddParam(hastaForm.HastaID);
                                this._DbTable.AddParam(giris.ItemID);
                                this._DbTable.AddParam(DateTimeHelper.MinTarih(hastaForm.Tarih));
                                this._DbTable.AddParam(DateTimeHelper.MaxTarih(hastaForm.Tarih));                                
                                this._DbTable.Refresh();
                                
                                //ItemID Mevcut İşlemden Eski Ise... Diğer Işlemlerin Ücreti Yarım Yapıyoruz...
                                if (this._DbTable.HasRows)
                                {
                                    cevap.KurumPayi /= 2;                                
                                }
                            }
                        }

                        //Hasta Için MR İşlemi Varmı Kontrolü
                        if (hizmet.IsMR)
                        {
                            if (giris.ItemID <= 0)
                            {
                                Query = "SELECT ITEM_ID FROM HASTANE_HIZMETLERI_VIEW WHERE HASTA_ID = ? AND RAD_EMAR >= 1 AND TARIH >= ? AND TARIH <= ?";
                                this._DbTable.SetSql(Query);
                                this._DbTable.AddParam(hastaForm.HastaID);
                                this._DbTable.AddParam(DateTimeHelper.MinTarih(hastaForm.Tarih));
                                this._DbTable.AddParam(DateTimeHelper.MaxTarih(hastaForm.Tarih));
                                this._DbTable.Refresh();

                                if (this._DbTable.HasRows)
                                {
                                    cevap.KurumPayi /= 2;
                                }
                            }
                            else
                            {
                                Query = "SELECT ITEM_ID FROM HASTANE_HIZMETLERI_VIEW WHERE HASTA_ID = ? AND ITEM_ID < ? AND RAD_EMAR >= 1 AND TARIH >= ? AND TARIH <= ?";
                                this._DbTable.SetSql(Query);
                                this._DbTable.AddParam(hastaForm.HastaID);
                                this._DbTable.AddParam(giris.ItemID);
                                this._DbTable.AddParam(DateTimeHelper.MinTarih(hastaForm.Tarih));
                                this._DbTable.AddParam(DateTimeHelper.MaxTarih(hastaForm.Tarih));
                                this._DbTable.Refresh();

                                if (this._DbTable.HasRows)
                                {
                                    cevap.KurumPayi /= 2;
                                }
                            }
                        }     
                    }
                }
            }
            #endregion

            #region 6 - 2 İnci Kurum  Fiyat Bulma
            // Rule 6 runs the second-institution pricing on the rounded, rule-adjusted amounts.
            // Its institution share becomes Kurum2Payi and its patient share replaces HastaPayi.
            // The first institution's KurumPayi and HastaPayi2 are left as they are.
            if (hastaForm.Kurum2ID > 0 && //Kurum 2 Varsa...
                giris.ItemID <= 0)        //Yani Sadece Formlarda Bu Hesap Yapılsın...
            {
                if (giris.IslemTip == TarifeIslemTip.YeniKayit || 
                    giris.IslemTip == TarifeIslemTip.Kurum2PayiYenile ||
                    giris.IslemTip == TarifeIslemTip.HastaPayiYenile)
                {
                    // GetFormKurum2Tarife must return a tariff here; its ID drives the second
                    // procedure call.
                    int tarifeID = hastaForm.GetFormKurum2Tarife().TarifeID;
                    giris.KurumPayi = decimal.Round(cevap.KurumPayi, 2);
                    giris.HastaPayi = decimal.Round(cevap.HastaPayi, 2);

                    storedGiris = new StoredSorguGiris();
                    storedGiris.TarifeID   = tarifeID;
                    storedGiris.AltFrmTip  = hastaForm.AltFrmTip;
                    storedGiris.FrmTip     = hastaForm.FrmTip;
                    storedGiris.DoktorID   = giris.DoktorID;
                    storedGiris.BransKodu  = giris.BransKodu;
                    storedGiris.KodID      = giris.KodID;

                    storedGiris.KurumPayi  = decimal.Round(cevap.KurumPayi, 2);
                    storedGiris.HastaPayi  = decimal.Round(cevap.HastaPayi, 2);
                    storedGiris.FormID     = hastaForm.FormID;

                    //Stored Procedure İle Fiyat Bulma
                    TarifeSorguCevap cevapKurum2 = this._FiyatBulStoredProcForKurum2( storedGiris );
                    cevap.Kurum2Payi = cevapKurum2.KurumPayi;
                    cevap.HastaPayi = cevapKurum2.HastaPayi;
                }
            }
            #endregion

            // Final clamp of all four amounts at 0, covering rule results and the first pass,
            // which does not clamp its main shares.
            if (cevap.KurumPayi < 0)
            {
                cevap.KurumPayi = 0;
            }

            if (cevap.Kurum2Payi < 0)
            {
                cevap.Kurum2Payi = 0;
            }


            if (cevap.HastaPayi < 0)
            {
                cevap.HastaPayi = 0;
            }


            if (cevap.HastaPayi2 < 0)
            {
                cevap.HastaPayi2 = 0;
            }

            // Banker's rounding to two decimals: 0.125 becomes 0.12 and 0.135 becomes 0.14.
            cevap.KurumPayi  = decimal.Round(cevap.KurumPayi, 2);
            cevap.Kurum2Payi = decimal.Round(cevap.Kurum2Payi, 2);
            cevap.HastaPayi  = decimal.Round(cevap.HastaPayi, 2);
            cevap.HastaPayi2 = decimal.Round(cevap.HastaPayi2, 2);

            return cevap;
        }
    }
}
