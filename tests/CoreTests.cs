using System;
using System.Globalization;
using System.Threading;
using ExpressionParser;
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
}
