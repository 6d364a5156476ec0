namespace evvivo {
    partial class FrmC01 {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.lblPhase = new System.Windows.Forms.Label();
            this.cmbPhase = new System.Windows.Forms.ComboBox();
            this.lblAmpare = new System.Windows.Forms.Label();
            this.cmbAmpare = new System.Windows.Forms.ComboBox();
            this.lblKouban = new System.Windows.Forms.Label();
            this.txtKouban = new System.Windows.Forms.TextBox();
            this.lblSerialNo = new System.Windows.Forms.Label();
            this.lbdSerialNo = new System.Windows.Forms.Label();
            this.lblTemperature = new System.Windows.Forms.Label();
            this.txtTemperature = new System.Windows.Forms.TextBox();
            this.lblHumidity = new System.Windows.Forms.Label();
            this.txtHumidity = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblPhase
            // 
            this.lblPhase.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPhase.Location = new System.Drawing.Point(60, 60);
            this.lblPhase.Name = "lblPhase";
            this.lblPhase.Size = new System.Drawing.Size(150, 28);
            this.lblPhase.TabIndex = 0;
            this.lblPhase.Text = "相";
            // 
            // cmbPhase
            // 
            this.cmbPhase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPhase.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbPhase.Location = new System.Drawing.Point(220, 56);
            this.cmbPhase.Name = "cmbPhase";
            this.cmbPhase.Size = new System.Drawing.Size(200, 28);
            this.cmbPhase.TabIndex = 1;
            // 
            // lblAmpare
            // 
            this.lblAmpare.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAmpare.Location = new System.Drawing.Point(60, 120);
            this.lblAmpare.Name = "lblAmpare";
            this.lblAmpare.Size = new System.Drawing.Size(150, 28);
            this.lblAmpare.TabIndex = 2;
            this.lblAmpare.Text = "電流[A]";
            // 
            // cmbAmpare
            // 
            this.cmbAmpare.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmpare.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbAmpare.Location = new System.Drawing.Point(220, 116);
            this.cmbAmpare.Name = "cmbAmpare";
            this.cmbAmpare.Size = new System.Drawing.Size(200, 28);
            this.cmbAmpare.TabIndex = 3;
            // 
            // lblKouban
            // 
            this.lblKouban.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKouban.Location = new System.Drawing.Point(60, 180);
            this.lblKouban.Name = "lblKouban";
            this.lblKouban.Size = new System.Drawing.Size(150, 28);
            this.lblKouban.TabIndex = 4;
            this.lblKouban.Text = "基板番";
            // 
            // txtKouban
            // 
            this.txtKouban.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtKouban.Location = new System.Drawing.Point(220, 176);
            this.txtKouban.Name = "txtKouban";
            this.txtKouban.Size = new System.Drawing.Size(200, 28);
            this.txtKouban.TabIndex = 5;
            // 
            // lblSerialNo
            // 
            this.lblSerialNo.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSerialNo.Location = new System.Drawing.Point(60, 240);
            this.lblSerialNo.Name = "lblSerialNo";
            this.lblSerialNo.Size = new System.Drawing.Size(150, 28);
            this.lblSerialNo.TabIndex = 6;
            this.lblSerialNo.Text = "シリアルNo.";
            // 
            // lbdSerialNo
            // 
            this.lbdSerialNo.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbdSerialNo.Location = new System.Drawing.Point(220, 240);
            this.lbdSerialNo.Name = "lbdSerialNo";
            this.lbdSerialNo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbdSerialNo.Size = new System.Drawing.Size(200, 28);
            this.lbdSerialNo.TabIndex = 7;
            this.lbdSerialNo.Text = "000000";
            // 
            // lblTemperature
            // 
            this.lblTemperature.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTemperature.Location = new System.Drawing.Point(60, 300);
            this.lblTemperature.Name = "lblTemperature";
            this.lblTemperature.Size = new System.Drawing.Size(150, 28);
            this.lblTemperature.TabIndex = 8;
            this.lblTemperature.Text = "温度[℃]";
            // 
            // txtTemperature
            // 
            this.txtTemperature.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtTemperature.Location = new System.Drawing.Point(220, 296);
            this.txtTemperature.Name = "txtTemperature";
            this.txtTemperature.Size = new System.Drawing.Size(200, 28);
            this.txtTemperature.TabIndex = 9;
            // 
            // lblHumidity
            // 
            this.lblHumidity.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHumidity.Location = new System.Drawing.Point(60, 360);
            this.lblHumidity.Name = "lblHumidity";
            this.lblHumidity.Size = new System.Drawing.Size(150, 28);
            this.lblHumidity.TabIndex = 10;
            this.lblHumidity.Text = "湿度[%]";
            // 
            // txtHumidity
            // 
            this.txtHumidity.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtHumidity.Location = new System.Drawing.Point(220, 356);
            this.txtHumidity.Name = "txtHumidity";
            this.txtHumidity.Size = new System.Drawing.Size(200, 28);
            this.txtHumidity.TabIndex = 11;
            // 
            // FrmC01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 570);
            this.Controls.Add(this.lblPhase);
            this.Controls.Add(this.cmbPhase);
            this.Controls.Add(this.lblAmpare);
            this.Controls.Add(this.cmbAmpare);
            this.Controls.Add(this.lblKouban);
            this.Controls.Add(this.txtKouban);
            this.Controls.Add(this.lblSerialNo);
            this.Controls.Add(this.lbdSerialNo);
            this.Controls.Add(this.lblTemperature);
            this.Controls.Add(this.txtTemperature);
            this.Controls.Add(this.lblHumidity);
            this.Controls.Add(this.txtHumidity);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmC01";
            this.Text = "FrmC01";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblPhase;
        private System.Windows.Forms.ComboBox cmbPhase;
        private System.Windows.Forms.Label lblAmpare;
        private System.Windows.Forms.ComboBox cmbAmpare;
        private System.Windows.Forms.Label lblKouban;
        private System.Windows.Forms.TextBox txtKouban;
        private System.Windows.Forms.Label lblSerialNo;
        private System.Windows.Forms.Label lbdSerialNo;
        private System.Windows.Forms.Label lblTemperature;
        private System.Windows.Forms.TextBox txtTemperature;
        private System.Windows.Forms.Label lblHumidity;
        private System.Windows.Forms.TextBox txtHumidity;
    }
}
