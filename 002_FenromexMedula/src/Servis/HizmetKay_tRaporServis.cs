/*
 * Looks up the identity number and facility code tied to a form through a database function, then
 * asks the Medula report web service for that person's reports and returns them as a list. Callers
 * get an empty list when the form has no row or the service returns no reports, and a
 * MedulaException when the service reports an error.
 */
using Fenromex.DBLayer.SQL;
using Fenromex.Helper;
using Fenromex.Medula.raporIslemleriWS;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenromex.Medula.Servis
{
    public class HizmetKayıtRaporServis
    {
        /// <summary>
        /// Used only to build the web service client for each lookup.
        /// </summary>
        private UserInfo userInfo;
        public HizmetKayıtRaporServis(UserInfo userInfo)
        {
            this.userInfo = userInfo;
        }

        public List<raporCevapDVO> GetMedulaRaporlari(int FormID)
        {
            DbTable dbTable = new DbTable();
            // The ? placeholder is bound positionally to FormID by AddParam.
            string sql = "SELECT * FROM [dbo].[Medula.hizmetKayit.digerIslemBilgisi.raporBilgisiBulTCKimlikNodan] (?)";
            dbTable.SetSql(sql);
            dbTable.AddParam(FormID);
            dbTable.Refresh();
            if (!dbTable.HasRows) //rapora uygulama bulunmadı
            {
                return new List<raporCevapDVO>();
            }
            String tcKimlikNo = dbTable.GetValueStr("tckimlikNo");
            String saglikTesisKodu = dbTable.GetValueStr("saglikTesisKodu");

            raporOkuTCKimlikNodanDVO raporDvo = new raporOkuTCKimlikNodanDVO();
            raporDvo.raporTuru = "1";
            // Convert.ToInt32 throws FormatException for a non-numeric facility code.
            raporDvo.saglikTesisKodu = Convert.ToInt32(saglikTesisKodu);
            raporDvo.tckimlikNo = tcKimlikNo;
            WSRaporIslemleri wsRaporIslemleri = new WSRaporIslemleri(this.userInfo);
            raporCevapTCKimlikNodanDVO raporCevap = wsRaporIslemleri.raporBilgisiBulTCKimlikNodan(raporDvo);

            // A nonzero result code is raised with its description rather than being treated as an
            // empty result.
            if (raporCevap.sonucKodu != 0)
            {
                throw new MedulaException(raporCevap.sonucKodu.ToString(), raporCevap.sonucAciklamasi);
            }
            // A null report array is turned into an empty list, so this method never returns null.
            if (raporCevap.raporlar == null)
            {
                return new List<raporCevapDVO>();
            }
            return raporCevap.raporlar.ToList<raporCevapDVO>();
        }
    }
}
