/*
 * Static helpers for a Windows Forms client. They open survey-result dialogs, run SQL queries and
 * show the rows as RDLC reports, set the login connection, check a remote message page and network
 * reach, and wrap zip and rich-text helpers. Most report methods parse an ID, build query text,
 * wrap the result rows in binding sources, and give them to a ZReportViewer by position with
 * matching data-source names. Errors are caught and shown as a message. The Araclar property loads
 * the Bellek data and parameters on its first read. Callers that need those values, such as
 * SetLoginSettings, read Araclar first.
 */
using System;
using CoreControls;
using CoreControls.Controls;
using Core.Model;
using NordeZa.Entity;
using NordeZa.Entity.Fenromex;
using CoreControls.Forms;
using ZaltaRio.Forms;
using NordeZa.Entity.Fenromex.Anket;
using ZaltaRio.Forms.Fenromex.Anketor;
using System.Windows.Forms;
using Core.Model.Exceptions;
using System.Data;
using CoreControls.Forms.ReportViewer;
using System.Data.SqlClient;
using ZaltaRio.Forms.Monitorler;

namespace ZaltaRio
{
    public static class FenromexTools
    {
        #region Servis İstek Talep Formu yazdır

        /// <summary>
        /// Holds whatever monitor a caller stores through the Monitor property; this class only
        /// keeps it.
        /// </summary>
        private static ZaltaRio.Forms.Monitorler.Monitor monitor;

