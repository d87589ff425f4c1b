/*
 * Holds a provision response, the provision entry it belongs to, and an informational message.
 */
namespace Fenromex.Medula.Servis
{
  public class ProvizyonCevap
   {
      public Fenromex.Medula.hastaKabulIslemleri.provizyonCevapDVO provizyonCevapDVO;
      public Fenromex.Medula.hastaKabulIslemleri.provizyonGirisDVO provizyonGirisDVO;
      public string BilgiMesaji;
   }
}
