using System;
using System.Data;
using System.Globalization;
using System.Threading;
using Core.Model;
using Core.Model.Db;
using Core.Model.Exceptions;
using Core.Model.Permission;
using ExpressionParser;
using NordeZa.Entity.Muhasebe;
using NordeZa.Entity.Muhasebe.Raporlama;
using Xunit;

namespace Tests
{
    public class CoreTests
    {
        // HPDinamikRapor: an EĞER condition, then the section formula with a negative total in
        // "(0 -x)" form, numbers as the Turkish "N" format leaves them once the dots are gone.
        [Fact]
        public void RPNParser_EvaluatesReportFormulaAndCondition()
        {
            CultureInfo eski = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
            try
            {
                RPNParser parser = new RPNParser();
                var postfix = parser.GetPostFixNotation("1500>1000", typeof(int), false);
                Assert.True(bool.Parse(parser.EvaluateRPN(postfix, typeof(long), null).ToString()));
                decimal tutar = (decimal)parser.EvaluateExpression("(1234,50 + 765,50) * 2 - (0 -100,25) / 4", typeof(decimal), false, null);
                Assert.Equal(4025.0625m, tutar);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = eski;
            }
        }

        [Fact]
        public void RPNParser_RefusesUnbalancedAndUnknownTerms()
        {
            RPNParser parser = new RPNParser();
            Assert.Throws<FormatException>(() => parser.EvaluateExpression("(1 + 2", typeof(decimal), false, null));
            Assert.Throws<FormatException>(() => parser.EvaluateExpression("GELIR - 2", typeof(decimal), false, null));
            Assert.Throws<FormatException>(() => parser.EvaluateExpression("1 + * 2", typeof(decimal), false, null));
        }
    }

    /// <summary>
    /// Core's ORM on the program's database through the SQL Server stand-in, signed in as the
    /// login form leaves it (the ZaltaRioDb fixture of the NordeZa tests).
    /// </summary>
    public class CoreDbTests : IClassFixture<ZaltaRioDb>
    {
        [Fact]
        public void Orm_InsertsReadsFiltersUpdatesAndDeletes()
        {
            string adi = "Grup " + Guid.NewGuid().ToString("N").Substring(0, 8);
            PKulGrubu grup = Service.CreateEntity<PKulGrubu>();
            grup.Adi = adi;
            grup.Aciklama = "ilk";
            grup.Setting().Update();
            Assert.True(grup.ID > 0);

            Filtre filtre = new Filtre("Adi", FiltreTipleri.Esit, adi);
            filtre.Ve("Aciklama", FiltreTipleri.Iceren, "il");
            PKulGrubu okunan = Utility.Service.ReadEntity<PKulGrubu>(filtre);
            Assert.Equal(grup.ID, okunan.ID);
            Assert.Equal("admin", okunan.InsUser);

            okunan.Aciklama = "ikinci";
            okunan.Setting().Update();
            Assert.Equal("ikinci", Utility.Service.ReadEntity<PKulGrubu>(grup.ID).Aciklama);

            okunan.Setting().Delete();
            Assert.True(Utility.Service.ReadEntity<PKulGrubu>(new Filtre("Adi", FiltreTipleri.Esit, adi)).IsNull);
        }

        // A record saved in a session that its caller commits (as a desk closing's posting saves the closing,
        // VezneKasaKapama.Muhasebelestir) stores the change it is saved with on its own afterwards.
        [Fact]
        public void Orm_ARecordSavedInACommittedCallerSessionStoresItsNextChange()
        {
            PKulGrubu grup = Service.CreateEntity<PKulGrubu>();
            grup.Adi = "Grup " + Guid.NewGuid().ToString("N").Substring(0, 8);
            grup.Aciklama = "ilk";
            DbSession session = new DbSession(true, 11);
            grup.Setting().Update(session);
            session.Commit(11);

            grup.Aciklama = "ikinci";
            grup.Setting().Update();
            Assert.Equal("ikinci", Utility.Service.ReadEntity<PKulGrubu>(grup.ID).Aciklama);
            grup.Setting().Delete();
        }

