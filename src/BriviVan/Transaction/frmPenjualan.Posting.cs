/*
 * Posts a saved sale held in _idGenjur into the stock, expiry-batch, receivable and journal
 * tables, issuing one SQL statement per step through FirebirdAccess. PostingPenjualan walks the
 * item grid row by row and books every non-service item, including the components of compound
 * lines. KelTrans 2 writes stock outflows and credits inventory; 21 writes inflows and debits it.
 * PostingPenjualanJasa writes no stock at all. It writes the receivable, then leaves journal
 * posting to Accounting and MyFunction.PostingTransaksi. Both methods read the period from the
 * stored GENJUR row, so that row must exist first.
 */
using MyComponents;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;


namespace BriviVan.Transaction
{
	public partial class frmPenjualan : Form
	{
        /// <summary>
        /// Returns true once every grid row and the receivable have been written. Any exception is
        /// shown and turns into false, and nothing in this method undoes the rows already written
        /// before the failure.
        /// </summary>
        private bool PostingPenjualan(int KelTrans)
		{
			bool result;

			// Date text for the cost lookups, in year-month-day order with no zero padding, so a
			// single-digit month or day stays one digit.
			string tanggal = (dtTanggalTrans.Value.Year.ToString() + "-") + dtTanggalTrans.Value.Month.ToString() + "-" + dtTanggalTrans.Value.Day.ToString() ;
			try
			{
				Debug.DebugTime("PostingPenjualan 0");

                // Month and year come from the stored GENJUR row for _idGenjur, not from the date
                // picker, so journal periods follow what was saved.
                int bulan = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select extract(month from tanggal) as bulan from genjur where noindex='" + _idGenjur + "'", "bulan"));
                int tahun = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select extract(year from tanggal) as tahun from genjur where noindex='" + _idGenjur +"'", "tahun"));

				// Combined period value, written with every journal line below alongside tahun and
				// bulan.
				int tahunBulan = Accounting.GetTahunBulan(tahun, bulan);
				int baris = 0;
				// The loop stops at Count - 1, so the last grid row is never read.
				while (baris < dgvItemPenjualan.Rows.Count - 1)
				{
					string noindex = dgvItemPenjualan.Rows[baris].Cells["NOINDEX"].Value.ToString();
					string idBarang = dgvItemPenjualan.Rows[baris].Cells["IDBARANG"].Value.ToString();
					string idgudang = dgvItemPenjualan.Rows[baris].Cells["IDGUDANG"].Value.ToString();
					// Compound line: its components in dgvItemRacikan are booked out first, and
					// the line itself is then handled by the block below.
					if (MyConvert.ToInt32(dgvItemPenjualan.Rows[baris].Cells["ISRACIK"].Value) == 1)
					{
                        // Every row of dgvItemRacikan is visited for this line; components whose
                        // inventory ISJASA flag is 1 are left out.
                        for (int j = 0; j < dgvItemRacikan.Rows.Count; j++)
						{
							if (MyConvert.ToInt32(FirebirdAccess.MyLookup("ISJASA", "INVENTORY", "NOINDEX", dgvItemRacikan.Rows[j].Cells["ITEMRACIK_IDBARANG"].Value.ToString())) != 1)
							{
								string idBarangRacik = dgvItemRacikan.Rows[j].Cells["ITEMRACIK_IDBARANG"].Value.ToString();
								// Quantity in base units is the amount times the unit multiplier,
								// e.g. 2 boxes of 12 give 24.
								double qtyRacik = MyConvert.ToDouble(dgvItemRacikan.Rows[j].Cells["ITEMRACIK_JUMLAH"].Value.ToString()) * MyConvert.ToDouble(dgvItemRacikan.Rows[j].Cells["ITEMRACIK_QTYSATUANPENGALI"].Value.ToString());
								// Selling price per base unit, stored as HargaJual on the mutation
								// row.
								double hargaSatuanDasar = Persediaan.GetHargaSatuanDasar(idBarangRacik, dgvItemRacikan.Rows[j].Cells["ITEMRACIK_IDSATUAN"].Value.ToString(), MyConvert.ToDouble(dgvItemRacikan.Rows[j].Cells["ITEMRACIK_HARGA"].Value), MyConvert.ToDouble(dgvItemRacikan.Rows[j].Cells["ITEMRACIK_QTYSATUANPENGALI"].Value.ToString()));
								// Cost per unit of this component at this warehouse up to tanggal,
								// for qtyRacik units.
								double hargaPokok = Persediaan.GetHargaPokok(idBarangRacik, idgudang, qtyRacik, tanggal);
								string noindexMutasi = FirebirdAccess.GetTableNoindex("MUTASIPERSEDIAAN");
								// Outflow row with masuk 0, keluar = qtyRacik and terjual 0.
								// Amounts are formatted with the invariant culture, so the SQL
								// always gets a dot as decimal separator.
								FirebirdAccess.RunQuery(string.Concat(new string[]
								{
									"Insert Into MUTASIPERSEDIAAN(noindex,kodebarang,gudang,nojurnal,masuk, keluar, hargapokok, terjual, HargaJual) VALUES('",
									noindexMutasi,
									"', '",
									idBarangRacik,
									"', '",
									idgudang,
									"', '",
									_idGenjur,
									"', ",
									0.ToString(),
									", ",
									qtyRacik.ToString(CultureInfo.InvariantCulture),
									", ",
									hargaPokok.ToString(CultureInfo.InvariantCulture),
									", ",
									0.ToString(),
									", ",
									hargaSatuanDasar.ToString(CultureInfo.InvariantCulture),
									")"
								}));
								// Called after the mutation row is in place, passing the item's
								// metodehpp costing method read from INVENTORY.
								Persediaan.UpdateTerjualMutasiPersediaan(_idGenjur, idBarangRacik, idgudang, qtyRacik, MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select metodehpp from inventory where noindex = '" + idBarangRacik + "'", "metodehpp")));
                                Debug.DebugTime("PostingPenjualan 0.1");
								// Stock is recomputed from scratch as total in minus total out. It
								// covers every mutation for this item and warehouse whose GENJUR
								// row has a KelTrans, e.g. 100 in and 24 out gives 76.
								string sql = "select (sum(mut.masuk)  - sum(mut.keluar)) as Stock from mutasipersediaan mut inner join genjur g on mut.nojurnal = g.noindex where g.keltrans is not null and mut.kodebarang = '" + idBarangRacik + "' and mut.gudang = '" + idgudang + "'";
								double stokRacik = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sql, "stock"));
								// Firebird UPDATE OR INSERT ... MATCHING updates the existing
								// (kodebarang, gudang) row or adds one, so reposting never
								// duplicates it.
								FirebirdAccess.RunQuery(string.Concat(new string[]
								{
									"update or Insert Into STOCKPERGUDANG(kodebarang,gudang,stock) VALUES('",
									idBarangRacik,
									"', '",
									idgudang,
									"', ",
									stokRacik.ToString(CultureInfo.InvariantCulture),
									") matching (kodebarang,gudang); "
								}));
                                Debug.DebugTime("PostingPenjualan 0.2");
                                // Refreshes the item's inventory record with GetStockPersediaan
                                // for warehouse argument "-1" and the cost of a single unit.
                                Persediaan.UpdateInventory(idBarangRacik, Persediaan.GetStockPersediaan(idBarangRacik, "-1"), 0.0, Persediaan.GetHargaPokok(idBarangRacik, idgudang, 1.0, tanggal));
                                Debug.DebugTime("PostingPenjualan 0.3");
								// The cost journal is written only when accounting is enabled and
								// no NonPostingHPP.dll file sits in the application folder; the
								// file's presence alone switches it off.
								if (Fitur.UseAccounting && !File.Exists(Variables.appPath + "\\NonPostingHPP.dll"))
								{
									string akunPersediaan = FirebirdAccess.MyLookup("AKUNPERSEDIAAN", "INVENTORY", "NOINDEX", idBarangRacik);
									string akunHpp = FirebirdAccess.MyLookup("AKUNHPP", "INVENTORY", "NOINDEX", idBarangRacik);
									// Credits the item's inventory account and, on the next line,
									// debits its cost-of-goods account for the same absolute
									// amount, e.g. cost 1500 x 24 = 36000, so the pair balances.
									FirebirdAccess.RunQuery("Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + _idGenjur + "','" + akunPersediaan + "', " + MyConvert.ToInt32(txtDept.Tag).ToString() + ", 0, " + Math.Abs(hargaPokok * qtyRacik).ToString(CultureInfo.InvariantCulture) + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunBulan.ToString() + ")");
									FirebirdAccess.RunQuery("Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + _idGenjur + "','" + akunHpp + "', " + MyConvert.ToInt32(txtDept.Tag).ToString() + ", " + Math.Abs(hargaPokok * qtyRacik).ToString(CultureInfo.InvariantCulture) + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunBulan.ToString() + ")");
								}
                                        Debug.DebugTime("PostingPenjualan 0.4");
                                    }
						}
					}
					// Every non-service item, compound or not, gets its own stock posting; service
					// items (ISJASA = 1) go straight to the next row.
					if (!(MyConvert.ToInt32(FirebirdAccess.MyLookup("ISJASA", "INVENTORY", "NOINDEX", idBarang)) == 1))
					{
						double hargaSetelahDiskon = 0.0;
						// Net price depends on setup. With discounts shown, mode 0 treats DISKON
						// as a percent (10000 at 15 gives 8500). Any other mode subtracts
						// DISKON_CURRENCY as an amount (10000 less 500 gives 9500). With discounts
						// hidden, the grid price is used as it is.
						if (SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanDiskon"))
						{
							if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonDalam") == 0)
							{
								hargaSetelahDiskon = MyConvert.ToDouble(dgvItemPenjualan.Rows[baris].Cells["HARGA"].Value) - MyConvert.ToDouble(dgvItemPenjualan.Rows[baris].Cells["DISKON"].Value) / 100.0 * MyConvert.ToDouble(dgvItemPenjualan.Rows[baris].Cells["HARGA"].Value);
							}
							else
							{
                                hargaSetelahDiskon = MyConvert.ToDouble(dgvItemPenjualan.Rows[baris].Cells["HARGA"].Value) - MyConvert.ToDouble(dgvItemPenjualan.Rows[baris].Cells["DISKON_CURRENCY"].Value);
							}
						}
						else
						{
							hargaSetelahDiskon = MyConvert.ToDouble(dgvItemPenjualan.Rows[baris].Cells["HARGA"].Value);
						}
						// Base-unit quantity: QTY times QTYSATUANPENGALI.
						double qty = MyConvert.ToDouble(dgvItemPenjualan.Rows[baris].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[baris].Cells["QTYSATUANPENGALI"].Value.ToString());
						double hargaSatuanDasar2 = Persediaan.GetHargaSatuanDasar(dgvItemPenjualan.Rows[baris].Cells["IDBARANG"].Value.ToString(), dgvItemPenjualan.Rows[baris].Cells["IDSATUAN"].Value.ToString(), hargaSetelahDiskon, MyConvert.ToDouble(dgvItemPenjualan.Rows[baris].Cells["QTYSATUANPENGALI"].Value.ToString()));
						double hargaPokok2 = Persediaan.GetHargaPokok(idBarang, idgudang, qty, tanggal);
						// Only 2 and 21 post stock; any other KelTrans writes nothing for the row
						// and moves on.
						switch (KelTrans)
						{
						case 2:
							{
                                Debug.DebugTime("PostingPenjualan 0.5");
                                // This outflow row's key is kept because expiry rows below point
                                // back to it through INDEXMUTASI.
                                string noindexMutasi2 = FirebirdAccess.GetTableNoindex("MUTASIPERSEDIAAN");
								FirebirdAccess.RunQuery(string.Concat(new string[]
								{
									"Insert Into MUTASIPERSEDIAAN(noindex,kodebarang,gudang,nojurnal,masuk, keluar, hargapokok, terjual, HargaJual) VALUES('",
									noindexMutasi2,
									"', '",
									idBarang,
									"', '",
									idgudang,
									"', '",
									_idGenjur,
									"', 0 , ",
									qty.ToString(CultureInfo.InvariantCulture),
									", ",
									hargaPokok2.ToString(CultureInfo.InvariantCulture),
									", 0, ",
									hargaSatuanDasar2.ToString(CultureInfo.InvariantCulture),
									")"
								}));
                                Debug.DebugTime("PostingPenjualan 0.6");
                                // Batch tracking runs only when the expiry feature is on and the
                                // item's ISEXDATE is 1. With the FIFO setting, Persediaan picks
                                // the batches; otherwise the batches chosen in dgvExpireDate are
                                // used.
                                if (Fitur.UseExDate)
								{
									// The FIFO routine gets the grid QTY, without the unit
									// multiplier that qty carries.
									double qtyJual = MyConvert.ToDouble(dgvItemPenjualan.Rows[baris].Cells["QTY"].Value);
									if (MyConvert.ToInt32(FirebirdAccess.MyLookup("ISEXDATE", "inventory", "noindex", idBarang)) == 1)
									{
										if (SetupProgram.GetBoolValueSetupProgram("Persediaan_EdMenggunakanFIFO"))
										{
											Persediaan.KeluarkanEDMetodeFifo(qtyJual, idBarang, idgudang, _idGenjur);
										}
										else
										{
											for (int j = 0; j < dgvExpireDate.Rows.Count; j++)
											{
												if (MyConvert.ToDouble(dgvExpireDate.Rows[j].Cells["QTYKELUAR"].Value.ToString()) != 0.0)
												{
													// Only batch rows tied to this item and this grid
													// line (by its NOINDEX) with a non-zero quantity are
													// booked.
													if (dgvExpireDate.Rows[j].Cells["IDBARANGEXDATE"].Value.ToString() == idBarang && dgvExpireDate.Rows[j].Cells["ITEMINDEXEXDATE"].Value.ToString() == noindex)
													{
														DateTime expDate = MyConvert.ToDate(dgvExpireDate.Rows[j].Cells["EXDATE"].Value);
														double qtyKeluar = MyConvert.ToDouble(dgvExpireDate.Rows[j].Cells["QTYKELUAR"].Value.ToString());
														string batchno = MyFunction.QuoteString(dgvExpireDate.Rows[j].Cells["BATCHNO"].Value);
														string noindexExpire = FirebirdAccess.GetTableNoindex("EXPIREDATE");
														// New outflow row in EXPIREDATE for the chosen
														// batch, first linked to the mutation row written
														// above.
														FirebirdAccess.RunQuery("insert into EXPIREDATE (noindex, KODEBARANG, GUDANG, NOJURNAL, MASUK, KELUAR, TERJUAL, EXDATE, INDEXMUTASI, BATCHNO, INDEXDETAIL) values('" + noindexExpire + "', '" + idBarang + "', '" + idgudang + "', '" + _idGenjur + "', 0, " + qtyKeluar.ToString(CultureInfo.InvariantCulture) + " , 0, '" + expDate.Year.ToString() + "-" + expDate.Month.ToString() + "-" + expDate.Day.ToString() + "', '" + noindexMutasi2 + "', " + batchno + ", '" + noindex + "')");
														double masuk = 0.0;
														double terjual = 0.0;
														// sisaKeluar is what still has to be matched against
														// unsold inbound rows of the same item, warehouse
														// and expiry date.
														double sisaKeluar = qtyKeluar;
														string sqlExpire = "select * from ExpireDate where masuk <> terjual and masuk <> 0 and kodebarang = '" + idBarang + "' and gudang = '" + idgudang + "' and exdate='" + expDate.Year.ToString() + "-" + expDate.Month.ToString() + "-" + expDate.Day.ToString() + "'";
														// Rows arrive in whatever order the query returns,
														// since it has no ORDER BY.
														DataTable dtBatch = FirebirdAccess.GetDataTable(sqlExpire);
														foreach (DataRow drBatch in dtBatch.Rows)
														{
															masuk = MyConvert.ToDouble(drBatch["masuk"].ToString());
															terjual = MyConvert.ToDouble(drBatch["terjual"].ToString());
															// Each row offers masuk - terjual, and subtracting
															// that leaves the part still unmatched. Example: 5
															// going out, row A with masuk 10 and terjual 7
															// leaves 2, so A is marked fully sold. Row B with
															// masuk 10 and terjual 0 then leaves -8, so B gets
															// terjual 10 + (-8) = 2 and the loop stops.
															sisaKeluar -= masuk - terjual;
															if (sisaKeluar >= 0.0)
															{
																FirebirdAccess.RunQuery("update ExpireDate set terjual = " + MyConvert.ToDouble(masuk.ToString()).ToString(CultureInfo.InvariantCulture) + " where noindex = '" + drBatch["noindex"].ToString() + "'");
																// The outflow row's INDEXMUTASI is overwritten for
																// each batch it touches, so it ends pointing at the
																// last one.
																FirebirdAccess.RunQuery("update ExpireDate set indexmutasi='" + drBatch["noindex"].ToString() + "' where noindex='" + noindexExpire + "'");
															}
															else
															{
																FirebirdAccess.RunQuery("update ExpireDate set terjual = " + MyConvert.ToDouble((masuk + sisaKeluar).ToString()).ToString(CultureInfo.InvariantCulture) + " where noindex = '" + drBatch["noindex"].ToString() + "'");
																FirebirdAccess.RunQuery("update ExpireDate set indexmutasi='" + drBatch["noindex"].ToString() + "' where noindex='" + noindexExpire + "'");
																break;
															}
														}
													}
												}
											}
										}
									}
								}
								// Cost bookkeeping for this outflow, using the item's metodehpp.
								Persediaan.UpdateTerjualMutasiPersediaan(_idGenjur, idBarang, idgudang, qty, MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select metodehpp from inventory where noindex = '" + idBarang + "'", "metodehpp")));
                                Debug.DebugTime("PostingPenjualan 0.7");
                                string sql3 = "select (sum(mut.masuk)  - sum(mut.keluar)) as Stock from mutasipersediaan mut inner join genjur g on mut.nojurnal = g.noindex where g.keltrans is not null and mut.kodebarang = '" + idBarang + "' and mut.gudang = '" + idgudang + "'";
								double stok = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sql3, "stock"));
								// Here the per-warehouse figure goes through
								// Persediaan.UpdateStokPerGudang instead of the inline upsert used
								// for components.
								Persediaan.UpdateStokPerGudang(idBarang, idgudang, stok);
								Persediaan.UpdateInventory(idBarang, Persediaan.GetStockPersediaan(idBarang, "-1"), 0.0, Persediaan.GetHargaPokok(idBarang, idgudang, 1.0, tanggal));
                                Debug.DebugTime("PostingPenjualan 0.8");
                                if (Fitur.UseAccounting && !File.Exists(Variables.appPath + "\\NonPostingHPP.dll"))
								{
									string akunPersediaan2 = FirebirdAccess.MyLookup("AKUNPERSEDIAAN", "INVENTORY", "NOINDEX", idBarang);
									string akunHpp2 = FirebirdAccess.MyLookup("AKUNHPP", "INVENTORY", "NOINDEX", idBarang);
									// Same credit-inventory, debit-cost pair as for components,
									// sized by this line's cost and base quantity.
									FirebirdAccess.RunQuery("Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + _idGenjur + "','" + akunPersediaan2 + "', " + MyConvert.ToInt32(txtDept.Tag).ToString() + ", 0, " + Math.Abs(hargaPokok2 * qty).ToString(CultureInfo.InvariantCulture) + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunBulan.ToString() + ")");
									FirebirdAccess.RunQuery("Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + _idGenjur + "','" + akunHpp2 + "', " + MyConvert.ToInt32(txtDept.Tag).ToString() + ", " + Math.Abs(hargaPokok2 * qty).ToString(CultureInfo.InvariantCulture) + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunBulan.ToString() + ")");
								}
                                Debug.DebugTime("PostingPenjualan 0.9");
                                break;
							}
						// Opposite direction: the quantity comes back in as masuk, with the same
						// cost and base-unit price fields.
						case 21:
							{
								string noindexRetur = FirebirdAccess.GetTableNoindex("MUTASIPERSEDIAAN");
								FirebirdAccess.RunQuery(string.Concat(new string[]
								{
									"Insert Into MUTASIPERSEDIAAN(noindex,kodebarang,gudang,nojurnal,masuk, keluar, hargapokok, terjual, HargaJual) VALUES('",
									noindexRetur,
									"','",
									idBarang,
									"', '",
									idgudang,
									"', '",
									_idGenjur,
									"', ",
									qty.ToString(CultureInfo.InvariantCulture),
									" , 0, ",
									hargaPokok2.ToString(CultureInfo.InvariantCulture),
									", 0, ",
									hargaSatuanDasar2.ToString(CultureInfo.InvariantCulture),
									")"
								}));
								// This branch checks MFitur._UseExDate rather than
								// Fitur.UseExDate. Each selected batch row is written back as an
								// inbound EXPIREDATE row whose INDEXMUTASI is its own key, with no
								// matching against older rows.
								if (MFitur._UseExDate && MyConvert.ToInt32(FirebirdAccess.MyLookup("ISEXDATE", "INVENTORY", "NOINDEX", idBarang)) == 1)
								{
									string noindexItem = dgvItemPenjualan.Rows[baris].Cells["NOINDEX"].Value.ToString();
									for (int j = 0; j < dgvExpireDate.Rows.Count; j++)
									{
										if (dgvExpireDate.Rows[j].Cells["IDBARANGEXDATE"].Value.ToString() == idBarang && dgvExpireDate.Rows[j].Cells["ITEMINDEXEXDATE"].Value.ToString() == noindexItem && MyConvert.ToDouble(dgvExpireDate.Rows[j].Cells["QTYKELUAR"].Value) != 0.0)
										{
											DateTime expDate2 = MyConvert.ToDate(dgvExpireDate.Rows[j].Cells["EXDATE"].Value);
											double qtyMasuk = MyConvert.ToDouble(dgvExpireDate.Rows[j].Cells["QTYKELUAR"].Value.ToString());
											string batchno2 = MyFunction.QuoteString(dgvExpireDate.Rows[j].Cells["BATCHNO"].Value.ToString());
											string noindexExpire2 = FirebirdAccess.GetTableNoindex("EXPIREDATE");
											FirebirdAccess.RunQuery("insert into EXPIREDATE (noindex, KODEBARANG, GUDANG, NOJURNAL, MASUK, KELUAR, TERJUAL, EXDATE, INDEXMUTASI, BATCHNO, INDEXDETAIL) values('" + noindexExpire2 + "', '" + idBarang + "', '" + idgudang + "', '" + _idGenjur + "'," + qtyMasuk.ToString(CultureInfo.InvariantCulture) + ", 0 , 0, '" + expDate2.Year.ToString() + "-" + expDate2.Month.ToString() + "-" + expDate2.Day.ToString() + "', '" + noindexExpire2 + "', " + batchno2 + ", '" + noindexItem + "')");
										}
									}
								}
								string sqlStok = "select (sum(mut.masuk)  - sum(mut.keluar)) as Stock from mutasipersediaan mut inner join genjur g on mut.nojurnal = g.noindex where g.keltrans is not null and mut.kodebarang = '" + idBarang + "' and mut.gudang = '" + idgudang + "'";
								double stok2 = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sqlStok, "stock"));
								Persediaan.UpdateStokPerGudang(idBarang, idgudang, stok2);
								// Both cost arguments receive hargaPokok2 here, where the outflow
								// path passes 0 and a fresh one-unit cost.
								Persediaan.UpdateInventory(idBarang, Persediaan.GetStockPersediaan(idBarang, "-1"), hargaPokok2, hargaPokok2);
								if (Fitur.UseAccounting && !File.Exists(Variables.appPath + "\\NonPostingHPP.dll"))
								{
									string akunPersediaan3 = FirebirdAccess.MyLookup("AKUNPERSEDIAAN", "INVENTORY", "NOINDEX", idBarang);
									string akunHpp3 = FirebirdAccess.MyLookup("AKUNHPP", "INVENTORY", "NOINDEX", idBarang);
									// Mirrored journal: inventory is debited and cost of goods
									// credited.
									FirebirdAccess.RunQuery("Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + _idGenjur + "','" + akunPersediaan3 + "', " + MyConvert.ToInt32(txtDept.Tag).ToString() + ", " + Math.Abs(hargaPokok2 * qty).ToString(CultureInfo.InvariantCulture) + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunBulan.ToString() + ")");
									FirebirdAccess.RunQuery("Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + _idGenjur + "','" + akunHpp3 + "', " + MyConvert.ToInt32(txtDept.Tag).ToString() + ", 0, " + Math.Abs(hargaPokok2 * qty).ToString(CultureInfo.InvariantCulture) + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunBulan.ToString() + ")");
								}
								break;
							}
						}
					}
					baris++;
				}
                Debug.DebugTime("PostingPenjualan 1");

                // The receivable step runs once after all rows, and only when cbTunai has index 1
                // selected.
                if (KelTrans == 2)
				{
					if (cbTunai.SelectedIndex == 1)
					{
						// Total owed is subtotal plus other charges plus tax minus the nominal
						// discount, e.g. 100000 + 5000 + 10000 - 2000 = 113000.
						double totalPiutang = TotalSubPenjualan + MyConvert.ToDouble(txtBiayaLain.Text) + TotalPajak - MyConvert.ToDouble(txtDiskonNominal.Text);
						// A receivable row is keyed by INDEXJURNAL and MASTERJURNAL both equal to
						// _idGenjur. An existing row is overwritten with cicilan reset to 0 and
						// sisa set to the new total, so posting again adds no second row.
						if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count (*) as jumlah from HUTANGPIUTANG where INDEXJURNAL = '" + _idGenjur + "' AND MASTERJURNAL = '" + _idGenjur + "'", "jumlah")) == 0)
						{
							FirebirdAccess.RunQuery("Insert Into HUTANGPIUTANG(idcards,isHutang,indexjurnal,masterjurnal,total,cicilan,sisa) VALUES('" + MyConvert.ToStr(txtPelanggan.Tag) + "', 0, '" + _idGenjur + "', '" + _idGenjur + "', " + totalPiutang.ToString(CultureInfo.InvariantCulture) + ", " + 0.ToString() + ", " + totalPiutang.ToString(CultureInfo.InvariantCulture) + ")");
						}
						else
						{
							FirebirdAccess.RunQuery("Update HUTANGPIUTANG Set idcards ='" + MyConvert.ToStr(txtPelanggan.Tag) + "', total = " + totalPiutang.ToString(CultureInfo.InvariantCulture) + ", cicilan = 0, sisa = " + totalPiutang.ToString(CultureInfo.InvariantCulture) + " where indexjurnal='" + _idGenjur + "' and masterjurnal='" + _idGenjur + "' ");
						}
					}
                    Debug.DebugTime("PostingPenjualan 1.1");
                    Debug.DebugTime("PostingPenjualan 1.2");
                }
				else if (KelTrans == 21)
				{
					if (cbTunai.SelectedIndex == 1)
					{
						// For 21 the amount is stored as cicilan on a new row whose MASTERJURNAL
						// is the order journal in txtNomorSO.Tag. The order's own balance is then
						// lowered by it, e.g. sisa 113000 less 13000 leaves 100000.
						double totalRetur = TotalSubPenjualan + MyConvert.ToDouble(txtBiayaLain.Text) + TotalPajak - MyConvert.ToDouble(txtDiskonNominal.Text);
						string idJurnalSO = MyConvert.ToStr(txtNomorSO.Tag);
						string sqlInsert = "Insert into hutangpiutang(idcards, ishutang, indexjurnal, masterjurnal, total, cicilan, sisa) values ('" + MyConvert.ToStr(txtPelanggan.Tag) + "', 0, '" + _idGenjur + "', '" + idJurnalSO + "',0," + totalRetur.ToString(CultureInfo.InvariantCulture) + ",0)";
						FirebirdAccess.RunQuery(sqlInsert);
						// The row just inserted has INDEXJURNAL = _idGenjur, so this lookup by the
						// order journal reads the order's own balance.
						double sisaLama = MyConvert.ToDouble(FirebirdAccess.MyLookup("SISA", "HUTANGPIUTANG", "INDEXJURNAL", idJurnalSO));
						string sqlUpdate = "Update HutangPiutang Set Sisa = " + (sisaLama - totalRetur).ToString(CultureInfo.InvariantCulture) + " WHERE INDEXJURNAL = '" + idJurnalSO + "' and MASTERJURNAL='" + idJurnalSO + "'";
						FirebirdAccess.RunQuery(sqlUpdate);
					}
				}
				Debug.DebugTime("PostingPenjualan 2");

				Debug.DebugTime("PostingPenjualan 3");
				
				Debug.DebugTime("PostingPenjualan 4");
				result = true;
			}
			catch (Exception ex)
			{
				// Shows the exception text with the method name as caption.
				MessageBox.Show(ex.Message, MethodBase.GetCurrentMethod().Name);
				result = false;

			}
			return result;
		}
		/// <summary>
		/// Variant for service-only documents. It writes no stock, batch or cost rows. It writes
		/// only the receivable, by the same rules as PostingPenjualan, then calls Accounting's
		/// dedicated journal posting and the final PostingTransaksi step.
		/// </summary>
		private bool PostingPenjualanJasa(int KelTrans)
		{

            try
			{
				int bulan = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select extract(month from tanggal) as bulan from genjur where noindex='" + _idGenjur + "'", "bulan"));
				int tahun = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select extract(year from tanggal) as tahun from genjur where noindex='" + _idGenjur +"'", "tahun"));

				int tahunBulan = Accounting.GetTahunBulan(tahun, bulan);
                Debug.DebugTime("PostingPenjualan 1");
                if (KelTrans == 2)
				{
					if (cbTunai.SelectedIndex == 1)
					{
						double totalPiutang = TotalSubPenjualan + MyConvert.ToDouble(txtBiayaLain.Text) + TotalPajak - MyConvert.ToDouble(txtDiskonNominal.Text);
						if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count (*) as jumlah from HUTANGPIUTANG where INDEXJURNAL = '" + _idGenjur + "' AND MASTERJURNAL = '" + _idGenjur + "'", "jumlah")) == 0)
						{
							FirebirdAccess.RunQuery("Insert Into HUTANGPIUTANG(idcards,isHutang,indexjurnal,masterjurnal,total,cicilan,sisa) VALUES('" + MyConvert.ToStr(txtPelanggan.Tag) + "', 0, '" + _idGenjur + "', '" + _idGenjur + "', " + totalPiutang.ToString(CultureInfo.InvariantCulture) + ", " + 0.ToString() + ", " + totalPiutang.ToString(CultureInfo.InvariantCulture) + ")");
						}
						else
						{
							FirebirdAccess.RunQuery("Update HUTANGPIUTANG Set idcards ='" + MyConvert.ToStr(txtPelanggan.Tag) + "', total = " + totalPiutang.ToString(CultureInfo.InvariantCulture) + ", cicilan = 0, sisa = " + totalPiutang.ToString(CultureInfo.InvariantCulture) + " where indexjurnal='" + _idGenjur + "' and masterjurnal='" + _idGenjur + "' ");
						}
					}
                    Debug.DebugTime("PostingPenjualan 1.1");

                    // Journal lines for KelTrans 2 are written by Accounting whether or not a
                    // receivable was written.
                    Accounting.PostingJurnalKhususPenjualanJasa(_idGenjur);
                    Debug.DebugTime("PostingPenjualan 1.2");
                }
				else if (KelTrans == 21)
				{
					if (cbTunai.SelectedIndex == 1)
					{
						double totalRetur = TotalSubPenjualan + MyConvert.ToDouble(txtBiayaLain.Text) + TotalPajak - MyConvert.ToDouble(txtDiskonNominal.Text);
						string idJurnalSO = MyConvert.ToStr(txtNomorSO.Tag);
						string sqlInsert = "Insert into hutangpiutang(idcards, ishutang, indexjurnal, masterjurnal, total, cicilan, sisa) values ('" + MyConvert.ToStr(txtPelanggan.Tag) + "', 0, '" + _idGenjur + "', '" + idJurnalSO + "',0," + totalRetur.ToString(CultureInfo.InvariantCulture) + ",0)";
						FirebirdAccess.RunQuery(sqlInsert);
						double sisaLama = MyConvert.ToDouble(FirebirdAccess.MyLookup("SISA", "HUTANGPIUTANG", "INDEXJURNAL", idJurnalSO));
						string sqlUpdate = "Update HutangPiutang Set Sisa = " + (sisaLama - totalRetur).ToString(CultureInfo.InvariantCulture) + " WHERE INDEXJURNAL = '" + idJurnalSO + "' and MASTERJURNAL='" + idJurnalSO + "'";
						FirebirdAccess.RunQuery(sqlUpdate);
					}
					// Runs for 21 whether or not a receivable entry was written.
					Accounting.PostingJurnalKhususReturPenjualanJasa(_idGenjur);
				}
				// Final posting step, reached for every KelTrans. On failure the loading form is
				// closed, the text in Variables.ResponseRest is shown, and the method returns
				// false.
				if (!MyFunction.PostingTransaksi("postingjurnal2", _idGenjur, 0))
				{
					if (frm.Loading2 != null)
					{
						frm.Loading2.isClose = false;
						frm.Loading2.Close();
						frm.Loading2.Dispose();
					}
					MessageBox.Show(Variables.ResponseRest, "Gagal Posting Transaksi", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return false;
				}

				
				return true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, MethodBase.GetCurrentMethod().Name);
				return false;
			}
		}
	}
}