        public static Monitor Monitor
        {
            get { return FenromexTools.monitor; }
            set { FenromexTools.monitor = value; }
        } 
        /// <summary>
        /// Returns "-1" when no survey is active at all. Otherwise it opens one dialog for each
        /// active survey whose type code matches and returns the IDs of the saved results, joined
        /// by commas. For example, with two matching surveys, if the first is saved as ID 15 and
        /// the second is cancelled, the result is "15". If surveys are active but none match or all
        /// are cancelled, the result is "".
        /// </summary>
        public static string AnketFormuGoster(string anketTipKodu,string aciklama)
        {
            // Keeps surveys whose cancel flag is anything other than Evet. The next two conditions
            // keep those whose start is at or before now and whose end is at or after now, so both
            // ends are inclusive.
            Filtre filtre = new Filtre("IptFlg", FiltreTipleri.EsitDegil, EvetHayirFlg.Evet);
            filtre.Ve("BaslamaTarihi", FiltreTipleri.KucukEsit, Service.CurrentDateTime);
            filtre.Ve("BitisTarihi", FiltreTipleri.BuyukEsit, Service.CurrentDateTime);
            EntityList<NordeZa.Entity.Fenromex.Anket.Anket> anketlerim = Core.Model.Utility.Service.ReadCollection<NordeZa.Entity.Fenromex.Anket.Anket>(filtre, true, false);
            string retVal = "";
            if (anketlerim.Count == 0)
            {
                retVal = "-1";
                return retVal;
            }
            foreach (NordeZa.Entity.Fenromex.Anket.Anket item in anketlerim)
            {                
                // Plain string equality, so the type code must match exactly, including case.
                if (item.Tipi.Kodu == anketTipKodu)
                {                    
                    AnketSonucEditForm frm = new AnketSonucEditForm();
                    // Both boxes are locked before the entity is set, so the user cannot change
                    // them in this dialog.
                    frm.zSelectedTextBox1.ReadOnly = true;
                    frm.zTextBox1.ReadOnly = true;                    
                    // Each matching survey gets a fresh result entity bound to it.
                    frm.CurrentEntity = Service.CreateEntity<AnketSonuc>();
                    frm.CurrentEntity.Anket = item;
                    // The survey box is read-only here, so its pick (which prepares the questions) never runs.
                    frm.CurrentEntity.SorulariHazirla();
                    frm.CurrentEntity.Aciklama = aciklama;
                    // A new result: the dialog opens for an insert (an edit form's own state is View).
                    if (Araclar.ShowFormDialog(frm, State.Insert) == DialogResult.OK)
                    {
                        // A comma is added only before the second and later IDs, so the list has
                        // no leading comma.
                        if (!String.IsNullOrEmpty(retVal))
                        {
                            retVal += ",";
                        }
                        // Reads the ID the entity holds after the dialog returns OK.
                        retVal += frm.CurrentEntity.ID.ToString();
                    }
                }
            }
            return retVal;
        }
        /// <summary>
        /// An empty or null ID throws a NullException, and a non-numeric ID makes long.Parse throw.
        /// Both are caught below and only their message is shown.
        /// </summary>
        public static void ServisIstekTalepFormuYazdir(string talepIDStr)
        {
            try
            {
                if (String.IsNullOrEmpty(talepIDStr))
                {
                    throw new NullException("Lütfen ID yi Belirtiniz.");
                }
                // Parsing first means the text put into both queries is the number's own digits.
                long talepID = long.Parse(talepIDStr);
                #region SERVIS_TALEP_FORMU_VIEW

                // The same text is passed to the report viewer below as this source's data-source
                // name, so a change here needs the same change there.
                DataSet ds = new DataSet("DUNYADataSet_SERVIS_TALEP_FORMU_VIEW");

                // The INNER JOINs drop the request if its staff or service row is missing. The
                // LEFT JOIN keeps the row with an empty stock name when there is no stock.
                string queryString = @"SELECT 
                                        S.TALEP_ID,
                                        P.ADI + ' '+P.SOYADI AS PERSONEL, 
                                        S.USERNAME,
                                        ST.STOK_ADI,
                                        SR.SERVIS_ADI,
                                        TARIH
                                        FROM 
                                        SATINALMA_TALEP_FORMU S (NOLOCK)
                                        INNER JOIN PERSONEL P (NOLOCK) ON P.PERSONEL_ID = S.PERSONEL_ID 
                                        INNER JOIN SERVIS SR (NOLOCK) ON SR.SERVIS_ID = S.SERVIS_ID 
                                        LEFT JOIN STOKLAR ST (NOLOCK) ON ST.STOK_ID = S.STOK_ID
                                        WHERE 
                                        S.TALEP_ID = " + talepID;
                SqlDataAdapter adapter = new
                    SqlDataAdapter(queryString, Core.Model.Utility.Provider.ConnectionString);
               
                adapter.Fill(ds);

                // Fill names its first table "Table". Renaming it lets the BindingSource below
                // find it by this data member name.
                ds.Tables[0].TableName = "SERVIS_TALEP_FORMU_VIEW";

                BindingSource SERVIS_TALEP_FORMU_VIEWBindingSource = new BindingSource(ds, "SERVIS_TALEP_FORMU_VIEW");
                #endregion
                #region 
                DataSet ds2 = new DataSet("DUNYADataSet_SERVIS_TALEP_FORM_ITEM_VIEW");

                // Returns only item lines with an approved quantity above zero, shown as MIKTAR.
                // The unit name is empty when there is no unit.
                string queryString2 = @"SELECT 
                                                    H.KOD_TEXT,
                                                    H.ADI,
                                                    SI.ONAY_MIKTAR AS MIKTAR,
                                                    B.BIRIM_ADI 
                                                    FROM 
                                                    SATINALMA_TALEP_FORMU_ITEM SI (NOLOCK)
                                                    LEFT JOIN STOK_BIRIM B (NOLOCK) ON B.BIRIM_ID = SI.BIRIM_ID
                                                    INNER JOIN HIZMETLER H (NOLOCK) ON H.KOD_ID = SI.HIZMET_ID
                                                    WHERE ONAY_MIKTAR > 0 AND TALEP_ID = " + talepID;
                SqlDataAdapter adapter2 = new
                    SqlDataAdapter(queryString2, Core.Model.Utility.Provider.ConnectionString); 

                adapter2.Fill(ds2);

                // Renamed for the same reason as the first table, so the item BindingSource can
                // bind by name.
                ds2.Tables[0].TableName = "SERVIS_TALEP_FORM_ITEM_VIEW";

                BindingSource SERVIS_TALEP_FORM_ITEM_VIEWBindingSource = new BindingSource(ds2, "SERVIS_TALEP_FORM_ITEM_VIEW");
                #endregion

                ZReportViewer frm = new ZReportViewer();                
                // The sub-report gets the item rows and the main report gets the header row. Both
                // get the same TALEPID parameter.
                frm.SetSubReportParameters(Bellek.Parametre.RaporlamaDosyaYolu + "ServisMalzemeTalepFormuSubItems.rdlc", new System.Windows.Forms.BindingSource[] { SERVIS_TALEP_FORM_ITEM_VIEWBindingSource }, new string[] { "DUNYADataSet_SERVIS_TALEP_FORM_ITEM_VIEW" }, new RaporParametresi("TALEPID", talepID));

                frm.SetReportParameters(Bellek.Parametre.RaporlamaDosyaYolu + "ServisMalzemeTalepFormu.rdlc", new System.Windows.Forms.BindingSource[] { SERVIS_TALEP_FORMU_VIEWBindingSource }, new string[] { "DUNYADataSet_SERVIS_TALEP_FORMU_VIEW" }, new RaporParametresi("TALEPID", talepID));
                // Show is non-modal, so the method returns while the viewer stays open.
                frm.Show();
            }
            catch (Exception ex)
            {
                // Shows only the exception message, through Tools.Tool.ShowMessage, where the
                // other report methods pass the whole exception to Tool.HataMesajiVer.
                Tools.Tool.ShowMessage(ex.Message);
            }
        }
        #endregion
        /// <summary>
        /// Lists rows for one numeric ID through a database function. KurumAdi goes to the report
        /// as given, and Ay and Yil are sent as empty text.
        /// </summary>
        public static void MuayeneKatilimPayiKesintiListesiView(string balyaId,string KurumAdi)
        {
            try
            {
                if (String.IsNullOrEmpty(balyaId))
                {
                    throw new NullException("Lütfen Balya ID yi Belirtiniz.");
                }
                long balyaNo = long.Parse(balyaId);
                // The parsed number is placed as the only argument of the table-valued function.
                string queryString = "SELECT * FROM Fnk_MuayeneKatilimPayiKesintiListesi ("+balyaNo+" )";

                // RunCustomQuery maps each result row to a MuayeneKatilimPayiKesintiListesiView
                // entity.
                EntityList<MuayeneKatilimPayiKesintiListesiView> list = Core.Model.Service.RunCustomQuery<MuayeneKatilimPayiKesintiListesiView>(queryString);

                BindingSource bd = new BindingSource();
                bd.DataSource = list;

                ZReportViewer frm = new ZReportViewer();
                // This report file and data-source name are also used by
                // MuayeneKatilimPayiKesintiListesiFaturadanView, so both methods feed it the same
                // row type.
                frm.SetReportParameters(Bellek.Parametre.RaporlamaDosyaYolu + "MuayeneKatilimPayiKesintiListesi.rdlc", new System.Windows.Forms.BindingSource[] { bd }, new string[] { "NordeZa_Entity_Fenromex_MuayeneKatilimPayiKesintiListesiView" },
                new RaporParametresi("HastaneAdi", Bellek.Parametre.HastaneAdi),
                new RaporParametresi("KurumAdi", KurumAdi),
                new RaporParametresi("Ay", ""),
                new RaporParametresi("Yil", ""));
                frm.Show();
            }
            catch (Exception ex)
            {
                Tool.HataMesajiVer(ex);
            }
        }
        /// <summary>
        /// Fills the same report as MuayeneKatilimPayiKesintiListesiView, but from a
        /// comma-separated list of invoice IDs instead of one ID.
        /// </summary>
        public static void MuayeneKatilimPayiKesintiListesiFaturadanView(string KurumAdi, string FaturaId)
        {
            try
            {
                // Each piece is parsed to a long and written back, so the list holds only numbers.
                // For example, "12, 7" becomes "12,7" because long.Parse accepts surrounding
                // spaces. An empty piece, as in "12,,7" or "", throws FormatException, and a null
                // FaturaId throws NullReferenceException. Both are caught and shown.
                string faturaIdListesi = String.Join(",", Array.ConvertAll(FaturaId.Split(','), s => long.Parse(s).ToString()));
                // ROW_NUMBER numbers the rows 1 to n in AdiSoyadi order, and the outer ORDER BY
                // returns them in that same order, so Sira reads upward.
                string queryString = @"select ROW_NUMBER() OVER (ORDER BY AdiSoyadi) as Sira, 
                        * from MuayeneKatilimPayiKesintiListesiFaturalardanView
                        where 
                        FaturaId in (" + faturaIdListesi + @")
                        order by AdiSoyadi";

                EntityList<MuayeneKatilimPayiKesintiListesiView> list = Core.Model.Service.RunCustomQuery<MuayeneKatilimPayiKesintiListesiView>(queryString);

                BindingSource bd = new BindingSource();
                bd.DataSource = list;

                ZReportViewer frm = new ZReportViewer();
                frm.SetReportParameters(Bellek.Parametre.RaporlamaDosyaYolu + "MuayeneKatilimPayiKesintiListesi.rdlc", new System.Windows.Forms.BindingSource[] { bd }, new string[] { "NordeZa_Entity_Fenromex_MuayeneKatilimPayiKesintiListesiView" },
                new RaporParametresi("HastaneAdi", Bellek.Parametre.HastaneAdi),
                new RaporParametresi("KurumAdi", KurumAdi),
                new RaporParametresi("Ay", ""),
                new RaporParametresi("Yil", ""));
                frm.Show();
            }
            catch (Exception ex)
            {
                Tool.HataMesajiVer(ex);
            }
        }

