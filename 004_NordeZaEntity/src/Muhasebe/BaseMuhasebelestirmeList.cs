/*
 * Posts a list of accounting documents in bulk and returns SonucBilgi results describing each
 * attempt. TekFisOlarakMuhasebelestir groups documents by calendar day and builds one combined
 * voucher per day. Each document's Muhasebelestir(false) supplies its lines, and the combined
 * voucher is saved together with the documents in one transaction. AyriFisOlarakMuhasebelestir
 * calls Muhasebelestir(true), so each document creates and saves its own voucher. A caught failure
 * is recorded in the result, and GeriAl reverts the affected documents.
 */
using System;
using System.Collections.Generic;
using Core.Model;
using Core.Model.Exceptions;
using NordeZa.Entity.Fenromex;

namespace NordeZa.Entity.Muhasebe
{
    public class BaseMuhasebelestirmeList<EntityType> : EntityList<EntityType> where EntityType : BaseMuhasebelestirme
    {
        public BaseMuhasebelestirmeList(){}

        /// <summary>
        /// Stores the join field name and parent so the list can be read as a child list of
        /// parentEntity.
        /// </summary>
        public BaseMuhasebelestirmeList(string joinFieldName, BaseEntity parentEntity)
        {
            JoinFieldName = joinFieldName;
            ParentEntity = parentEntity;
        }

        public virtual EntityList<SonucBilgi> TekFisOlarakMuhasebelestir()
        {
            // Sorting first keeps each day's documents in date order. Tarih is read by name, so
            // each EntityType needs a DateTime property called Tarih.
            Siralama<EntityType> sira = new Siralama<EntityType>(SortOrder.KucuktenBuyuge, "Tarih");
            Sirala(sira);
            EntityList<SonucBilgi> sonuclar = new EntityList<SonucBilgi>();
            Dictionary<DateTime, List<EntityType>> tum_faturalar = new Dictionary<DateTime, List<EntityType>>();
            foreach (EntityType fatura in this)
            {
                DateTime tarih = fatura.Setting().GetPropertyValue<DateTime>("Tarih");
                // .Date drops the time, so documents dated 09:00 and 17:30 on the same day share
                // one group.
                DateTime kaynakTarih = tarih.Date;
                if (tum_faturalar.ContainsKey(kaynakTarih))
                {
                    tum_faturalar[kaynakTarih].Add(fatura);
                }
                else
                {
                    List<EntityType> faturalar = new List<EntityType>();
                    faturalar.Add(fatura);
                    tum_faturalar.Add(kaynakTarih, faturalar);
                }
            }
            foreach (KeyValuePair<DateTime, List<EntityType>> kvp in tum_faturalar)
            {
                // AlisFatura and TediyeFisi get voucher type Tediye; every other type keeps
                // Tahsil. A document type not listed below keeps AktarımdanGelen.
                MuhasebelestirmeTipi tipi = MuhasebelestirmeTipi.AktarımdanGelen;
                MuhasebeFisTipi fisTipi = MuhasebeFisTipi.Tahsil;
                if(typeof(EntityType) == typeof(AlisFatura))
                {
                    tipi = MuhasebelestirmeTipi.AlışFaturası;
                    fisTipi = MuhasebeFisTipi.Tediye;
                }else if(typeof(EntityType) == typeof(Fatura))
                {
                    tipi = MuhasebelestirmeTipi.SatışFaturası;
                }else if(typeof(EntityType) == typeof(TediyeFisi))
                {
                    tipi = MuhasebelestirmeTipi.TediyeFişi;
                    fisTipi = MuhasebeFisTipi.Tediye;
                }
                else if(typeof(EntityType) == typeof(VezneKasaAlindisi))
                {
                    tipi = MuhasebelestirmeTipi.TahsilFişi;
                }
                // The result is added before posting is tried, so a failed day still appears in
                // the returned list.
                SonucBilgi sonuc = Service.CreateEntity<SonucBilgi>(false);
                sonuc.Bilgi = kvp.Key.ToShortDateString() + " Tarihli " + kvp.Value.Count.ToString()+" Adet "+tipi.ToString()+" Fatura Muhasebeleştirmesi.";
                sonuclar.Add(sonuc);
                try
                {
                    MuhasebeFisi fis = Service.CreateEntity<MuhasebeFisi>(false);
                    fis.Tarih = kvp.Key;
                    fis.Aciklama = kvp.Value.Count.ToString() + " Adet Toplu " + tipi.ToString() + " Muhasebeleştirme.";
                    fis.FisTipi = fisTipi;
                    fis.MuhasebelestirmeTipi = tipi;
                    foreach (EntityType mevcut in kvp.Value)
                    {
                        // false keeps each document's voucher in memory only. Its lines are then
                        // copied into the shared voucher for the day.
                        mevcut.Muhasebelestir(false);
                        foreach(MuhasebeFisiSatiri satir in mevcut.VirtualMuhasebeFisi.Satirlar)
                        {
                            fis.Satirlar.Ekle(satir);
                        }
                    }
                    fis.DipToplamiAyarla();
                    using (DbSession ds = new DbSession(true, TransactionName.MuhasebeFisiOlusturma))
                    {
                        // The shared voucher is saved first, then each document is linked to it
                        // and saved in the same session.
                        fis.Setting().Update(ds);
                        foreach (EntityType mevcut in kvp.Value)
                        {
                            mevcut.MuhasebeFisi = fis;
                            // MuhasebelesmeBasladi is true only while this document's own Update
                            // runs.
                            mevcut.MuhasebelesmeBasladi = true;
                            mevcut.MuhasebeFlg = "E";
                            mevcut.Setting().Update(ds);
                            mevcut.MuhasebelesmeBasladi = false;
                        }
                    }
                    sonuc.Aciklama = "Başarılı.";
                }
                catch (Exception ex)
                {
                    // Any exception marks this day as failed and reverts the in-memory changes made
                    // to its documents.
                    foreach (EntityType mevcut in kvp.Value)
                    {
                        mevcut.MuhasebelesmeBasladi = false;
                        mevcut.Setting().GeriAl();
                    }
                    // For NullException the message shows ex.Source; for any other exception it
                    // shows ex.Message.
                    sonuc.Aciklama = "Hatalı : "+(ex is NullException ? ex.Source : ex.Message);
                }
            }
            return sonuclar;
        }

