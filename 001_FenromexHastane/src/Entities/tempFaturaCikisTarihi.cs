/*
 * Row type whose one string property receives a date value read by a query.
 */
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer;
using Fenromex.Helper;

namespace Fenromex.Hastane.Entities
{
    public class tempFaturaCikisTarihi
    {
        public string CikisTarihi { get; set; }
    }
}
