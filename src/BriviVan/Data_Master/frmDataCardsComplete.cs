namespace BriviVan.Data_Master
{
    /// <summary>
    /// The name-and-address form chosen when setup Global_FormDataNama is 1. Its callers use only
    /// Run and HapusDataCards, so it is frmDataCards under its second name.
    /// </summary>
    public class frmDataCardsComplete : frmDataCards
    {
    }

    /// <summary>
    /// Card kinds passed to frmDataPopUp.RunDataCards (0 customers, as in frmDataCards.Run).
    /// </summary>
    public static class CardsMode
    {
        public const int Pelanggan = 0;
    }
}
