namespace MComponents
{
    partial class PanelShadowImage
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
            this.panel3 = new System.Windows.Forms.Panel();
            this.pbCR = new System.Windows.Forms.PictureBox();
            this.pbCC = new System.Windows.Forms.PictureBox();
            this.pbCL = new System.Windows.Forms.PictureBox();
            this.pbTC = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pbBC = new System.Windows.Forms.PictureBox();
            this.pbBR = new System.Windows.Forms.PictureBox();
            this.pbBL = new System.Windows.Forms.PictureBox();
            this.pbTR = new System.Windows.Forms.PictureBox();
            this.pbTL = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTC)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTL)).BeginInit();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(239, 83);
            this.panel1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pbCR);
            this.panel3.Controls.Add(this.pbCC);
            this.panel3.Controls.Add(this.pbCL);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(239, 75);
            this.panel3.TabIndex = 18;
            // 
            // pbCR
            // 
            this.pbCR.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbCR.Location = new System.Drawing.Point(235, 0);
            this.pbCR.Name = "pbCR";
            this.pbCR.Size = new System.Drawing.Size(4, 75);
            this.pbCR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbCR.TabIndex = 9;
            this.pbCR.TabStop = false;
            // 
            // pbCC
            // 
            this.pbCC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbCC.Location = new System.Drawing.Point(4, 0);
            this.pbCC.Name = "pbCC";
            this.pbCC.Size = new System.Drawing.Size(235, 75);
            this.pbCC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbCC.TabIndex = 8;
            this.pbCC.TabStop = false;
            // 
            // pbCL
            // 
            this.pbCL.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbCL.Location = new System.Drawing.Point(0, 0);
            this.pbCL.Name = "pbCL";
            this.pbCL.Size = new System.Drawing.Size(4, 75);
            this.pbCL.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbCL.TabIndex = 7;
            this.pbCL.TabStop = false;
            // 
            // pbTC
            // 
            this.pbTC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbTC.Location = new System.Drawing.Point(4, 0);
            this.pbTC.Name = "pbTC";
            this.pbTC.Size = new System.Drawing.Size(231, 4);
            this.pbTC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbTC.TabIndex = 7;
            this.pbTC.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pbBC);
            this.panel2.Controls.Add(this.pbBR);
            this.panel2.Controls.Add(this.pbBL);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 79);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(239, 4);
            this.panel2.TabIndex = 17;
            // 
            // pbBC
            // 
            this.pbBC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbBC.Location = new System.Drawing.Point(4, 0);
            this.pbBC.Name = "pbBC";
            this.pbBC.Size = new System.Drawing.Size(231, 4);
            this.pbBC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbBC.TabIndex = 7;
            this.pbBC.TabStop = false;
            // 
            // pbBR
            // 
            this.pbBR.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbBR.Location = new System.Drawing.Point(235, 0);
            this.pbBR.Name = "pbBR";
            this.pbBR.Size = new System.Drawing.Size(4, 4);
            this.pbBR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbBR.TabIndex = 6;
            this.pbBR.TabStop = false;
            // 
            // pbBL
            // 
            this.pbBL.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbBL.Location = new System.Drawing.Point(0, 0);
            this.pbBL.Name = "pbBL";
            this.pbBL.Size = new System.Drawing.Size(4, 4);
            this.pbBL.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbBL.TabIndex = 5;
            this.pbBL.TabStop = false;
            // 
            // pbTR
            // 
            this.pbTR.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbTR.Location = new System.Drawing.Point(235, 0);
            this.pbTR.Name = "pbTR";
            this.pbTR.Size = new System.Drawing.Size(4, 4);
            this.pbTR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbTR.TabIndex = 6;
            this.pbTR.TabStop = false;
            // 
            // pbTL
            // 
            this.pbTL.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbTL.Location = new System.Drawing.Point(0, 0);
            this.pbTL.Name = "pbTL";
            this.pbTL.Size = new System.Drawing.Size(4, 4);
            this.pbTL.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbTL.TabIndex = 5;
            this.pbTL.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.pbTC);
            this.panel4.Controls.Add(this.pbTR);
            this.panel4.Controls.Add(this.pbTL);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(239, 4);
            this.panel4.TabIndex = 16;
            // 
            // PanelShadowImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "PanelShadowImage";
            this.Size = new System.Drawing.Size(239, 83);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTC)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTL)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pbCR;
        private System.Windows.Forms.PictureBox pbCC;
        private System.Windows.Forms.PictureBox pbCL;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pbBC;
        private System.Windows.Forms.PictureBox pbBR;
        private System.Windows.Forms.PictureBox pbBL;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pbTC;
        private System.Windows.Forms.PictureBox pbTR;
        private System.Windows.Forms.PictureBox pbTL;
    }
}
