/*
 * Sends a patient form's services to the Medula hizmet kayıt web service, reads them back and
 * cancels them, either for the whole form or for one item picked by a positive item ID. The
 * constructor loads the form once with its patient, arrival, report, doctor and treatment-type
 * joins, and the send path reads that form together with the user's parameter table.
 * MedulayaGonder runs the pre-send checks, which can rewrite the form by switching its tariff or
 * zeroing the exam amount. It then checks the diagnoses, splits the items into packages, cancels
 * earlier registrations in whole-form mode, registers each package and writes the returned
 * sequence numbers back to HASTA_FORM_ITEM. Rule failures are raised as UyariException and service
 * failures as MedulaException, and the send path logs both on the form before rethrowing.
 */
namespace Fenromex.Medula.Servis
{
    using Fenromex.DBLayer;
    using Fenromex.DBLayer.Queries;
    using Fenromex.DBLayer.SQL;
    using Fenromex.Helper;
    using Fenromex.Hastane.Entities;
	using Fenromex.Hastane.Enums;
	using Fenromex.Hastane.Servisler;
	using Fenromex.Medula.hizmetKayitIslemleriWS;
	using Fenromex.Medula.YardimciServisler;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    public class HizmetKayit
    {
        Database _Database;
        /// <summary>
        /// Reused for the database function read in GetMedulayaGidecekPaketler; each call sets its
        /// SQL and parameter again before refreshing.
        /// </summary>
        DbTable _DbTable;
        /// <summary>
        /// Parameter table taken from the user info; it supplies the hospital setting, the default
        /// Ek8 tariff and the facility code used in cancel and read requests.
        /// </summary>
        Parametre _Parametre;
        /// <summary>
        /// Service client built with the user info; every read, register and cancel call in this
        /// class goes through it.
        /// </summary>
        WSHizmetKayitIslemleri _WSHizmetKayitIslemleri;
        UserInfo userInfo;
        /// <summary>
        /// Loaded once in the constructor and used by the whole send path; HizmetOku and
        /// HizmetIptal load their own copy by form ID instead.
        /// </summary>
        HastaFormBO hastaForm;
        /// <summary>
        /// Chooses the mode for the send path: zero or negative means the whole form, a positive
        /// value means only that item.
        /// </summary>
        int _ItemID;

        public HizmetKayit(int FormID, int ItemID, UserInfo UserInfo)
        {
            userInfo = UserInfo;
            _Parametre = UserInfo.GetParametreTable();
            _Database = new Database("", "");
            _DbTable = new DbTable();
            _WSHizmetKayitIslemleri = new WSHizmetKayitIslemleri(userInfo);
            _ItemID = ItemID;

            // The report join keeps only rows whose IPTAL_FLG is 'H', so the later report checks
            // see only those rows.
            IQuery query = QueryBase
                .From("HastaForm", "HF")
                .InnerJoin("HF.Hastası", "H")
                .LeftJoin("HF.HastaKabulSekli", "HKS")
                .LeftJoin("HF.RaporBilgisiler", "RB", "RB.IPTAL_FLG = 'H'")
                .LeftJoin("HF.FormunDoktoru", "P")
                .LeftJoin("HF.HastaKabulTedaviTipi")
                .LeftJoin("HF.HastaFormYeniDogan")
                .WhereAdd("HF.FORM_ID = ?", FormID);
            this.hastaForm = HastaFormBO.FromByQuery(query, FormID, userInfo);
        }

        /// <summary>
        /// True only for an outpatient muayene form outside FenneTia whose exam item has a nonzero
        /// institution amount, and whose linked forms include treatment type 2, 8 or 16.
        /// </summary>
        private FuncSonuc MuayeneninSifirlanmasiGerekiyormuGerekirMi()
        {
            if (_Parametre.HangiHastane == HangiHastane.FenneTia)
                return new FuncSonuc(false);
            if (hastaForm.TedaviTuru != TedaviTuru.Ayaktan)
                return new FuncSonuc(false);
            if (hastaForm.AltFrmTip != AltFrmTip.Normal)
                return new FuncSonuc(false);

            // Without an exam item, or with an exam item whose institution amount is already zero,
            // there is nothing to zero.
            var MuayeneHastaFormItem = this.hastaForm.GetMuayeneHastaFormItem();
            if (MuayeneHastaFormItem == null)
                return new FuncSonuc(false);
            if (MuayeneHastaFormItem.KurumTutar == 0)
                return new FuncSonuc(false);

            // Linked forms are looked up by the BC form ID criterion; one form with a matching
            // treatment code is enough.
            var hastaFormlar = this.hastaForm.GetHastaFormByKriter(FormKriter.BCFormID, FormOrderBy.Tarih);

            if (hastaFormlar.Exists(x => x.HastaKabulTedaviTipi().MedulaKod.In(2, 8, 16)))
                return new FuncSonuc(true, "Bağlı Formu ftr estw eswl olduğunda muayenesi otomatik sifirlaniyor");

            return new FuncSonuc(false);
        }


        /// <summary>
        /// The rules are checked in order, and the first match decides. A manual tariff, a
        /// non-outpatient or non-muayene form, no packaged item, or arrival type "T" or "V" means
        /// no change. Arrival type "I" always converts. Otherwise a linked ME form converts, and
        /// for CyneNia, so does a packaged item on a related form dated after this form's day.
        /// </summary>
        private FuncSonuc HizmetBasiOdemeyeDondurulmesiGerekirMi()
        {
            if (hastaForm.ManuelTarifeID > 0)
                return new FuncSonuc(false);
            if (hastaForm.TedaviTuru != TedaviTuru.Ayaktan)
                return new FuncSonuc(false);
            if (hastaForm.AltFrmTip != AltFrmTip.Normal)
                return new FuncSonuc(false);
            if (!(hastaForm.IsDosyadaPaketIslemVarMi()))
                return new FuncSonuc(false);

            if (hastaForm.GelisSekli.In("T", "V"))
                return new FuncSonuc(false);

            if (hastaForm.GelisSekli == "I") //İş Kazası
                return new FuncSonuc(true, "İş Kazası Olduğu İçin Otomatik Hizmet Başı Ödemeye Dönüştüldü.");

            // Any form found under the ME criterion converts, whatever its content.
            var hastaFormlar = this.hastaForm.GetHastaFormByKriter(FormKriter.MEFormID, FormOrderBy.Tarih);

            if (hastaFormlar.Count > 0)
                return new FuncSonuc(true, "Bağlı Formu Medikal Tedavi Olduğu İçin Hizmet Başı Ödemeye Dönüştüldü");

            if (this._Parametre.HangiHastane == HangiHastane.CyneNia)
            {
                // Only for this hospital setting, related forms found by original form ID and
                // patient number are scanned in date order, and the first packaged item dated
                // later than this form ends the search with true.
                hastaFormlar = this.hastaForm.GetHastaFormByKriter(FormKriter.OrjinalFormIDHastaNo, FormOrderBy.Tarih);
                foreach (HastaFormBO hastaFormBO in hastaFormlar)
                {
                    var items = hastaFormBO.GetHastaFormItemPaketIslemler();

                    if (items.Exists(x => x.Tarih.MinTarih() > this.hastaForm.Tarih.MinTarih()))
                        return new FuncSonuc(true, "Bağlı Formunun Paket İşlemi Muayene İle Aynı Gün Olmadığı İçin Hizmet Başı Ödemeye Dönüştüldü");
                }
            }
            return new FuncSonuc(false);
        }

        /// <summary>
        /// The open-form block applies only in whole-form mode, so a single item can be sent while
        /// the form is still open. The tracking number and invoice checks apply in both modes, and
        /// the first failing rule's message is returned with false.
        /// </summary>
        private FuncSonuc MedulayaGonderilmeyeUygunmu()
        {
            if (hastaForm.IsFormAcikMi() && _ItemID <= 0)
                return new FuncSonuc(false, "Form Açık Olduğu İçin Medulaya Gönderemezsiniz");
            if (StringHelper.IsEmpty(this.hastaForm.GssTakipNo))
                return new FuncSonuc(false, "GSS Takip No Alınmamış");
            if (this.hastaForm.IsMedulaFaturasiKesilmisMi())
                return new FuncSonuc(false, "Medula Faturası Kaydedildiği İçin Gönderemezsiniz");
            return new FuncSonuc(true);
        }

        /// <summary>
        /// Returns true with a message when commission approval is pending, in whole-form mode
        /// only, or when a report has a treatment type but no tracking number.
        /// </summary>
        public FuncSonuc BilgiveyaUyariMesaji()
        {
            if (_ItemID <= 0)
            {
                // Commission approval is checked only in whole-form mode; a form with no
                // commission record passes this step.
                var hastaformKomisyonDurum = this.hastaForm.HastaFormKomisyonDurum();
                if (hastaformKomisyonDurum != null && hastaformKomisyonDurum.KomisyonKabulSekilleri.KomisyonOnay != EvetHayirInt.Evet)
                {
                    return new FuncSonuc(true, "Komisyon Onayını Verdikten Sonra Medulaya Gönderebilirsiniz.");
                }
            }

            var raporBilgilerri = this.hastaForm.RaporBilgileri();
            // A report counts only when its treatment report type converts to a number above zero
            // and its tracking number is zero.
            raporBilgilerri = raporBilgilerri.Where(x => x.TedaviRaporTuru.DBValueToInt() > 0 && x.RaporTakipNo == 0);

            if (raporBilgilerri.Count() > 0)
                return new FuncSonuc(true, "Medulaya Kaydedilmemiş Raporu Var.Ya Medulaya Gönderin Yada İptal Edin");

            return new FuncSonuc(false);
        }
        /// <summary>
        /// Runs in a fixed order: package re-application in item mode, eligibility, the whole-form
        /// rewrites, then the blocking messages. Each failing step throws UyariException, so the
        /// steps after it do not run.
        /// </summary>
        private void MedulayaGondermedenOncekiKontroller()
        {
            if (this._ItemID > 0)
            {
                // In item mode, if the chosen item was marked as packaged, the institution package
                // is applied again before sending, but only when the form still has package items.
                var hastaFormItem = this.hastaForm.GetHastaFormItemByItemID(this._ItemID);

                if (hastaFormItem.PaketUygulandi == EvetHayir.Evet)
                {

                    var tarifePaketIslemEntity = new TarifePaketIslem(hastaForm.FormID, userInfo);
                    if (tarifePaketIslemEntity.IsHastaFormundaPaketIslemVarMi())
                        tarifePaketIslemEntity.KurumPaketUygula();
                }
            }

            // A false result stops the send, and its message becomes the warning text.
            var sonuc = MedulayaGonderilmeyeUygunmu();
            if (sonuc.False)
                throw new UyariException(sonuc.Mesaj); 

            if (this._ItemID <= 0)
            {

                sonuc = HizmetBasiOdemeyeDondurulmesiGerekirMi();
                if (sonuc.True)
                {
                    // Converting needs a default Ek8 tariff in the parameters; without one the
                    // whole send stops here.
                    if (this._Parametre.Ek8TarifeID == 0)
                        throw new UyariException("Parametrelerden Default Ek8 Tarifesi Tanımlanmamış.Lütfen Bilgişlemden Yardım Alınız");
                    var tarifeID = this.hastaForm.GetFormTarife().TarifeID;
                    // When the form already uses that tariff, nothing is changed or logged, so
                    // repeated sends do not log the conversion again.
                    if (tarifeID != this._Parametre.Ek8TarifeID)
                    {
                        HastaFormServis hastaFormServis = new HastaFormServis(userInfo);
                        hastaFormServis.FormunTarifesiniEk8Yap(this.hastaForm.FormID);
                        this.hastaForm.LogYaz(new EntityManager(), sonuc.Mesaj);
                    }
                }

                sonuc = MuayeneninSifirlanmasiGerekiyormuGerekirMi();
                if (sonuc.True)
                {
                    HastaFormItem muayeneHastaFormItem = this.hastaForm.GetMuayeneHastaFormItem();
                    // Looks up a single special-status row whose MEDULA_OZELDURUM is '1'. When
                    // none exists, the amount is still zeroed but the item's special status is
                    // left as it was.
                    var medulaOzelDurum = QueryBase
                        .From("HastaFormItemMedulaOzelDurum", "H")
                        .WhereAdd("H.MEDULA_OZELDURUM = '1'")
                        .Single<HastaFormItemMedulaOzelDurum>();

                    muayeneHastaFormItem.KurumTutar = 0;
                    if (medulaOzelDurum != null)
                        muayeneHastaFormItem.GssOzelDurum = medulaOzelDurum.ID;
                    // The zeroed amount and the log entry share one manager.
                    var manager = new EntityManager();
                    manager.Update(muayeneHastaFormItem);
                    this.hastaForm.LogYaz(manager, sonuc.Mesaj);

                }

            }

            // A true result here is a blocking message, so it is thrown instead of returned.
            sonuc = BilgiveyaUyariMesaji();
            if (sonuc.True)
                throw new UyariException(sonuc.Mesaj); 

        }
        /// <summary>
        /// Every package starts with the same header values: triage statement, application number,
        /// facility code and tracking number. Items are sorted into per-type lists by their runtime
        /// type, and the lists become arrays on the current package.
        /// </summary>
        public List<hizmetKayitGirisDVO> GetMedulayaGidecekPaketler(List<object> medulayaGidecekHizmetListesi)
        {
            // The table-valued function is called with the form ID, and the header values are read
            // from its result by column name.
            string Sql = "SELECT * FROM [dbo].[Medula.hizmetKayit] (?)";
            _DbTable.SetSql(Sql);
            _DbTable.AddParam(hastaForm.FormID);
            _DbTable.Refresh();

            string triajBeyani = _DbTable.GetValueStr("triajBeyani");
            string hastaBasvuruNo = _DbTable.GetValueStr("hastaBasvuruNo");
            string saglikTesisKodu = _DbTable.GetValueStr("saglikTesisKodu");
            string takipNo = _DbTable.GetValueStr("takipNo");

            int sayac = 0;
            // The counter is checked before each item is added, so a package fills to 19 items
            // before a new one starts. For example, 40 items give packages of 19, 19 and 2, and
            // starting a new package first moves the current lists into the old one.
            int Kadro = 18;

            List<hizmetKayitGirisDVO> girilecekler = new List<hizmetKayitGirisDVO>();
            hizmetKayitGirisDVO hK = new hizmetKayitGirisDVO();
            girilecekler.Add(hK);
            hK.triajBeyani = triajBeyani;
            hK.hastaBasvuruNo = hastaBasvuruNo;
            hK.saglikTesisKodu = saglikTesisKodu.ToInt32();
            hK.takipNo = takipNo;

            List<ameliyatveGirisimBilgisiDVO> ameliyatveGirisimBilgileri = new List<ameliyatveGirisimBilgisiDVO>();
            List<digerIslemBilgisiDVO> digerIslemBilgileri = new List<digerIslemBilgisiDVO>();
            List<disBilgisiDVO> disBilgileri = new List<disBilgisiDVO>();
            List<hastaYatisBilgisiDVO> hastaYatisBilgileri = new List<hastaYatisBilgisiDVO>();
            List<ilacBilgisiDVO> ilacBilgileri = new List<ilacBilgisiDVO>();
            List<kanBilgisiDVO> kanBilgileri = new List<kanBilgisiDVO>();
            List<konsultasyonBilgisiDVO> konsultasyonBilgileri = new List<konsultasyonBilgisiDVO>();
            List<malzemeBilgisiDVO> malzemeBilgileri = new List<malzemeBilgisiDVO>();
            List<tahlilBilgisiDVO> tahlilBilgileri = new List<tahlilBilgisiDVO>();
            List<taniBilgisiDVO> tanilar = new List<taniBilgisiDVO>();
            List<tetkikveRadyolojiBilgisiDVO> tetkikveRadyolojiBilgileri = new List<tetkikveRadyolojiBilgisiDVO>();

            foreach (var item in medulayaGidecekHizmetListesi)
            {
                if (sayac > Kadro)
                {
                    hK.ameliyatveGirisimBilgileri = ameliyatveGirisimBilgileri.ToArray();
                    hK.digerIslemBilgileri = digerIslemBilgileri.ToArray();
                    hK.disBilgileri = disBilgileri.ToArray();
                    hK.hastaYatisBilgileri = hastaYatisBilgileri.ToArray();
                    hK.ilacBilgileri = ilacBilgileri.ToArray();
                    hK.kanBilgileri = kanBilgileri.ToArray();
                    hK.konsultasyonBilgileri = konsultasyonBilgileri.ToArray();
                    hK.malzemeBilgileri = malzemeBilgileri.ToArray();
                    hK.tahlilBilgileri = tahlilBilgileri.ToArray();
                    hK.tanilar = tanilar.ToArray();
                    hK.tetkikveRadyolojiBilgileri = tetkikveRadyolojiBilgileri.ToArray();
                    sayac = 0;
                    hK = new hizmetKayitGirisDVO();
                    girilecekler.Add(hK);
                    hK.triajBeyani = triajBeyani;
                    hK.hastaBasvuruNo = hastaBasvuruNo;
                    hK.saglikTesisKodu = saglikTesisKodu.ToInt32();
                    hK.takipNo = takipNo;

                    ameliyatveGirisimBilgileri = new List<ameliyatveGirisimBilgisiDVO>();
                    digerIslemBilgileri = new List<digerIslemBilgisiDVO>();
                    disBilgileri = new List<disBilgisiDVO>();
                    hastaYatisBilgileri = new List<hastaYatisBilgisiDVO>();
                    ilacBilgileri = new List<ilacBilgisiDVO>();
                    kanBilgileri = new List<kanBilgisiDVO>();
                    konsultasyonBilgileri = new List<konsultasyonBilgisiDVO>();
                    malzemeBilgileri = new List<malzemeBilgisiDVO>();
                    tahlilBilgileri = new List<tahlilBilgisiDVO>();
                    tanilar = new List<taniBilgisiDVO>();
                    tetkikveRadyolojiBilgileri = new List<tetkikveRadyolojiBilgisiDVO>();
                }
                sayac++;
                // Every item counts toward the 19, but an item of none of these types is not
                // stored. The exam is a single field, so a second exam in the same package
                // replaces the first.
                if (item is ameliyatveGirisimBilgisiDVO)
                    ameliyatveGirisimBilgileri.Add((ameliyatveGirisimBilgisiDVO)item);
                else if (item is digerIslemBilgisiDVO)
                    digerIslemBilgileri.Add((digerIslemBilgisiDVO)item);
                else if (item is disBilgisiDVO)
                    disBilgileri.Add((disBilgisiDVO)item);
                else if (item is hastaYatisBilgisiDVO)
                    hastaYatisBilgileri.Add((hastaYatisBilgisiDVO)item);
                else if (item is ilacBilgisiDVO)
                    ilacBilgileri.Add((ilacBilgisiDVO)item);
                else if (item is kanBilgisiDVO)
                    kanBilgileri.Add((kanBilgisiDVO)item);
                else if (item is konsultasyonBilgisiDVO)
                    konsultasyonBilgileri.Add((konsultasyonBilgisiDVO)item);
                else if (item is malzemeBilgisiDVO)
                    malzemeBilgileri.Add((malzemeBilgisiDVO)item);
                else if (item is muayeneBilgisiDVO)
                    hK.muayeneBilgisi = (muayeneBilgisiDVO)item;
                else if (item is tahlilBilgisiDVO)
                    tahlilBilgileri.Add((tahlilBilgisiDVO)item);
                else if (item is taniBilgisiDVO)
                    tanilar.Add((taniBilgisiDVO)item);
                else if (item is tetkikveRadyolojiBilgisiDVO)
                    tetkikveRadyolojiBilgileri.Add((tetkikveRadyolojiBilgisiDVO)item);
            }

            // Moves the last, possibly partly filled, package's lists into arrays. With an empty
            // input list, one package with header values and empty arrays is returned.
            hK.ameliyatveGirisimBilgileri = ameliyatveGirisimBilgileri.ToArray();
            hK.digerIslemBilgileri = digerIslemBilgileri.ToArray();
            hK.disBilgileri = disBilgileri.ToArray();
            hK.hastaYatisBilgileri = hastaYatisBilgileri.ToArray();
            hK.ilacBilgileri = ilacBilgileri.ToArray();
            hK.kanBilgileri = kanBilgileri.ToArray();
            hK.konsultasyonBilgileri = konsultasyonBilgileri.ToArray();
            hK.malzemeBilgileri = malzemeBilgileri.ToArray();
            hK.tahlilBilgileri = tahlilBilgileri.ToArray();
            hK.tanilar = tanilar.ToArray();
            hK.tetkikveRadyolojiBilgileri = tetkikveRadyolojiBilgileri.ToArray();
            return girilecekler;

        }

        /// <summary>
        /// Packages are registered one after another. When one fails, the packages sent before it
        /// stay registered and their items have already been updated.
        /// </summary>
        private HizmetKayitResponse MedulayaGondermeIsleminiBaslat()
        {
            HizmetKayitResponse hizmetKayitResponse = new HizmetKayitResponse();
            this.MedulayaGondermedenOncekiKontroller();


            HizmetKayitItems itemsClass = new HizmetKayitItems(userInfo);
            // Items come already converted to service objects; an empty list stops the send before
            // any service call.
            List<object> listeM = itemsClass.GetAllItems(hastaForm.FormID);
            if (listeM.Count == 0)
                throw new UyariException("Gönderilecek Hizmet Bilgisi Bulunamadı");

            if (_ItemID <= 0)
            {
                // Whole-form mode needs at least one diagnosis item.
                if (!listeM.Exists(x => x is taniBilgisiDVO))
                {
                    throw new UyariException("Hasta Dosyasına Tanı Girilmemiş. Devam Edemezsiniz");
                }
                var tanilar = listeM.Where(x => x is taniBilgisiDVO);



                // With a DRAVERIA or VelbeMex hospital, a "C…" diagnosis counts only when its type
                // is "2". With any other hospital, any "C…" code counts.
                bool c = false;
                foreach (taniBilgisiDVO tani in tanilar)
                {
                    if (tani.taniKodu.Mid(0, 1) == "C")
                    {
                        if (_Parametre.HangiHastane.In(HangiHastane.DRAVERIA, HangiHastane.VelbeMex))
                        {
                            if (tani.taniTipi == "2")
                            {
                                c = true;
                                break;
                            }
                        }
                        else
                        {
                            c = true;
                            break;
                        }
                    }
                }

                // For a normal outpatient form, a counting C diagnosis requires treatment type
                // code 14. For any outpatient form, code 14 without such a diagnosis is rejected,
                // so the rule is checked in both directions.
                if (hastaForm.FrmTip == FrmTip.Ayaktan && hastaForm.AltFrmTip == AltFrmTip.Normal)
                {
                    if (c && hastaForm.HastaKabulTedaviTipi().MedulaKod != 14)
                        throw new UyariException("Hastaya C tanısı girilmiş.Lütfen Hasta Dosyasını Onkolojik Tedavi Tipine Dönüştürünüz");
                }

                if (hastaForm.FrmTip == FrmTip.Ayaktan && !c && hastaForm.HastaKabulTedaviTipi().MedulaKod == 14)
                    throw new UyariException("Hastaya C tanısı girilmeden Onkolojik Tedavi Tipine Dönüştülmüştür.Düzeltiniz");
            }

            // Packages are built before the cancel below, so a build failure leaves earlier
            // registrations in place.
            List<hizmetKayitGirisDVO> gidenPaketler = GetMedulayaGidecekPaketler(listeM);

            EntityManager manager = new EntityManager();

            if (_ItemID <= 0)
            {
                // The cancel request carries no sequence numbers. Its facility code comes from the
                // GSS user name parameter, not from the database function.
                hizmetIptalGirisDVO h = new hizmetIptalGirisDVO();
                h.saglikTesisKodu = _Parametre.GSSUserName.ToInt32();
                h.takipNo = hastaForm.GssTakipNo;

                hizmetIptalCevapDVO p = _WSHizmetKayitIslemleri.hizmetIptal(h);
                hizmetKayitResponse.hizmetIptalCevapDVO = p;
                // Codes 9103 and 0001 are retried up to five more times, two seconds apart, so
                // this call can block for about ten seconds; the last response is kept.
                if ((p.sonucKodu == "9103" || p.sonucKodu == "0001"))
                {
                    for (int i = 1; i <= 5; i++)
                    {
                        System.Threading.Thread.Sleep(2000);
                        p = _WSHizmetKayitIslemleri.hizmetIptal(h);
                        hizmetKayitResponse.hizmetIptalCevapDVO = p;
                        if ((p.sonucKodu != "9103" && p.sonucKodu != "0001"))
                            break;
                    }
                }
                // Any code other than 0000 after the retries is logged on the form and thrown, so
                // no package is sent.
                if (p.sonucKodu != "0000")
                {
                    hastaForm.MedulayaHizmetIptalBasarisiz(manager, p.sonucMesaji);

                    throw new MedulaException(p.sonucKodu, p.sonucMesaji);
                }

                // Item ID zero is passed, which marks the cancellation for the whole form.
                hastaForm.MedulayaHizmetIptalBasarili(manager, 0);
            }

            hizmetKayitResponse.GidenHizmetler = new List<hizmetKayitGirisDVO>();

            hizmetKayitCevapDVO hizmetCevap = null;
            foreach (hizmetKayitGirisDVO hizmetIstek in gidenPaketler)
            {
                hizmetKayitResponse.GidenHizmetler.Add(hizmetIstek);

                // Each package uses the same retry rule as the cancel. The response field keeps
                // only the latest package's answer.
                hizmetCevap = _WSHizmetKayitIslemleri.hizmetKayit(hizmetIstek);
                hizmetKayitResponse.hizmetKayitCevapDVO = hizmetCevap;
                if ((hizmetCevap.sonucKodu == "9103" || hizmetCevap.sonucKodu == "0001"))
                {
                    for (int i = 1; i <= 5; i++)
                    {
                        System.Threading.Thread.Sleep(2000);
                        hizmetCevap = _WSHizmetKayitIslemleri.hizmetKayit(hizmetIstek);
                        hizmetKayitResponse.hizmetKayitCevapDVO = hizmetCevap;
                        if ((hizmetCevap.sonucKodu != "9103" && hizmetCevap.sonucKodu != "0001"))
                            break;

                    }
                }
                if (hizmetCevap.sonucKodu != "0000")
                {
                    // When _ItemID is exactly zero, all stored error messages for the form are
                    // removed first, so only this failure's messages remain.
                    if (_ItemID == 0)
                    {
                        Delete delete = new Delete("HASTA_FORM_ITEM_MEDULA_HATA_MESAJI");
                        delete.AddWhere("FORM_ID", hastaForm.FormID);
                        _Database.Execute(delete);
                    }

                    string HataMesajı = "";
                    if (hizmetCevap.hataliKayitlar != null)
                    {
                        foreach (hataliIslemBilgisiDVO hataliKayitlar in hizmetCevap.hataliKayitlar)
                        {
                            // Only faulty records whose reference number does not contain TANI and
                            // converts to a positive integer are treated as item IDs. Each such
                            // item's old message is replaced by "hataKodu:…-hataMesaji:…", and
                            // these texts are joined for the exception.
                            if (hataliKayitlar != null && hataliKayitlar.hizmetSunucuRefNo != null && hataliKayitlar.hizmetSunucuRefNo != null && !hataliKayitlar.hizmetSunucuRefNo.Contains("TANI") && hataliKayitlar.hizmetSunucuRefNo.ToInt32() > 0)
                            {
                                Delete delete = new Delete("HASTA_FORM_ITEM_MEDULA_HATA_MESAJI");
                                delete.AddWhere("FORM_ID", hastaForm.FormID);
                                delete.AddWhere("ITEM_ID", hataliKayitlar.hizmetSunucuRefNo.ToInt32());
                                _Database.Execute(delete);

                                Insert insert = new Insert("HASTA_FORM_ITEM_MEDULA_HATA_MESAJI");

                                string data = "hataKodu:" + hataliKayitlar.hataKodu + "-hataMesaji:" + hataliKayitlar.hataMesaji;
                                insert.SetValue("FORM_ID", hastaForm.FormID);
                                insert.SetValue("ITEM_ID", hataliKayitlar.hizmetSunucuRefNo.ToInt32());
                                insert.SetValue("HATA_MESAJ", data);
                                HataMesajı += data;
                                _Database.Execute(insert);

                                // For code 1229, the earlier sequence number is cut from the
                                // service message between two fixed phrases and cancelled. In item
                                // mode a successful cancel restarts the whole send, checks
                                // included; otherwise the loop goes on and the method still
                                // throws.
                                if (hataliKayitlar.hataKodu == "1229")
                                {
                                    var sonucKodu = StringHelper.GetBetweenTags(hataliKayitlar.hataMesaji, "hizmet sunucu referans numarası daha önce", "numaralı işlem ile birlikte gönderilmiş");
                                    if (StringHelper.IsEmpty(sonucKodu) == false)
                                    {
                                        hizmetIptalGirisDVO iptalG = new hizmetIptalGirisDVO();
                                        iptalG.takipNo = hastaForm.GssTakipNo;
                                        iptalG.saglikTesisKodu = _Parametre.GSSUserName.ToInt32();
                                        iptalG.islemSiraNumaralari = new string[1];
                                        iptalG.islemSiraNumaralari[0] = sonucKodu.Trim();
                                        hizmetIptalCevapDVO w = _WSHizmetKayitIslemleri.hizmetIptal(iptalG);
                                        if (w.sonucKodu == "0000" && _ItemID > 0)
                                        {
                                            return MedulayaGondermeIsleminiBaslat();
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // When no item-level message was built, the service's general message is used.
                    if (StringHelper.IsEmpty(HataMesajı))
                        HataMesajı = hizmetCevap.sonucMesaji;
                    throw new MedulaException(hizmetCevap.sonucKodu, HataMesajı);
                }

                // Each registered record with a positive numeric reference updates that item with
                // the send time, status 1000 and the returned sequence number; records whose
                // reference contains TANI are skipped. All items in one package get the same
                // timestamp.
                if (hizmetCevap.islemBilgileri != null)
                {
                    DateTime now = Sabitler.NowDateTime;
                    foreach (kayitliIslemBilgisiDVO kayitliIslem in hizmetCevap.islemBilgileri)
                    {
                        if (kayitliIslem.hizmetSunucuRefNo.Contains("TANI") == false && kayitliIslem.hizmetSunucuRefNo.ToInt32() > 0)
                        {
                            Update update = new Update("HASTA_FORM_ITEM");
                            update.SetValue("GSS_TARIH", now);
                            update.SetValue("GSS_DURUM", 1000);
                            update.SetValue("GSS_ISLEM_SIRA_NO", kayitliIslem.islemSiraNo);
                            update.AddWhere("FORM_ID", this.hastaForm.FormID);
                            update.AddWhere("ITEM_ID", kayitliIslem.hizmetSunucuRefNo.ToInt32());
                            _Database.Execute(update);
                        }
                    }
                }
            }
            // The success record notes whether any sent package had an exam with special status 6.
            if (_ItemID <= 0)
            {
                EvetHayirInt ozelDurum6 = EvetHayirInt.Hayir;
                if (hizmetKayitResponse.GidenHizmetler.Exists(x => x.muayeneBilgisi != null && x.muayeneBilgisi.ozelDurum == "6"))
                    ozelDurum6 = EvetHayirInt.Evet;

                hastaForm.MedulaHizmetKayitBasarili(manager, ozelDurum6);
            }

            return hizmetKayitResponse;

        }


        /// <summary>
        /// Only UyariException and MedulaException are logged before rethrowing, each with its own
        /// prefix; other exceptions pass up without being logged here. Success is recorded inside
        /// the send method.
        /// </summary>
        public HizmetKayitResponse MedulayaGonder()
        {
            try
            {
                return MedulayaGondermeIsleminiBaslat();
            }
            catch (UyariException e)
            {
                hastaForm.MedulayaHizmetKayitBasarisiz(new EntityManager(), "CALRAREX: " + e.Message);
                throw;
            }
            catch (MedulaException me)
            {
                hastaForm.MedulayaHizmetKayitBasarisiz(new EntityManager(), "MEDULA:SonucKodu:" + me._sonucKodu + " SonucMesajı:" + me._sonucMesaji);
                throw;
            }
        }



        /// <summary>
        /// Reads the registered services for the given form ID, which is loaded fresh rather than
        /// taken from the constructor, while the facility code still comes from the constructor's
        /// parameters. Only code 0001 is retried, up to five times two seconds apart, and any
        /// result other than 0000 is thrown.
        /// </summary>
        public hizmetOkuCevapDVO HizmetOku(int FormID)
        {
            HastaFormBO hastaFormBo = HastaFormBO.FromByFormID(FormID, userInfo);
            if (StringHelper.IsEmpty(hastaFormBo.GssTakipNo))
                throw new UyariException("GSS Takip No Alınmamış");
            hizmetOkuGirisDVO h = new hizmetOkuGirisDVO();
            h.takipNo = hastaFormBo.GssTakipNo;
            h.saglikTesisKodu = _Parametre.GSSUserName.ToInt32();

            hizmetOkuCevapDVO req = _WSHizmetKayitIslemleri.hizmetOku(h);
            if (req.sonucKodu == "0001")
            {
                for (int i = 1; i <= 5; i++)
                {
                    System.Threading.Thread.Sleep(2000);
                    req = _WSHizmetKayitIslemleri.hizmetOku(h);
                    if (req.sonucKodu != "0001")
                        break;

                }
            }
            if (req.sonucKodu != "0000")
            {
                throw new MedulaException(req.sonucKodu, req.sonucMesaji) ;
            }

            return req;
        }


        /// <summary>
        /// With an ItemID of zero or less, the request carries no sequence numbers. A positive
        /// ItemID must name an item that already has a GSS sequence number, and only that number is
        /// sent.
        /// </summary>
        public hizmetIptalCevapDVO HizmetIptal(int FormID, int ItemID)
        {
            HastaFormBO hastaFormBo = HastaFormBO.FromByFormID(FormID, userInfo);

            if (hastaFormBo.IsMedulaFaturasiKesilmisMi())
                throw new UyariException("CALRAREX:Form Medula Faturası Kaydedildiği İçin İptal Edemezsiniz");
            if (StringHelper.IsEmpty(hastaFormBo.GssTakipNo))
                throw new UyariException("GSS Takip No Alınmamış");

            hizmetIptalGirisDVO h = new hizmetIptalGirisDVO();
            h.takipNo = hastaFormBo.GssTakipNo;
            h.saglikTesisKodu = _Parametre.GSSUserName.ToInt32();

            if (ItemID > 0)
            {
                var item = hastaFormBo.GetHastaFormItemByItemID(ItemID);
                if (item == null)
                    throw new UyariException("CALRAREX:Item Bilgisine Ulaşılamadı");
                if (StringHelper.IsEmpty(item.GssIslemSiraNo))
                    throw new UyariException("CALRAREX:Zaten Medulaya Kaydedilmemiş");

                h.islemSiraNumaralari = new string[1];
                h.islemSiraNumaralari[0] = item.GssIslemSiraNo;
            }

            hizmetIptalCevapDVO req = _WSHizmetKayitIslemleri.hizmetIptal(h);

            EntityManager manager = new EntityManager();
            // A response whose message contains this fixed text also counts as success and is
            // recorded as such. Any other result that is not 0000 is thrown without being
            // recorded.
            if (req.sonucKodu == "0000" || req.sonucMesaji.Contains("Hizmetin gönderilen işlem numaralarından bir ya da daha fazlası geçersiz!"))
            {
                hastaFormBo.MedulayaHizmetIptalBasarili(manager, ItemID);
            }
            else
            {
                throw new MedulaException(req.sonucKodu, req.sonucMesaji);
            }

            return req;
        }


    }
}
