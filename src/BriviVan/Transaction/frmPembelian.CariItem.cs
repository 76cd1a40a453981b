/*
 * Filters grid rows by exact item code: rows that don't match are hidden, the first match is
 * selected and scrolled into view, and if Enter was pressed its cell at position 9 opens for
 * editing.
 */
using System;
using System.Net.Http;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace BriviVan.Transaction
{
	public partial class frmPembelian : Form
	{
		public void cariItem(string cari, bool enterPressed, DataGridView dgv)
		{
			if (cari == "")
			{
				// tampilkan semua baris
				foreach (DataGridViewRow row in dgv.Rows)
					if (!row.IsNewRow) row.Visible = true;
				return;
			}
			bool found = false;
			foreach (DataGridViewRow r in dgv.Rows)
			{
				if (r.IsNewRow) continue;

				bool match;
				// Only the search text is trimmed, and the comparison is exact and case-sensitive.
				match = r.Cells["KODEBARANG"].Value.ToString() == cari.Trim();
				r.Visible = match;
				if (match)
				{
					// Later matches stay visible but do not take the selection.
					if (!found)
					{
						found = true;
						// select & scroll ke baris yang ditemukan
						dgv.CurrentCell = r.Cells["NAMABARANG"];
						dgv.FirstDisplayedScrollingRowIndex = r.Index;
						dgv.CurrentRow.Selected = true;

						if (enterPressed)
						{
							int outWord = 9;
							dgv.CurrentCell = r.Cells[outWord];
							dgv.BeginEdit(true);
						}
					}
				}
			}
			// With no match the loop has hidden every row, so all rows are shown again.
			if (!found)
			{
				// Jika tidak ditemukan, tampilkan semua
				foreach (DataGridViewRow row in dgv.Rows)
					if (!row.IsNewRow) row.Visible = true;
			}
		}
	}
}
