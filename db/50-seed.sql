-- Seed rows a first start needs. Log in as user admin with password admin (group Yöneticiler,
-- rights to every menu item). The period is 2008 (DiffDatabase, MuhasebeDonem): the name the
-- code's own SQL gives the period tables (HesapPlani2008, MuhasebeFisi2008 ...).
-- Entity rows get their ID here; the UniqueID rows start each of those tables' counters above
-- the seeded IDs (the row 'UniqueID' is the counter of the UniqueID table itself, which
-- Service.NewID needs before it can add any other counter). Rows of IDENTITY tables are inserted
-- in order into empty tables, so their keys are 1, 2, 3 ... as the references below expect.

-- Counters of Service.NewID
INSERT INTO [UniqueID] ([ID], [IptFlg], [EntityName], [LastID]) VALUES (1, 0, N'UniqueID', 1000);
INSERT INTO [UniqueID] ([ID], [IptFlg], [EntityName], [LastID]) VALUES (2, 0, N'DiffDatabase', 1000);
INSERT INTO [UniqueID] ([ID], [IptFlg], [EntityName], [LastID]) VALUES (3, 0, N'PKulGrubu', 1000);
INSERT INTO [UniqueID] ([ID], [IptFlg], [EntityName], [LastID]) VALUES (4, 0, N'PKullanici', 1000);
INSERT INTO [UniqueID] ([ID], [IptFlg], [EntityName], [LastID]) VALUES (5, 0, N'PUserMenuItem', 1000);
INSERT INTO [UniqueID] ([ID], [IptFlg], [EntityName], [LastID]) VALUES (6, 0, N'PGrupForm', 1000);
INSERT INTO [UniqueID] ([ID], [IptFlg], [EntityName], [LastID]) VALUES (7, 0, N'MuhasebeFirma', 1000);
INSERT INTO [UniqueID] ([ID], [IptFlg], [EntityName], [LastID]) VALUES (8, 0, N'MuhasebeDonem', 1000);
INSERT INTO [UniqueID] ([ID], [IptFlg], [EntityName], [LastID]) VALUES (9, 0, N'MuhasebeFirmaDonemi', 1000);
INSERT INTO [UniqueID] ([ID], [IptFlg], [EntityName], [LastID]) VALUES (10, 0, N'KdvSabiti2008', 1000);
INSERT INTO [UniqueID] ([ID], [IptFlg], [EntityName], [LastID]) VALUES (11, 0, N'DovizTipi2008', 1000);
GO

-- The period
INSERT INTO [DiffDatabase] ([ID], [IptFlg], [Name], [DatabaseName], [ServerName]) VALUES (1, 0, N'2008', N'2008', N'127.0.0.1');
GO

-- Group, user, menu rights and form rights (no PFormKomut rows: every command of a form is allowed)
INSERT INTO [PKulGrubu] ([ID], [IptFlg], [Adi], [Aciklama]) VALUES (1, 0, N'Yöneticiler', N'Bütün menü öğelerine hakkı olan grup');
GO

INSERT INTO [PKullanici] ([ID], [IptFlg], [UserName], [Password], [Adi], [Soyadi], [KulGrubu_ID]) VALUES (1, 0, N'admin', N'admin', N'Sistem', N'Yöneticisi', 1);
GO

