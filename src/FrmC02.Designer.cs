namespace evvivo {
    partial class FrmC02 {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.btnAlt01 = new System.Windows.Forms.Button();
            this.btnAlt02 = new System.Windows.Forms.Button();
            this.btnAlt03 = new System.Windows.Forms.Button();
            this.btnAlt04 = new System.Windows.Forms.Button();
            this.btnAlt05 = new System.Windows.Forms.Button();
            this.btnComplete = new System.Windows.Forms.Button();
            this.lstLog = new System.Windows.Forms.ListBox();
            this.gbxCheck = new System.Windows.Forms.GroupBox();
            this.gbxCheck.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAlt01
            // 
            this.btnAlt01.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAlt01.Location = new System.Drawing.Point(24, 27);
            this.btnAlt01.Name = "btnAlt01";
            this.btnAlt01.Size = new System.Drawing.Size(98, 38);
            this.btnAlt01.TabIndex = 0;
            this.btnAlt01.Text = "外観";
            this.btnAlt01.UseVisualStyleBackColor = true;
            // 
            // btnAlt02
            // 
            this.btnAlt02.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAlt02.Location = new System.Drawing.Point(24, 89);
            this.btnAlt02.Name = "btnAlt02";
            this.btnAlt02.Size = new System.Drawing.Size(98, 38);
            this.btnAlt02.TabIndex = 1;
            this.btnAlt02.Text = "配線";
            this.btnAlt02.UseVisualStyleBackColor = true;
            // 
            // btnAlt03
            // 
            this.btnAlt03.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAlt03.Location = new System.Drawing.Point(24, 151);
            this.btnAlt03.Name = "btnAlt03";
            this.btnAlt03.Size = new System.Drawing.Size(98, 38);
            this.btnAlt03.TabIndex = 2;
            this.btnAlt03.Text = "メガ";
            this.btnAlt03.UseVisualStyleBackColor = true;
            // 
            // btnAlt04
            // 
            this.btnAlt04.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAlt04.Location = new System.Drawing.Point(24, 213);
            this.btnAlt04.Name = "btnAlt04";
            this.btnAlt04.Size = new System.Drawing.Size(98, 38);
            this.btnAlt04.TabIndex = 3;
            this.btnAlt04.Text = "耐圧";
            this.btnAlt04.UseVisualStyleBackColor = true;
            // 
            // btnAlt05
            // 
            this.btnAlt05.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAlt05.Location = new System.Drawing.Point(24, 275);
            this.btnAlt05.Name = "btnAlt05";
            this.btnAlt05.Size = new System.Drawing.Size(98, 38);
            this.btnAlt05.TabIndex = 4;
            this.btnAlt05.Text = "アース";
            this.btnAlt05.UseVisualStyleBackColor = true;
            // 
            // btnComplete
            // 
            this.btnComplete.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnComplete.Location = new System.Drawing.Point(780, 520);
            this.btnComplete.Name = "btnComplete";
            this.btnComplete.Size = new System.Drawing.Size(120, 38);
            this.btnComplete.TabIndex = 5;
            this.btnComplete.Text = "全項目OK";
            this.btnComplete.UseVisualStyleBackColor = true;
            // 
            // lstLog
            // 
            this.lstLog.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lstLog.FormattingEnabled = true;
            this.lstLog.ItemHeight = 19;
            this.lstLog.Location = new System.Drawing.Point(239, 33);
            this.lstLog.Name = "lstLog";
            this.lstLog.Size = new System.Drawing.Size(704, 460);
            this.lstLog.TabIndex = 7;
            // 
            // gbxCheck
            // 
            this.gbxCheck.Controls.Add(this.btnAlt01);
            this.gbxCheck.Controls.Add(this.btnAlt02);
            this.gbxCheck.Controls.Add(this.btnAlt03);
            this.gbxCheck.Controls.Add(this.btnAlt05);
            this.gbxCheck.Controls.Add(this.btnAlt04);
            this.gbxCheck.Location = new System.Drawing.Point(51, 33);
            this.gbxCheck.Name = "gbxCheck";
            this.gbxCheck.Size = new System.Drawing.Size(151, 373);
            this.gbxCheck.TabIndex = 8;
            this.gbxCheck.TabStop = false;
            this.gbxCheck.Text = "チェック";
            // 
            // FrmC02
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 570);
            this.Controls.Add(this.gbxCheck);
            this.Controls.Add(this.lstLog);
            this.Controls.Add(this.btnComplete);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmC02";
            this.Text = "FrmC02";
            this.gbxCheck.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnAlt01;
        private System.Windows.Forms.Button btnAlt02;
        private System.Windows.Forms.Button btnAlt03;
        private System.Windows.Forms.Button btnAlt04;
        private System.Windows.Forms.Button btnAlt05;
        private System.Windows.Forms.Button btnComplete;
        private System.Windows.Forms.ListBox lstLog;
        private System.Windows.Forms.GroupBox gbxCheck;
    }
}
