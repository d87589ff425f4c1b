namespace SolriRa.Entity
{
    /// <summary>
    /// The usage period. xg is written as the period value and xk as its unit; PeryodBirimi is not
    /// written to the XML.
    /// </summary>
    public class IlacKullanimPeryodu
    {
        //Ýlaç Kullaným Peryodu-Ýlaç Kullaným Dozunun Gösterimi için Her Bir Birim Zamanda Alýnacak Doz sayýsý
        [NotNull()]
        public string xg { get; set; }

        //Ýlaç Kullaným Peryodu-Dozlar Arasýndaki Sure Ýçin Zaman Birimi
        [NotNull()]
        public string xk { get; set; }

        //Periyod Birimini Belirlemek için kullanýlacak Birim
        public CodeSystem PeryodBirimi { get; set; }
    }
}
