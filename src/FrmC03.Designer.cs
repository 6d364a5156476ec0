namespace evvivo {
    partial class FrmC03 {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.btnChk01 = new System.Windows.Forms.Button();
            this.btnEntry = new System.Windows.Forms.Button();
            this.btnChk02 = new System.Windows.Forms.Button();
            this.dgvOut = new System.Windows.Forms.DataGridView();
            this.btnOut = new System.Windows.Forms.Button();
            this.lblRating = new System.Windows.Forms.Label();
            this.btnChk03 = new System.Windows.Forms.Button();
            this.gbxCheck = new System.Windows.Forms.GroupBox();
            this.gbxCheck2 = new System.Windows.Forms.GroupBox();
            this.tmrMain = new System.Windows.Forms.Timer(this.components);
            this.btnClearSetting = new System.Windows.Forms.Button();
            this.gbxOut = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOut)).BeginInit();
            this.gbxCheck.SuspendLayout();
            this.gbxCheck2.SuspendLayout();
            this.gbxOut.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnChk01
            // 
            this.btnChk01.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnChk01.Location = new System.Drawing.Point(15, 18);
            this.btnChk01.Name = "btnChk01";
            this.btnChk01.Size = new System.Drawing.Size(127, 46);
            this.btnChk01.TabIndex = 1;
            this.btnChk01.Text = "ファン動作";
            this.btnChk01.UseVisualStyleBackColor = true;
            // 
            // btnEntry
            // 
            this.btnEntry.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnEntry.Location = new System.Drawing.Point(55, 35);
            this.btnEntry.Name = "btnEntry";
            this.btnEntry.Size = new System.Drawing.Size(127, 46);
            this.btnEntry.TabIndex = 0;
            this.btnEntry.Text = "定格設定";
            this.btnEntry.UseVisualStyleBackColor = true;
            this.btnEntry.Click += new System.EventHandler(this.btnEntry_Click);
            // 
            // btnChk02
            // 
            this.btnChk02.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnChk02.Location = new System.Drawing.Point(160, 18);
            this.btnChk02.Name = "btnChk02";
            this.btnChk02.Size = new System.Drawing.Size(127, 46);
            this.btnChk02.TabIndex = 2;
            this.btnChk02.Text = "ファン風向";
            this.btnChk02.UseVisualStyleBackColor = true;
            // 
            // dgvOut
            // 
            this.dgvOut.AllowUserToAddRows = false;
            this.dgvOut.AllowUserToDeleteRows = false;
            this.dgvOut.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOut.Location = new System.Drawing.Point(26, 29);
            this.dgvOut.Name = "dgvOut";
            this.dgvOut.RowTemplate.Height = 21;
            this.dgvOut.Size = new System.Drawing.Size(470, 190);
            this.dgvOut.TabIndex = 5;
            // 
            // btnOut
            // 
            this.btnOut.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOut.Location = new System.Drawing.Point(203, 238);
            this.btnOut.Name = "btnOut";
            this.btnOut.Size = new System.Drawing.Size(127, 46);
            this.btnOut.TabIndex = 3;
            this.btnOut.Text = "出力テスト";
            this.btnOut.UseVisualStyleBackColor = true;
            this.btnOut.Click += new System.EventHandler(this.btnOut_Click);
            // 
            // lblRating
            // 
            this.lblRating.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRating.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRating.Location = new System.Drawing.Point(233, 42);
            this.lblRating.Name = "lblRating";
            this.lblRating.Size = new System.Drawing.Size(191, 33);
            this.lblRating.TabIndex = 5;
            this.lblRating.Text = "RP2 20A";
            this.lblRating.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnChk03
            // 
            this.btnChk03.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnChk03.Location = new System.Drawing.Point(25, 18);
            this.btnChk03.Name = "btnChk03";
            this.btnChk03.Size = new System.Drawing.Size(127, 46);
            this.btnChk03.TabIndex = 4;
            this.btnChk03.Text = "ヒューズ";
            this.btnChk03.UseVisualStyleBackColor = true;
            // 
            // gbxCheck
            // 
            this.gbxCheck.Controls.Add(this.btnChk01);
            this.gbxCheck.Controls.Add(this.btnChk02);
            this.gbxCheck.Location = new System.Drawing.Point(38, 102);
            this.gbxCheck.Name = "gbxCheck";
            this.gbxCheck.Size = new System.Drawing.Size(310, 85);
            this.gbxCheck.TabIndex = 1;
            this.gbxCheck.TabStop = false;
            this.gbxCheck.Text = "チェック";
            // 
            // gbxCheck2
            // 
            this.gbxCheck2.Controls.Add(this.btnChk03);
            this.gbxCheck2.Location = new System.Drawing.Point(38, 340);
            this.gbxCheck2.Name = "gbxCheck2";
            this.gbxCheck2.Size = new System.Drawing.Size(185, 74);
            this.gbxCheck2.TabIndex = 7;
            this.gbxCheck2.TabStop = false;
            this.gbxCheck2.Text = "チェック";
            // 
            // tmrMain
            // 
            this.tmrMain.Tick += new System.EventHandler(this.tmrMain_Tick);
            // 
            // btnClearSetting
            // 
            this.btnClearSetting.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClearSetting.Location = new System.Drawing.Point(63, 439);
            this.btnClearSetting.Name = "btnClearSetting";
            this.btnClearSetting.Size = new System.Drawing.Size(127, 46);
            this.btnClearSetting.TabIndex = 8;
            this.btnClearSetting.Text = "設定クリア";
            this.btnClearSetting.UseVisualStyleBackColor = true;
            this.btnClearSetting.Click += new System.EventHandler(this.btnClearSetting_Click);
            // 
            // gbxOut
            // 
            this.gbxOut.Controls.Add(this.dgvOut);
            this.gbxOut.Controls.Add(this.btnOut);
            this.gbxOut.Location = new System.Drawing.Point(393, 102);
            this.gbxOut.Name = "gbxOut";
            this.gbxOut.Size = new System.Drawing.Size(523, 302);
            this.gbxOut.TabIndex = 3;
            this.gbxOut.TabStop = false;
            this.gbxOut.Text = "出力テスト";
            // 
            // FrmC03
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 570);
            this.Controls.Add(this.gbxOut);
            this.Controls.Add(this.btnClearSetting);
            this.Controls.Add(this.gbxCheck2);
            this.Controls.Add(this.gbxCheck);
            this.Controls.Add(this.lblRating);
            this.Controls.Add(this.btnEntry);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmC03";
            this.Text = "FrmC03";
            ((System.ComponentModel.ISupportInitialize)(this.dgvOut)).EndInit();
            this.gbxCheck.ResumeLayout(false);
            this.gbxCheck2.ResumeLayout(false);
            this.gbxOut.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnChk01;
        private System.Windows.Forms.Button btnEntry;
        private System.Windows.Forms.Button btnChk02;
        private System.Windows.Forms.DataGridView dgvOut;
        private System.Windows.Forms.Button btnOut;
        private System.Windows.Forms.Label lblRating;
        private System.Windows.Forms.Button btnChk03;
        private System.Windows.Forms.GroupBox gbxCheck;
        private System.Windows.Forms.GroupBox gbxCheck2;
        private System.Windows.Forms.Timer tmrMain;
        private System.Windows.Forms.Button btnClearSetting;
        private System.Windows.Forms.GroupBox gbxOut;
    }
}
