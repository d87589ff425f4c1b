// Part of the SGK stand-in (stubs/medula, see Program.cs): its store. Every kept record (follow-up,
// invoice, prescription, report, referral, ...) is an element named after its collection, with its number
// in the attribute no, kept in depo.xml under the data folder and written after each change. Numbers come
// from one sequence; a new store starts it at the seconds since 2024, so numbers of earlier stores do not
// come back.
using System.Xml.Linq;

namespace MedulaStandIn;

public class Depo
{
    readonly string dosya;
    readonly XElement kok;

    public Depo(string dataDir)
    {
        dosya = Path.Combine(dataDir, "depo.xml");
        kok = File.Exists(dosya) ? XElement.Load(dosya)
            : new XElement("depo", new XAttribute("sira", (long)(DateTime.UtcNow - new DateTime(2024, 1, 1)).TotalSeconds));
    }

    public IEnumerable<XElement> Kayitlar(string koleksiyon) => kok.Elements(koleksiyon).ToList();

    public XElement Bul(string koleksiyon, string no) =>
        string.IsNullOrEmpty(no) ? null : kok.Elements(koleksiyon).FirstOrDefault(k => (string)k.Attribute("no") == no.Trim());

    public string YeniNumara()
    {
        long sira = (long)kok.Attribute("sira") + 1;
        kok.SetAttributeValue("sira", sira);
        return sira.ToString();
    }

    public XElement Ekle(string koleksiyon, string no, IEnumerable<XElement> icerik)
    {
        var kayit = new XElement(koleksiyon, new XAttribute("no", no), icerik);
        kok.Add(kayit);
        return kayit;
    }

    public void Kaydet() => kok.Save(dosya);
}
