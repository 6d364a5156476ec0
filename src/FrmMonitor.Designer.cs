namespace evvivo
{
    partial class FrmMonitor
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
            this.lblType = new System.Windows.Forms.Label();
            this.lbdType = new System.Windows.Forms.Label();
            this.lblVolt = new System.Windows.Forms.Label();
            this.lbdVolt = new System.Windows.Forms.Label();
            this.lblControlMethod = new System.Windows.Forms.Label();
            this.lbdControlMethod = new System.Windows.Forms.Label();
            this.lblJisiMethod = new System.Windows.Forms.Label();
            this.lbdJisiMethod = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lbdStatus = new System.Windows.Forms.Label();
            this.lblAmpare = new System.Windows.Forms.Label();
            this.lblVoltRST = new System.Windows.Forms.Label();
            this.lblPhaseR = new System.Windows.Forms.Label();
            this.lbdAmpareR = new System.Windows.Forms.Label();
            this.lbdVoltR = new System.Windows.Forms.Label();
            this.lblPhaseS = new System.Windows.Forms.Label();
            this.lbdAmpareS = new System.Windows.Forms.Label();
            this.lbdVoltS = new System.Windows.Forms.Label();
            this.lblPhaseT = new System.Windows.Forms.Label();
            this.lbdAmpareT = new System.Windows.Forms.Label();
            this.lbdVoltT = new System.Windows.Forms.Label();
            this.dgvErrors = new System.Windows.Forms.DataGridView();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnTrialStart = new System.Windows.Forms.Button();
            this.btnTrialStop = new System.Windows.Forms.Button();
            this.btnHeaterSet = new System.Windows.Forms.Button();
            this.btnHeaterClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.tmrCom = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvErrors)).BeginInit();
            this.SuspendLayout();
            // 
            // lblType
            // 
            this.lblType.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblType.Location = new System.Drawing.Point(20, 20);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(130, 24);
            this.lblType.TabIndex = 0;
            this.lblType.Text = "型式";
            // 
            // lbdType
            // 
            this.lbdType.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbdType.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbdType.Location = new System.Drawing.Point(160, 20);
            this.lbdType.Name = "lbdType";
            this.lbdType.Size = new System.Drawing.Size(180, 24);
            this.lbdType.TabIndex = 1;
            this.lbdType.Text = "";
            // 
            // lblVolt
            // 
            this.lblVolt.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblVolt.Location = new System.Drawing.Point(20, 56);
            this.lblVolt.Name = "lblVolt";
            this.lblVolt.Size = new System.Drawing.Size(130, 24);
            this.lblVolt.TabIndex = 2;
            this.lblVolt.Text = "定格電圧[V]";
            // 
            // lbdVolt
            // 
            this.lbdVolt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbdVolt.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbdVolt.Location = new System.Drawing.Point(160, 56);
            this.lbdVolt.Name = "lbdVolt";
            this.lbdVolt.Size = new System.Drawing.Size(180, 24);
            this.lbdVolt.TabIndex = 3;
            this.lbdVolt.Text = "";
            // 
            // lblControlMethod
            // 
            this.lblControlMethod.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblControlMethod.Location = new System.Drawing.Point(20, 92);
            this.lblControlMethod.Name = "lblControlMethod";
            this.lblControlMethod.Size = new System.Drawing.Size(130, 24);
            this.lblControlMethod.TabIndex = 4;
            this.lblControlMethod.Text = "制御方法";
            // 
            // lbdControlMethod
            // 
            this.lbdControlMethod.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbdControlMethod.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbdControlMethod.Location = new System.Drawing.Point(160, 92);
            this.lbdControlMethod.Name = "lbdControlMethod";
            this.lbdControlMethod.Size = new System.Drawing.Size(180, 24);
            this.lbdControlMethod.TabIndex = 5;
            this.lbdControlMethod.Text = "";
            // 
            // lblJisiMethod
            // 
            this.lblJisiMethod.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblJisiMethod.Location = new System.Drawing.Point(20, 128);
            this.lblJisiMethod.Name = "lblJisiMethod";
            this.lblJisiMethod.Size = new System.Drawing.Size(130, 24);
            this.lblJisiMethod.TabIndex = 6;
            this.lblJisiMethod.Text = "指示方法";
            // 
            // lbdJisiMethod
            // 
            this.lbdJisiMethod.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbdJisiMethod.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbdJisiMethod.Location = new System.Drawing.Point(160, 128);
            this.lbdJisiMethod.Name = "lbdJisiMethod";
            this.lbdJisiMethod.Size = new System.Drawing.Size(180, 24);
            this.lbdJisiMethod.TabIndex = 7;
            this.lbdJisiMethod.Text = "";
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblStatus.Location = new System.Drawing.Point(20, 164);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(130, 24);
            this.lblStatus.TabIndex = 8;
            this.lblStatus.Text = "運転状態";
            // 
            // lbdStatus
            // 
            this.lbdStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbdStatus.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbdStatus.Location = new System.Drawing.Point(160, 164);
            this.lbdStatus.Name = "lbdStatus";
            this.lbdStatus.Size = new System.Drawing.Size(180, 24);
            this.lbdStatus.TabIndex = 9;
            this.lbdStatus.Text = "";
            // 
            // lblAmpare
            // 
            this.lblAmpare.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAmpare.Location = new System.Drawing.Point(20, 220);
            this.lblAmpare.Name = "lblAmpare";
            this.lblAmpare.Size = new System.Drawing.Size(130, 24);
            this.lblAmpare.TabIndex = 10;
            this.lblAmpare.Text = "電流[A]";
            // 
            // lblVoltRST
            // 
            this.lblVoltRST.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblVoltRST.Location = new System.Drawing.Point(20, 256);
            this.lblVoltRST.Name = "lblVoltRST";
            this.lblVoltRST.Size = new System.Drawing.Size(130, 24);
            this.lblVoltRST.TabIndex = 11;
            this.lblVoltRST.Text = "電圧[V]";
            // 
            // lblPhaseR
            // 
            this.lblPhaseR.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPhaseR.Location = new System.Drawing.Point(160, 194);
            this.lblPhaseR.Name = "lblPhaseR";
            this.lblPhaseR.Size = new System.Drawing.Size(100, 24);
            this.lblPhaseR.TabIndex = 12;
            this.lblPhaseR.Text = "R";
            // 
            // lbdAmpareR
            // 
            this.lbdAmpareR.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbdAmpareR.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbdAmpareR.Location = new System.Drawing.Point(160, 220);
            this.lbdAmpareR.Name = "lbdAmpareR";
            this.lbdAmpareR.Size = new System.Drawing.Size(100, 24);
            this.lbdAmpareR.TabIndex = 13;
            this.lbdAmpareR.Text = "";
            // 
            // lbdVoltR
            // 
            this.lbdVoltR.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbdVoltR.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbdVoltR.Location = new System.Drawing.Point(160, 256);
            this.lbdVoltR.Name = "lbdVoltR";
            this.lbdVoltR.Size = new System.Drawing.Size(100, 24);
            this.lbdVoltR.TabIndex = 14;
            this.lbdVoltR.Text = "";
            // 
            // lblPhaseS
            // 
            this.lblPhaseS.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPhaseS.Location = new System.Drawing.Point(270, 194);
            this.lblPhaseS.Name = "lblPhaseS";
            this.lblPhaseS.Size = new System.Drawing.Size(100, 24);
            this.lblPhaseS.TabIndex = 15;
            this.lblPhaseS.Text = "S";
            // 
            // lbdAmpareS
            // 
            this.lbdAmpareS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbdAmpareS.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbdAmpareS.Location = new System.Drawing.Point(270, 220);
            this.lbdAmpareS.Name = "lbdAmpareS";
            this.lbdAmpareS.Size = new System.Drawing.Size(100, 24);
            this.lbdAmpareS.TabIndex = 16;
            this.lbdAmpareS.Text = "";
            // 
            // lbdVoltS
            // 
            this.lbdVoltS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbdVoltS.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbdVoltS.Location = new System.Drawing.Point(270, 256);
            this.lbdVoltS.Name = "lbdVoltS";
            this.lbdVoltS.Size = new System.Drawing.Size(100, 24);
            this.lbdVoltS.TabIndex = 17;
            this.lbdVoltS.Text = "";
            // 
            // lblPhaseT
            // 
            this.lblPhaseT.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPhaseT.Location = new System.Drawing.Point(380, 194);
            this.lblPhaseT.Name = "lblPhaseT";
            this.lblPhaseT.Size = new System.Drawing.Size(100, 24);
            this.lblPhaseT.TabIndex = 18;
            this.lblPhaseT.Text = "T";
            // 
            // lbdAmpareT
            // 
            this.lbdAmpareT.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbdAmpareT.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbdAmpareT.Location = new System.Drawing.Point(380, 220);
            this.lbdAmpareT.Name = "lbdAmpareT";
            this.lbdAmpareT.Size = new System.Drawing.Size(100, 24);
            this.lbdAmpareT.TabIndex = 19;
            this.lbdAmpareT.Text = "";
            // 
            // lbdVoltT
            // 
            this.lbdVoltT.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbdVoltT.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbdVoltT.Location = new System.Drawing.Point(380, 256);
            this.lbdVoltT.Name = "lbdVoltT";
            this.lbdVoltT.Size = new System.Drawing.Size(100, 24);
            this.lbdVoltT.TabIndex = 20;
            this.lbdVoltT.Text = "";
            // 
            // dgvErrors
            // 
            this.dgvErrors.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvErrors.Location = new System.Drawing.Point(20, 296);
            this.dgvErrors.Name = "dgvErrors";
            this.dgvErrors.Size = new System.Drawing.Size(600, 120);
            this.dgvErrors.TabIndex = 21;
            // 
            // btnRead
            // 
            this.btnRead.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnRead.Location = new System.Drawing.Point(480, 20);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(140, 40);
            this.btnRead.TabIndex = 22;
            this.btnRead.Text = "読出";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnTrialStart
            // 
            this.btnTrialStart.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnTrialStart.Location = new System.Drawing.Point(20, 430);
            this.btnTrialStart.Name = "btnTrialStart";
            this.btnTrialStart.Size = new System.Drawing.Size(140, 40);
            this.btnTrialStart.TabIndex = 23;
            this.btnTrialStart.Text = "試運転開始";
            this.btnTrialStart.UseVisualStyleBackColor = true;
            this.btnTrialStart.Click += new System.EventHandler(this.btnTrialStart_Click);
            // 
            // btnTrialStop
            // 
            this.btnTrialStop.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnTrialStop.Location = new System.Drawing.Point(170, 430);
            this.btnTrialStop.Name = "btnTrialStop";
            this.btnTrialStop.Size = new System.Drawing.Size(140, 40);
            this.btnTrialStop.TabIndex = 24;
            this.btnTrialStop.Text = "試運転停止";
            this.btnTrialStop.UseVisualStyleBackColor = true;
            this.btnTrialStop.Click += new System.EventHandler(this.btnTrialStop_Click);
            // 
            // btnHeaterSet
            // 
            this.btnHeaterSet.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnHeaterSet.Location = new System.Drawing.Point(320, 430);
            this.btnHeaterSet.Name = "btnHeaterSet";
            this.btnHeaterSet.Size = new System.Drawing.Size(140, 40);
            this.btnHeaterSet.TabIndex = 25;
            this.btnHeaterSet.Text = "ヒータ断線セット";
            this.btnHeaterSet.UseVisualStyleBackColor = true;
            this.btnHeaterSet.Click += new System.EventHandler(this.btnHeaterSet_Click);
            // 
            // btnHeaterClear
            // 
            this.btnHeaterClear.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnHeaterClear.Location = new System.Drawing.Point(470, 430);
            this.btnHeaterClear.Name = "btnHeaterClear";
            this.btnHeaterClear.Size = new System.Drawing.Size(140, 40);
            this.btnHeaterClear.TabIndex = 26;
            this.btnHeaterClear.Text = "ヒータ断線解除";
            this.btnHeaterClear.UseVisualStyleBackColor = true;
            this.btnHeaterClear.Click += new System.EventHandler(this.btnHeaterClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClose.Location = new System.Drawing.Point(480, 66);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(140, 40);
            this.btnClose.TabIndex = 27;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tmrCom
            // 
            this.tmrCom.Tick += new System.EventHandler(this.tmrCom_Tick);
            // 
            // FrmMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 490);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnHeaterClear);
            this.Controls.Add(this.btnHeaterSet);
            this.Controls.Add(this.btnTrialStop);
            this.Controls.Add(this.btnTrialStart);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.dgvErrors);
            this.Controls.Add(this.lbdVoltT);
            this.Controls.Add(this.lbdAmpareT);
            this.Controls.Add(this.lblPhaseT);
            this.Controls.Add(this.lbdVoltS);
            this.Controls.Add(this.lbdAmpareS);
            this.Controls.Add(this.lblPhaseS);
            this.Controls.Add(this.lbdVoltR);
            this.Controls.Add(this.lbdAmpareR);
            this.Controls.Add(this.lblPhaseR);
            this.Controls.Add(this.lblVoltRST);
            this.Controls.Add(this.lblAmpare);
            this.Controls.Add(this.lbdStatus);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lbdJisiMethod);
            this.Controls.Add(this.lblJisiMethod);
            this.Controls.Add(this.lbdControlMethod);
            this.Controls.Add(this.lblControlMethod);
            this.Controls.Add(this.lbdVolt);
            this.Controls.Add(this.lblVolt);
            this.Controls.Add(this.lbdType);
            this.Controls.Add(this.lblType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmMonitor";
            this.Text = "モニタ";
            ((System.ComponentModel.ISupportInitialize)(this.dgvErrors)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lbdType;
        private System.Windows.Forms.Label lblVolt;
        private System.Windows.Forms.Label lbdVolt;
        private System.Windows.Forms.Label lblControlMethod;
        private System.Windows.Forms.Label lbdControlMethod;
        private System.Windows.Forms.Label lblJisiMethod;
        private System.Windows.Forms.Label lbdJisiMethod;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lbdStatus;
        private System.Windows.Forms.Label lblAmpare;
        private System.Windows.Forms.Label lblVoltRST;
        private System.Windows.Forms.Label lblPhaseR;
        private System.Windows.Forms.Label lbdAmpareR;
        private System.Windows.Forms.Label lbdVoltR;
        private System.Windows.Forms.Label lblPhaseS;
        private System.Windows.Forms.Label lbdAmpareS;
        private System.Windows.Forms.Label lbdVoltS;
        private System.Windows.Forms.Label lblPhaseT;
        private System.Windows.Forms.Label lbdAmpareT;
        private System.Windows.Forms.Label lbdVoltT;
        private System.Windows.Forms.DataGridView dgvErrors;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnTrialStart;
        private System.Windows.Forms.Button btnTrialStop;
        private System.Windows.Forms.Button btnHeaterSet;
        private System.Windows.Forms.Button btnHeaterClear;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Timer tmrCom;
    }
}