INSERT INTO [PUserMenuItem] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (1, 0, 1, N'ZaltaRio.Forms.HastaListForm');
INSERT INTO [PUserMenuItem] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (2, 0, 1, N'ZaltaRio.Forms.RadyolojiListForm');
INSERT INTO [PUserMenuItem] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (3, 0, 1, N'ZaltaRio.Forms.HizmetListForm');
INSERT INTO [PUserMenuItem] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (4, 0, 1, N'ZaltaRio.Forms.SolriRa.Tanimlar.CinsiyetResmiListForm');
INSERT INTO [PUserMenuItem] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (5, 0, 1, N'ZaltaRio.Forms.SolriRa.Tanimlar.KurumListForm');
INSERT INTO [PUserMenuItem] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (6, 0, 1, N'ZaltaRio.Forms.SolriRa.Entegrasyon.YeniDoganListForm');
INSERT INTO [PUserMenuItem] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (7, 0, 1, N'ZaltaRio.Forms.Akbs.AkbsEditForm');
INSERT INTO [PUserMenuItem] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (8, 0, 1, N'ZaltaRio.Forms.Monitorler.ServisMonitorEditForm');
INSERT INTO [PUserMenuItem] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (9, 0, 1, N'ZaltaRio.Forms.Muhasebe.MuhasebeFisiListForm');
INSERT INTO [PUserMenuItem] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (10, 0, 1, N'ZaltaRio.Forms.Muhasebe.FaturaListForm');
INSERT INTO [PUserMenuItem] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (11, 0, 1, N'ZaltaRio.Forms.Muhasebe.HesapPlaniListForm');
INSERT INTO [PUserMenuItem] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (12, 0, 1, N'ZaltaRio.Forms.Muhasebe.VezneKasaKapamaListForm');
INSERT INTO [PUserMenuItem] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (13, 0, 1, N'ZaltaRio.Forms.Muhasebe.HizmetTuruUstGrupEditForm');
INSERT INTO [PUserMenuItem] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (14, 0, 1, N'ZaltaRio.Forms.Muhasebe.HizmetTuruEditForm');
INSERT INTO [PUserMenuItem] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (15, 0, 1, N'ZaltaRio.Forms.Muhasebe.HizmetEditForm');
INSERT INTO [PUserMenuItem] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (16, 0, 1, N'ZaltaRio.Forms.Muhasebe.CariHesapEditForm');
INSERT INTO [PUserMenuItem] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (17, 0, 1, N'ZaltaRio.Forms.Muhasebe.PersonelEditForm');
INSERT INTO [PUserMenuItem] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (18, 0, 1, N'ZaltaRio.Forms.Muhasebe.KdvSabitiListForm');
INSERT INTO [PUserMenuItem] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (19, 0, 1, N'ZaltaRio.Forms.ParametreEditForm');
INSERT INTO [PUserMenuItem] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (20, 0, 1, N'ZaltaRio.Forms.Muhasebe.VezneKasaEditForm');
INSERT INTO [PUserMenuItem] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (21, 0, 1, N'ZaltaRio.Forms.Muhasebe.PozCihaziEditForm');
INSERT INTO [PUserMenuItem] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (22, 0, 1, N'ZaltaRio.Forms.Muhasebe.TediyeTipiEditForm');
INSERT INTO [PUserMenuItem] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (23, 0, 1, N'ZaltaRio.Forms.Muhasebe.TediyeFisiEditForm');
INSERT INTO [PUserMenuItem] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (24, 0, 1, N'CoreControls.Forms.Permission.UserListForm');
INSERT INTO [PUserMenuItem] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (25, 0, 1, N'CoreControls.Forms.Permission.UserGroupListForm');
INSERT INTO [PUserMenuItem] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (26, 0, 1, N'CoreControls.Forms.Permission.KomutYetkiEditForm');
INSERT INTO [PUserMenuItem] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (27, 0, 1, N'CoreControls.Forms.Permission.DiffDatabaseListForm');
INSERT INTO [PUserMenuItem] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (28, 0, 1, N'ZaltaRio.Forms.Muhasebe.Finans.FaturaListFormYeni');
GO

