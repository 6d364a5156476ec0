namespace evvivo
{
    partial class FrmMenu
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
            this.btnEasySetting = new System.Windows.Forms.Button();
            this.btnSetting = new System.Windows.Forms.Button();
            this.btnMaintenance = new System.Windows.Forms.Button();
            this.btnMonitor = new System.Windows.Forms.Button();
            this.btnSetup = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnEasySetting
            // 
            this.btnEasySetting.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnEasySetting.Location = new System.Drawing.Point(40, 20);
            this.btnEasySetting.Name = "btnEasySetting";
            this.btnEasySetting.Size = new System.Drawing.Size(220, 46);
            this.btnEasySetting.TabIndex = 0;
            this.btnEasySetting.Text = "簡易設定";
            this.btnEasySetting.UseVisualStyleBackColor = true;
            this.btnEasySetting.Click += new System.EventHandler(this.btnEasySetting_Click);
            // 
            // btnSetting
            // 
            this.btnSetting.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSetting.Location = new System.Drawing.Point(40, 80);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(220, 46);
            this.btnSetting.TabIndex = 1;
            this.btnSetting.Text = "詳細設定";
            this.btnSetting.UseVisualStyleBackColor = true;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // btnMaintenance
            // 
            this.btnMaintenance.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMaintenance.Location = new System.Drawing.Point(40, 140);
            this.btnMaintenance.Name = "btnMaintenance";
            this.btnMaintenance.Size = new System.Drawing.Size(220, 46);
            this.btnMaintenance.TabIndex = 2;
            this.btnMaintenance.Text = "メンテナンス";
            this.btnMaintenance.UseVisualStyleBackColor = true;
            this.btnMaintenance.Click += new System.EventHandler(this.btnMaintenance_Click);
            // 
            // btnMonitor
            // 
            this.btnMonitor.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMonitor.Location = new System.Drawing.Point(40, 200);
            this.btnMonitor.Name = "btnMonitor";
            this.btnMonitor.Size = new System.Drawing.Size(220, 46);
            this.btnMonitor.TabIndex = 3;
            this.btnMonitor.Text = "モニタ";
            this.btnMonitor.UseVisualStyleBackColor = true;
            this.btnMonitor.Click += new System.EventHandler(this.btnMonitor_Click);
            // 
            // btnSetup
            // 
            this.btnSetup.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSetup.Location = new System.Drawing.Point(40, 260);
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.Size = new System.Drawing.Size(220, 46);
            this.btnSetup.TabIndex = 4;
            this.btnSetup.Text = "通信設定";
            this.btnSetup.UseVisualStyleBackColor = true;
            this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
            // 
            // FrmMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 330);
            this.Controls.Add(this.btnSetup);
            this.Controls.Add(this.btnMonitor);
            this.Controls.Add(this.btnMaintenance);
            this.Controls.Add(this.btnSetting);
            this.Controls.Add(this.btnEasySetting);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMenu_FormClosing);
            this.Name = "FrmMenu";
            this.Text = "RPパラコン設定ツール";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnEasySetting;
        private System.Windows.Forms.Button btnSetting;
        private System.Windows.Forms.Button btnMaintenance;
        private System.Windows.Forms.Button btnMonitor;
        private System.Windows.Forms.Button btnSetup;
    }
}
