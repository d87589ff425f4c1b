  /*
   * Builds entity objects for outgoing messages from database rows: chronic disease details,
   * postpartum follow-up records, patient identity, referral diagnosis and clinic, and the static
   * Header. Each method formats its own SQL with the given form, patient or diagnosis id, runs it
   * through a new myDB instance, and maps the columns onto KronikHastaliklar, LohusaIzlem, Hasta
   * or CodeSystem objects. None of these methods calls another, and the only state they share is
   * the static Header that HeaderDoldur writes. Every method turns a SqlException or any other
   * exception into a plain System.Exception whose message starts with "Msvs : " and a tag, with no
   * InnerException attached.
   */
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using SolriRa.DbLayer;
  using System.Data;
  using System.Windows.Forms;
  using System.Xml.Serialization;

  using System.Data.SqlClient;
  using SolriRa.Entity;

  namespace SolriRa.Library
  {
      public static partial class SolriRaMsvs
      {
          #region :: MSVS

          #region :: KRONIK HASTALIKLAR

          /// <summary>
          /// Returns null unless ZorunluMsvsTip is "41". Otherwise it looks for a first-diagnosis
          /// date in three places, in order, and stops at the first hit: the chronic examination
          /// table, joined through the form's patient; the earliest form carrying a doctor
          /// diagnosis of TeshisID; then the earliest form carrying an inpatient diagnosis of
          /// TeshisID. FormID is used only by the first query and HastaID only by the two
          /// fallbacks.
          /// </summary>
          public static KronikHastaliklar msvsKronikHastaliklarDoldur(int FormID, int HastaID,
                                                                     int TeshisID, string ZorunluMsvsTip)
          {
              // The comparison is an exact string match, so "41" passes but " 41" or "041" returns
              // null before any query runs.
              if (ZorunluMsvsTip != "41")
                  return null;

              KronikHastaliklar oEdit = null;
              try
              {
                  // DATEDIFF(DAY, ILK_TANI_TARIHI, HF.TARIH) >= 0 keeps only diagnoses dated on or
                  // before the form date. A diagnosis 2 days after the form gives -2 and is
                  // dropped, and one on the same day gives 0 and is kept. The query has no ORDER
                  // BY, so when several rows match, which one is used depends on SelectRow and the
                  // database.
                  string strSql =
                       string.Format(
                                  @"SELECT    M.HASTA_ID,
		                                        M.TESHIS_ID,
		                                        M.ILK_TANI_TARIHI,
		                                        M.SPIROMETRI
                                        FROM 
                                                MUAYENE_KRONIK M (NOLOCK) ,
                                                HASTA_FORM HF (NOLOCK)
		                                WHERE 
                                                HF.HASTA_ID = M.HASTA_ID AND 
                                                DATEDIFF(DAY,M.ILK_TANI_TARIHI,HF.TARIH)  >= 0 AND
                                                HF.FORM_ID = {0}  AND 
                                                M.TESHIS_ID = {1} ", FormID, TeshisID);

                  // A null Row means no chronic record matched, and control moves on to the
                  // fallback queries.
                  DataRow Row = new myDB().SelectRow(strSql);
                  if (Row != null)
                  {
                      oEdit = new KronikHastaliklar();
                      // The value goes through ToString before parsing. A NULL column becomes "",
                      // and Convert.ToDateTime("") throws a FormatException, which the generic
                      // catch below rethrows.
                      oEdit.IlkTaniTarihi = Convert.ToDateTime(Row["ILK_TANI_TARIHI"].ToString());
                      // Only the text "0" counts as "no spirometry". A NULL column gives "", which
                      // is not "0", so it produces a CodeSystem with an empty Code.
                      if (Row["SPIROMETRI"].ToString() != "0")
                      {
                          CodeSystem Spirometri_Code = new CodeSystem();
                          Spirometri_Code.Code = Row["SPIROMETRI"].ToString();
                          Spirometri_Code.Value = " ";
                          oEdit.Spirometri = Spirometri_Code;
                      }
                      else
                      {
                          oEdit.Spirometri = null;
                      }
                  }
                  else
                  {
                      //Görünce Gönder formlarından geliyorsa
                      strSql =
                              string.Format(
                                          @"SELECT TOP 1 
		                                        HF.TARIH 
                                        FROM
	                                        DOKTOR_TANI DT (NOLOCK),
	                                        HASTA_FORM HF (NOLOCK),
	                                        TESHISLER T  
                                        WHERE   
	                                        T.TESHIS_ID = DT.TESHIS_ID AND  
                                            HF.FORM_ID = DT.FORM_ID AND
	                                        HF.HASTA_ID = {0} AND
                                            T.TESHIS_ID = {1}
                                        ORDER BY 
	                                        HF.TARIH ", HastaID, TeshisID);

                      // TOP 1 with ORDER BY HF.TARIH ascending returns the earliest form date on
                      // which this patient got TeshisID as a doctor diagnosis. For example, with
                      // forms on day 10 and day 3, day 3 is returned.
                      Row = new myDB().SelectRow(strSql);
                      // The inpatient diagnosis table is queried only when no doctor diagnosis was
                      // found. Its query has the same shape and the same earliest-date ordering.
                      if (Row == null)
                      {
                          //Hastanede yatıyorsa
                          strSql =
                               string.Format(
                                           @"SELECT TOP 1 
		                                        HF.TARIH 
                                        FROM
	                                        HASTA_YATIS_TANI DT (NOLOCK),
	                                        HASTA_FORM HF (NOLOCK),
	                                        TESHISLER T  
                                        WHERE   
	                                        T.TESHIS_ID = DT.TESHIS_ID AND  
                                            HF.FORM_ID = DT.FORM_ID AND
	                                        HF.HASTA_ID = {0} AND
                                            T.TESHIS_ID = {1}
                                        ORDER BY 
	                                        HF.TARIH ", HastaID, TeshisID);

                          Row = new myDB().SelectRow(strSql);

                      }
                      // Row here comes from whichever fallback found something. Both fallbacks
                      // select only TARIH, so Spirometri is always null on this path. If neither
                      // finds a row, oEdit stays null.
                      if (Row != null)
                      {
                          oEdit = new KronikHastaliklar();
                          // TARIH is the HASTA_FORM date of that earliest form, not a stored
                          // diagnosis date.
                          oEdit.IlkTaniTarihi = Convert.ToDateTime(Row["TARIH"].ToString());
                          oEdit.Spirometri = null;
                      }

                  }

              }
              catch (SqlException e)
              {
                  // SqlException has to be caught before System.Exception, because C# requires the
                  // more specific catch first. Either way, the caller gets only a System.Exception
                  // carrying message text.
                  string szMsg = "Msvs : KronikHastaliklar ";
                  szMsg += "Sql Error:" + e.Message;
                  throw new System.Exception(szMsg);
              }
              catch (System.Exception e)
              {
                  string szMsg = "Msvs : KronikHastaliklar";
                  // The catch-all covers parse failures such as the date conversion above.
                  // e.InnerException is concatenated through its ToString, so it is empty when
                  // there is none.
                  szMsg += " Message : " + e.Message + " InnerException:" + e.InnerException + " Source: " + e.Source;
                  throw new System.Exception(szMsg);
              }
              // Null is returned in three cases: the type is not "41", no source has a row, or the
              // fallbacks found nothing.
              return oEdit;
          }

          #endregion

          #region :: LOHUSA IZLEMLERINI DOLDUR - MULTISET

          /// <summary>
          /// Reads every MSVS_LOHUSA_IZLEM row for the form and maps each one to a LohusaIzlem, in
          /// the order the table returns them. It returns null rather than an empty list when there
          /// are no rows. Columns ending in _ary are comma-separated code lists that become
          /// CodeSystem arrays, except AilePlanlamasiYontemi_ary, which is kept whole.
          /// </summary>
          public static List<LohusaIzlem> msvsLohusaIzlemDoldur(int FormID)
          {
              try
              {
                  string strSql = string.Format(
                                                @"
                                            SELECT
		                                           FORM_ID,
                                                    KullanilanAilePlanlamasiYontemi_ary,
                                                    AilePlanlamasiYontemi_ary,
                                                    DVitaminLojistigiVeDestegi,
                                                    DemirLojistigiVeDestegi,
                                                    GebelikSonlanmaTarihi,
                                                    KadinSagligiIslemleri_ary,
                                                    GebelikSeyrindeTehlikeIsareti_ary,
                                                    KomplikasyonTanisi_ary,
                                                    KacıncıIzlem,
                                                    KonjenitalAnomaliliDogumVarligi,
                                                    PostpartumDepresyon,
                                                    Hemoglobin,
                                                    UterusInvolusyon
                                            FROM    MSVS_LOHUSA_IZLEM
                                            WHERE FORM_ID = {0}", FormID);

                  // SelectTbl returns the whole result set, unlike SelectRow in the other methods,
                  // because a form can have several follow-up rows.
                  DataTable dTable = new myDB().SelectTbl(strSql);

                  // Callers have to handle null here; an empty list is never returned.
                  if (dTable == null)
                      return null;

                  if (dTable == null || dTable.Rows.Count <= 0)
                      return null;


                  List<LohusaIzlem> liItem = new List<LohusaIzlem>();
                  foreach (DataRow dRow in dTable.Rows)
                  {

                      // The object is added to the list before it is filled. The list holds the
                      // reference, so the assignments below still show up in it. If any conversion
                      // throws, the method rethrows, and the partial list is never returned.
                      LohusaIzlem loEdit = new LohusaIzlem();
                      liItem.Add(loEdit);

                      // ToString on DBNull gives "", so each IsNullOrEmpty check skips NULL
                      // columns and leaves the property at its default.
                      if (!string.IsNullOrEmpty(dRow["GebelikSonlanmaTarihi"].ToString()))
                          loEdit.GebelikSonlanmaTarihi = Convert.ToDateTime(dRow["GebelikSonlanmaTarihi"].ToString());

                      if (!string.IsNullOrEmpty(dRow["Hemoglobin"].ToString()))
                          loEdit.Hemoglobin = dRow["Hemoglobin"].ToString();

                      if (!string.IsNullOrEmpty(dRow["KullanilanAilePlanlamasiYontemi_ary"].ToString()))
                      {
                          // Split keeps every piece as it is. "3,5,7" gives three codes, "3, 5"
                          // gives "3" and " 5" with the space kept, and "3,,5" or a trailing comma
                          // adds an empty code.
                          string[] Kod = dRow["KullanilanAilePlanlamasiYontemi_ary"].ToString().Split(new char[] { ',' });

                          // Each array has exactly one CodeSystem per split piece, so its length
                          // equals the number of pieces. That includes empty pieces.
                          CodeSystem[] co = new CodeSystem[Kod.Length];
                          for (int i = 0; i < Kod.Length; i++)
                          {
                              co[i] = new CodeSystem();
                              co[i].Code = Kod[i];
                              co[i].Value = " ";
                          }
                          loEdit.KullanilanAilePlanlamasiYonetimi = co;
                      }

                      if (!string.IsNullOrEmpty(dRow["GebelikSeyrindeTehlikeIsareti_ary"].ToString()))
                      {
                          string[] Kod = dRow["GebelikSeyrindeTehlikeIsareti_ary"].ToString().Split(new char[] { ',' });

                          CodeSystem[] co = new CodeSystem[Kod.Length];
                          for (int i = 0; i < Kod.Length; i++)
                          {
                              co[i] = new CodeSystem();
                              co[i].Code = Kod[i];
                              co[i].Value = " ";
                          }
                          loEdit.GebelikLohusalikSeyrindeTehlikeIsareti = co;
                      }

                      if (!string.IsNullOrEmpty(dRow["KadinSagligiIslemleri_ary"].ToString()))
                      {
                          string[] Kod = dRow["KadinSagligiIslemleri_ary"].ToString().Split(new char[] { ',' });

                          CodeSystem[] co = new CodeSystem[Kod.Length];
                          for (int i = 0; i < Kod.Length; i++)
                          {
                              co[i] = new CodeSystem();
                              co[i].Code = Kod[i];
                              co[i].Value = " ";
                          }
                          loEdit.KadinSagligiIslemleri = co;
                      }

                      if (!string.IsNullOrEmpty(dRow["AilePlanlamasiYontemi_ary"].ToString()))
                      {
                          // This column is not split, despite its _ary suffix. "2,4" becomes a
                          // single Code "2,4". Its Value is "." rather than the blanks used
                          // elsewhere.
                          loEdit.AilePlanlamasiYonetimiLojistigi = new CodeSystem();
                          loEdit.AilePlanlamasiYonetimiLojistigi.Code = dRow["AilePlanlamasiYontemi_ary"].ToString();
                          loEdit.AilePlanlamasiYonetimiLojistigi.Value = ".";
                      }

                      // Single-code columns are wrapped as one CodeSystem with a blank Value. The
                      // blank is two spaces here and a single space for the iron column, as
                      // written.
                      if (!string.IsNullOrEmpty(dRow["DVitaminLojistigiVeDestegi"].ToString()))
                      {
                          CodeSystem cs = new CodeSystem();
                          cs.Code = dRow["DVitaminLojistigiVeDestegi"].ToString();
                          cs.Value = "  ";
                          loEdit.DVitaminiLojistigiveDestegi = cs;
                      }

                      // For congenital anomaly, "0" is treated like an empty value and leaves the
                      // property unset. The other single-code columns check only for empty.
                      if (!string.IsNullOrEmpty(dRow["KonjenitalAnomaliliDogumVarligi"].ToString()) && dRow["KonjenitalAnomaliliDogumVarligi"].ToString() != "0")
                      {
                          CodeSystem cs = new CodeSystem();
                          cs.Code = dRow["KonjenitalAnomaliliDogumVarligi"].ToString();
                          cs.Value = "  ";
                          loEdit.KonjentialAnomaliliDogumVarligi = cs;
                      }

                      if (!string.IsNullOrEmpty(dRow["PostpartumDepresyon"].ToString()))
                      {
                          CodeSystem cs = new CodeSystem();
                          cs.Code = dRow["PostpartumDepresyon"].ToString();
                          cs.Value = "  ";
                          loEdit.PostpartumDepresyon = cs;
                      }

                      if (!string.IsNullOrEmpty(dRow["DemirLojistigiVeDestegi"].ToString()))
                      {
                          CodeSystem cs = new CodeSystem();
                          cs.Code = dRow["DemirLojistigiVeDestegi"].ToString();
                          cs.Value = " ";
                          loEdit.DemirLojistigiveDestegi = cs;
                      }

                      // The default 2 is kept only when the column is DBNull. Convert.ToInt32
                      // accepts numeric or numeric-text values and throws on other text, which is
                      // then rethrown.
                      loEdit.UterusInvolusyon = 2;
                      if (dRow["UterusInvolusyon"] != DBNull.Value)
                      {
                          loEdit.UterusInvolusyon = Convert.ToInt32(dRow["UterusInvolusyon"]);
                      }
                      // The visit number defaults to 99 when the column is NULL. Otherwise the
                      // stored number is used.
                      loEdit.KacıncıIzlem = 99;
                      if (dRow["KacıncıIzlem"] != DBNull.Value)
                      {
                          loEdit.KacıncıIzlem = Convert.ToInt32(dRow["KacıncıIzlem"]);
                      }

                      // Complication codes follow the same comma-split rule as the other list
                      // columns.
                      if (!string.IsNullOrEmpty(dRow["KomplikasyonTanisi_ary"].ToString()))
                      {
                          string[] Kod = dRow["KomplikasyonTanisi_ary"].ToString().Split(new char[] { ',' });

                          CodeSystem[] co = new CodeSystem[Kod.Length];
                          for (int i = 0; i < Kod.Length; i++)
                          {
                              co[i] = new CodeSystem();
                              co[i].Code = Kod[i];
                              co[i].Value = " ";
                          }
                          loEdit.KomplikasyonTanisi = co;
                      }

                  }
                  return liItem;

              }
              catch (SqlException e)
              {
                  // The tag in both messages reads "LahusaIzlem", which matters when searching
                  // logs for this method's failures.
                  string szMsg = "Msvs : LahusaIzlem ";
                  szMsg += "Sql Error:" + e.Message;
                  throw new System.Exception(szMsg);
              }
              catch (System.Exception e)
              {
                  string szMsg = "Msvs : LahusaIzlem";
                  szMsg += " Message : " + e.Message + " InnerException:" + e.InnerException + " Source: " + e.Source;
                  throw new System.Exception(szMsg);
              }

          }

          #endregion

          #region :: HASTA DOLDURMA

          /// <summary>
          /// Builds a Hasta in which exactly one of yeniDoganHasta, vatandasHasta or yabanciHasta
          /// is set, chosen by nationality and the form's newborn flag. It returns null when the
          /// form or patient row is missing.
          /// </summary>
          public static Hasta msvsHastaDoldur(int FormID)
          {
              Hasta oHasta = new Hasta();

              try
              {
                  // LEFT OUTER JOIN on Ulke keeps patients with no nationality, and their
                  // UyrukKodu then reads as "". The join to HASTA_FORM_YENI_DOGAN does the same
                  // for newborn data, which is NULL when the form has no newborn row. KACGUNLUK is
                  // the age in days at the form date, for example birth on day 0 and a form on day
                  // 12 gives 12.
                  string strSql = string.Format(
                                                @"SELECT 
                                                UyrukAdi = U.Adi, 
                                                UyrukKodu = U.Kodu, 
                                                H.ANNE_TC_NO,
                                                H.DOGUM_SIRASI,
		                                        H.ADI,
                                                KACGUNLUK = DATEDIFF(DAY,H.DOGUM_TARIHI,HF.TARIH),
		                                        H.SOYADI,
                                                H.DOGUM_SIRASI,
                                                HF.YENI_DOGAN, 
		                                        H.DOGUM_TARIHI,
		                                        H.TC_NO,
                                                H.PASAPORTNO,
                                                YENIDOGAN_CINSIYET      = HFY.CINSIYET,
                                                YENIDOGAN_DOGUM_TARIHI  = HFY.DOGUM_TARIHI, 
		                                        H.CINSIYET
                                        FROM 
		                                        HASTA H (NOLOCK)
                                                    LEFT OUTER JOIN Ulke U
                                                    ON U.ID = H.UYRUK_ID, 
		                                        HASTA_FORM HF(NOLOCK) 
                                                   LEFT OUTER JOIN HASTA_FORM_YENI_DOGAN HFY (NOLOCK) 
                                                   ON HF.FORM_ID = HFY.FORM_ID 
                                        WHERE   
		                                        H.HASTA_ID = HF.HASTA_ID AND
		                                        HF.FORM_ID = {0} ", FormID);

                  DataRow dRow = new myDB().SelectRow(strSql);
                  if (dRow == null)
                  {
                      return null;
                  }

                  string HastaAdi = dRow["ADI"].ToString();
                  string HastaSoyadi = dRow["SOYADI"].ToString();
                  string HastaTcKimlikNo = dRow["TC_NO"].ToString();
                  // The birth date is parsed unconditionally, so a NULL DOGUM_TARIHI makes this
                  // throw even for newborns.
                  DateTime HastaDogumTarihi = Convert.ToDateTime(dRow["DOGUM_TARIHI"].ToString());
                  string UyrukAdi = dRow["UyrukAdi"].ToString();
                  string UyrukKodu = dRow["UyrukKodu"].ToString();
                  string szAnneTcNo = dRow["ANNE_TC_NO"].ToString();
                  string HastaDogumSirasi = dRow["DOGUM_SIRASI"].ToString();
                  string KacGunLuk = dRow["KACGUNLUK"].ToString();
                  string YeniDogan = dRow["YENI_DOGAN"].ToString();
                  string YeniDoganCinsiyeti = dRow["YENIDOGAN_CINSIYET"].ToString();
                  string PassaportNo = dRow["PASAPORTNO"].ToString();

                  if (string.IsNullOrEmpty(HastaDogumSirasi)) HastaDogumSirasi = "1";
                  if (HastaDogumSirasi == "0") HastaDogumSirasi = "1";

                  // "TC" is mapped to "TR" here, so "TC" and "TR" are treated the same way in
                  // every check below.
                  if (UyrukKodu == "TC") UyrukKodu = "TR";

                  // Now is only a default. It is replaced whenever YeniDogan is "E", and the value
                  // is read only in the newborn branch, which needs that same flag.
                  DateTime YeniDoganDogumTarihi = System.DateTime.Now;
                  if (YeniDogan == "E")
                  {
                      // If the form is flagged as a newborn but has no HASTA_FORM_YENI_DOGAN row,
                      // this column is NULL, and the parse throws through the generic catch.
                      YeniDoganDogumTarihi = Convert.ToDateTime(dRow["YENIDOGAN_DOGUM_TARIHI"].ToString());
                  }

                  CodeSystem HastaUyruk = new CodeSystem();
                  // For TR, the display name is fixed regardless of what Ulke holds. An empty code
                  // defaults to TR with the same name. Any other code keeps the name from Ulke,
                  // which may be empty.
                  if (UyrukKodu == "TR") UyrukAdi = "TÜRKİYE CUMHURİYETİ";
                  if (string.IsNullOrEmpty(UyrukKodu))
                  {
                      HastaUyruk.Code = "TR";
                      HastaUyruk.Value = "TÜRKİYE CUMHURİYETİ";

                  }
                  else
                  {
                      HastaUyruk.Code = UyrukKodu;
                      HastaUyruk.Value = UyrukAdi;
                  }


                  CodeSystem HastaCinsiyet = new CodeSystem();
                  // Only "E" gives code 1 (Erkek). Anything else, including empty or NULL, gives
                  // code 2 (Kadın).
                  if (dRow["CINSIYET"].ToString() == "E")
                  {
                      HastaCinsiyet.Code = "1";
                      HastaCinsiyet.Value = "Erkek";
                  }
                  else
                  {
                      HastaCinsiyet.Code = "2";
                      HastaCinsiyet.Value = "Kadın";
                  }
                  // For newborn forms, the newborn row's sex replaces the patient's own sex, using
                  // the same "E"/other rule.
                  if (YeniDogan == "E")
                  {

                      if (YeniDoganCinsiyeti == "E")
                      {
                          HastaCinsiyet.Code = "1";
                          HastaCinsiyet.Value = "Erkek";
                      }
                      else
                      {
                          HastaCinsiyet.Code = "2";
                          HastaCinsiyet.Value = "Kadın";
                      }
                  }
                  // A TR nationality with the newborn flag gives a YeniDoganHasta with no name. TR
                  // without the flag gives a VatandasHasta. Every other code, including newborns
                  // of foreign nationality, gives a YabanciHasta that carries the passport number
                  // instead of an ID number.
                  if (HastaUyruk.Code == "TR")
                  {      // VATANDAŞ HASTA?
                      if (YeniDogan == "E")
                      {
                          oHasta.yeniDoganHasta = new YeniDoganHasta();
                          oHasta.yeniDoganHasta.AnneTcKimlikNo = HastaTcKimlikNo;
                          oHasta.yeniDoganHasta.Cinsiyet = HastaCinsiyet;
                          oHasta.yeniDoganHasta.DogumTarihi = YeniDoganDogumTarihi;
                      }
                      else
                      {
                          oHasta.vatandasHasta = new VatandasHasta();
                          oHasta.vatandasHasta.Ad = HastaAdi;
                          oHasta.vatandasHasta.Soyad = HastaSoyadi;
                          oHasta.vatandasHasta.HastaTcNo = HastaTcKimlikNo;
                          oHasta.vatandasHasta.Cinsiyet = HastaCinsiyet;
                          oHasta.vatandasHasta.DogumTarihi = HastaDogumTarihi;
                          oHasta.vatandasHasta.Uyruk = HastaUyruk;
                      }
                  }
                  else
                  {   // YABANCI HASTA?
                      oHasta.yabanciHasta = new YabanciHasta();
                      oHasta.yabanciHasta.Ad = HastaAdi;
                      oHasta.yabanciHasta.Soyad = HastaSoyadi;
                      oHasta.yabanciHasta.Cinsiyet = HastaCinsiyet;
                      oHasta.yabanciHasta.DogumTarihi = HastaDogumTarihi;
                      oHasta.yabanciHasta.Uyruk = HastaUyruk;
                      oHasta.yabanciHasta.Pasaport = PassaportNo;
                  }

              }
              catch (SqlException e)
              {
                  string szMsg = "Msvs : Hasta ";
                  szMsg += "Sql Error:" + e.Message;
                  throw new System.Exception(szMsg);
              }
              catch (System.Exception e)
              {
                  string szMsg = "Msvs : Hasta";
                  szMsg += " Message : " + e.Message + " InnerException:" + e.InnerException + " Source: " + e.Source;
                  throw new System.Exception(szMsg);
              }

              // oHasta is created before the try, so on success it always has one of the three
              // patient shapes set.
              return oHasta;
          }

          #endregion

          /// <summary>
          /// Fills the static Header from the first row of SolriRaParametre. HastaneSkrsKodu
          /// serves as the user name, the institution code and the sender code. With no row, dRow is null and
          /// the failure is rethrown through the generic catch.
          /// </summary>
          public static void HeaderDoldur()
          {
              try
              {
                  string strSql = @"select  * from SolriRaParametre (nolock)";

                  // The query has no WHERE or ORDER BY, so which row comes back depends on
                  // SelectRow and the table contents.
                  DataRow dRow = new myDB().SelectRow(strSql);



                  Header.SolriRaKullaniciAdi = dRow["HastaneSkrsKodu"].ToString();
                  // The password comes from its own column. The user name, institution code and
                  // sender code above and below all reuse HastaneSkrsKodu.
                  Header.SolriRaSifre = dRow["SolriRaSifre"].ToString();

                  Header.KurumKod = dRow["HastaneSkrsKodu"].ToString();
                  // The facility's SKRS code is also the sender device id of every message.
                  Header.SenderKod = dRow["HastaneSkrsKodu"].ToString();
                             

                  // Header is shared static state and its fields are assigned one at a time. If
                  // this helper throws, the fields set above keep their new values while KurumAd
                  // keeps its old one.
                  Header.KurumAd = SolriRa.DbLayer.Helper.HastaneIsminiGetir();
              }
              catch (SqlException e)
              {
                  string szMsg = "Msvs : HeaderDoldur ";
                  szMsg += "Sql Error:" + e.Message;
                  throw new System.Exception(szMsg);
              }
              catch (System.Exception e)
              {
                  string szMsg = "Msvs : HeaderDoldur";
                  szMsg += " Message : " + e.Message + " InnerException:" + e.InnerException + " Source: " + e.Source;
                  throw new System.Exception(szMsg);
              }
          }


          /// <summary>
          /// Returns a one-element array whose element stays null when the form has no referral
          /// diagnosis. DISTINCT TOP 1 has no ORDER BY, so when a form has several diagnoses, which
          /// one is used is not fixed by the query.
          /// </summary>
          internal static CodeSystem[] HastaCikisSevkTaniDoldur(int frmID)
          {
              CodeSystem[] cs = new CodeSystem[1];
              try
              {
                  string strSql;
                  strSql = string.Format(@"
                                            SELECT
		                                            DISTINCT TOP 1 KOD,TESHIS_ADI 
                                            FROM HASTA_FORM_SEVK_TANISI , TESHISLER
		                                            WHERE HASTA_FORM_SEVK_TANISI.TANI_ID = TESHISLER.TESHIS_ID
		                                            AND HASTA_FORM_SEVK_TANISI.FORM_ID = {0}", frmID);



                  DataRow dRow = new myDB().SelectRow(strSql);

                  if (dRow != null)
                  {
                      cs[0] = new CodeSystem();
                      cs[0].Code = dRow["KOD"].ToString();
                      cs[0].Value = dRow["TESHIS_ADI"].ToString();
                      // Two codes are rewritten by exact match: "R50.1" becomes "R50" and "J17"
                      // becomes "J17.0". Any other code, such as "R50.9", passes through
                      // unchanged.
                      if (cs[0].Code == "R50.1") cs[0].Code = "R50";
                      if (cs[0].Code == "J17") cs[0].Code = "J17.0";
                  }
              }
              catch (SqlException e)
              {
                  string szMsg = "Msvs : HastaCikisSevkTaniDoldur ";
                  szMsg += "Sql Error:" + e.Message;
                  throw new System.Exception(szMsg);
              }
              catch (System.Exception e)
              {
                  string szMsg = "Msvs : HastaCikisSevkTaniDoldur";
                  szMsg += " Message : " + e.Message + " InnerException:" + e.InnerException + " Source: " + e.Source;
                  throw new System.Exception(szMsg);
              }
              return cs;
          }

          /// <summary>
          /// Unlike the diagnosis method above, this never returns null. When the form has no
          /// referral row, the CodeSystem keeps whatever Code and Value its constructor gives.
          /// </summary>
          internal static CodeSystem HastaCikisSevkKlinikDoldur(int frmID)
          {
              CodeSystem cs = new CodeSystem();
              try
              {
                  string strSql;
                  // The query has no ORDER BY, so with several referral rows for the form, the
                  // clinic used depends on SelectRow and the database.
                  strSql = string.Format(@"SELECT	
		                                        SKRS_ID,
		                                        BOLUM_ADI
                                        FROM HASTA_FORM_SEVK HFS,
	                                         SEVK_BOLUMLERI SB
                                        WHERE HFS.SEVK_BOLUM_ID = SB.BOLUM_ID AND HFS.FORM_ID = {0}", frmID);
                                        
                 
                  DataRow dRow = new myDB().SelectRow(strSql);

                  if(dRow!=null)
                  {
                  // SKRS_ID becomes the Code and the department name becomes the Value, each read
                  // through ToString, so NULL columns give "".
                  cs.Code = dRow["SKRS_ID"].ToString();
                  cs.Value = dRow["BOLUM_ADI"].ToString();
                  }
              
              }
              catch (SqlException e)
              {
                  string szMsg = "Msvs : HastaCikisSevkKlinikDoldur ";
                  szMsg += "Sql Error:" + e.Message;
                  throw new System.Exception(szMsg);
              }
              catch (System.Exception e)
              {
                  string szMsg = "Msvs : HastaCikisSevkKlinikDoldur";
                  szMsg += " Message : " + e.Message + " InnerException:" + e.InnerException + " Source: " + e.Source;
                  throw new System.Exception(szMsg);
              }
              return cs;
          
          }

          #endregion

      }
  }