INSERT INTO [PGrupForm] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (1, 0, 1, N'ZaltaRio.Forms.HastaListForm');
INSERT INTO [PGrupForm] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (2, 0, 1, N'ZaltaRio.Forms.RadyolojiListForm');
INSERT INTO [PGrupForm] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (3, 0, 1, N'ZaltaRio.Forms.HizmetListForm');
INSERT INTO [PGrupForm] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (4, 0, 1, N'ZaltaRio.Forms.SolriRa.Tanimlar.CinsiyetResmiListForm');
INSERT INTO [PGrupForm] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (5, 0, 1, N'ZaltaRio.Forms.SolriRa.Tanimlar.KurumListForm');
INSERT INTO [PGrupForm] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (6, 0, 1, N'ZaltaRio.Forms.SolriRa.Entegrasyon.YeniDoganListForm');
INSERT INTO [PGrupForm] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (7, 0, 1, N'ZaltaRio.Forms.Akbs.AkbsEditForm');
INSERT INTO [PGrupForm] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (8, 0, 1, N'ZaltaRio.Forms.Monitorler.ServisMonitorEditForm');
INSERT INTO [PGrupForm] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (9, 0, 1, N'ZaltaRio.Forms.Muhasebe.MuhasebeFisiListForm');
INSERT INTO [PGrupForm] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (10, 0, 1, N'ZaltaRio.Forms.Muhasebe.FaturaListForm');
INSERT INTO [PGrupForm] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (11, 0, 1, N'ZaltaRio.Forms.Muhasebe.HesapPlaniListForm');
INSERT INTO [PGrupForm] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (12, 0, 1, N'ZaltaRio.Forms.Muhasebe.VezneKasaKapamaListForm');
INSERT INTO [PGrupForm] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (13, 0, 1, N'ZaltaRio.Forms.Muhasebe.HizmetTuruUstGrupEditForm');
INSERT INTO [PGrupForm] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (14, 0, 1, N'ZaltaRio.Forms.Muhasebe.HizmetTuruEditForm');
INSERT INTO [PGrupForm] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (15, 0, 1, N'ZaltaRio.Forms.Muhasebe.HizmetEditForm');
INSERT INTO [PGrupForm] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (16, 0, 1, N'ZaltaRio.Forms.Muhasebe.CariHesapEditForm');
INSERT INTO [PGrupForm] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (17, 0, 1, N'ZaltaRio.Forms.Muhasebe.PersonelEditForm');
INSERT INTO [PGrupForm] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (18, 0, 1, N'ZaltaRio.Forms.Muhasebe.KdvSabitiListForm');
INSERT INTO [PGrupForm] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (19, 0, 1, N'ZaltaRio.Forms.ParametreEditForm');
INSERT INTO [PGrupForm] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (20, 0, 1, N'ZaltaRio.Forms.Muhasebe.VezneKasaEditForm');
INSERT INTO [PGrupForm] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (21, 0, 1, N'ZaltaRio.Forms.Muhasebe.PozCihaziEditForm');
INSERT INTO [PGrupForm] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (22, 0, 1, N'ZaltaRio.Forms.Muhasebe.TediyeTipiEditForm');
INSERT INTO [PGrupForm] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (23, 0, 1, N'ZaltaRio.Forms.Muhasebe.TediyeFisiEditForm');
INSERT INTO [PGrupForm] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (24, 0, 1, N'CoreControls.Forms.Permission.UserListForm');
INSERT INTO [PGrupForm] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (25, 0, 1, N'CoreControls.Forms.Permission.UserGroupListForm');
INSERT INTO [PGrupForm] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (26, 0, 1, N'CoreControls.Forms.Permission.KomutYetkiEditForm');
INSERT INTO [PGrupForm] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (27, 0, 1, N'CoreControls.Forms.Permission.DiffDatabaseListForm');
INSERT INTO [PGrupForm] ([ID], [IptFlg], [KulGrubu_ID], [FormFullName]) VALUES (28, 0, 1, N'ZaltaRio.Forms.Muhasebe.Finans.FaturaListFormYeni');
GO

-- Accounting company and period
INSERT INTO [MuhasebeFirma] ([ID], [IptFlg], [Adi]) VALUES (1, 0, N'Örnek Hastanesi');
GO

INSERT INTO [MuhasebeDonem] ([ID], [IptFlg], [Yil]) VALUES (1, 0, 2008);
GO

INSERT INTO [MuhasebeFirmaDonemi] ([ID], [IptFlg], [Firma_ID], [Donem_ID], [Aktif]) VALUES (1, 0, 1, 1, 1);
GO

INSERT INTO [DovizTipi2008] ([ID], [IptFlg], [Adi]) VALUES (1, 0, N'TL');
GO

