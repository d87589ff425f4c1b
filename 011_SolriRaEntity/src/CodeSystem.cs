/*
 * Holds a code and its text; OutXml writes only Code.
 */
namespace SolriRa.Entity
{
    public class CodeSystem
    {
        public string Code { get; set; }
        public string Value { get; set; }
    }

 
}