        // A session rolled back inside its using block writes nothing when the block ends.
        [Fact]
        public void DbSession_RollBackInAUsingBlockWritesNothing()
        {
            PKulGrubu grup = Service.CreateEntity<PKulGrubu>();
            grup.Adi = "Grup " + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (DbSession session = new DbSession(true, 11))
            {
                grup.Setting().Update(session);
                session.RollBack();
            }
            Assert.True(Utility.Service.ReadEntity<PKulGrubu>(new Filtre("Adi", FiltreTipleri.Esit, grup.Adi)).IsNull);
        }

        // A custom table numbers its rows itself, so its key, though required, is not asked of a
        // new row (the payment-type grid): the insert brings the identity back into the entity; a
        // required column left empty is refused before anything is written.
        [Fact]
        public void Orm_CustomTableTakesItsIdentityAndRefusesAnEmptyRequiredColumn()
        {
            HesapPlani hesap = Utility.Service.ReadEntity<HesapPlani>(new Filtre("Kodu", FiltreTipleri.Esit, "770"));
            TediyeTipi tip = Service.CreateEntity<TediyeTipi>();
            tip.Adi = "Tediye " + Guid.NewGuid().ToString("N").Substring(0, 8);
            tip.HesapPlani = hesap;
            tip.Setting().Update();
            Assert.True(tip.ID > 0);
            Assert.Equal(tip.ID, Utility.Service.ReadEntity<TediyeTipi>(new Filtre("Adi", FiltreTipleri.Esit, tip.Adi)).ID);

            TediyeTipi bos = Service.CreateEntity<TediyeTipi>();
            bos.Adi = "";
            bos.HesapPlani = hesap;
            Assert.Throws<NullException>(() => bos.Setting().Update());
        }

        // The company/period form empties the accounts' cache; an account is then read by its ID
        // (as CariHesapView and KurumHesapView read theirs) from the database.
        [Fact]
        public void ReadEntity_ByIdReadsACacheableEntityThatIsNotCached()
        {
            long id = Utility.Service.ReadEntity<HesapPlani>(new Filtre("Kodu", FiltreTipleri.Esit, "770")).ID;
            Core.Model.Cache.Cache.CleareCache<HesapPlani>();
            Assert.Equal("770", Utility.Service.ReadEntity<HesapPlani>(id).Kodu);
        }

        // The cache holds its records by weak reference: once those read are collected, the type's
        // list is read whole again (the definition grids show every service type).
        [Fact]
        public void ReadCollection_CacheableListIsWholeAfterItsRecordsAreCollected()
        {
            // Rows other parts wrote past this cache (the hospital's own data layer) are read afresh.
            Core.Model.Cache.Cache.CleareCache<HizmetTuru>();
            int kayitli = Convert.ToInt32(Service.RunCustomQueryScalar("SELECT COUNT(*) FROM HIZMET_TURU", null));
            Assert.Equal(kayitli, HizmetTurleri());
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Assert.Equal(kayitli, HizmetTurleri());
        }

        static int HizmetTurleri()
        {
            return Utility.Service.ReadCollection<HizmetTuru>(false, true).Count;
        }

        // The dynamic report lays itself out from its sections that have no parent section.
        [Fact]
        public void HPDinamikRapor_RootItemsAreTheSectionsWithoutAParent()
        {
            HPDinamikRapor rapor = Service.CreateEntity<HPDinamikRapor>();
            rapor.Adi = "Gelir Tablosu";
            HPDinamikRaporItem gelir = Service.CreateEntity<HPDinamikRaporItem>();
            gelir.Adi = "Gelirler";
            HPDinamikRaporItem satis = Service.CreateEntity<HPDinamikRaporItem>();
            satis.Adi = "Satışlar";
            satis.UstItem = gelir;
            rapor.Items.Ekle(gelir);
            rapor.Items.Ekle(satis);
            rapor.Setting().Update();

            IEntityList kokler = Utility.Service.ReadEntity<HPDinamikRapor>(rapor.ID).RootItems;
            Assert.Equal(1, kokler.Count);
            Assert.Equal("Gelirler", ((HPDinamikRaporItem)kokler[0]).Adi);
        }