-- A short chart of accounts (IDs 1..19 in this order)
INSERT INTO [HesapPlani2008] ([IptFlg], [Kodu], [Adi], [UstHesap_ID], [AnaHesap_ID], [Kullanildi], [AltHesabiVar]) VALUES (0, N'100', N'Kasa', NULL, NULL, 0, 1);
INSERT INTO [HesapPlani2008] ([IptFlg], [Kodu], [Adi], [UstHesap_ID], [AnaHesap_ID], [Kullanildi], [AltHesabiVar]) VALUES (0, N'100.01', N'Merkez Kasa', 1, 1, 0, 0);
INSERT INTO [HesapPlani2008] ([IptFlg], [Kodu], [Adi], [UstHesap_ID], [AnaHesap_ID], [Kullanildi], [AltHesabiVar]) VALUES (0, N'102', N'Bankalar', NULL, NULL, 0, 1);
INSERT INTO [HesapPlani2008] ([IptFlg], [Kodu], [Adi], [UstHesap_ID], [AnaHesap_ID], [Kullanildi], [AltHesabiVar]) VALUES (0, N'102.01', N'Banka Hesabı', 3, 3, 0, 0);
INSERT INTO [HesapPlani2008] ([IptFlg], [Kodu], [Adi], [UstHesap_ID], [AnaHesap_ID], [Kullanildi], [AltHesabiVar]) VALUES (0, N'108', N'Diğer Hazır Değerler', NULL, NULL, 0, 1);
INSERT INTO [HesapPlani2008] ([IptFlg], [Kodu], [Adi], [UstHesap_ID], [AnaHesap_ID], [Kullanildi], [AltHesabiVar]) VALUES (0, N'108.01', N'Kredi Kartı Tahsilatları', 5, 5, 0, 0);
INSERT INTO [HesapPlani2008] ([IptFlg], [Kodu], [Adi], [UstHesap_ID], [AnaHesap_ID], [Kullanildi], [AltHesabiVar]) VALUES (0, N'120', N'Alıcılar', NULL, NULL, 0, 1);
INSERT INTO [HesapPlani2008] ([IptFlg], [Kodu], [Adi], [UstHesap_ID], [AnaHesap_ID], [Kullanildi], [AltHesabiVar]) VALUES (0, N'120.01', N'Anlaşmalı Kurumlar', 7, 7, 0, 0);
INSERT INTO [HesapPlani2008] ([IptFlg], [Kodu], [Adi], [UstHesap_ID], [AnaHesap_ID], [Kullanildi], [AltHesabiVar]) VALUES (0, N'191', N'İndirilecek KDV', NULL, NULL, 0, 1);
INSERT INTO [HesapPlani2008] ([IptFlg], [Kodu], [Adi], [UstHesap_ID], [AnaHesap_ID], [Kullanildi], [AltHesabiVar]) VALUES (0, N'191.20', N'İndirilecek KDV %20', 9, 9, 0, 0);
INSERT INTO [HesapPlani2008] ([IptFlg], [Kodu], [Adi], [UstHesap_ID], [AnaHesap_ID], [Kullanildi], [AltHesabiVar]) VALUES (0, N'320', N'Satıcılar', NULL, NULL, 0, 0);
INSERT INTO [HesapPlani2008] ([IptFlg], [Kodu], [Adi], [UstHesap_ID], [AnaHesap_ID], [Kullanildi], [AltHesabiVar]) VALUES (0, N'335', N'Personele Borçlar', NULL, NULL, 0, 0);
INSERT INTO [HesapPlani2008] ([IptFlg], [Kodu], [Adi], [UstHesap_ID], [AnaHesap_ID], [Kullanildi], [AltHesabiVar]) VALUES (0, N'195', N'İş Avansları', NULL, NULL, 0, 0);
INSERT INTO [HesapPlani2008] ([IptFlg], [Kodu], [Adi], [UstHesap_ID], [AnaHesap_ID], [Kullanildi], [AltHesabiVar]) VALUES (0, N'391', N'Hesaplanan KDV', NULL, NULL, 0, 1);
INSERT INTO [HesapPlani2008] ([IptFlg], [Kodu], [Adi], [UstHesap_ID], [AnaHesap_ID], [Kullanildi], [AltHesabiVar]) VALUES (0, N'391.20', N'Hesaplanan KDV %20', 14, 14, 0, 0);
INSERT INTO [HesapPlani2008] ([IptFlg], [Kodu], [Adi], [UstHesap_ID], [AnaHesap_ID], [Kullanildi], [AltHesabiVar]) VALUES (0, N'600', N'Yurtiçi Satışlar', NULL, NULL, 0, 1);
INSERT INTO [HesapPlani2008] ([IptFlg], [Kodu], [Adi], [UstHesap_ID], [AnaHesap_ID], [Kullanildi], [AltHesabiVar]) VALUES (0, N'600.01', N'Sağlık Hizmeti Gelirleri', 16, 16, 0, 0);
INSERT INTO [HesapPlani2008] ([IptFlg], [Kodu], [Adi], [UstHesap_ID], [AnaHesap_ID], [Kullanildi], [AltHesabiVar]) VALUES (0, N'770', N'Genel Yönetim Giderleri', NULL, NULL, 0, 0);
INSERT INTO [HesapPlani2008] ([IptFlg], [Kodu], [Adi], [UstHesap_ID], [AnaHesap_ID], [Kullanildi], [AltHesabiVar]) VALUES (0, N'100.99', N'Kasalar Arası Transfer', 1, 1, 0, 0);
GO

