using System.Collections.Generic;
using Fenromex.DBLayer.SQL;
using Fenromex.Helper;
using Fenromex.Medula.hizmetKayitIslemleriWS;

namespace Fenromex.Medula.YardimciServisler
{
    /// <summary>
    /// Lab results of a form item for Medula's service registration (tahlilSonuclari), read from the
    /// approved rows of LAB_ORNEKLERI_VIEW. The reference number is the form item id (FORMITEMID).
    /// A result is cut to 15 characters, as Medula takes it, and goes with tahlil type "0".
    /// </summary>
    public class HizmetKayıtLabServis
    {
        private readonly int _hastaID;
        private readonly int _formID;

        public HizmetKayıtLabServis(int HastaID, int FormID)
        {
            _hastaID = HastaID;
            _formID = FormID;
        }

        /// <summary>
        /// The approved results of the item's own samples on this form.
        /// </summary>
        public tahlilSonucDVO[] GetTahlilSonuc(string hizmetSunucuRefNo)
        {
            return _Oku(@"SELECT L.BULGU, L.TEXT_BULGU FROM LAB_ORNEKLERI_VIEW L
                          WHERE L.FORM_ID = ? AND L.FORMITEMID = ? AND L.ONAY_TARIHI IS NOT NULL
                          ORDER BY L.ORNEK_ID, L.TUPSIRA, L.HIZMETSIRA, L.ALTGRUPSIRA",
                _formID, StringHelper.ToInt32(hizmetSunucuRefNo));
        }

        /// <summary>
        /// When the item has no sample of its own: the latest approved sample of the same service
        /// taken for this patient on any of the patient's forms.
        /// </summary>
        public tahlilSonucDVO[] GetTahlilSonuc2(string hizmetSunucuRefNo)
        {
            return _Oku(@"SELECT L.BULGU, L.TEXT_BULGU FROM LAB_ORNEKLERI_VIEW L, HASTA_FORM HF, HASTA_FORM_ITEM HFI
                          WHERE HFI.ITEM_ID = ? AND L.KOD_ID = HFI.HIZMET_ID AND L.FORM_ID = HF.FORM_ID AND HF.HASTA_ID = ?
                                AND L.ONAY_TARIHI IS NOT NULL
                                AND L.ORNEK_ID = (SELECT MAX(L2.ORNEK_ID) FROM LAB_ORNEKLERI_VIEW L2, HASTA_FORM HF2
                                                  WHERE L2.KOD_ID = HFI.HIZMET_ID AND L2.FORM_ID = HF2.FORM_ID AND HF2.HASTA_ID = HF.HASTA_ID
                                                        AND L2.ONAY_TARIHI IS NOT NULL)
                          ORDER BY L.TUPSIRA, L.HIZMETSIRA, L.ALTGRUPSIRA",
                StringHelper.ToInt32(hizmetSunucuRefNo), _hastaID);
        }

        private static tahlilSonucDVO[] _Oku(string sql, params object[] parameters)
        {
            var result = new List<tahlilSonucDVO>();
            var dbTable = new DbTable();
            dbTable.SetSql(sql);
            foreach (object parameter in parameters)
                dbTable.AddParam(parameter);
            dbTable.Refresh();
            for (int i = 0; i < dbTable.Count(); i++)
            {
                string sonuc = dbTable.GetValueStr("BULGU");
                if (StringHelper.IsEmpty(sonuc))
                    sonuc = dbTable.GetValueStr("TEXT_BULGU");
                if (!StringHelper.IsEmpty(sonuc))
                    result.Add(new tahlilSonucDVO { sonuc = sonuc.Trim().Mid(0, 15), tahlilTipi = "0" });
                dbTable.MoveNext();
            }
            return result.ToArray();
        }
    }
}