        // Form 57 counts each service kind, and list forms save each selected row, in a session of
        // its own (new DbSession()); a long run of them must not use up the connection pool.
        [Fact]
        public void DbSession_ASessionPerRowLeavesNoConnectionOpen()
        {
            for (int i = 0; i < 150; i++)
            {
                using (DbSession session = new DbSession())
                {
                    Assert.Equal(1, Convert.ToInt32(session.ExecuteScalarSqlScript("SELECT 1", null)));
                }
            }
        }

        // A table's columns are read (as a period's table check reads them before adding the missing
        // ones) and the same session goes on to its next statement.
        [Fact]
        public void DbSession_RunsOnAfterReadingATablesColumns()
        {
            DbSession session = new DbSession(true, 11);
            Assert.Contains("Adi", session.GetTableFields("PKulGrubu").Keys);
            Assert.Equal(1, Convert.ToInt32(session.ExecuteScalarSqlScript("SELECT 1", null)));
            session.Commit(11);
        }

        // Two statements of one session that name the same parameters each run with their own values.
        [Fact]
        public void DbSession_EachStatementRunsWithItsOwnParameterValues()
        {
            DbSession session = new DbSession(true, 11);
            try
            {
                foreach (long id in new[] { -11L, -12L })
                {
                    DataParameterCollection degerler = new DataParameterCollection("pID", id);
                    degerler.Add("pAdi", "Grup " + id);
                    Assert.Equal(1, session.ExecuteSqlScript("INSERT INTO PKulGrubu (ID, Adi) VALUES (@pID, @pAdi)", degerler));
                }
            }
            finally
            {
                session.RollBack();
            }
        }

        // An unsaved (null) entity given as a parameter value binds as DB null; the statement keeps
        // its placeholder, and that of a parameter whose name begins with the same letters.
        [Fact]
        public void DbSession_ANullEntityParameterBindsAsNull()
        {
            DataParameterCollection degerler = new DataParameterCollection("pGrup", Service.CreateEntity<PKulGrubu>());
            degerler.Add("pGrupID", 1L);
            Assert.Equal(1, Convert.ToInt32(Service.RunCustomQueryScalar("SELECT COUNT(*) FROM PKulGrubu WHERE ID = @pGrupID AND @pGrup IS NULL", degerler)));
        }

        // A session reads the database's schema on the connection it holds open, and keeps it open.
        [Fact]
        public void DbSession_ReadsTheSchemaOnItsOpenConnection()
        {
            DbSession session = new DbSession(true, 11);
            Assert.NotEqual(0, session.DbSchema.Rows.Count);
            Assert.Equal(ConnectionState.Open, session.Connection.State);
            session.Commit(11);
        }

        // Only a missing table is reported missing: a failed connection, or a check inside a
        // transaction (which the failed statement ends), is an error.
        [Fact]
        public void DbSession_TableExistsReportsOnlyAMissingTableAsMissing()
        {
            using (DbSession session = new DbSession())
            {
                Assert.True(session.TableExists("PKulGrubu"));
                Assert.False(session.TableExists("YokBoyleTablo"));
            }
            DbSession kopuk = new DbSession();
            kopuk.Connection.Close();
            kopuk.Connection.ConnectionString = "Data Source=127.0.0.1,1;Connect Timeout=2;User ID=x;Password=x";
            Assert.Throws<CoreException>(() => kopuk.TableExists("PKulGrubu"));
            DbSession islem = new DbSession(true, 11);
            Assert.Throws<CoreException>(() => islem.TableExists("YokBoyleTablo"));
        }

        // A session opened at an isolation level whose statement failed (which rolls back and closes
        // it) writes its next statements in a new transaction, so RollBack still undoes them.
        [Fact]
        public void DbSession_AnIsolationLevelSessionReopenedAfterAnErrorStaysTransactional()
        {
            DbSession session = new DbSession(IsolationLevel.ReadCommitted, null);
            Assert.Throws<CoreException>(() => session.ExecuteSqlScript("INSERT INTO YokBoyleTablo (ID) VALUES (1)", null));
            session.ExecuteSqlScript("INSERT INTO PKulGrubu (ID, Adi) VALUES (-13, 'Grup -13')", null);
            session.RollBack();
            Assert.Equal(0, Convert.ToInt32(Service.RunCustomQueryScalar("SELECT COUNT(*) FROM PKulGrubu WHERE ID = -13", null)));
        }
    }
}