-- VAT 20 %: GirisTipi 0 = Alış (191.20), 1 = Satış (391.20)
INSERT INTO [KdvSabiti2008] ([ID], [IptFlg], [KdvOrani], [HesapPlani_ID], [Aciklama], [GirisTipi]) VALUES (1, 0, 20, 10, N'KDV %20 Alış', 0);
INSERT INTO [KdvSabiti2008] ([ID], [IptFlg], [KdvOrani], [HesapPlani_ID], [Aciklama], [GirisTipi]) VALUES (2, 0, 20, 15, N'KDV %20 Satış', 1);
GO

-- Cash desk in local currency (no PARA_TIPI: a currency there makes it a foreign-currency desk), payment
-- types (the one with KASA_TRANSFER_TEDIYE_TIPI = 'E' is the transfer type; TUTAR_TIPI 'B': the account is
-- debited, the desk credited), the admin's group row
INSERT INTO [VEZNE_KASA] ([HESAP_PLANI_ID], [ADI], [PARA_TESLIM_ALIR], [IPTAL_FLG], [PARA_TIPI_ID]) VALUES (2, N'Merkez Kasa', N'E', N'H', NULL);
GO

INSERT INTO [TEDIYE_TIPLERI] ([ADI], [TUTAR_TIPI], [KASA_TRANSFER_TEDIYE_TIPI], [HESAP_PLANI_ID]) VALUES (N'Kasa Transferi', N'B', N'E', 19);
INSERT INTO [TEDIYE_TIPLERI] ([ADI], [TUTAR_TIPI], [KASA_TRANSFER_TEDIYE_TIPI], [HESAP_PLANI_ID]) VALUES (N'Muhtelif Gider', N'B', N'H', 18);
GO

INSERT INTO [GRUP_USER] ([GRUP_ID], [USERNAME], [VEZNE_KASA_ID], [AKTIF]) VALUES (1, N'admin', 1, 1);
GO

INSERT INTO [GRUP_DIGER_YETKI] ([DIGER_KASALARI_GORSUN]) VALUES (1);
GO

-- The one PARAMETRELER row (Bellek.Parametre); reports are read from Reports/ beside the program
INSERT INTO [PARAMETRELER] ([KDV], [HIZMET_KDV_HESAP_PLANI_ID], [NAKIT_HESAP_PLANI_ID], [VISA_HESAP_PLANI_ID], [MUHASEBE_FISI_LOGO_AKTARIM_YOLU], [HASTANE_ADI], [OZELHASTANE], [PAZAR_GUNU_IZINDEN_DUSULECEK], [HP_SEPARATOR], [RAPORLAMA_DOSYA_YOLU], [PERSONEL_MAAS_HESAP_PLANI_ID], [PERSONEL_AVANS_HESAP_PLANI_ID], [KURUM_HESAP_PLANI_ID], [ALICI_FIRMA_HESAP_PLANI_ID], [MONITOR_ALT_YAZI]) VALUES (20, 15, 2, 6, N'', N'Örnek Hastanesi', N'E', N'H', N'.', N'Reports/', 12, 13, 7, 11, N'Geçmiş olsun.');
GO
