/*
 * Checks that Functions.SqlTextDuzenle wraps text in single quotes and turns whitespace-only text
 * into the literal NULL.
 */
using SolriRa.DbLayer;
using Xunit;

namespace Tests
{
    public class SolriRaDbLayerTests
    {
        [Fact]
        public void SqlTextDuzenle_QuotesTextAndTurnsBlankIntoNull()
        {
            Assert.Equal("'Ali Veli'", Functions.SqlTextDuzenle("Ali Veli"));
            Assert.Equal("NULL", Functions.SqlTextDuzenle("   "));
        }
    }
}
