// The database that db/ ships, through the program's own connection profile and Core's ORM, on the
// SQL Server stand-in. Needs the services running (scripts/services.sh start, as .ci/run does).
using System;
using System.Data;
using System.IO;
using System.Linq;
using Core.Model;
using Core.Model.DataTypeClass;
using Core.Model.Permission;
using NordeZa.Entity;
using NordeZa.Entity.Fenromex;
using NordeZa.Entity.Muhasebe;
using Xunit;

public class DbTests
{
    // The sign-in and the menu jobs on a first start: the profile of DatabaseSetting.Xml connects, the
    // seeded user signs in with the seeded period and sees every menu item, the rows the program reads
    // before anything else are there, and each menu job's tables answer the ORM's own statements.
    [Fact]
    public void SeededUserSignsInAndTheMenuJobsTablesRead()
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "003_ZaltaRioForms", "DatabaseSetting.Xml")))
            dir = Path.GetDirectoryName(dir);
        // The entity definitions, as the program loads them at start, once for all the tests.
        Tests.NordeZaTests.Yukle();
        EntityList<DatabaseType> profiller = new EntityList<DatabaseType>();
        profiller.ReadXml(Path.Combine(dir, "003_ZaltaRioForms", "DatabaseSetting.Xml"));
        DatabaseType profil = profiller.GetEntity<DatabaseType>(0);
        profil.Server += "," + (Environment.GetEnvironmentVariable("SQLSERVER_PORT") ?? "1433");
        Utility.NewConnection(profil);

        PKullanici kullanici = Utility.Service.ReadEntity<PKullanici>(new Filtre("UserName", FiltreTipleri.Esit, "admin"));
        Assert.Equal("admin", kullanici.Password);
        DiffDatabase donem = Utility.Service.ReadCollection<DiffDatabase>(false, false).GetEntity<DiffDatabase>(0);
        Utility.Service.AktifDegerleriSetEt(kullanici, kullanici.KulGrubu, donem);

        var haklar = Utility.Service.ReadCollection<PUserMenuItem>(new Filtre("KulGrubu", FiltreTipleri.Esit, kullanici.KulGrubu));
        Assert.Contains(haklar.Cast<PUserMenuItem>(), h => h.FormFullName == "ZaltaRio.Forms.Muhasebe.MuhasebeFisiListForm");
        Assert.Equal(donem.DatabaseName, Bellek.AktifFirmaDonemSecim.Donem.Yil.ToString());
        Assert.False(string.IsNullOrEmpty(Bellek.Parametre.HastaneAdi));
        Assert.Equal("Merkez Kasa", Bellek.AktifKasa.Adi);
        Assert.Equal("391.20", Bellek.KdvHesapPlaniBul(NordeZa.MuhasebeGirisTipi.Satış, 20).Kodu);

        Type[] menuTablolari = { typeof(Hasta), typeof(HastaFormItem), typeof(Hizmet), typeof(ServisMonitor),
            typeof(NordeZa.Entity.SolriRa.SkrsCinsiyetResmi), typeof(NordeZa.Entity.SolriRa.SkrsKurum),
            typeof(NordeZa.Entity.DoktorIslem.BebekDogumBilgisi), typeof(Akbs), typeof(MuhasebeFisi), typeof(MuhasebeFisiSatiri),
            typeof(Fatura), typeof(HesapPlani), typeof(VezneKasaKapama), typeof(HizmetTuruUstGrubu),
            typeof(NordeZa.Entity.Muhasebe.HizmetTuru), typeof(CariHesap), typeof(Personel), typeof(VezneKasa), typeof(PosCihazi),
            typeof(TediyeTipi), typeof(TediyeFisi), typeof(KdvSabiti), typeof(Parametre) };
        var oku = typeof(Service).GetMethods().First(m => m.Name == "ReadCollection" && m.IsGenericMethod
            && m.GetParameters().Length == 2 && m.GetParameters().All(p => p.ParameterType == typeof(bool)));
        foreach (Type tablo in menuTablolari)
            oku.MakeGenericMethod(tablo).Invoke(Utility.Service, new object[] { true, true });
    }

    // Two callers taking a new number for one table at once: while the first has written its number
    // and not committed it, NewID waits for it and hands out the next number, not the same one.
    [Fact]
    public void NewIdWaitsForAnUncommittedNumberOfTheSameTable()
    {
        Tests.NordeZaDbTests.Baglan();
        using (DbSession ilk = new DbSession(IsolationLevel.ReadCommitted, null))
        {
            ilk.ExecuteSqlScript("Update UniqueID set LastID = LastID + 1 where EntityName = 'KdvSabiti2008'", null);
            long ilkNo = Convert.ToInt64(ilk.ExecuteScalarSqlScript("Select LastID From UniqueID Where EntityName = 'KdvSabiti2008'", null));
            var ikinci = System.Threading.Tasks.Task.Run(() => Service.NewID("KdvSabiti2008"));
            System.Threading.Thread.Sleep(1000);
            ilk.Commit(null);
            Assert.Equal(ilkNo + 1, ikinci.Result);
        }
    }
}