        public virtual EntityList<SonucBilgi> AyriFisOlarakMuhasebelestir()
        {
            EntityList<SonucBilgi> sonuclar = new EntityList<SonucBilgi>();
            foreach (EntityType mevcut in this)
            {
                SonucBilgi sonuc = Service.CreateEntity<SonucBilgi>(false);
                sonuclar.Add(sonuc);
                try
                {                    
                    // true makes each document build, save and link its own voucher.
                    mevcut.Muhasebelestir(true);
                    mevcut.AktarimSonucu = "Başarı İle Muhasebeleştirildi.";
                    sonuc.Bilgi = mevcut.MuhasebeFisi.Aciklama + " " + mevcut.MuhasebeFisi.FisTipi.ToString() + " Muhasebeleştir.";
                    sonuc.Aciklama = "Başarılı.";
                }
                catch (NullException ex)
                {
                    mevcut.Setting().GeriAl();
                    mevcut.AktarimSonucu = "Hata : " + ex.Source;
                    sonuc.Aciklama = "Hatalı : " + ex.Source;
                }                
            }
            return sonuclar;
        }
    }

    /// <summary>
    /// Adds no members to the base list.
    /// </summary>
    public class AlisFaturaMuhasebelestirmeList<EntityType> : BaseMuhasebelestirmeList<EntityType> where EntityType : BaseMuhasebelestirme
    {
        public AlisFaturaMuhasebelestirmeList()
        {
        }
    }
}
