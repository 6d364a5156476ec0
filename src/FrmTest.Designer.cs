namespace evvivo
{
    partial class FrmTest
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
            this.components = new System.ComponentModel.Container();
            this.btnRead = new System.Windows.Forms.Button();
            this.txtDump = new System.Windows.Forms.TextBox();
            this.tmrCom = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // btnRead
            // 
            this.btnRead.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnRead.Location = new System.Drawing.Point(20, 16);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(100, 40);
            this.btnRead.TabIndex = 0;
            this.btnRead.Text = "読出";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // txtDump
            // 
            this.txtDump.Multiline = true;
            this.txtDump.ReadOnly = true;
            this.txtDump.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDump.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtDump.Location = new System.Drawing.Point(20, 70);
            this.txtDump.Name = "txtDump";
            this.txtDump.Size = new System.Drawing.Size(520, 240);
            this.txtDump.TabIndex = 1;
            // 
            // tmrCom
            // 
            this.tmrCom.Tick += new System.EventHandler(this.tmrCom_Tick);
            // 
            // FrmTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 330);
            this.Controls.Add(this.txtDump);
            this.Controls.Add(this.btnRead);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmTest";
            this.Text = "通信テスト";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.TextBox txtDump;
        private System.Windows.Forms.Timer tmrCom;
    }
}
