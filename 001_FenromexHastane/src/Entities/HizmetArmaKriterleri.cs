/*
 * Holds plain values: a type ID, a code text, a name, two boolean flags and a linked service ID.
 * It carries none of the table or column attributes that the other entities here use.
 */
namespace Fenromex.Hastane.Entities
{
    public class HizmetArmaKriterleri : BaseEntity
    {
        private int _turid;
        private string _kodtext;
        private string _adi;
        private bool _iptaledilen;
        private bool _iptaledilmeyen;
        private int _bagliservisid;

        public int TurID
        {
            get { return _turid; }
            // These setters only assign the field and never call RaisePropertyChange, so setting a
            // value on this class raises no change notification.
            set { _turid = value; }
        }

        public string KodText
        {
            get { return _kodtext; }
            set { _kodtext = value; }
        }

        public string Adi
        {
            get { return _adi; }
            set { _adi = value; }
        }

        /// <summary>
        /// IptalEdilen and IptalEdilmeyen are independent flags that both default to false. Nothing
        /// in this class stops them from being true together or false together.
        /// </summary>
        public bool IptalEdilen
        {
            get { return _iptaledilen; }
            set { _iptaledilen = value; }
        }

        public bool IptalEdilmeyen
        {
            get { return _iptaledilmeyen; }
            set { _iptaledilmeyen = value; }
        }

        public int BagliServisID
        {
            get { return _bagliservisid; }
            set { _bagliservisid = value; }
        }
    }
}