        /// <summary>
        /// Builds the report from one main query and two diagnosis queries for the same report ID.
        /// The ID is parsed to a long before it goes into any of the query texts.
        /// </summary>
        public static void IsGormezlikRaporuYazdir(string raporIDStr)
        {
            try
            {
                if (String.IsNullOrEmpty(raporIDStr))
                {
                    throw new NullException("Lütfen ID yi Belirtiniz.");
                }
                long raporID = long.Parse(raporIDStr);

                // The comma joins mean a row appears only when the report, its detail row, form,
                // patient, referring staff member, title and service group all exist. Otherwise
                // the list is empty. The CASE expressions turn the code columns into display text,
                // and any unlisted code takes the ELSE text.
                string queryString = 
                            @"SELECT  RB.RAPOR_TARIHI as RaporTarihi, 
				                H.ADI as HastaAdi,
				                Kontrol = CASE WHEN RI.CALISIR_KONTROL = 'C' THEN 'Çalışır' ELSE 'Kontrol' END,
				                RI.HASTA_YATIS_TARIHI as YatisTarihi,
				                RI.HASTA_CIKIS_TARIHI as CikisTarihi,
				                RI.HASTA_YATIS_TARIHI2 as YatisTarihiIki,
				                RI.HASTA_CIKIS_TARIHI2 as CikisTarihiIki,
				                RI.BASLANGIC_TARIHI2 as BaslangicTarihiIki,
				                RI.BITIS_TARIHI2 as BitisTarihiIki,
			                    CASE WHEN RI.CALISIR_KONTROL2 = 'C' THEN 'Çalışır' ELSE 'Kontrol' END as KontrolIki,
				                H.SOYADI as HastaSoyadi,
				                H.TEL as HastaTel,
				                H.ADRES as HastaAdres,
				                BaslangicTarihi = RB.BASLANGIC_TARIHI , 
				                CASE RB.RAPOR_TURU WHEN 2 THEN 'İş Kazası'
											                   WHEN 3 THEN 'Meslek Hastalığı'
											                   WHEN 4 THEN 'Hastalık'
											                   WHEN 6 THEN 'Analık' ELSE 'Diğer' END as RaporTuru,
				                BitisTarihi = RB.BITIS_TARIHI, 
				                CONVERT(VARCHAR(100),RB.KURUM_PROTOKOL_NUMARASI) as PoliklinikNo, 
				                RB.KURUM_PROTOKOL_TARIH as PoliklinikTarihi, 
				                PU.UNVAN_ADI + ' ' + P.ADI + ' ' + P.SOYADI as Doktoru, 
				                SG.GRUP_ADI as Poliklinik,
				                P.TESCILNO as TescilNo,
				                ISE_BASLAMA_TARIHI as IseBaslamaTarihi,
				                ISE_BASLAMA_TARIHI2 as IseBaslamaTarihiIki,
				                p.SICILNO as SicilNo,
				                H.TC_NO as TcKimlikNo,
				                H.SICIL_NO as HastaSicilNo,
                                RI.TESHIS1 as Teshis1,
                                RI.TESHIS2 as Teshis2
				                FROM RAPOR_BILGISI RB (NOLOCK) ,
						                 PERSONEL P (NOLOCK),
						                 HASTA_FORM HF (NOLOCK),
						                 HASTA H (NOLOCK),
						                RAPOR_BILGISI_ISGORMEZLIK RI (NOLOCK),
						                 SERVIS_GRUP SG (NOLOCK) ,
						                 PERSONEL_UNVAN PU (NOLOCK) 					 
				                WHERE 
					                RB.RAPOR_ID = " + raporID + @" AND
					                RI.RAPOR_ID = RB.RAPOR_ID AND
					                HF.FORM_ID = RB.FORM_ID AND
					                HF.HASTA_ID = H.HASTA_ID AND  
					                P.PERSONEL_ID = RB.SEVK_EDEN_DOKTOR_ID AND
					                PU.UNVAN_ID = P.UNVAN_ID  AND
					                RB.SEVK_EDEN_SERVIS_ID = SG.GRUP_SERVIS_ID";

                // Reads diagnoses from RAPOR_TANI_EK. TIP 'K' gets one label and every other value
                // the other, and rows are sorted by TIP in descending order.
                string tanilarSql = @"SELECT T.KOD + ' - ' + T.TESHIS_ADI as Tani,
		                               CASE WHEN RT.TIP = 'K' THEN 'Kesin Tanı' ELSE 'Ön Tanı' END as Tip
	                            FROM RAPOR_TANI_EK RT (NOLOCK), 
		                             TESHISLER T (NOLOCK) 
	                            WHERE RT.RAPOR_ID = " + raporID + " AND RT.TANI_ID = T.TESHIS_ID  ORDER BY RT.TIP DESC";
                // The same query as the one above, but it reads from RAPOR_TANI.
                string tanilarSql2 = @"SELECT T.KOD + ' - ' + T.TESHIS_ADI as Tani,
		                               CASE WHEN RT.TIP = 'K' THEN 'Kesin Tanı' ELSE 'Ön Tanı' END as Tip
	                            FROM RAPOR_TANI RT (NOLOCK), 
		                             TESHISLER T (NOLOCK) 
	                            WHERE RT.RAPOR_ID = " + raporID + " AND RT.TANI_ID = T.TESHIS_ID ORDER BY RT.TIP DESC";

                EntityList<IsGormezlikHastaBilgisi> list =  Service.RunCustomQuery<IsGormezlikHastaBilgisi>(queryString, null);
                // The naming crosses over. listTani holds the RAPOR_TANI rows and feeds the source
                // named ...TaniBilgisi, while listTani2 holds the RAPOR_TANI_EK rows and feeds
                // ...TaniBilgisiIki.
                EntityList<IsGormezlikTaniBilgisi> listTani = Service.RunCustomQuery<IsGormezlikTaniBilgisi>(tanilarSql2, null);
                EntityList<IsGormezlikTaniBilgisi> listTani2 = Service.RunCustomQuery<IsGormezlikTaniBilgisi>(tanilarSql, null);
                ZEntitySource zEntitySource = new ZEntitySource();
                zEntitySource.DataSource = list;

                ZEntitySource zEntitySourcTanilar = new ZEntitySource();
                zEntitySourcTanilar.DataSource = listTani;

                ZEntitySource zEntitySourcTanilar2 = new ZEntitySource();
                zEntitySourcTanilar2.DataSource = listTani2;

                ZReportViewer frm = new ZReportViewer();
                // The three sources and three names are paired by position, so their order must
                // stay the same in both arrays.
                frm.SetReportParameters(Bellek.Parametre.RaporlamaDosyaYolu + @"IsGormezliklRaporu.rdlc", new System.Windows.Forms.BindingSource[] { zEntitySource, zEntitySourcTanilar, zEntitySourcTanilar2 }, new string[] { "NordeZa_Entity_Fenromex_IsGormezlikHastaBilgisi", "NordeZa_Entity_Fenromex_IsGormezlikTaniBilgisi","NordeZa_Entity_Fenromex_IsGormezlikTaniBilgisiIki" }
               ,new RaporParametresi("HastaneAdi", Bellek.Parametre.HastaneAdi));
                frm.Show();
            }
            catch (Exception ex)
            {
                Tool.HataMesajiVer(ex);
            }
        }
        /// <summary>
        /// A non-numeric ID, or one with no matching diagnosis, ends in a caught exception that is
        /// shown as a message.
        /// </summary>
        public static void BulasiciHastalikFormu(string doktorTaniID)
        {
            try
            {
                Filtre filtre = new Filtre("ID", FiltreTipleri.Esit, long.Parse(doktorTaniID));
                DoktorTani item = Core.Model.Utility.Service.ReadEntity<DoktorTani>(filtre, true);
                // Checks IsNull on the returned entity rather than comparing it with null.
                if (item.IsNull)
                {
                    throw new NullException("Doktor Tanısı Bulunamadı.");
                }
                // "K" opens the confirmed-case form and "O" the possible-case form, each with the
                // diagnosis; any other value only shows a message.
                // The form holds the case kept for the diagnosis, or a new one: it opens for a change or an
                // insert (an edit form's own state is View, which does not save).
                EditForm frm = null;
                if (item.VakaTuru == "K")
                {
                    frm = new ZaltaRio.Forms.DoktorFormlari.BulasiciHastalikKesinVakaEditForm(item);
                }
                else if (item.VakaTuru == "O")
                {
                    frm = new ZaltaRio.Forms.DoktorFormlari.BulasiciHastalikOlasiVakaEditForm(item);
                }
                if (frm != null)
                {
                    Araclar.ShowFormDialog(frm, frm.CurrentEntity.IsNull ? State.Insert : State.Update);
                }
                else
                {
                    // Shown directly with MessageBox, not through the Tool message helpers.
                    MessageBox.Show("Vaka Türü BelirtilMEmiş.");
                }
                
            }
            catch (Exception ex)
            {
                Tool.HataMesajiVer(ex);
            }
        }
        /// <summary>
        /// Becomes true only after both Bellek loads return. If either throws, it stays false and
        /// the next read of Araclar tries the load again.
        /// </summary>
        private static bool parametrelerYuklendi = false;
        /// <summary>
        /// The first read loads the Bellek data and then its parameters, in that order, and each
        /// read returns the shared Tools.Tool.
        /// </summary>
        public static Tool Araclar
        {
            get
            {
                if (!parametrelerYuklendi)
                {
                    NordeZa.Entity.Bellek.BellekYukle();
                    NordeZa.Entity.Bellek.ParameteleriYukle();
                    parametrelerYuklendi = true;
                }
                return Tools.Tool;
            }
        }
        /// <summary>
        /// If the version check throws, the error is shown and the method returns false.
        /// </summary>
        public static bool VersionDegistimi()
        {
            try
            {
                return NordeZa.Entity.Bellek.VersionDegistimi();
            }
            catch (Exception ex)
            {
                Tool.HataMesajiVer(ex);
            }
            return false;
        }
        /// <summary>
        /// Opens a SQL Server connection with the given credentials as a database user. It then
        /// sets the active user, an empty group and a period database, and finally stores the
        /// user's group ID in Bellek. Any failure along the way is shown, and the steps after it do
        /// not run.
        /// </summary>
        public static void SetLoginSettings(string serverName, string databaseName, string userName, string password)
        {
            try
            {
                // Reading Araclar here runs the one-time Bellek load before
                // Bellek.AktifFirmaDonemSecim is read below.
                Tool t = Araclar;
                Core.Model.DataTypeClass.DatabaseType db = Service.CreateEntity<Core.Model.DataTypeClass.DatabaseType>();
                db.ConnectionType = ConnectionType.DatabaseUser;
                db.ProviderType = ProviderType.SQLSERVER;
                db.Database = databaseName;
                db.Server = serverName;
                db.UserName = userName;
                db.Password = password;
                Core.Model.Utility.NewConnection(db);

                Core.Model.Permission.PKullanici kul = Service.CreateEntity<Core.Model.Permission.PKullanici>();
                kul.UserName = userName;
                kul.Password = password;
                Core.Model.Permission.PKulGrubu kulGrubu = Service.CreateEntity<Core.Model.Permission.PKulGrubu>();

                Core.Model.DiffDatabase dbdiff = Service.CreateEntity<Core.Model.DiffDatabase>();
                // The database name, display name and server name all get the same text: the
                // active period's year.
                dbdiff.DatabaseName = NordeZa.Entity.Bellek.AktifFirmaDonemSecim.Donem.Yil.ToString();
                dbdiff.Name = NordeZa.Entity.Bellek.AktifFirmaDonemSecim.Donem.Yil.ToString();
                dbdiff.ServerName = NordeZa.Entity.Bellek.AktifFirmaDonemSecim.Donem.Yil.ToString();

                Core.Model.Utility.Service.AktifDegerleriSetEt(kul, kulGrubu, dbdiff);
                Araclar.HarfleriAyarla();
                Filtre filtre = new Filtre("UserName", FiltreTipleri.Esit, userName);
                // Looks up the group record by the same user name that was used to connect.
                NordeZa.Entity.Muhasebe.GrupUser item = Core.Model.Utility.Service.ReadEntity<NordeZa.Entity.Muhasebe.GrupUser>(filtre, false);
                NordeZa.Entity.Bellek.KullaniciGrupId = (int)item.Grup_ID;
            }
            catch (Exception ex)
            {
                Tool.HataMesajiVer(ex);
            }
        }
        /// <summary>
        /// Like the other monitor holders, it stores only what a caller sets.
        /// </summary>
        private static ZaltaRio.Forms.Monitorler.HastaKabulGosterMonitor hastaKabulGosterMonitor;
        public static HastaKabulGosterMonitor HastaKabulGosterMonitor
        {
            get { return FenromexTools.hastaKabulGosterMonitor; }
            set { FenromexTools.hastaKabulGosterMonitor = value; }
        } 

