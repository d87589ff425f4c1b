namespace ZaltaRio.Forms.SolriRa.Entegrasyon
{
    /// <summary>
    /// The newborn records that go to Sağlık.NET: the same list and edit form as the doctors'
    /// newborn list (BebekDogumBilgisi), under the name the integration menu opens.
    /// </summary>
    public class YeniDoganListForm : ZaltaRio.Forms.DoktorFormlari.BebekDogumBilgisiListForm
    {
    }
}
