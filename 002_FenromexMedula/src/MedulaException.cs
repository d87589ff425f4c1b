/*
 * Carries a Medula result code and message; the message also becomes the base Exception.Message.
 */
using System;
using Fenromex.Helper;

namespace Fenromex.Medula
{
    public class MedulaException:Exception
    {
        public string _sonucKodu;
        public string _sonucMesaji;
        public MedulaException(string sonucKodu,string sonucMesaji)
            :base(sonucMesaji)
        {
            _sonucMesaji = sonucMesaji;
            _sonucKodu = sonucKodu;
        }
    }
}
