/*
 * Upserts reference data keyed by a code: drug-use diagnoses by diagnosis code, active SGK drug
 * substances by code, e-prescription drugs by barcode, and price-list entries by price list and
 * service ID. Each save method first runs its matching get method. When a row comes back, the
 * method copies selected fields onto it and updates it; otherwise it inserts the passed object.
 * Price saves also write a log row with the old and new amounts through HizmetFiyatListesiLogEkle.
 * Each call creates its own EntityManager.
 */
using Fenromex.DBLayer;
using Fenromex.DBLayer.Queries;
using Fenromex.Helper;
using Fenromex.Hastane.Entities;
using Fenromex.Hastane.Enums;
using System;
using System.Linq;

namespace Fenromex.Hastane.Servisler
{
    public class SgkYardimciIslemlerServisi : BaseServis
    {
        public SgkYardimciIslemlerServisi(UserInfo userInfo)
            : base(userInfo)
        {
        }


        /// <summary>
        /// Lookup key for ilacKullanimTeshisleriKaydet, which updates the returned row instead of
        /// inserting a second one with the same code.
        /// </summary>
        public IlacKullanimTeshisleri getIlacTeshisByTeshisKodu(int teshisKodu)
        {
            IlacKullanimTeshisleri result = ((IQueryBase)QueryBase.From<IlacKullanimTeshisleri>("T").
                                      WhereAdd("T.TeshisKod = ? ", teshisKodu)).
                                      Single<IlacKullanimTeshisleri>();
            return result;
            
        }

        /// <summary>
        /// On an existing diagnosis code only Aciklama is copied over. Every other field of the
        /// passed object is ignored on that path.
        /// </summary>
        public void ilacKullanimTeshisleriKaydet(IlacKullanimTeshisleri teshis)
        {
            IlacKullanimTeshisleri result = getIlacTeshisByTeshisKodu(teshis.TeshisKod);

            EntityManager entityMan = new EntityManager();
            if (result != null)
            {
                result.Aciklama = teshis.Aciklama;
                entityMan.Update(result);
                return;
            }
            // The passed object itself is inserted unchanged when no row has this code.
            entityMan.Insert(teshis);
        }

        /// <summary>
        /// Only rows with IptalFlg 0 match, so a cancelled row with the same code is not found and
        /// the save method inserts a new active row beside it.
        /// </summary>
        public SgkIlacEtkinMadde getSgkIlacEtkinMaddeByKodu(string kodu)
        {
            SgkIlacEtkinMadde result = ((IQueryBase)QueryBase.From<SgkIlacEtkinMadde>("E").
                                      WhereAdd("E.Kodu = ? ", kodu).
                                      WhereAdd("E.IptalFlg = 0")).
                                      Single<SgkIlacEtkinMadde>();
            return result;

        }

        /// <summary>
        /// Update copies Adi, Form, IcerikMiktar and AdetMiktar onto the active row with the same
        /// code. The insert path forces the new row active.
        /// </summary>
        public void SgkIlacEtkinMaddeKaydet(SgkIlacEtkinMadde etkinMadde)
        {
            
            SgkIlacEtkinMadde result = getSgkIlacEtkinMaddeByKodu(etkinMadde.Kodu);

            EntityManager entityMan = new EntityManager();
            if (result != null)
            {
                result.Adi = etkinMadde.Adi;
                result.Form = etkinMadde.Form;
                result.IcerikMiktar = etkinMadde.IcerikMiktar;
                result.AdetMiktar = etkinMadde.AdetMiktar;
                entityMan.Update(result);
                return;
            }

            // New rows are always stored as not cancelled, whatever flag the caller set, so
            // getSgkIlacEtkinMaddeByKodu can find them later.
            etkinMadde.IptalFlg = EvetHayirInt.Hayir;
            entityMan.Insert(etkinMadde);
        }

        /// <summary>
        /// Stamps the log with host, time and user from Sabitler before inserting. Any values the
        /// caller put in these fields are overwritten.
        /// </summary>
        public void HizmetFiyatListesiLogEkle(HizmetFiyatLog hizmetFiyatLog)
        {
            EntityManager entityMan = new EntityManager();
            hizmetFiyatLog.InsertHostname = Sabitler.HostName;
            hizmetFiyatLog.InsertTime = Sabitler.NowDateTime;
            hizmetFiyatLog.InsertUser = Sabitler.UserName;
            entityMan.Insert(hizmetFiyatLog);
        }

