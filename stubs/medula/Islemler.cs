// Part of the SGK stand-in (stubs/medula, see Program.cs): the dispatcher. Each operation is a line of
// islemler.txt (its action, collection and options); the generic actions keep the request's DVO as a
// record under a new number, read, list, change, extend and delete records by their numbers, and answer
// look-ups from veri.xml. The operations whose work is more than that (admission, service records,
// invoices, vein-print check, work-incapacity pre-check and update, Armakom) have handlers of their own
// below. A refusal answers the code and message the callers check (sonucKodu with sonucMesaji,
// sonucAciklamasi or hataMesaji): 9001 credentials, 9002 unknown number, 9003 missing field, 9004 a
// record that can no longer change, 9005 faulty service records (each in hataliKayitlar, 1229 for a
// reference sent before), 0002 faulty invoice lines, 9010 a signature that does not verify, and the
// codes islemler.txt names (RAP_0029, 5088).
using System.Globalization;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace MedulaStandIn;

public class Islemler
{
    class Islem
    {
        public string Eylem, Koleksiyon, Isleyici;
        public Dictionary<string, string> Secenek = new(StringComparer.OrdinalIgnoreCase);
        public List<(string Kayit, string Tur, string Istek, string Sabit)> Alanlar = new();
    }

    class Red : Exception
    {
        public string Kod;
        public Red(string kod, string mesaj) : base(mesaj) { Kod = kod; }
    }

    readonly Depo depo;
    readonly XElement veri;
    readonly Dictionary<(string, string), Islem> tablo = new();
    static readonly CultureInfo Tr = CultureInfo.GetCultureInfo("tr-TR");

    public Islemler(string klasor, Depo depo)
    {
        this.depo = depo;
        veri = XElement.Load(Path.Combine(klasor, "veri.xml"));
        foreach (var satir in File.ReadAllLines(Path.Combine(klasor, "islemler.txt")))
        {
            if (satir.Trim().Length == 0 || satir.StartsWith("#")) continue;
            var p = satir.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            var islem = new Islem { Eylem = p[2], Koleksiyon = p[3] };
            foreach (var t in p.Skip(4))
            {
                int iki = t.IndexOf(':');
                string tur = t.Contains("<>") ? "<>" : t.Contains('~') ? "~" : t.Contains('=') ? "=" : null;
                if (iki > 0 && (tur == null || iki < t.IndexOf(tur[0]))) islem.Secenek[t.Substring(0, iki)] = t.Substring(iki + 1);
                else if (tur == null && islem.Eylem == "ozel" && islem.Isleyici == null) islem.Isleyici = t;
                else if (tur == null) islem.Secenek[t] = "";
                else
                {
                    var k = t.Split(tur, 2);
                    bool sabit = k[1].StartsWith("'");
                    islem.Alanlar.Add((k[0], tur, sabit ? null : k[1], sabit ? k[1].Trim('\'') : null));
                }
            }
            tablo[(p[0], p[1])] = islem;
        }
    }

    // ---------------------------------------------------------------- answers

    static string BasariKodu(string servis) =>
        servis is "raporIslemleriWS" or "SorgulaWS" or "OptikSaglikTesisiReceteIslemleriWS" or "OptikSaglikTesisiRaporIslemleriWS" ? "0" : "0000";

    static string MesajAlani(string servis) =>
        servis == "raporIslemleriWS" ? "sonucAciklamasi" : servis == "SorgulaWS" ? "hataMesaji" : "sonucMesaji";

    public XElement Hata(string servis, string op, string kod, string mesaj) =>
        new XElement("cevap", new XElement("sonucKodu", kod), new XElement(MesajAlani(servis), mesaj));

    XElement Cevap(string servis, params object[] icerik) =>
        new XElement("cevap", icerik, new XElement("sonucKodu", BasariKodu(servis)), new XElement(MesajAlani(servis), "İşlem başarıyla tamamlandı"));

