/*
 * Releases the form's component container on disposal and shows each of four pairs of Kode/Nama
 * radio buttons only while its matching checkbox is checked. Each handler sets both buttons of its
 * pair to its checkbox's state, so a pair appears or hides together.
 */
using System;
using System.Windows.Forms;
using FastReport;
using BriviVan;

namespace BriviVan
{
    public partial class frmSetupApp : Form
    {

        protected override void Dispose(bool disposing)
        {
            // disposing is false on the finalizer path, where other managed objects must not be
            // touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs on both paths so the Form's own resources are still released.
            base.Dispose(disposing);
        }

        private void cbPersediaan_SalesmanBeli_CheckedChanged(object sender, EventArgs e)
        {
            // Only visibility changes, so the radio buttons keep their earlier Checked state and
            // show it again when the box is re-ticked.
            if (cbPersediaan_SalesmanBeli.Checked)
            {
                rbPersediaan_SalesmanBeliKode.Visible = true;
                rbPersediaan_SalesmanBeliNama.Visible = true;
            }
            else
            {
                rbPersediaan_SalesmanBeliKode.Visible = false;
                rbPersediaan_SalesmanBeliNama.Visible = false;
            }
        }

        private void cbPersediaan_SalesmanJual_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPersediaan_SalesmanJual.Checked)
            {
                rbPersediaan_SalesmanJualKode.Visible = true;
                rbPersediaan_SalesmanJualNama.Visible = true;
            }
            else
            {
                rbPersediaan_SalesmanJualKode.Visible = false;
                rbPersediaan_SalesmanJualNama.Visible = false;
            }
        }

        /// <summary>
        /// The PopUp handlers use their own separate pairs, so toggling one checkbox never changes
        /// another pair.
        /// </summary>
        private void cbPersediaan_PopUpSalesmanBeli_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPersediaan_PopUpSalesmanBeli.Checked)
            {
                rbPersediaan_PopUpSalesmanBeliKode.Visible = true;
                rbPersediaan_PopUpSalesmanBeliNama.Visible = true;
            }
            else
            {
                rbPersediaan_PopUpSalesmanBeliKode.Visible = false;
                rbPersediaan_PopUpSalesmanBeliNama.Visible = false;
            }
        }

        private void cbPersediaan_PopUpSalesmanJual_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPersediaan_PopUpSalesmanJual.Checked)
            {
                rbPersediaan_PopUpSalesmanJualKode.Visible = true;
                rbPersediaan_PopUpSalesmanJualNama.Visible = true;
            }
            else
            {
                rbPersediaan_PopUpSalesmanJualKode.Visible = false;
                rbPersediaan_PopUpSalesmanJualNama.Visible = false;
            }
        }

    }
}
