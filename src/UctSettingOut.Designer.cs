namespace evvivo
{
    partial class UctSettingOut
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.gbxMain = new System.Windows.Forms.GroupBox();
            this.gbx2 = new System.Windows.Forms.GroupBox();
            this.rdo22 = new System.Windows.Forms.RadioButton();
            this.rdo21 = new System.Windows.Forms.RadioButton();
            this.rdo20 = new System.Windows.Forms.RadioButton();
            this.gbx1 = new System.Windows.Forms.GroupBox();
            this.rdo12 = new System.Windows.Forms.RadioButton();
            this.rdo11 = new System.Windows.Forms.RadioButton();
            this.rdo10 = new System.Windows.Forms.RadioButton();
            this.gbxMain.SuspendLayout();
            this.gbx2.SuspendLayout();
            this.gbx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxMain
            // 
            this.gbxMain.Controls.Add(this.gbx2);
            this.gbxMain.Controls.Add(this.gbx1);
            this.gbxMain.Location = new System.Drawing.Point(1, 3);
            this.gbxMain.Name = "gbxMain";
            this.gbxMain.Size = new System.Drawing.Size(219, 115);
            this.gbxMain.TabIndex = 6;
            this.gbxMain.TabStop = false;
            this.gbxMain.Text = "出力動作設定";
            // 
            // gbx2
            // 
            this.gbx2.Controls.Add(this.rdo22);
            this.gbx2.Controls.Add(this.rdo21);
            this.gbx2.Controls.Add(this.rdo20);
            this.gbx2.Location = new System.Drawing.Point(13, 62);
            this.gbx2.Name = "gbx2";
            this.gbx2.Size = new System.Drawing.Size(200, 38);
            this.gbx2.TabIndex = 0;
            this.gbx2.TabStop = false;
            this.gbx2.Text = "出力動作";
            // 
            // rdo22
            // 
            this.rdo22.AutoSize = true;
            this.rdo22.Location = new System.Drawing.Point(142, 16);
            this.rdo22.Name = "rdo22";
            this.rdo22.Size = new System.Drawing.Size(47, 16);
            this.rdo22.TabIndex = 0;
            this.rdo22.TabStop = true;
            this.rdo22.Text = "継続";
            this.rdo22.UseVisualStyleBackColor = true;
            // 
            // rdo21
            // 
            this.rdo21.AutoSize = true;
            this.rdo21.Location = new System.Drawing.Point(65, 16);
            this.rdo21.Name = "rdo21";
            this.rdo21.Size = new System.Drawing.Size(71, 16);
            this.rdo21.TabIndex = 0;
            this.rdo21.TabStop = true;
            this.rdo21.Text = "自動復帰";
            this.rdo21.UseVisualStyleBackColor = true;
            // 
            // rdo20
            // 
            this.rdo20.AutoSize = true;
            this.rdo20.Location = new System.Drawing.Point(6, 16);
            this.rdo20.Name = "rdo20";
            this.rdo20.Size = new System.Drawing.Size(47, 16);
            this.rdo20.TabIndex = 0;
            this.rdo20.TabStop = true;
            this.rdo20.Text = "停止";
            this.rdo20.UseVisualStyleBackColor = true;
            // 
            // gbx1
            // 
            this.gbx1.Controls.Add(this.rdo12);
            this.gbx1.Controls.Add(this.rdo11);
            this.gbx1.Controls.Add(this.rdo10);
            this.gbx1.Location = new System.Drawing.Point(13, 18);
            this.gbx1.Name = "gbx1";
            this.gbx1.Size = new System.Drawing.Size(200, 38);
            this.gbx1.TabIndex = 0;
            this.gbx1.TabStop = false;
            this.gbx1.Text = "動作";
            // 
            // rdo12
            // 
            this.rdo12.AutoSize = true;
            this.rdo12.Location = new System.Drawing.Point(124, 16);
            this.rdo12.Name = "rdo12";
            this.rdo12.Size = new System.Drawing.Size(66, 16);
            this.rdo12.TabIndex = 0;
            this.rdo12.TabStop = true;
            this.rdo12.Text = "出力なし";
            this.rdo12.UseVisualStyleBackColor = true;
            // 
            // rdo11
            // 
            this.rdo11.AutoSize = true;
            this.rdo11.Location = new System.Drawing.Point(65, 16);
            this.rdo11.Name = "rdo11";
            this.rdo11.Size = new System.Drawing.Size(53, 16);
            this.rdo11.TabIndex = 0;
            this.rdo11.TabStop = true;
            this.rdo11.Text = "出力2";
            this.rdo11.UseVisualStyleBackColor = true;
            // 
            // rdo10
            // 
            this.rdo10.AutoSize = true;
            this.rdo10.Location = new System.Drawing.Point(6, 16);
            this.rdo10.Name = "rdo10";
            this.rdo10.Size = new System.Drawing.Size(53, 16);
            this.rdo10.TabIndex = 0;
            this.rdo10.TabStop = true;
            this.rdo10.Text = "出力1";
            this.rdo10.UseVisualStyleBackColor = true;
            // 
            // UctSettingOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbxMain);
            this.Name = "UctSettingOut";
            this.Size = new System.Drawing.Size(220, 120);
            this.gbxMain.ResumeLayout(false);
            this.gbx2.ResumeLayout(false);
            this.gbx2.PerformLayout();
            this.gbx1.ResumeLayout(false);
            this.gbx1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbxMain;
        private System.Windows.Forms.GroupBox gbx2;
        private System.Windows.Forms.RadioButton rdo22;
        private System.Windows.Forms.RadioButton rdo21;
        private System.Windows.Forms.RadioButton rdo20;
        private System.Windows.Forms.GroupBox gbx1;
        private System.Windows.Forms.RadioButton rdo12;
        private System.Windows.Forms.RadioButton rdo11;
        private System.Windows.Forms.RadioButton rdo10;




    }
}
