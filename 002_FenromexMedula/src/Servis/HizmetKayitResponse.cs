/*
 * Holds a list of hizmetKayitGirisDVO entries alongside the registration and cancellation reply
 * objects from hizmetKayitIslemleriWS.
 */
namespace Fenromex.Medula.Servis
{
    public class HizmetKayitResponse
    {
        /// <summary>
        /// None of these fields is initialized here, so each stays null until a caller assigns it.
        /// </summary>
        public System.Collections.Generic.List<Fenromex.Medula.hizmetKayitIslemleriWS.hizmetKayitGirisDVO> GidenHizmetler;
        public Fenromex.Medula.hizmetKayitIslemleriWS.hizmetKayitCevapDVO hizmetKayitCevapDVO;
        public Fenromex.Medula.hizmetKayitIslemleriWS.hizmetIptalCevapDVO hizmetIptalCevapDVO;
    }
}
