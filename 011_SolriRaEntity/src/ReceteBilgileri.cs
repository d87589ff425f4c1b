using System;

namespace SolriRa.Entity
{
    /// <summary>
    /// Input for one prescription section. Properties marked NotNull are checked only at this
    /// level, not inside Ilac elements.
    /// </summary>
    public class ReceteBilgileri
    {
        //Diploma Tescil Numarasý
        /// <summary>
        /// Diploma Tescil Numarasý 11111111111111111 vb alýr
        /// </summary>
        [NotNull()]
        public string DiplomaTescilNo { get; set; }

        //Ana Tanı

        /// <summary>
        /// {
        ///  "code" : "String", 
        ///  "value" : "name_tr_TR" 
        /// }
        /// 
        /// ICD-10 Kodu |OSKM
        /// </summary>
        [NotNull()]
        public CodeSystem AnaTani { get; set; }

        //Ek Tanı

        /// <summary>
        /// {
        ///  "code" : "String", 
        ///  "value" : "name_tr_TR" 
        /// }
        /// 
        /// ICD-10 Kodu |OSKM
        /// </summary>

        public CodeSystem[] EkTani { get; set; }


        //SGK Takip Numarasý

        /// <summary>
        /// SGK Takip Numarasý String alýr
        /// </summary>

        public string SgkTakipNo { get; set; }

        //Sosyal Güvence Durumu 

        /// <summary>
        /// {
        ///  "code" : "String", 
        ///  "value" : "name_tr_TR" 
        /// }
        /// 
        /// Sosyal Güvence Durumu |
        /// </summary>
        [NotNull()]
        public CodeSystem SosyalGuvenceDurumu { get; set; }


        //Reçete Tarihi 

        /// <summary>
        /// Reçete Tarihi Datetime alýr
        /// </summary>
        [NotNull()]
        public DateTime ReceteTarihi { get; set; }


        //Reçete Türü
        /// <summary>
        /// {
        ///  "code" : "String", 
        ///  "value" : "name_tr_TR" 
        /// }
        /// 
        /// Reçete Türü |
        /// </summary>

        [NotNull()] //Reçete Türü 
        public CodeSystem ReceteTuru { get; set; }

        
        
        
        //Ýlaç Bilgileri 
        /// <summary>
        /// * Ýlaç kullaným Peryodu
        /// 
        ///   * //Ýlaç Kullaným Peryodu-Ýlaç Kullaným Dozunun Gösterimi için Her Bir Birim Zamanda Alýnacak Doz sayýsý String
        ///     * string xg
        ///     //Ýlaç Kullaným Peryodu-Dozlar Arasýndaki Sure Ýçin Zaman Birimi String
        ///     * string xk
        /// 
        ///     //Periyod Birimini Belirlemek için kullanýlacak Birim | OSKM
        ///     /// {
        ///     /// "code" : "String", 
        ///     /// "value" : "name_tr_TR" 
        ///     /// }
        ///     * CodeSystem PeryodBirimi
        ///  //Opsiyonel - Ýlaç  Ýçin Dozaj String
        /// * string Dos
        /// 
        ///  //Ýlaçlar Ýçin Kullanýlacak Tanýmlama | OSKM
        ///     /// {
        ///     /// "code" : "String", 
        ///     /// "value" : "name_tr_TR" 
        ///     /// }
        /// * CodeSystem Ilaclar;
        /// 
        ///  //Ýlaç Ýçin Reçete Edilen Ýlacýn Adeti
        /// * string IlacAdeti
        /// 
        ///  //Ýlaç Ýçin Reçete Edilen Ýlacýn Rapor Durumu | OSKM
        ///     /// {
        ///     /// "code" : "String", 
        ///     /// "value" : "name_tr_TR" 
        ///     /// }
        /// *CodeSystem IlacRaporDurumu;
        /// 
        ///  //Ýlaç Ýçin Reçete Edilen Ýlaç Kullaným Ţekli | OSKM
        ///     /// {
        ///     /// "code" : "String", 
        ///     /// "value" : "name_tr_TR" 
        ///     /// }
        ///  * CodeSystem IlacKullanimSekli;
        /// </summary>
        [NotNull()]
        public Ilac [] IlacBilgileri { get; set; }

    }
}