    public XElement Isle(string servis, XElement op, Func<string, string, bool> gecerli)
    {
        if (!tablo.TryGetValue((servis, op.Name.LocalName), out var islem))
            return Hata(servis, op.Name.LocalName, "9009", "Bilinmeyen işlem: " + servis + "/" + op.Name.LocalName);
        try
        {
            var istek = Istek(Soy(op));
            if (islem.Secenek.ContainsKey("imza")) istek = ImzaliIcerik(istek);
            XElement cevap = islem.Eylem switch
            {
                "yeni" => Yeni(servis, islem, istek),
                "oku" => Oku(servis, islem, istek),
                "sil" => Sil(servis, islem, istek),
                "degis" => Degis(servis, islem, istek),
                "ekle" => Ekle(servis, islem, istek),
                "liste" or "veri" => Liste(servis, islem, istek),
                _ => Ozel(servis, islem, op.Name.LocalName, istek, gecerli),
            };
            depo.Kaydet();
            return cevap;
        }
        catch (Red red) { return Hata(servis, op.Name.LocalName, red.Kod, red.Message); }
    }

    // ---------------------------------------------------------------- XML helpers

    // The request: the operation's single DVO, or the operation element where it takes plain parameters.
    static XElement Istek(XElement op)
    {
        var cocuklar = op.Elements().ToList();
        return cocuklar.Count == 1 && cocuklar[0].HasElements ? cocuklar[0] : op;
    }

    // A copy without namespaces: the DVO members are unqualified, the parameters of SorgulaWS are not.
    static XElement Soy(XElement e) =>
        new XElement(e.Name.LocalName, e.Attributes().Where(a => !a.IsNamespaceDeclaration && a.Name.Namespace == XNamespace.None),
            e.Nodes().Select(n => n is XElement c ? Soy(c) : n is XText t ? (XNode)new XText(t.Value) : null));

    static XElement Ilk(XElement e, string ad) =>
        e?.Descendants().FirstOrDefault(d => string.Equals(d.Name.LocalName, ad, StringComparison.OrdinalIgnoreCase));

    static string Deger(XElement e, string ad)
    {
        var d = Ilk(e, ad);
        return d == null || d.HasElements ? null : d.Value.Trim();
    }

    static bool Bos(string s) => string.IsNullOrEmpty(s) || s == "0";

    static void Yaz(XElement kayit, string ad, string deger)
    {
        var d = Ilk(kayit, ad);
        if (d != null && !d.HasElements) d.Value = deger;
        else kayit.Add(new XElement(ad, deger));
    }

    // The not-found message, in the words the callers look for.
    static string Bulunamadi(string koleksiyon, string no) => koleksiyon switch
    {
        "takip" => no + " nolu sistemde bir takip kaydı bulunamadı",
        "recete" => "E-Reçete kaydı bulunamadı: " + no,
        "optikRecete" => "Reçete Bulunamadı: " + no,
        "fatura" => "Fatura Bulunamadı: " + no, "sevk" => "Sevk Bulunamadı: " + no, "taahhut" => "Taahhüt Bulunamadı: " + no,
        "takipFormu" => "Takip Formu Bulunamadı: " + no, "ortodonti" => "Ortodonti Formu Bulunamadı: " + no,
        _ => "Rapor Bulunamadı: " + no,
    };

    static DateTime? Tarih(string s) =>
        DateTime.TryParseExact(s?.Trim(), new[] { "dd.MM.yyyy", "dd.MM.yyyy HH:mm:ss", "dd.MM.yyyy HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss" },
            CultureInfo.InvariantCulture, DateTimeStyles.None, out var t) ? t : null;

    static string Para(decimal d) => d.ToString("0.00", CultureInfo.InvariantCulture);

