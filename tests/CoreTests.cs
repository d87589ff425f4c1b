using System;
using System.Globalization;
using System.Threading;
using Core.Model;
using Core.Model.Exceptions;
using Core.Model.Permission;
using ExpressionParser;
using NordeZa.Entity.Fenromex;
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

        // A custom table numbers its rows itself: the insert brings the identity back into the
        // entity; a required column left empty is refused before anything is written.
        [Fact]
        public void Orm_CustomTableTakesItsIdentityAndRefusesAnEmptyRequiredColumn()
        {
            SaticiFirmaGrup grup = Service.CreateEntity<SaticiFirmaGrup>();
            grup.Adi = "Tedarikçi " + Guid.NewGuid().ToString("N").Substring(0, 8);
            grup.Setting().Update();
            Assert.True(grup.ID > 0);
            Assert.Equal(grup.ID, Utility.Service.ReadEntity<SaticiFirmaGrup>(new Filtre("Adi", FiltreTipleri.Esit, grup.Adi)).ID);

            SaticiFirmaGrup bos = Service.CreateEntity<SaticiFirmaGrup>();
            bos.Adi = "";
            Assert.Throws<NullException>(() => bos.Setting().Update());
        }
    }
}
