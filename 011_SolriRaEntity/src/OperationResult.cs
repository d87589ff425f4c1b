/*
 * Plain holder for outgoing and returned XML, a message id, a success flag, error text and a code.
 */
namespace SolriRa.Entity
{
    public class OperationResult
    {
        public string GidenXml;
        public string mesaj_id;
        public string DonenXml;
        public bool isSuccess { get; set; }
        public string errorMessage { get; set; }
        public string islemKodu { get; set; }
    }
}