        private static ZaltaRio.Forms.Monitorler.HastaKabulGosterMonitor2 hastaKabulGosterMonitor2;

        public static HastaKabulGosterMonitor2 HastaKabulGosterMonitor2
        {
            get { return FenromexTools.hastaKabulGosterMonitor2; }
            set { FenromexTools.hastaKabulGosterMonitor2 = value; }
        }
        public static string FenromexMesajVarmi(string HastaneAdi,string UserName,string Tip)
        {
            // The parameters are placed into the query string without encoding. The reply counts
            // as a message only if its body contains "mesajvar", giving "1", otherwise "0". The
            // server's page is the setting FenromexMesajAdresi.
            // Network errors are not caught and go to the caller. This call sends deger=0.
            string link = Properties.Settings.Default.FenromexMesajAdresi + "?hastane=" + HastaneAdi + "&user=" + UserName + "&tip=" + Tip + "&deger=0";
            System.Net.WebClient webClient = new System.Net.WebClient();
            // Reads the whole response body as one string before checking it.
            string srcString = new System.IO.StreamReader(webClient.OpenRead(link)).ReadToEnd();
            // The check is case-sensitive. A body containing "mesajvar" gives "1", while one with
            // only "MesajVar" gives "0".
            if (srcString.Contains("mesajvar"))
            {
                return "1";
            }
            else
            {
                return "0";
            }
        }
        public static string BugunFenromexMesajVarmi(string HastaneAdi, string UserName, string Tip)
        {
            // Same check as FenromexMesajVarmi, but it sends deger=1.
            string link = Properties.Settings.Default.FenromexMesajAdresi + "?hastane=" + HastaneAdi + "&user=" + UserName + "&tip=" + Tip + "&deger=1";
            System.Net.WebClient webClient = new System.Net.WebClient();
            string srcString = new System.IO.StreamReader(webClient.OpenRead(link)).ReadToEnd();
            if (srcString.Contains("mesajvar"))
            {
                return "1";
            }
            else
            {
                return "0";
            }
        }
        /// <summary>
        /// Reports "1" if a TCP connection to port 80 on a fixed host opens, and "0" on any
        /// exception. No HTTP request is sent, and the call blocks until the connection opens or
        /// fails.
        /// </summary>
        public static string InternetVarmi()
        {
            try
            {
                System.Net.Sockets.TcpClient tc = new System.Net.Sockets.TcpClient("www.vendor.example", 80);
                tc.Close();
                return "1";
            }
            catch
            {
                return "0";
            }
        }
        /// <summary>
        /// Passes the ID to ZipHelp.UnZip2 and returns an empty string whatever UnZip2 does.
        /// Exceptions from UnZip2 go to the caller.
        /// </summary>
        public static string Decompress(string transfID)
        {
            ZipHelp.UnZip2(transfID);

            return "";
        }
        /// <summary>
        /// Passes the text straight to ZipHelp.ZipString.
        /// </summary>
        public static string ZipString(string str)
        {
            return ZipHelp.ZipString(str);
        }
        /// <summary>
        /// Passes the text straight to ZipHelp.UnZipString.
        /// </summary>
        public static string UnZipString(string str)
        {
            return ZipHelp.UnZipString(str);
        }
        /// <summary>
        /// Prints one PersonelIzin record, read by its ID as a long. The single entity is the
        /// report's only data source.
        /// </summary>
        public static void IzinYazdir(int ID)
        {
            NordeZa.Entity.Muhasebe.PersonelIzin izin=new NordeZa.Entity.Muhasebe.PersonelIzin();
           izin= Core.Model.Utility.Service.ReadEntity<NordeZa.Entity.Muhasebe.PersonelIzin>((long)ID, false);
            ZEntitySource zEntitySource = new ZEntitySource();
            zEntitySource.DataSource = izin;
            ZReportViewer frm = new ZReportViewer();
            frm.SetReportParameters(Bellek.Parametre.RaporlamaDosyaYolu + @"PersonelIzinBelgesi.rdlc", new System.Windows.Forms.BindingSource[] { zEntitySource }, new string[] { "NordeZa_Entity_Muhasebe_PersonelIzin" }
               , new RaporParametresi("HastaneAdi", Bellek.Parametre.HastaneAdi));
            // Unlike the other reports, this one is modal and has no try/catch, so errors from the
            // read or the viewer go to the caller.
            frm.ShowDialog();
        }
        public static void ShowForm(string formName)
        {
            // Going through Araclar makes sure the Bellek load has run before the form is created
            // by name.
            BaseForm frmEntryNodeEditForm = Araclar.CreateForm<BaseForm>(formName);
            frmEntryNodeEditForm.IsDialog = true;
            // An edit form opened by name edits what it loads itself: it opens for a change (an
            // edit form's own state is View, which neither shows nor runs Kaydet).
            if (frmEntryNodeEditForm is EditForm)
                ((EditForm)frmEntryNodeEditForm).FormState = State.Update;
            // Shown through Araclar.ShowForm with IsDialog already set to true.
            Araclar.ShowForm(frmEntryNodeEditForm);
        }
        /// <summary>
        /// Only the "DoktorCalismaTakivimiMonitor" value opens a form, and it opens non-modal. Any
        /// other value does nothing.
        /// </summary>
        public static void OpenWindowForm(string formTip)
        {
            if (formTip == "DoktorCalismaTakivimiMonitor")
            {
                HastaKabulMonitorEditForm frmEntryNodeEditForm = new HastaKabulMonitorEditForm();
                frmEntryNodeEditForm.Show();
            }
        }
        public static string OpenRichText(string RTF)
        {
            // Opens the RTF text in the full-size rich-text form, passing true as its second
            // argument.
            CoreControls.Controls.RichTextBox.TamBoyRichText frmR = new CoreControls.Controls.RichTextBox.TamBoyRichText(RTF, true);          
            // Returns the form's text only on OK, so a cancel and an empty edited text both give
            // "".
            if (frmR.ShowDialog() == DialogResult.OK)
            {
                return frmR.text;
            }
            else
            {
                return "";
            }
        }
    }
}
