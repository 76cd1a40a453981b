namespace BriviVan.Transaction.POS
{
    /// <summary>
    /// Transaction groups (KELTRANS) the POS screen tells apart. _POS is the group the POS save
    /// names for itself (kelTrans 1 in SimpanTransaksi); an invoice takes its quantity in QTYORDER
    /// like a sales order.
    /// </summary>
    static class ModTransaksi
    {
        public static readonly int _Penjualan = KelTrans.Penjualan;
        public static readonly int _Invoice = KelTrans.OrderPenjualan;
        public const int _POS = 1;
    }

    /// <summary>
    /// Sales groups of RunMPOS, with the KELTRANS numbers of KelTrans.
    /// </summary>
    enum eKelompokTransaksi
    {
        PenjualanTunai = 2,
        PenjualanRetur = 21,
        PenjualanDO = 22
    }
}
