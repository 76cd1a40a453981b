namespace BriviVan.Components
{
    partial class ComboBoxImg
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbTC = new System.Windows.Forms.PictureBox();
            this.pbTR = new System.Windows.Forms.PictureBox();
            this.pbTL = new System.Windows.Forms.PictureBox();
            this.pbBL = new System.Windows.Forms.PictureBox();
            this.pbCR = new System.Windows.Forms.PictureBox();
            this.pbBR = new System.Windows.Forms.PictureBox();
            this.pbCC = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pbCL = new System.Windows.Forms.PictureBox();
            this.pbBC = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCC)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBC)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pbTC);
            this.panel1.Controls.Add(this.pbTR);
            this.panel1.Controls.Add(this.pbTL);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(47, 4);
            this.panel1.TabIndex = 11;
            // 
            // pbTC
            // 
            this.pbTC.BackgroundImage = global::BriviVan.Properties.Resources.TC_Normal;
            this.pbTC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbTC.Location = new System.Drawing.Point(4, 0);
            this.pbTC.Name = "pbTC";
            this.pbTC.Size = new System.Drawing.Size(39, 4);
            this.pbTC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbTC.TabIndex = 7;
            this.pbTC.TabStop = false;
            this.pbTC.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox3_Paint);
            // 
            // pbTR
            // 
            this.pbTR.BackgroundImage = global::BriviVan.Properties.Resources.TR_Normal;
            this.pbTR.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbTR.Location = new System.Drawing.Point(43, 0);
            this.pbTR.Name = "pbTR";
            this.pbTR.Size = new System.Drawing.Size(4, 4);
            this.pbTR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbTR.TabIndex = 6;
            this.pbTR.TabStop = false;
            // 
            // pbTL
            // 
            this.pbTL.BackgroundImage = global::BriviVan.Properties.Resources.TL_Normal;
            this.pbTL.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbTL.Location = new System.Drawing.Point(0, 0);
            this.pbTL.Name = "pbTL";
            this.pbTL.Size = new System.Drawing.Size(4, 4);
            this.pbTL.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbTL.TabIndex = 5;
            this.pbTL.TabStop = false;
            // 
            // pbBL
            // 
            this.pbBL.BackgroundImage = global::BriviVan.Properties.Resources.BL_Normal;
            this.pbBL.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbBL.Location = new System.Drawing.Point(0, 0);
            this.pbBL.Name = "pbBL";
            this.pbBL.Size = new System.Drawing.Size(4, 4);
            this.pbBL.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbBL.TabIndex = 5;
            this.pbBL.TabStop = false;
            // 
            // pbCR
            // 
            this.pbCR.BackgroundImage = global::BriviVan.Properties.Resources.CR_Normal;
            this.pbCR.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbCR.Location = new System.Drawing.Point(43, 0);
            this.pbCR.Name = "pbCR";
            this.pbCR.Size = new System.Drawing.Size(4, 21);
            this.pbCR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbCR.TabIndex = 9;
            this.pbCR.TabStop = false;
            this.pbCR.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox3_Paint);
            // 
            // pbBR
            // 
            this.pbBR.BackgroundImage = global::BriviVan.Properties.Resources.BR_Normal;
            this.pbBR.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbBR.Location = new System.Drawing.Point(43, 0);
            this.pbBR.Name = "pbBR";
            this.pbBR.Size = new System.Drawing.Size(4, 4);
            this.pbBR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbBR.TabIndex = 6;
            this.pbBR.TabStop = false;
            // 
            // pbCC
            // 
            this.pbCC.BackgroundImage = global::BriviVan.Properties.Resources.CC_Normal;
            this.pbCC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbCC.Location = new System.Drawing.Point(4, 0);
            this.pbCC.Name = "pbCC";
            this.pbCC.Size = new System.Drawing.Size(43, 21);
            this.pbCC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbCC.TabIndex = 8;
            this.pbCC.TabStop = false;
            this.pbCC.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox3_Paint);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pbCR);
            this.panel3.Controls.Add(this.pbCC);
            this.panel3.Controls.Add(this.pbCL);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(47, 21);
            this.panel3.TabIndex = 13;
            // 
            // pbCL
            // 
            this.pbCL.BackgroundImage = global::BriviVan.Properties.Resources.CL_Normal;
            this.pbCL.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbCL.Location = new System.Drawing.Point(0, 0);
            this.pbCL.Name = "pbCL";
            this.pbCL.Size = new System.Drawing.Size(4, 21);
            this.pbCL.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbCL.TabIndex = 7;
            this.pbCL.TabStop = false;
            this.pbCL.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox3_Paint);
            // 
            // pbBC
            // 
            this.pbBC.BackgroundImage = global::BriviVan.Properties.Resources.BC_Normal;
            this.pbBC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbBC.Location = new System.Drawing.Point(0, 0);
            this.pbBC.Name = "pbBC";
            this.pbBC.Size = new System.Drawing.Size(47, 4);
            this.pbBC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbBC.TabIndex = 7;
            this.pbBC.TabStop = false;
            this.pbBC.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox3_Paint);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pbBR);
            this.panel2.Controls.Add(this.pbBL);
            this.panel2.Controls.Add(this.pbBC);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 21);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(47, 4);
            this.panel2.TabIndex = 12;
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(1, 2);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(47, 21);
            this.comboBox1.TabIndex = 14;
            this.comboBox1.Enter += new System.EventHandler(this.comboBox1_Enter);
            this.comboBox1.Leave += new System.EventHandler(this.comboBox1_Leave);
            // 
            // ComboBoxImg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Name = "ComboBoxImg";
            this.Size = new System.Drawing.Size(47, 25);
            this.Resize += new System.EventHandler(this.ComboBoxImg_Resize);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCC)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBC)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pbTC;
        private System.Windows.Forms.PictureBox pbTR;
        private System.Windows.Forms.PictureBox pbTL;
        private System.Windows.Forms.PictureBox pbBL;
        private System.Windows.Forms.PictureBox pbCR;
        private System.Windows.Forms.PictureBox pbBR;
        private System.Windows.Forms.PictureBox pbCC;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pbCL;
        private System.Windows.Forms.PictureBox pbBC;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox comboBox1;
    }
}