    // The signed request of the e-prescription services: base64 of the e-signature stand-in's SignedDoc,
    // whose enveloped signature must verify; its first data file is the request.
    static XElement ImzaliIcerik(XElement istek)
    {
        foreach (var e in istek.Elements().Where(e => !e.HasElements && e.Value.Length > 40))
        {
            var belge = new XmlDocument { PreserveWhitespace = true };
            try { belge.LoadXml(Encoding.UTF8.GetString(Convert.FromBase64String(e.Value))); }
            catch (FormatException) { continue; }
            catch (XmlException) { continue; }
            var imza = belge.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl);
            var signed = new SignedXml(belge);
            if (imza.Count == 0) throw new Red("9010", "İmzalı belgede imza yok");
            signed.LoadXml((XmlElement)imza[0]);
            if (!signed.CheckSignature()) throw new Red("9010", "İmza doğrulanamadı");
            var dosya = belge.GetElementsByTagName("DataFile").Cast<XmlElement>().FirstOrDefault()
                ?? throw new Red("9003", "İmzalı belgede veri yok");
            return Soy(XElement.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(dosya.InnerText)).TrimStart('\uFEFF')));
        }
        throw new Red("9003", "İmzalı belge bulunamadı");
    }

    // ---------------------------------------------------------------- generic actions

    // The records the request names: by number (no:FIELD) or by another field (alan:RECORD=FIELD).
    List<XElement> Bul(Islem islem, XElement istek)
    {
        string yok = islem.Secenek.GetValueOrDefault("yok", "9002");
        if (islem.Secenek.TryGetValue("no", out var alan))
        {
            string no = Deger(istek, alan);
            if (Bos(no)) throw new Red("9003", alan + " girilmemiş");
            return new List<XElement> { depo.Bul(islem.Koleksiyon, no) ?? throw new Red(yok, Bulunamadi(islem.Koleksiyon, no)) };
        }
        var k = islem.Secenek["alan"].Split('=');
        string deger = Deger(istek, k[1]);
        if (Bos(deger)) throw new Red("9003", k[1] + " girilmemiş");
        var liste = depo.Kayitlar(islem.Koleksiyon).Where(r => Deger(r, k[0]) == deger).ToList();
        if (liste.Count == 0) throw new Red(yok, Bulunamadi(islem.Koleksiyon, deger));
        return liste;
    }

    // A follow-up that is invoiced no longer changes.
    static void Degisebilir(XElement kayit)
    {
        if (kayit.Name == "takip" && !Bos(Deger(kayit, "faturaTeslimNo")))
            throw new Red("9004", "Takip faturalanmış, değiştirilemez: " + kayit.Attribute("no").Value);
    }

    XElement Yeni(string servis, Islem islem, XElement istek)
    {
        islem.Secenek.TryGetValue("yer", out var yer);
        var kaynak = yer != null ? (istek.Elements().FirstOrDefault(e => e.Name.LocalName.Equals(yer, StringComparison.OrdinalIgnoreCase)) ?? istek) : istek;
        string numara = islem.Secenek["numara"];
        XElement takip = null;
        if (islem.Secenek.TryGetValue("takip", out var takipAlani))
        {
            string takipNo = Deger(istek, takipAlani);
            takip = depo.Bul("takip", takipNo) ?? throw new Red("9002", Bulunamadi("takip", takipNo));
        }
        if (islem.Secenek.TryGetValue("tekil", out var tekil))
        {
            var t = tekil.Split(':');
            string deger = Deger(kaynak, t[0]);
            var eski = Bos(deger) ? null : depo.Kayitlar(islem.Koleksiyon).FirstOrDefault(r => Deger(r, t[0]) == deger);
            if (eski != null)
                throw new Red(t[1], t[0] + " " + deger + " ile kayıtlı rapor var. Rapor takip numarası : " + eski.Attribute("no").Value + ".");
        }
        string no = depo.YeniNumara();
        var kayit = depo.Ekle(islem.Koleksiyon, no, kaynak.Elements().Where(e => e.Name.LocalName != numara).Select(e => new XElement(e)));
        kayit.AddFirst(new XElement(numara, no));
        if (takip != null)
            foreach (var ad in new[] { "hastaTCKimlikNo", "hastaBasvuruNo" })
                if (Ilk(kayit, ad) == null) kayit.Add(new XElement(ad, Deger(takip, ad)));
        foreach (var a in islem.Alanlar)
            if ((a.Sabit ?? Deger(istek, a.Istek)) is string deger) Yaz(kayit, a.Kayit, deger);
        if (islem.Secenek.TryGetValue("ic", out var ic))
            foreach (var d in kayit.Descendants(ic).ToList()) d.SetElementValue(numara, no);
        if (islem.Secenek.TryGetValue("sira", out var sira))
        {
            var s = sira.Split('>');
            Yaz(kayit, s[0], depo.Kayitlar(islem.Koleksiyon).Count(r => Deger(r, s[1]) == Deger(kayit, s[1])).ToString());
        }
        if (islem.Secenek.TryGetValue("cikti", out var liste))
            kayit.Add(new XElement(islem.Koleksiyon + "Cikti", islem.Koleksiyon + " " + no + ": " + string.Join(" ",
                kayit.Elements(liste).Select(e => string.Join("/", e.Elements().Select(d => d.Value))))));
        return Cevap(servis, yer != null ? new XElement(yer, kayit.Elements()) : kayit.Elements());
    }

    XElement Oku(string servis, Islem islem, XElement istek)
    {
        var kayit = Bul(islem, istek)[0];
        return Cevap(servis, islem.Secenek.TryGetValue("yer", out var yer) ? new XElement(yer, kayit.Elements()) : kayit.Elements());
    }

    XElement Sil(string servis, Islem islem, XElement istek)
    {
        foreach (var kayit in Bul(islem, istek))
        {
            Degisebilir(kayit);
            kayit.Remove();
        }
        return Cevap(servis);
    }

    XElement Degis(string servis, Islem islem, XElement istek)
    {
        var kayitlar = Bul(islem, istek);
        foreach (var kayit in kayitlar)
        {
            Degisebilir(kayit);
            foreach (var a in islem.Alanlar)
            {
                string deger = a.Sabit ?? Deger(istek, a.Istek);
                if (deger != null) Yaz(kayit, a.Kayit, deger);
            }
        }
        return Cevap(servis, kayitlar[0].Elements());
    }

    // Adds the request's data item (its first member with members of its own) to a list of the record.
    XElement Ekle(string servis, Islem islem, XElement istek)
    {
        var kayit = Bul(islem, istek)[0];
        var oge = istek.Elements().FirstOrDefault(e => e.HasElements) ?? throw new Red("9003", "Eklenecek bilgi girilmemiş");
        var yer = kayit;
        if (islem.Secenek.TryGetValue("icinde", out var icinde))
        {
            var k = icinde.Split('>');
            string deger = Deger(istek, k[1]);
            yer = kayit.Descendants().FirstOrDefault(d => d.Name.LocalName == k[0] && Deger(d, k[1]) == deger)
                ?? throw new Red("9002", k[1] + " " + deger + " reçetede yok");
        }
        yer.Add(new XElement(islem.Secenek["hedef"], oge.Elements()));
        return Cevap(servis);
    }

    XElement Liste(string servis, Islem islem, XElement istek)
    {
        IEnumerable<XElement> kayitlar = islem.Eylem == "veri"
            ? veri.Elements(islem.Koleksiyon).Select(v => new XElement(v.Name, v.Attributes().Select(a => new XElement(a.Name, a.Value)), v.Elements()))
            : depo.Kayitlar(islem.Koleksiyon);
        bool istekAlani = false, verilen = false;
        foreach (var a in islem.Alanlar)
        {
            if (a.Sabit != null) { kayitlar = kayitlar.Where(k => (Deger(k, a.Kayit) ?? "") == a.Sabit); continue; }
            istekAlani = true;
            if (a.Tur == "<>")
            {
                var bas = Tarih(Deger(istek, "baslangic" + a.Istek));
                var bit = Tarih(Deger(istek, "bitis" + a.Istek));
                if (bas == null && bit == null) continue;
                verilen = true;
                kayitlar = kayitlar.Where(k => Tarih(Deger(k, a.Kayit)) is DateTime t && (bas == null || t.Date >= bas.Value.Date) && (bit == null || t.Date <= bit.Value.Date));
                continue;
            }
            string deger = Deger(istek, a.Istek);
            if (Bos(deger)) continue;
            verilen = true;
            kayitlar = a.Tur == "~"
                ? kayitlar.Where(k => (Deger(k, a.Kayit) ?? "").ToUpper(Tr).Contains(deger.ToUpper(Tr)))
                : kayitlar.Where(k => Deger(k, a.Kayit) == deger);
        }
        if (istekAlani && !verilen) throw new Red("9003", "Sorgu bilgisi girilmemiş");
        var bulunan = kayitlar.ToList();
        if (bulunan.Count == 0 && islem.Secenek.TryGetValue("yok", out var yok))
            throw new Red(yok, Bulunamadi(islem.Koleksiyon, ""));
        string ad = islem.Secenek["liste"];
        islem.Secenek.TryGetValue("oge", out var oge);
        return Cevap(servis, bulunan.Select(k =>
            islem.Secenek.ContainsKey("sadece") ? new XElement(ad, k.Attribute("no").Value)
            : oge != null ? new XElement(ad, Ilk(k, oge) is XElement parca ? new XElement(parca) : null)
            : new XElement(ad, k.Elements())));
    }

    // ---------------------------------------------------------------- handlers of their own

    XElement Ozel(string servis, Islem islem, string op, XElement istek, Func<string, string, bool> gecerli) => islem.Isleyici switch
    {
        "kabul" => Kabul(servis, op, istek),
        "yatis" => Yatis(servis, istek),
        "hizmetKayit" => HizmetKayit(servis, istek),
        "hizmetIptal" => HizmetIptal(servis, istek),
        "fatura" => Fatura(servis, op == "faturaKayit", istek),
        "faturaIptal" => FaturaIptal(servis, istek),
        "damarIzi" => DamarIzi(servis, istek),
        "guncelle" => Guncelle(servis, istek),
        "onSecim" => OnSecim(servis, istek),
        "armakom" => Armakom(istek, gecerli),
        _ => throw new Red("9009", "İşleyici yok: " + islem.Isleyici),
    };

    XElement Kisi(string tc) => veri.Elements("kisi").FirstOrDefault(k => (string)k.Attribute("tcKimlikNo") == tc?.Trim());

    // A provision: the patient must be insured (veri.xml); a follow-up number of the same application,
    // when given, must be kept. The answer carries the insured's data and the earlier provisions of
    // type other than normal (forensic, work or traffic accident).
    XElement Kabul(string servis, string op, XElement istek)
    {
        string tc = Deger(istek, "hastaTCKimlikNo");
        var kisi = Kisi(tc) ?? throw new Red("9002", "Hasta Bulunamadı: " + tc + " T.C. kimlik numaralı sigortalı kaydı yok");
        if (Tarih(Deger(istek, "provizyonTarihi")) == null) throw new Red("9003", "Provizyon tarihi girilmemiş");
        if (Bos(Deger(istek, "tedaviTuru"))) throw new Red("9003", "Tedavi türü girilmemiş");
        string ilgili = Deger(istek, "takipNo");
        string basvuruNo;
        if (!Bos(ilgili))
            basvuruNo = Deger(depo.Bul("takip", ilgili) ?? throw new Red("9002", Bulunamadi("takip", ilgili)), "hastaBasvuruNo");
        else
            basvuruNo = depo.YeniNumara();
        var adli = depo.Kayitlar("takip").Where(k => Deger(k, "hastaTCKimlikNo") == tc && !(Deger(k, "provizyonTipi") ?? "N").Equals("N") && Deger(k, "provizyonTipi") != "")
            .Select(k => new XElement("sigortaliAdliGecmisi", new XElement("provTarihi", Deger(k, "provizyonTarihi")), new XElement("provTipi", Deger(k, "provizyonTipi")))).ToList();
        string no = depo.YeniNumara();
        var kayit = depo.Ekle("takip", no, istek.Elements().Where(e => e.Name.LocalName is not ("takipNo" or "hastaBasvuruNo")).Select(e => new XElement(e)));
        kayit.AddFirst(new XElement("takipNo", no), new XElement("hastaBasvuruNo", basvuruNo));
        if (!Bos(ilgili)) kayit.Add(new XElement("ilgiliTakipNo", ilgili));
        kayit.Add(new XElement("hastaBilgileri", kisi.Attributes().Select(a => new XElement(a.Name, a.Value))));
        if (op == "hastaKabulKimlikDogrulama") kayit.Add(new XElement("kimlikDogrulama", "E"));
        return Cevap(servis, kayit.Elements(), adli);
    }

    // The inpatient stays of an application: its follow-ups of treatment kind Y, from the provision date
    // to the discharge (or the stay's end) date.
    XElement Yatis(string servis, XElement istek)
    {
        string basvuruNo = Deger(istek, "hastaBasvuruNo");
        var takipler = depo.Kayitlar("takip").Where(k => Deger(k, "hastaBasvuruNo") == basvuruNo).ToList();
        if (Bos(basvuruNo) || takipler.Count == 0) throw new Red("9002", "Başvuru Bulunamadı: " + basvuruNo);
        return Cevap(servis, takipler.Where(k => Deger(k, "tedaviTuru") == "Y").Select(k => new XElement("basvuruYatisBilgileri",
            new XElement("baslangicTarihi", Deger(k, "provizyonTarihi")),
            new XElement("bitisTarihi", Deger(k, "hastaCikisTarihi") ?? Deger(k, "yatisBitisTarihi") ?? ""))));
    }

    XElement AcikTakip(XElement istek)
    {
        string takipNo = Deger(istek, "takipNo");
        if (Bos(takipNo)) throw new Red("9003", "takipNo girilmemiş");
        var takip = depo.Bul("takip", takipNo) ?? throw new Red("9002", Bulunamadi("takip", takipNo));
        Degisebilir(takip);
        return takip;
    }

    // The price of a service record from the SUT list: the SUT code times the count, a drug's own
    // amount, an uncoded material's own price; diagnoses cost nothing. null: the SUT code is unknown.
    decimal? Tutar(XElement oge)
    {
        decimal Sayi(string s) => decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out var d) ? d : 0;
        decimal adet = Sayi(Deger(oge, "adet"));
        if (adet <= 0) adet = 1;
        if (oge.Element("tutar") != null) return Sayi(oge.Element("tutar").Value) * adet;
        if (oge.Element("kodsuzMalzemeFiyati") != null && Bos(Deger(oge, "malzemeKodu"))) return Sayi(oge.Element("kodsuzMalzemeFiyati").Value) * adet;
        string kod = (string)oge.Element("sutKodu") ?? (string)oge.Element("malzemeKodu");
        if (Bos(kod)) return 0;
        var sut = veri.Elements("sut").FirstOrDefault(s => (string)s.Attribute("kodu") == kod.Trim());
        return sut == null ? null : Sayi((string)sut.Attribute("fiyat")) * adet;
    }

    // Service records of a follow-up: every member of the request with a hizmetSunucuRefNo is one; each
    // gets an operation number (islemSiraNo) and its price. The diagnoses (tanilar) are kept with the
    // follow-up, not priced. A batch with a faulty record keeps nothing.
    XElement HizmetKayit(string servis, XElement istek)
    {
        var takip = AcikTakip(istek);
        string basvuruNo = Deger(istek, "hastaBasvuruNo");
        if (!Bos(basvuruNo) && basvuruNo != Deger(takip, "hastaBasvuruNo"))
            throw new Red("9002", "Takip " + takip.Attribute("no").Value + " bu başvuruya ait değil: " + basvuruNo);
        var ogeler = istek.Elements().Where(e => e.Element("hizmetSunucuRefNo") != null && e.Name.LocalName != "tanilar").ToList();
        if (ogeler.Count == 0) throw new Red("9003", "Kaydedilecek hizmet yok");
        var hatali = new List<XElement>();
        var yeni = new List<XElement>();
        foreach (var oge in ogeler)
        {
            string refNo = oge.Element("hizmetSunucuRefNo").Value.Trim();
            var onceki = takip.Elements("islem").Concat(yeni).FirstOrDefault(i => (string)i.Attribute("hizmetSunucuRefNo") == refNo);
            decimal? tutar = Tutar(oge);
            string hata = onceki != null ? "1229:" + refNo + " hizmet sunucu referans numarası daha önce " + onceki.Attribute("islemSiraNo").Value + " numaralı işlem ile birlikte gönderilmiş"
                : tutar == null ? "9006:SUT kodu tanımlı değil: " + Deger(oge, "sutKodu") + Deger(oge, "malzemeKodu")
                : null;
            if (hata != null)
            {
                var h = hata.Split(':', 2);
                hatali.Add(new XElement("hataliKayitlar", new XElement("hataKodu", h[0]), new XElement("hataMesaji", h[1]), new XElement("hizmetSunucuRefNo", refNo)));
                continue;
            }
            yeni.Add(new XElement("islem", new XAttribute("islemSiraNo", depo.YeniNumara()), new XAttribute("hizmetSunucuRefNo", refNo),
                new XAttribute("tutar", Para(tutar.Value)), new XElement(oge)));
        }
        if (hatali.Count > 0) return Hata(servis, "hizmetKayit", "9005", "Hatalı kayıtlar var, hiçbir hizmet kaydedilmedi").AddReturn(hatali);
        takip.Add(yeni, istek.Elements("tanilar").Select(t => new XElement(t)));
        return Cevap(servis, yeni.Select(i => new XElement("islemBilgileri",
            new XElement("hizmetSunucuRefNo", i.Attribute("hizmetSunucuRefNo").Value), new XElement("islemSiraNo", i.Attribute("islemSiraNo").Value))));
    }

    // Deletes the named operations of a follow-up, or all of them (and its diagnoses) when none is named.
    XElement HizmetIptal(string servis, XElement istek)
    {
        var takip = AcikTakip(istek);
        var numaralar = istek.Elements().Where(e => e.Name.LocalName == "islemSiraNumaralari").Select(e => e.Value.Trim()).ToList();
        if (numaralar.Count == 0) { takip.Elements().Where(e => e.Name == "islem" || e.Name == "tanilar").Remove(); return Cevap(servis); }
        var silinecek = numaralar.Select(n => takip.Elements("islem").FirstOrDefault(i => (string)i.Attribute("islemSiraNo") == n)
            ?? throw new Red("9002", "Hizmetin gönderilen işlem numaralarından bir ya da daha fazlası geçersiz! " + n)).ToList();
        silinecek.ForEach(i => i.Remove());
        return Cevap(servis);
    }

    // An invoice of one application: each line's follow-up must be kept, belong to the application,
    // not be invoiced and have service records; faulty lines answer 0002 with hataliKayitlar. Its total
    // is the sum of the follow-ups' operations plus the extra fee. faturaTutarOku prices without keeping.
    XElement Fatura(string servis, bool kaydet, XElement istek)
    {
        string basvuruNo = Deger(istek, "hastaBasvuruNo");
        var satirlar = istek.Elements().Where(e => e.Name.LocalName == "hizmetDetaylari").ToList();
        if (satirlar.Count == 0) throw new Red("9003", "Faturalanacak takip girilmemiş");
        var hatali = new List<XElement>();
        var detaylar = new List<XElement>();
        var takipler = new List<XElement>();
        decimal toplam = 0;
        foreach (var satir in satirlar)
        {
            string takipNo = Deger(satir, "takipNo");
            var takip = depo.Bul("takip", takipNo);
            string hata = takip == null ? "9002:" + Bulunamadi("takip", takipNo)
                : !Bos(basvuruNo) && Deger(takip, "hastaBasvuruNo") != basvuruNo ? "9007:Takip " + takipNo + " " + basvuruNo + " nolu başvuruya ait değil"
                : !Bos(Deger(takip, "faturaTeslimNo")) ? "9004:Takip " + takipNo + " daha önce faturalanmış: " + Deger(takip, "faturaTeslimNo")
                : !takip.Elements("islem").Any() ? "9008:Takip " + takipNo + " için kayıtlı hizmet yok"
                : null;
            if (hata != null)
            {
                var h = hata.Split(':', 2);
                hatali.Add(new XElement("hataliKayitlar", new XElement("takipNo", takipNo), new XElement("hataKodu", h[0]), new XElement("hataMesaji", h[1])));
                continue;
            }
            decimal takipToplam = takip.Elements("islem").Sum(i => decimal.Parse(i.Attribute("tutar").Value, CultureInfo.InvariantCulture));
            toplam += takipToplam;
            takipler.Add(takip);
            detaylar.Add(new XElement("faturaDetaylari", new XElement("takipNo", takipNo), new XElement("protokolNo", Deger(satir, "protokolNo")),
                new XElement("aciklama", Deger(satir, "aciklama")), new XElement("takipToplamTutar", Para(takipToplam)),
                takip.Elements("islem").Select(i => new XElement("islemDetaylari", new XElement("islemSiraNo", i.Attribute("islemSiraNo").Value), new XElement("islemTutari", i.Attribute("tutar").Value)))));
        }
        if (hatali.Count > 0) return Hata(servis, "faturaKayit", "0002", "Faturada hatalı takipler var").AddReturn(hatali);
        decimal.TryParse(Deger(istek, "ilaveUcret"), NumberStyles.Any, CultureInfo.InvariantCulture, out var ilave);
        var tutarlar = new object[] { detaylar, new XElement("faturaTutari", Para(toplam + ilave)) };
        if (!kaydet) return Cevap(servis, tutarlar);
        string no = depo.YeniNumara();
        depo.Ekle("fatura", no, new[] { new XElement("faturaTeslimNo", no), new XElement("hastaBasvuruNo", basvuruNo),
            new XElement("faturaTarihi", Deger(istek, "faturaTarihi")), new XElement("faturaRefNo", Deger(istek, "faturaRefNo")),
            new XElement("ilaveUcret", Para(ilave)) }.Concat(detaylar).Append(new XElement("faturaTutari", Para(toplam + ilave))));
        takipler.ForEach(t => t.SetElementValue("faturaTeslimNo", no));
        return Cevap(servis, new XElement("faturaTeslimNo", no), tutarlar);
    }

    XElement FaturaIptal(string servis, XElement istek)
    {
        var numaralar = istek.Elements().Where(e => e.Name.LocalName == "faturaTeslimNo").Select(e => e.Value.Trim()).ToList();
        if (numaralar.Count == 0) throw new Red("9003", "faturaTeslimNo girilmemiş");
        var faturalar = numaralar.Select(n => depo.Bul("fatura", n) ?? throw new Red("9002", Bulunamadi("fatura", n))).ToList();
        foreach (var fatura in faturalar)
        {
            foreach (var takip in depo.Kayitlar("takip").Where(t => Deger(t, "faturaTeslimNo") == fatura.Attribute("no").Value))
                takip.Element("faturaTeslimNo").Remove();
            fatura.Remove();
        }
        return Cevap(servis);
    }

    // The vein-print readings of a person on a day: the branches of the follow-ups taken that day with
    // identity verification (hastaKabulKimlikDogrulama).
    XElement DamarIzi(string servis, XElement istek)
    {
        string tc = Deger(istek, "tckNo");
        var gun = Tarih(Deger(istek, "islemTarihi"))?.Date ?? throw new Red("9003", "İşlem tarihi girilmemiş");
        return Cevap(servis, depo.Kayitlar("takip")
            .Where(k => Deger(k, "hastaTCKimlikNo") == tc && Deger(k, "kimlikDogrulama") == "E" && Tarih(Deger(k, "provizyonTarihi"))?.Date == gun)
            .Select(k => new XElement("damarIziSorguDetay", new XElement("brans", Deger(k, "bransKodu")))));
    }

    // Work incapacity: the update writes the given members over the kept report's members of the same name.
    XElement Guncelle(string servis, XElement istek)
    {
        string no = Deger(istek, "raporTakipNo");
        var kayit = depo.Bul("rapor", no) ?? throw new Red("1", Bulunamadi("rapor", no));
        foreach (var yeni in istek.Descendants().Where(d => !d.HasElements && d.Value.Length > 0 && d.Name.LocalName != "raporTakipNo"))
        {
            var eski = Ilk(kayit, yeni.Name.LocalName);
            if (eski != null && !eski.HasElements) eski.Value = yeni.Value;
        }
        return Cevap(servis, new XElement("isgoremezlikRaporArr", Ilk(kayit, "raporBilgisi")));
    }

    // Work incapacity pre-check: the insured must be known and the report must have a kind and a
    // protocol date.
    XElement OnSecim(string servis, XElement istek)
    {
        string tc = Deger(istek, "tckimlikNo");
        if (Kisi(tc) == null) throw new Red("1", "Sigortalı bulunamadı: " + tc);
        if (Bos(Deger(istek, "isGoremezlikRaporTuru"))) throw new Red("1", "İş göremezlik rapor türü girilmemiş");
        if (Tarih(Deger(istek, "protokolTarihi")) == null) throw new Red("1", "Protokol tarihi girilmemiş");
        return Cevap(servis);
    }

    // Armakom 112: the departments' bed counts, kept per department; the answer is how many were taken,
    // -4 for a wrong user or password, -1 when nothing came.
    XElement Armakom(XElement istek, Func<string, string, bool> gecerli)
    {
        if (!gecerli(Deger(istek, "userName"), Deger(istek, "password"))) return new XElement("cevap", "-4");
        var bolumler = istek.Descendants("BolumBilgisi").ToList();
        if (bolumler.Count == 0) return new XElement("cevap", "-1");
        foreach (var b in bolumler)
        {
            depo.Kayitlar("armakom").Where(k => Deger(k, "BolumKod") == Deger(b, "BolumKod")).ToList().ForEach(k => k.Remove());
            depo.Ekle("armakom", depo.YeniNumara(), b.Elements().Select(e => new XElement(e)).Append(new XElement("Zaman", DateTime.Now.ToString("s"))));
        }
        return new XElement("cevap", bolumler.Count.ToString());
    }

    // The TCMB exchange-rate file (today.xml) from the rates veri.xml holds.
    public XElement Kurlar() =>
        new XElement("Tarih_Date", new XAttribute("Tarih", DateTime.Today.ToString("dd.MM.yyyy")), new XAttribute("Date", DateTime.Today.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture)),
            veri.Elements("kur").Select(k => new XElement("Currency", new XAttribute("Kod", (string)k.Attribute("Kod")), new XAttribute("CurrencyCode", (string)k.Attribute("Kod")),
                new XElement("Isim", (string)k.Attribute("Isim")), new XElement("ForexBuying", (string)k.Attribute("ForexBuying")), new XElement("ForexSelling", (string)k.Attribute("ForexSelling")))));
}

static class Uzanti
{
    public static XElement AddReturn(this XElement e, IEnumerable<XElement> icerik)
    {
        e.Add(icerik);
        return e;
    }
}
