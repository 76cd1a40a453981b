/*
 * Deletes and opens inventory adjustment transactions on a form that serves five modes chosen by a
 * group number: adjustment (5), stock opname (51), assembly (52) and warehouse transfer (53).
 * HapusPenyesuaianPersediaan asks a remote service to delete a journal and then clears the
 * transfer flag on a linked purchase order. RunPenyesuaianPersediaan must run first, since it
 * stores the mode and journal id in fields that loadItemPembantu reads. The two loaders send two
 * queries in one "getmultiquery" call and keep the results in dtPenyesuaianInv and
 * dtPenyesuaianUomMulti. The form also adds itself to the main window menu so it can be brought
 * back to front.
 */
using MyComponents;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Net.Http;

namespace BriviVan.Transaction
{
    public partial class frmPenyesuaianPersediaan : Form
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, and turns
        /// null into an empty string; for example O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Looks up the journal's date and reference, checks the date, asks the user to confirm,
        /// and only then requests the delete. Errors from the service or from parsing its reply are
        /// shown in a message box and are never passed to the caller.
        /// </summary>
        public void HapusPenyesuaianPersediaan(int KelompokTrans, string GenjurID)
        {
            // If no genjur row matches, these defaults stay: the minimum DateTime and an empty
            // reference.
            DateTime tanggal = new DateTime();
            string noref = "";
            DataTable dt = FirebirdAccess.GetDataTable("select noindex, tanggal, noref from genjur where noindex = '" + SqlLiteral(GenjurID) + "'");
            // When several rows match, the last one read wins.
            foreach (DataRow rowFirst in dt.Rows)
            {
                tanggal = MyConvert.ToDate(rowFirst["tanggal"]);
                noref = rowFirst["noref"].ToString();
            }

            // The transaction date is checked before the user is asked anything, so a refused date
            // ends the method without a prompt.
            if (!MyFunction.CekTanggalTransaksi(tanggal)) return;

            if (MessageBox.Show("Apakah anda yakin menghapus Transaksi '" + noref + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    // The service receives only the journal id, serialized as {"GenJurID": ...}.
                    dynamic postParam = new
                    {
                        GenJurID = GenjurID,
                    };

                    // Only groups 5, 51 and 53 reach the service. Any other value, assembly (52)
                    // included, leaves the switch without a call or a message.
                    switch (KelompokTrans)
                    {
                        case 5:
                        case 51:
                        case 53:
                            // The linked order journal is read before the delete is requested, so
                            // the later update uses the value as it stood before the service ran.
                            string nojurnal_pesanan = FirebirdAccess.GetFieldResult(
                                "select nojurnal_pesanan from jurnal_persediaan where genjurid = '" + SqlLiteral(GenjurID) + "'",
                                "nojurnal_pesanan");

                            JObject res = JObject.Parse(
                                    ServiceFunction.callServicePost(
                                        JsonConvert.SerializeObject(postParam),
                                        "penyesuaian_persediaan/delete"
                                    )
                                );

                            // A status other than 0 means the service refused. Its message is
                            // shown, and the method returns before the local purchase table is
                            // touched.
                            if (MyConvert.ToInt32(res["status"]) != 0)
                            {
                                MessageBox.Show(
                                   res["message"].ToString(), 
                                   "Error", 
                                   MessageBoxButtons.OK, 
                                   MessageBoxIcon.Error
                               );
                                return;
                            }

                            // Runs only when the adjustment was linked to an order. It sets
                            // ISPESANAN_TRANSFER back to 0 on the purchase rows with that journal
                            // number.
                            if(nojurnal_pesanan != "")
                                FirebirdAccess.RunSQLScript("UPDATE PEMBELIAN SET ISPESANAN_TRANSFER = 0 WHERE NOJURNAL = '" + SqlLiteral(nojurnal_pesanan) + "'; ");
                            break;
                    }
                }catch( Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Prepares the form for one mode and one journal. It stores the mode, edit flag and
        /// journal id, sets the title and the panels for that mode, and builds the grids. For a
        /// group number outside 5, 51, 52 and 53, the title is left unchanged and only the common
        /// steps run.
        /// </summary>
        public void RunPenyesuaianPersediaan(int KelompokTrans, bool isEdit, string GenJurID)
        {
            isEdited = isEdit;
            // loadItemPembantu filters both of its queries by this id, so this field must be set
            // before items are loaded.
            _GenJurID = GenJurID;
            KelompokPersediaan = KelompokTrans;
            // Hidden here by default; only transfer mode (53) shows it again.
            pnlTransferBarang.Visible = false;
            switch (KelompokPersediaan) {
                case 5:
                    lbJudul.Text = "Penyesuaian Persediaan";
                    this.Text = lbJudul.Text;
                    break;
                case 51:
                    lbJudul.Text = "Stock Opname";
                    this.Text = lbJudul.Text;
                    pnlStockOpname.Visible = true;
                    // One warehouse is pre-selected for the opname. When multi-warehouse is off,
                    // or no default warehouse is set ("-1"), the first gudang row is used;
                    // otherwise the user's default is used.
                    if (!Fitur.MultiGudang || Variables.DefaultGudang == "-1")
                    {
                        // In Firebird, "first 1 skip 0" returns at most one row, so the loop below
                        // runs once or not at all. If the table is empty, the warehouse box keeps
                        // its previous contents.
                        DataTable dtGudang = FirebirdAccess.GetDataTable("select first 1 skip 0 * from gudang");

                        foreach (DataRow row in dtGudang.Rows)
                        {
                            txtGudangOpname.Tag = row["NOINDEX"];
                            txtGudangOpname.Text = row["NAMAGUDANG"].ToString();
                        }
                    }
                    else
                    {
                        txtGudangOpname.Tag = Variables.DefaultGudang;
                        txtGudangOpname.Text = Variables.DefaultGudangName;
                    }

                    // When the opname should not post to the HPP account, the alternative-account
                    // option is selected and filled from the program setup. The box shows "code -
                    // name", with the name looked up in acc by acc_code.
                    if (!SetupProgram.GetBoolValueSetupProgram("Persediaan_OpnameGunakanAkunHPP"))
                    {
                        rbGunakanAkunLain.Checked = true;
                        txtAkunPenyOpname.Tag = SetupProgram.GetStrValueSetupProgram("Persediaan_OpnameGunakanAkunLain");
                        txtAkunPenyOpname.Text = txtAkunPenyOpname.Tag.ToString() + " - " + FirebirdAccess.MyLookup("acc_name", "acc", "acc_code", txtAkunPenyOpname.Tag.ToString());
                    }
                    break;
                case 52:
                    lbJudul.Text = "Perakitan Persediaan";
                    this.Text = lbJudul.Text;
                    break;
                case 53:
                    lbJudul.Text = "Transfer Barang Antar Gudang";
                    this.Text = lbJudul.Text;
                    pnlTransferBarang.Visible = true;
                    break;
            }

            // Only assembly mode shows the tab panel and the assembly price button, and it builds
            // the cost grid before the main grid.
            if (KelompokPersediaan == 52)
            {
                pnlTab.Visible = true;
                btnUpdateHargaRakitan.Visible = true;
                SetDataGridBiaya();
            }
            else
            {
                pnlTab.Visible = false;
                btnUpdateHargaRakitan.Visible = false;
            }
            
            SetDataGrid();
        }

        /// <summary>
        /// Adds an entry for this form to the main window's menu. The entry's text is copied once,
        /// so it keeps whatever title the form has at load time.
        /// </summary>
        private void frmPenyesuaianPersediaan_Load(object sender, EventArgs e)
        {
            menuItem = new ToolStripMenuItem();
            menuItem.Name = this.Name;
            menuItem.Text = this.Text;
            frm.MainForm.windowToolStripMenuItem.DropDownItems.Add(menuItem);
            menuItem.Click += menuItem_Click;

            // In debug mode the serial and expiry-date columns are shown.
            if (Variables.DebugTime)
            {
                dgvSerial.Visible = true;
                dgvExpireDate.Visible = true;
            }
        }

        /// <summary>
        /// Handles the window-menu entry. The shared reference is cleared, then refilled from
        /// MyFunction.AssignedForm. If that returns no form, a new maximized MDI child is created
        /// and shown; otherwise the returned form is activated.
        /// </summary>
        private void menuItem_Click(object sender, System.EventArgs e)
        {
            frm.PenyesuaianPersediaan = null;

            if ((frm.PenyesuaianPersediaan = (frmPenyesuaianPersediaan)MyFunction.AssignedForm(typeof(frmPenyesuaianPersediaan))) == null)
            {
                frm.PenyesuaianPersediaan = new frmPenyesuaianPersediaan();

                frm.PenyesuaianPersediaan.MdiParent = frm.MainForm;
                frm.PenyesuaianPersediaan.WindowState = FormWindowState.Maximized;
                frm.PenyesuaianPersediaan.Show();
            }
            else
            {
                frm.PenyesuaianPersediaan.Activate();
            }
        }

        /// <summary>
        /// Loads the items and their unit conversions for the journal in _GenJurID, in journal-line
        /// order. There is no try/catch here, so service or parse errors reach the caller, unlike
        /// in loadItemPesananCabang.
        /// </summary>
        private void loadItemPembantu()
        {
            // Stock is taken from STOCKPERGUDANG for the warehouse on each journal line. Because
            // of the inner joins, a line is dropped when its item lacks a group, unit, department,
            // warehouse or stock row for that warehouse.
            dynamic PostParamPenyesuaianPersediaan = new
            {
                sqlinv = "select inv.noindex, inv.kode, inv.nama, inv.kelompok as idkelompok, invg.nama as nama_kelompok, invg.isnonpoin, inv.kelompok2 as idkelompok2, invg2.nama as nama_kelompok2, inv.koderakitan as idrakitan, " +
                "inv.supplierutama as idsuplierutama, coalesce(suput.nama, '') as nama_suplier_utama, inv.idsalesman_beli, coalesce(sb.nama, '') as nama_salesman_beli, " +
                "inv.idmerek, coalesce(invb.nama, '') as nama_merek, inv.satuan as idsatuan, uom.kode as kode_satuan, inv.gudang AS IDGUDANG, coalesce(g.kodegudang, '') as kode_gudang, coalesce(g.namagudang, '') as nama_gudang, " +
                "inv.location as idlokasi, coalesce(invlok.namalokasi, '') as nama_lokasi, inv.matauang as idmatauang, coalesce(curr.currencyname, '') as nama_mata_uang, inv.deptid as iddept, coalesce(d.deptname, '') as nama_dept, " +
                "spg.stock as stok, inv.stockminimum as stok_minimum, inv.isactive, inv.ispersediaan, inv.isjasa, inv.israkitan, inv.isserial, inv.iskonsinyasi, " +
                "inv.akunpersediaan as akun_persediaan, accPersediaan.acc_name as nama_akun_persediaan, inv.akunpendapatan as akun_pendapatan, accPendapatan.acc_name as nama_akun_pendapatan, " +
                "inv.akunhpp as akun_hpp, accHPP.acc_name as nama_akun_hpp, inv.akunpembelian as akun_pembelian, accPembelian.acc_name as nama_akun_pembelian, inv.akunreturpembelian as akun_retur_pembelian, accReturPembelian.acc_name as nama_akun_retur_pembelian, " +
                "inv.akunreturpenjualan as akun_retur_penjualan, accReturPenjualan.acc_name as nama_akun_retur_penjualan, inv.akunbeban as akun_beban, accBeban.acc_name as nama_akun_beban, inv.akunkonsinyasi as akun_konsinyasi, accBeban.acc_name as nama_akun_konsinyasi, " +
                "inv.pajakpenjualan as idpajakpenjualan, pajakjual.kodepajak as kode_pajak_penjualan, pajakjual.pajak as persen_pajak_jual, inv.pajakpembelian as idpajakpembelian, pajakbeli.kodepajak as kode_pajak_pembelian, pajakbeli.pajak as persen_pajak_beli, " +
                "inv.idservice, h_service.kode as kode_service, h_service.persenservice as persen_service, inv.isexdate, inv.persen_hj, inv.metodehpp, inv.ISHARGAJUALPERSEN, inv.HARGAJUALBERDASAR as harga_jual_berdasar, " +
                "inv.hargabeli as harga_beli, inv.hargapokok as harga_pokok, inv.hargajual as harga_jual, inv.hargamaster as harga_master, inv.ishppsamadenganhargajual, " +
                "inv.infolain_1, inv.infolain_2, inv.infolain_3, inv.infolain_4, inv.infolain_5, coalesce(inv.keterangan, '') as keterangan, coalesce(ISIMAGEEXISTS, 0) as ISIMAGEEXISTS " +
                "from jurnal_persediaan jp inner join inventory inv on jp.kodebarang = inv.noindex " +
                "inner join inventory_group invg on inv.kelompok = invg.noindex left outer join inventory_group2 invg2 on inv.kelompok2 = invg2.noindex left outer join cards suput on inv.supplierutama = suput.noindex left outer join invbrand invb on inv.idmerek = invb.noindex inner join uom on inv.satuan = uom.noindex " +
                "left outer join inv_location invl on inv.location = invl.noindex inner join gudang g on jp.gudang = g.noindex left outer join currency curr on inv.matauang = curr.noindex inner join department d on inv.deptid = d.deptid " +
                "left outer join inv_location invlok on inv.location = invlok.noindex " +
                "left outer join acc accPersediaan on inv.akunPersediaan = accPersediaan.acc_code left outer join acc accPendapatan on inv.akunpendapatan = accPendapatan.acc_code left outer join acc accHPP on inv.akunhpp = accHPP.acc_code left outer join acc accPembelian on inv.akunpembelian = accPembelian.acc_code left outer join acc accReturPembelian on inv.akunreturpembelian = accReturPembelian.acc_code left outer join acc accReturPenjualan on inv.akunreturpenjualan = accReturPenjualan.acc_code left outer join acc accBeban on inv.akunbeban = accBeban.acc_code left outer join acc accKonsi on inv.akunkonsinyasi = accKonsi.acc_code " +
                "left outer join pajak pajakjual on inv.pajakpenjualan = pajakjual.noindex left outer join pajak pajakbeli on inv.pajakpembelian = pajakbeli.noindex " +
                "inner join STOCKPERGUDANG spg on spg.gudang = jp.gudang and spg.KODEBARANG = inv.noindex left outer join h_service on inv.idservice = h_service.noindex left outer join salesman_beli sb on inv.idsalesman_beli = sb.noindex " +
                "where jp.genjurid = '" + SqlLiteral(_GenJurID) + "' " +
                "ORDER BY JP.INDEXTABLE; ",
                sqluommulti = "select um.noindex, um.idbarang, um.idsatuan, uSatuan.kode as kode_satuan, um.barcode, um.idsatuanpengali, uPengali.kode as kode_satuan_Pengali, um.qtysatuanpengali " +
                "from uom_multi um inner join uom uSatuan on um.idsatuan = usatuan.noindex inner join uom uPengali on um.idsatuanpengali = uPengali.noindex inner join inventory inv on um.idbarang = inv.noindex " +
                "inner join jurnal_persediaan jp on jp.kodebarang = inv.noindex where jp.genjurid = '" + SqlLiteral(_GenJurID) + "'; "
            };

            // The reply is expected to hold data.sqlinv and data.sqluommulti, one JSON result per
            // named query, and each is turned into a DataTable.
            string strSuccess = ServiceFunction.callServicePost(JsonConvert.SerializeObject(PostParamPenyesuaianPersediaan), "getmultiquery");
            JObject jData = JObject.Parse(strSuccess);
            this.dtPenyesuaianInv = mjson.toDataTable(jData["data"]["sqlinv"].ToString());
            this.dtPenyesuaianUomMulti = mjson.toDataTable(jData["data"]["sqluommulti"].ToString());
        }

        /// <summary>
        /// Loads the lines of the purchase order whose nojurnal equals idGenjur, for a branch-order
        /// transfer. It returns the same item columns as loadItemPembantu, plus the ordered
        /// quantity as jumlah and the order's unit multiplier.
        /// </summary>
        private void loadItemPesananCabang(string idGenjur)
        {
            // The unit comes from the order line (pd.satuan), not the item master. Stock is read
            // for the warehouse held in txtGudangAsal.Tag, so the source warehouse must be chosen
            // before this runs.
            dynamic PostParamPenyesuaianPersediaan = new
            {
                sqlinv = "select inv.noindex, inv.kode, inv.nama, inv.kelompok as idkelompok, invg.nama as nama_kelompok, invg.isnonpoin, inv.kelompok2 as idkelompok2, invg2.nama as nama_kelompok2, inv.koderakitan as idrakitan, " +
                "inv.supplierutama as idsuplierutama, coalesce(suput.nama, '') as nama_suplier_utama, inv.idsalesman_beli, coalesce(sb.nama, '') as nama_salesman_beli, " +
                "inv.idmerek, coalesce(invb.nama, '') as nama_merek, inv.satuan as idsatuan, uom.kode as kode_satuan, inv.gudang AS IDGUDANG, coalesce(g.kodegudang, '') as kode_gudang, coalesce(g.namagudang, '') as nama_gudang, " +
                "inv.location as idlokasi, coalesce(invlok.namalokasi, '') as nama_lokasi, inv.matauang as idmatauang, coalesce(curr.currencyname, '') as nama_mata_uang, inv.deptid as iddept, coalesce(d.deptname, '') as nama_dept, " +
                "spg.stock as stok, inv.stockminimum as stok_minimum, inv.isactive, inv.ispersediaan, inv.isjasa, inv.israkitan, inv.isserial, inv.iskonsinyasi, " +
                "inv.akunpersediaan as akun_persediaan, accPersediaan.acc_name as nama_akun_persediaan, inv.akunpendapatan as akun_pendapatan, accPendapatan.acc_name as nama_akun_pendapatan, " +
                "inv.akunhpp as akun_hpp, accHPP.acc_name as nama_akun_hpp, inv.akunpembelian as akun_pembelian, accPembelian.acc_name as nama_akun_pembelian, inv.akunreturpembelian as akun_retur_pembelian, accReturPembelian.acc_name as nama_akun_retur_pembelian, " +
                "inv.akunreturpenjualan as akun_retur_penjualan, accReturPenjualan.acc_name as nama_akun_retur_penjualan, inv.akunbeban as akun_beban, accBeban.acc_name as nama_akun_beban, inv.akunkonsinyasi as akun_konsinyasi, accBeban.acc_name as nama_akun_konsinyasi, " +
                "inv.pajakpenjualan as idpajakpenjualan, pajakjual.kodepajak as kode_pajak_penjualan, pajakjual.pajak as persen_pajak_jual, inv.pajakpembelian as idpajakpembelian, pajakbeli.kodepajak as kode_pajak_pembelian, pajakbeli.pajak as persen_pajak_beli, " +
                "inv.idservice, h_service.kode as kode_service, h_service.persenservice as persen_service, inv.isexdate, inv.persen_hj, inv.metodehpp, inv.ISHARGAJUALPERSEN, inv.HARGAJUALBERDASAR as harga_jual_berdasar, " +
                "inv.hargabeli as harga_beli, inv.hargapokok as harga_pokok, inv.hargajual as harga_jual, inv.hargamaster as harga_master, inv.ishppsamadenganhargajual, " +
                "inv.infolain_1, inv.infolain_2, inv.infolain_3, inv.infolain_4, inv.infolain_5, coalesce(inv.keterangan, '') as keterangan, coalesce(ISIMAGEEXISTS, 0) as ISIMAGEEXISTS, " +
                "PD.QTYORDER as jumlah, pd.idsatuanpengali, pd.qtysatuanpengali " +
                "from pembelian_detail pd inner join pembelian p on pd.indexpembelian = p.noindex " +
                "inner join inventory inv on pd.kodebarang = inv.noindex " +
                "inner join inventory_group invg on inv.kelompok = invg.noindex left outer join inventory_group2 invg2 on inv.kelompok2 = invg2.noindex left outer join cards suput on inv.supplierutama = suput.noindex left outer join invbrand invb on inv.idmerek = invb.noindex inner join uom on pd.satuan = uom.noindex " +
                "left outer join inv_location invl on inv.location = invl.noindex inner join gudang g on pd.gudang = g.noindex left outer join currency curr on inv.matauang = curr.noindex inner join department d on inv.deptid = d.deptid " +
                "left outer join inv_location invlok on inv.location = invlok.noindex " +
                "left outer join acc accPersediaan on inv.akunPersediaan = accPersediaan.acc_code left outer join acc accPendapatan on inv.akunpendapatan = accPendapatan.acc_code left outer join acc accHPP on inv.akunhpp = accHPP.acc_code left outer join acc accPembelian on inv.akunpembelian = accPembelian.acc_code left outer join acc accReturPembelian on inv.akunreturpembelian = accReturPembelian.acc_code left outer join acc accReturPenjualan on inv.akunreturpenjualan = accReturPenjualan.acc_code left outer join acc accBeban on inv.akunbeban = accBeban.acc_code left outer join acc accKonsi on inv.akunkonsinyasi = accKonsi.acc_code " +
                "left outer join pajak pajakjual on inv.pajakpenjualan = pajakjual.noindex left outer join pajak pajakbeli on inv.pajakpembelian = pajakbeli.noindex " +
                "inner join STOCKPERGUDANG spg on spg.gudang = '" + SqlLiteral(MyConvert.ToStr(txtGudangAsal.Tag)) + "' and spg.KODEBARANG = inv.noindex " +
                "left outer join h_service on inv.idservice = h_service.noindex left outer join salesman_beli sb on inv.idsalesman_beli = sb.noindex " +
                "where p.nojurnal = '" + SqlLiteral(idGenjur) + "' ORDER BY pd.INDEXTABLE; ",
                sqluommulti = "select um.noindex, um.idbarang, um.idsatuan, uSatuan.kode as kode_satuan, um.barcode, um.idsatuanpengali, uPengali.kode as kode_satuan_Pengali, um.qtysatuanpengali " +
                "from uom_multi um inner join uom uSatuan on um.idsatuan = usatuan.noindex inner join uom uPengali on um.idsatuanpengali = uPengali.noindex inner join inventory inv on um.idbarang = inv.noindex " +
                "inner join pembelian_detail pd on pd.kodebarang = inv.noindex inner join pembelian p on pd.indexpembelian = p.noindex where p.nojurnal = '" + SqlLiteral(idGenjur) + "'; "
            };


            // On failure the error is shown and the method returns normally. If the first table
            // was already replaced when the second conversion fails, the two fields hold results
            // from different loads.
            try
            {
                string strSuccess = ServiceFunction.callServicePost(JsonConvert.SerializeObject(PostParamPenyesuaianPersediaan), "getmultiquery");
                JObject jData = JObject.Parse(strSuccess);
                this.dtPenyesuaianInv = mjson.toDataTable(jData["data"]["sqlinv"].ToString());
                this.dtPenyesuaianUomMulti = mjson.toDataTable(jData["data"]["sqluommulti"].ToString());
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
