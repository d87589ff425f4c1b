/*
 * Sends two lookup requests to the WSSaglikTesisiYardimciIslemler client and returns each response
 * unchanged. Each method builds its request DVO from the caller's arguments and adds the facility
 * code, which is parsed from _Parametre.GSSUserName. The client and the parameter row are both set
 * once in the constructor.
 */
using System;
using Fenromex.Helper;
using Fenromex.Medula.saglikTesisiYardimciIslemleriWS;
using System.Web.Services;
using Microsoft.Web.Services3;


namespace Fenromex.Medula
{
    public class ServSaglikTesisiYardimciIslemler : BaseServis
    {
        WSSaglikTesisiYardimciIslemler _WSSaglikTesisiYardimciIslemler;
        Hastane.Entities.Parametre _Parametre;
        public ServSaglikTesisiYardimciIslemler(UserInfo info):base(info)
        {
            _WSSaglikTesisiYardimciIslemler = new WSSaglikTesisiYardimciIslemler(info);
            _Parametre = (Hastane.Entities.Parametre)info.GetParametreTable();
        }
        public etkinMaddeSutListesiSorguCevapDVO EtkinMaddeSutListesiSorgula(string etkinMaddeKodu, string  raporTarihi)
        {
            etkinMaddeSutListesiSorguIstekDVO ist = new etkinMaddeSutListesiSorguIstekDVO();
            ist.etkinMaddeKodu = etkinMaddeKodu;
            ist.raporTarihi = raporTarihi;
            // Convert.ToInt32 throws FormatException when GSSUserName is not numeric, and it gives
            // 0 when GSSUserName is null.
            ist.tesisKodu= Convert.ToInt32(_Parametre.GSSUserName);
            return _WSSaglikTesisiYardimciIslemler.etkinMaddeSutListesiSorgula(ist);
        }

        public etkinMaddeListesiSorguCevapDVO EtkinMaddeListesiSorgula(string doktorTcKimlikNo)
        {
            etkinMaddeListesiSorguIstekDVO ist = new etkinMaddeListesiSorguIstekDVO();
            ist.tesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
            // The identity number goes through StringHelper.ToLong, while raporTarihi above is
            // passed through as the caller's string with no parsing.
            ist.doktorTcKimlikNo = StringHelper.ToLong(doktorTcKimlikNo);
            
            return _WSSaglikTesisiYardimciIslemler.etkinMaddeListesiSorgula(ist);
        }
    }
}
