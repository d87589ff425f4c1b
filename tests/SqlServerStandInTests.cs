// The SQL Server stand-in's rewriting rules that the jobs rest on, through System.Data.SqlClient as the
// program uses it. Needs the services running (scripts/services.sh start, as .ci/run does).
using System;
using System.Data;
using System.Data.SqlClient;
using Xunit;

public class SqlServerStandInTests
{
    static SqlConnection Open()
    {
        var port = Environment.GetEnvironmentVariable("SQLSERVER_PORT") ?? "1433";
        var c = new SqlConnection("Data Source=127.0.0.1," + port + ";Initial Catalog=STANDINTEST;User ID=sa;Password=sa;MultipleActiveResultSets=True;");
        c.Open();
        new SqlCommand(@"DROP TABLE IF EXISTS [dbo].[StandInKisi]
            CREATE TABLE [dbo].[StandInKisi]([ID] [bigint] IDENTITY(1,1) NOT NULL, [ADI] [nvarchar](50) NULL, [SOYADI] [varchar](50) NULL,
              [TARIH] [datetime] NULL, [AKTIF] [bit] NOT NULL DEFAULT ((1)), CONSTRAINT [PK_StandInKisi] PRIMARY KEY CLUSTERED ([ID] ASC) ON [PRIMARY]) ON [PRIMARY]", c).ExecuteNonQuery();
        return c;
    }

    // Core's insert: statement, then SET @ID = @@IDENTITY into an output parameter, in one command.
    [Fact]
    public void InsertHandsBackTheIdentityThroughTheOutputParameter()
    {
        using (var c = Open())
        {
            long last = 0;
            foreach (var name in new[] { "Ali", "Ayşe" })
            {
                var cmd = new SqlCommand("Insert Into StandInKisi(ADI,TARIH) VALUES (@pADI,@pTARIH) SET @ID= @@IDENTITY", c);
                cmd.Parameters.AddWithValue("@pADI", name);
                cmd.Parameters.AddWithValue("@pTARIH", new DateTime(2024, 2, 29, 13, 14, 15));
                var id = cmd.Parameters.Add("ID", SqlDbType.BigInt);
                id.Direction = ParameterDirection.Output;
                Assert.Equal(1, cmd.ExecuteNonQuery());
                Assert.True((long)id.Value > last);
                last = (long)id.Value;
            }
            Assert.Equal("Ayşe", new SqlCommand("SELECT ADI FROM StandInKisi WHERE ID = " + last, c).ExecuteScalar());
        }
    }

    // The hand-written SQL's forms: TOP, (NOLOCK), alias = expr, + between strings, ISNULL, DATEPART, CONVERT style.
    [Fact]
    public void HandWrittenTsqlReadsAsOnSqlServer()
    {
        using (var c = Open())
        {
            new SqlCommand("INSERT INTO StandInKisi (ADI, SOYADI, TARIH) VALUES (N'Ali', 'Veli', '2024-03-05 10:20:30') INSERT INTO StandInKisi (ADI, TARIH) VALUES (N'Can', '2023-01-02')", c).ExecuteNonQuery();
            var q = @"SELECT TOP 1 AdSoyad = K.ADI + ' ' + ISNULL(K.SOYADI,''), Yil = DATEPART(YEAR, K.TARIH), Gun = CONVERT(VARCHAR(10), K.TARIH, 104), K.AKTIF
                      FROM dbo.StandInKisi K (NOLOCK) WHERE ISNULL(K.SOYADI,'') = '' ORDER BY K.ID";
            using (var r = new SqlCommand(q, c).ExecuteReader())
            {
                Assert.True(r.Read());
                Assert.Equal("Can ", r["AdSoyad"]);
                Assert.Equal(2023, Convert.ToInt32(r["Yil"]));
                Assert.Equal("02.01.2023", r["Gun"]);
                Assert.Equal(true, r["AKTIF"]);
                Assert.False(r.Read());
            }
            // Fenromex's Query.Count casts the scalar to int, as SQL Server types COUNT.
            Assert.IsType<int>(new SqlCommand("SELECT COUNT(*) FROM (SELECT ID FROM StandInKisi) AS CountQuery", c).ExecuteScalar());
        }
    }

    // A rolled-back transaction leaves nothing; a wrong name comes back as SQL Server's error number.
    [Fact]
    public void RollbackAndErrorsAreSqlServers()
    {
        using (var c = Open())
        {
            var tx = c.BeginTransaction();
            new SqlCommand("INSERT INTO StandInKisi (ADI) VALUES ('x')", c, tx).ExecuteNonQuery();
            tx.Rollback();
            Assert.Equal(0, Convert.ToInt32(new SqlCommand("SELECT COUNT(*) FROM StandInKisi", c).ExecuteScalar()));
            var e = Assert.Throws<SqlException>(() => new SqlCommand("SELECT * FROM StandInYok", c).ExecuteNonQuery());
            Assert.Equal(208, e.Number);
        }
    }
}