        /// <summary>
        /// Looks up the existing price row that has no service ID and logs the old and new
        /// outpatient and inpatient prices. The existing row is updated with the new prices, or the
        /// new item is inserted when no row exists.
        /// </summary>
        public void HizmetFiyatListesiKaydet(int FiyatListesiID, int kodID, decimal ilacFiyati)
        {
            // Only the row without a service ID is matched, because ISNULL turns a null SERVIS_ID
            // into 0. Rows for specific services in the same list are never touched here.
            HizmetFiyatListesiItem result = ((IQueryBase)QueryBase.From<HizmetFiyatListesiItem>("HFL").
                                                       WhereAdd("HFL.FiyatListeID = ? ", FiyatListesiID).
                                                       WhereAdd("HFL.HizmetID = ? ", kodID).
                                                        WhereAdd("ISNULL(SERVIS_ID,0) = 0 ")).
                                                       Single<HizmetFiyatListesiItem>();

            // Built on every call but only inserted when no row exists. All three prices get the
            // same value, and Puan is fixed at 1.
            HizmetFiyatListesiItem yeni = new HizmetFiyatListesiItem();
            yeni.FiyatAyk = ilacFiyati;
            yeni.FiyatAcil = ilacFiyati;
            yeni.FiyatYatan = ilacFiyati;
            yeni.FiyatListeID = FiyatListesiID;
            yeni.HizmetID = kodID;
            yeni.Puan = 1;

            HizmetFiyatLog hizmetFiyatLog = new HizmetFiyatLog();
            hizmetFiyatLog.HizmetId = kodID;
            hizmetFiyatLog.FiyatListeId = FiyatListesiID;
            // When no row exists, the previous-price fields of the log keep their defaults.
            if (result != null)
            {
                hizmetFiyatLog.OncekiAyk = result.FiyatAyk;
                hizmetFiyatLog.OncekiYatan = result.FiyatYatan;
            }
            // The emergency price FiyatAcil is written to the row but is not recorded in the log.
            hizmetFiyatLog.YeniAyk = yeni.FiyatAyk;
            hizmetFiyatLog.YeniYatan = yeni.FiyatYatan;

            EntityManager entityMan = new EntityManager();
            // Update and insert set the same three prices and Puan 1, so both paths leave an
            // identical row.
            if (result != null)
            {
                result.FiyatAyk = ilacFiyati;
                result.FiyatAcil = ilacFiyati;
                result.FiyatYatan = ilacFiyati;
                result.Puan = 1;
                entityMan.Update(result);
            }
            else
            {
                entityMan.Insert(yeni);
            }

            // The log is written after the price row, so it is written whether the row was updated
            // or inserted.
            HizmetFiyatListesiLogEkle(hizmetFiyatLog);
        }


        /// <summary>
        /// Barcode is the lookup key used by EreceteIlacGuncelle; no cancellation filter is applied
        /// here.
        /// </summary>
        public EreceteIlacListesi getEreceteIlacListesiByBarkod(string barkod)
        {
            EreceteIlacListesi result = ((IQueryBase)QueryBase.From<EreceteIlacListesi>("E").
                                      WhereAdd("E.Barkod = ? ", barkod)).
                                      Single<EreceteIlacListesi>();
            return result;

        }

        /// <summary>
        /// Update copies the seven listed fields onto the row with the same barcode. IptalFlg and
        /// the insert stamps of that row are left as they are.
        /// </summary>
        public void EreceteIlacGuncelle(EreceteIlacListesi ereceteIlacListesi)
        {

            EreceteIlacListesi result = getEreceteIlacListesiByBarkod(ereceteIlacListesi.Barkod);

            EntityManager entityMan = new EntityManager();
            if (result != null)
            {
                result.Adi = ereceteIlacListesi.Adi;
                result.AmbalajMiktari = ereceteIlacListesi.AmbalajMiktari;
                result.DefaultKullanimSekli = ereceteIlacListesi.DefaultKullanimSekli;
                result.ReceteTuru = ereceteIlacListesi.ReceteTuru;
                result.SgkIlacKodu = ereceteIlacListesi.SgkIlacKodu;
                result.SgkMi = ereceteIlacListesi.SgkMi;
                result.TekDozMiktari = ereceteIlacListesi.TekDozMiktari;
                entityMan.Update(result);
                return;
            }

            // New rows are marked not cancelled and stamped with host and time. Unlike
            // HizmetFiyatListesiLogEkle, no user is stamped here.
            ereceteIlacListesi.IptalFlg = EvetHayirInt.Hayir;
            ereceteIlacListesi.InsertPc = Sabitler.HostName;
            ereceteIlacListesi.InsertTime = Sabitler.NowDateTime;
            entityMan.Insert(ereceteIlacListesi);
        }
    }
}
