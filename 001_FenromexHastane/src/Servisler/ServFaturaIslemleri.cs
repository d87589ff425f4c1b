/*
 * Reads the latest discharge date for a patient's inpatient stays that are linked to a given form.
 * The stays must share that form's application number and have no GSS invoice row. Results are
 * fetched into tempFaturaCikisTarihi.
 */
using System;
using System.Data;
using System.Linq;
using Fenromex.Helper;
using Fenromex.Hastane.Entities;
using Fenromex.DBLayer;
using Fenromex.DBLayer.Queries;

namespace Fenromex.Hastane.Servisler
{
    public class ServFaturaIslemleri : BaseServis
    {
        public ServFaturaIslemleri(UserInfo userInfo)
            : base(userInfo)
        {
        }

        public string getMaxYatanCikisTarihi(int HastaID,int FormID)
        {
            // B1 is the given form and B2 is every form with the same application number. Each of
            // those forms is joined to its own latest SERVIS_HASTA row through SH_MAX_ID. Only
            // forms with FRM_TIP 9, TEDAVI_TURU 'Y' and a set discharge date are kept. MAX then
            // picks the latest date across them.
            string sql = "SELECT TARIH = MAX(SH.CIKIS_TARIHI)"
                       + @"
                                        FROM
                                            HASTA_FORM_BASVURUNO B1(NOLOCK) ,
                                            HASTA_FORM_BASVURUNO B2(NOLOCK),
                                            HASTA_FORM HF (NOLOCK),
                                            SERVIS_HASTA SH (NOLOCK)
                                        WHERE
                                            SH.FORM_ID		= HF.FORM_ID AND
                                            SH.SH_ID		= HF.SH_MAX_ID AND
                                            HF.FRM_TIP = 9 AND
                                            HF.TEDAVI_TURU	= 'Y' AND
                                            SH.CIKIS_TARIHI IS NOT NULL AND
                                            HF.FORM_ID		= B2.FORM_ID AND
                                            HF.HASTA_ID = " + HastaID + " AND"
                       + @"
                                            B1.BASVURU_NO	= B2.BASVURU_NO AND
                                            B1.FORM_ID		= " + FormID + @" AND
                                            NOT EXISTS (SELECT * FROM HASTA_FORM_GSS_FATURA (NOLOCK)
                                                        WHERE FORM_ID = B2.FORM_ID)  ";
            var query = new DBLayer.SQL.Select(sql);

            // MAX with no matching rows still yields one row, so an empty match surfaces as a null
            // CikisTarihi rather than a missing row.
            tempFaturaCikisTarihi resultSet = ((IQueryBase)QueryBase.
                FromSQL(query).
                Fetch<tempFaturaCikisTarihi>()).
                Single<tempFaturaCikisTarihi>();
            // The empty string is returned only when Single gives back no row object.
            if (resultSet == null)
            {
                return "";
            }
            return resultSet.CikisTarihi;
        }
    }
}
