namespace Fenromex.Helper
{
    /// <summary>
    /// The result of a check: whether it holds, and the message that goes with it.
    /// </summary>
    public class FuncSonuc
    {
        public bool Sonuc { get; private set; }

        public string Mesaj { get; private set; }

        public bool True { get { return Sonuc; } }

        public bool False { get { return !Sonuc; } }

        public FuncSonuc(bool sonuc) : this(sonuc, "")
        {
        }

        public FuncSonuc(bool sonuc, string mesaj)
        {
            Sonuc = sonuc;
            Mesaj = mesaj;
        }
    }
}
