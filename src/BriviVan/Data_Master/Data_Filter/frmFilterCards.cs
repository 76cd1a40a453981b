/*
 * Sets up a filter dialog with group and classification combo boxes, each paired with a Semua
 * checkbox, plus an active-status list. IDKlas and isAktive are static, so their values are shared
 * by every instance of the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BriviVan.Data_Master.Data_Filter
{
    public partial class frmFilterCards : frmStandar
    {

        private BindingSource bsGol = new BindingSource();
        DataSet dsGol = new DataSet();

        BindingSource bsKlas = new BindingSource();
        DataSet dsKlas = new DataSet();

        string DefaultSemua = "-- Semua --";

        public static String IDKlas
        {
            get { return _IDKlas; }
            set { _IDKlas = value; }

        }
        public static int isAktive
        {
            get { return _isAktive; }
            set { _isAktive = value; }
        }

        public frmFilterCards()
        {
            InitializeComponent();
            // The divider image path is built from Variables.AppThemes, so the file must exist
            // under that theme folder or the Bitmap constructor throws.
            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\garis-popUp.png");
        }

        private void LoadDataGol()
        {

        }

    }

}
