/*
 * Loads the front page's list grids from the Firebird database, choosing the query by the group
 * number passed in. Each case builds its SQL from string pieces and runs it through
 * FirebirdAccess.GetDataTable. For group 2 it binds the result to frm.FrontData.dgvPurchase1 and
 * adjusts that grid's columns. Any exception inside is caught and shown to the user in a message
 * box rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BriviVan
{
    public class FrontDataFunction
    {
        /// <summary>
        /// Groups 1 and 2 select active cards (ISAKTIF = 1) of type 0 and type 1 respectively; any
        /// value other than 1, 2 or 5 does nothing.
        /// </summary>
        public static void LoadDataGrid(int kelompok)
        {
            try
            {
                int expTreeLv = 0;
                string dataFirst = "";
                string dataTrainingFirst = "";
                //Custom for batasi hanya menampilkan 500 data
                if (BraviviaEdition.BraviviaViaService)
                {
                    // Firebird's FIRST clause must come right after SELECT, so the prefix is
                    // spliced in there; when it stays empty the query returns every matching row.
                    dataTrainingFirst = "first 500";
                }
                switch (kelompok)
                {
                    case 1:  //penjualan
                        List<string> sqlS1 = new List<string>();
                        sqlS1.Add("SELECT " + dataTrainingFirst + " CARDS.NOINDEX, CARDS.KODE, CARDS.NAMA, CURRENCY.CURRENCYNAME, GOLONGAN.NAMA_GOL ");
                        sqlS1.Add("FROM CARDS ");
                        sqlS1.Add("left outer join CURRENCY on CARDS.KURS = CURRENCY.NOINDEX ");
                        // The inner join drops cards whose GOLONGAN has no match, while the left
                        // join keeps cards that have no currency, leaving CURRENCYNAME null for
                        // them.
                        sqlS1.Add("inner join GOLONGAN on CARDS.GOLONGAN = GOLONGAN.NOINDEX ");
                        sqlS1.Add("WHERE (CARDS.TIPE = 0) AND (CARDS.ISAKTIF = 1)");

                        string strSQlS1 = "";
                        foreach (string data in sqlS1)
                        {
                            strSQlS1 += data;
                        }
                        DataTable tblS1 = new DataTable();

                        tblS1 = FirebirdAccess.GetDataTable(strSQlS1);

                        break;

                    case 2:  //pembelian
                        List<string> sqlP1 = new List<string>();
                        sqlP1.Add("SELECT " + dataTrainingFirst + " CARDS.NOINDEX, CARDS.KODE, CARDS.NAMA, CURRENCY.CURRENCYNAME, GOLONGAN.NAMA_GOL ");
                        sqlP1.Add("FROM CARDS ");
                        sqlP1.Add("left outer join CURRENCY on CARDS.KURS = CURRENCY.NOINDEX ");
                        sqlP1.Add("inner join GOLONGAN on CARDS.GOLONGAN = GOLONGAN.NOINDEX ");
                        sqlP1.Add("WHERE (CARDS.TIPE = 1) AND (CARDS.ISAKTIF = 1)");

                        string strSQlP1 = "";
                        foreach (string data in sqlP1)
                        {
                            strSQlP1 += data;
                        }

                        // Clearing the columns first lets the new DataSource generate them afresh,
                        // so the indices below follow the SELECT order: 0 NOINDEX, 1 KODE, 2 NAMA,
                        // 3 CURRENCYNAME, 4 NAMA_GOL.
                        frm.FrontData.dgvPurchase1.Columns.Clear();
                        DataTable tblPurchase1 = new DataTable();
                        tblPurchase1 = FirebirdAccess.GetDataTable(strSQlP1);
                        frm.FrontData.dgvPurchase1.DataSource = tblPurchase1;
                        // The key and the group name stay in the bound table but are hidden from
                        // view.
                        frm.FrontData.dgvPurchase1.Columns[0].Visible = false;
                        frm.FrontData.dgvPurchase1.Columns[4].Visible = false;
                        frm.FrontData.dgvPurchase1.Columns[1].HeaderText = "Kode";
                        frm.FrontData.dgvPurchase1.Columns[2].HeaderText = "Nama";
                        frm.FrontData.dgvPurchase1.Columns[3].HeaderText = "Kurs";
                        break;

                    case 5:
                        MessageBox.Show("Fungsi Belum di Migrasi");

                        break;

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }

    /// <summary>
    /// How the POS window was opened; passed to frmPOSRetail.RunMPOS as its transaction group.
    /// From the front page it opens a sale (group 2), as the main window's POS button does.
    /// </summary>
    public static class POSMethod
    {
        public const int DariDataFront = 2;
    }
}
