namespace evvivo
{
    partial class FrmDb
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
            this.dgvDb = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDb)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvDb
            // 
            this.dgvDb.AllowUserToAddRows = false;
            this.dgvDb.AllowUserToDeleteRows = false;
            this.dgvDb.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDb.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDb.ReadOnly = true;
            this.dgvDb.Location = new System.Drawing.Point(12, 12);
            this.dgvDb.Name = "dgvDb";
            this.dgvDb.Size = new System.Drawing.Size(876, 476);
            this.dgvDb.TabIndex = 0;
            // 
            // FrmDb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.dgvDb);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "FrmDb";
            this.Text = "記録データ";
            ((System.ComponentModel.ISupportInitialize)(this.dgvDb)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dgvDb;
    }
}
