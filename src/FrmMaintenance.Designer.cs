using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace evvivo {
	public partial class FrmMaintenance : Form {
		private	Common	co;
		private IContainer components = null;

		private Label lblAddr;
		private NumericUpDown numAddr;
		private Button btnEqpRead;

		private System.Windows.Forms.Label lblSekisan;
		private System.Windows.Forms.Label lbdSekisan;
		private System.Windows.Forms.Label lblFanDousa;
		private System.Windows.Forms.Label lbdFanDousa;
		private System.Windows.Forms.Button btnClearFanDousa;
		private System.Windows.Forms.DataGridView dgvErrors;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Button btnClearErrs;
		private Timer tmrCom;

		protected override void Dispose( bool disposing ) {
			if( disposing && (components != null) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();

			this.lblAddr = new System.Windows.Forms.Label();
			this.numAddr = new System.Windows.Forms.NumericUpDown();
			this.btnEqpRead = new System.Windows.Forms.Button();
			this.lblSekisan = new System.Windows.Forms.Label();
			this.lbdSekisan = new System.Windows.Forms.Label();
			this.lblFanDousa = new System.Windows.Forms.Label();
			this.lbdFanDousa = new System.Windows.Forms.Label();
			this.btnClearFanDousa = new System.Windows.Forms.Button();
			this.dgvErrors = new System.Windows.Forms.DataGridView();
			this.label12 = new System.Windows.Forms.Label();
			this.btnClearErrs = new System.Windows.Forms.Button();
			this.tmrCom = new System.Windows.Forms.Timer( this.components );
			this.stsBar = new System.Windows.Forms.StatusStrip();
			this.stsBarLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.gbxOpLock = new System.Windows.Forms.GroupBox();
			this.chkOpLock = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.numAddr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvErrors)).BeginInit();
			this.stsBar.SuspendLayout();
			this.gbxOpLock.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblAddr
			// 
			this.lblAddr.AutoSize = true;
			this.lblAddr.Font = new System.Drawing.Font( "MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)) );
			this.lblAddr.Location = new System.Drawing.Point( 12, 9 );
			this.lblAddr.Name = "lblAddr";
			this.lblAddr.Size = new System.Drawing.Size( 47, 19 );
			this.lblAddr.TabIndex = 2;
			this.lblAddr.Text = "局番";
			// 
			// numAddr
			// 
			this.numAddr.Font = new System.Drawing.Font( "MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)) );
			this.numAddr.Location = new System.Drawing.Point( 88, 7 );
			this.numAddr.Maximum = new decimal( new int[] {
            99,
            0,
            0,
            0} );
			this.numAddr.Minimum = new decimal( new int[] {
            1,
            0,
            0,
            0} );
			this.numAddr.Name = "numAddr";
			this.numAddr.Size = new System.Drawing.Size( 75, 26 );
			this.numAddr.TabIndex = 3;
			this.numAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numAddr.Value = new decimal( new int[] {
            1,
            0,
            0,
            0} );
			this.numAddr.ValueChanged += new System.EventHandler( this.numAddr_ValueChanged );
			// 
			// btnEqpRead
			// 
			this.btnEqpRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnEqpRead.BackColor = System.Drawing.Color.Transparent;
			this.btnEqpRead.Font = new System.Drawing.Font( "MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)) );
			this.btnEqpRead.Location = new System.Drawing.Point( 16, 446 );
			this.btnEqpRead.Name = "btnEqpRead";
			this.btnEqpRead.Size = new System.Drawing.Size( 95, 37 );
			this.btnEqpRead.TabIndex = 7;
			this.btnEqpRead.Text = "機器読出";
			this.btnEqpRead.UseVisualStyleBackColor = false;
			this.btnEqpRead.Click += new System.EventHandler( this.btnEqpRead_Click );
			// 
			// lblSekisan
			// 
			this.lblSekisan.AutoSize = true;
			this.lblSekisan.Font = new System.Drawing.Font( "MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)) );
			this.lblSekisan.Location = new System.Drawing.Point( 12, 57 );
			this.lblSekisan.Name = "lblSekisan";
			this.lblSekisan.Size = new System.Drawing.Size( 123, 19 );
			this.lblSekisan.TabIndex = 8;
			this.lblSekisan.Text = "本体動作時間";
			// 
			// lbdSekisan
			// 
			this.lbdSekisan.BackColor = System.Drawing.Color.Ivory;
			this.lbdSekisan.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbdSekisan.Font = new System.Drawing.Font( "MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)) );
			this.lbdSekisan.Location = new System.Drawing.Point( 151, 55 );
			this.lbdSekisan.Name = "lbdSekisan";
			this.lbdSekisan.Size = new System.Drawing.Size( 170, 21 );
			this.lbdSekisan.TabIndex = 9;
			this.lbdSekisan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblFanDousa
			// 
			this.lblFanDousa.AutoSize = true;
			this.lblFanDousa.Font = new System.Drawing.Font( "MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)) );
			this.lblFanDousa.Location = new System.Drawing.Point( 12, 95 );
			this.lblFanDousa.Name = "lblFanDousa";
			this.lblFanDousa.Size = new System.Drawing.Size( 123, 19 );
			this.lblFanDousa.TabIndex = 8;
			this.lblFanDousa.Text = "ファン動作時間";
			// 
			// lbdFanDousa
			// 
			this.lbdFanDousa.BackColor = System.Drawing.Color.Ivory;
			this.lbdFanDousa.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbdFanDousa.Font = new System.Drawing.Font( "MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)) );
			this.lbdFanDousa.Location = new System.Drawing.Point( 151, 93 );
			this.lbdFanDousa.Name = "lbdFanDousa";
			this.lbdFanDousa.Size = new System.Drawing.Size( 170, 21 );
			this.lbdFanDousa.TabIndex = 9;
			this.lbdFanDousa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnClearFanDousa
			// 
			this.btnClearFanDousa.Font = new System.Drawing.Font( "MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)) );
			this.btnClearFanDousa.Location = new System.Drawing.Point( 281, 123 );
			this.btnClearFanDousa.Name = "btnClearFanDousa";
			this.btnClearFanDousa.Size = new System.Drawing.Size( 75, 33 );
			this.btnClearFanDousa.TabIndex = 10;
			this.btnClearFanDousa.Text = "リセット";
			this.btnClearFanDousa.UseVisualStyleBackColor = true;
			this.btnClearFanDousa.Click += new System.EventHandler( this.btnClearFanDousa_Click );
			// 
			// dgvErrors
			// 
			this.dgvErrors.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvErrors.Location = new System.Drawing.Point( 37, 189 );
			this.dgvErrors.Name = "dgvErrors";
			this.dgvErrors.RowTemplate.Height = 21;
			this.dgvErrors.Size = new System.Drawing.Size( 319, 139 );
			this.dgvErrors.TabIndex = 12;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Font = new System.Drawing.Font( "MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)) );
			this.label12.Location = new System.Drawing.Point( 12, 157 );
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size( 90, 19 );
			this.label12.TabIndex = 11;
			this.label12.Text = "エラー履歴";
			// 
			// btnClearErrs
			// 
			this.btnClearErrs.Font = new System.Drawing.Font( "MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)) );
			this.btnClearErrs.Location = new System.Drawing.Point( 281, 343 );
			this.btnClearErrs.Name = "btnClearErrs";
			this.btnClearErrs.Size = new System.Drawing.Size( 75, 33 );
			this.btnClearErrs.TabIndex = 10;
			this.btnClearErrs.Text = "クリア";
			this.btnClearErrs.UseVisualStyleBackColor = true;
			this.btnClearErrs.Click += new System.EventHandler( this.btnClearErrs_Click );
			// 
			// tmrCom
			// 
			this.tmrCom.Tick += new System.EventHandler( this.tmrCom_Tick );
			// 
			// stsBar
			// 
			this.stsBar.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.stsBarLabel} );
			this.stsBar.Location = new System.Drawing.Point( 0, 489 );
			this.stsBar.Name = "stsBar";
			this.stsBar.Size = new System.Drawing.Size( 834, 22 );
			this.stsBar.SizingGrip = false;
			this.stsBar.TabIndex = 13;
			this.stsBar.Text = "statusStrip1";
			// 
			// stsBarLabel
			// 
			this.stsBarLabel.Name = "stsBarLabel";
			this.stsBarLabel.Size = new System.Drawing.Size( 0, 17 );
			// 
			// gbxOpLock
			// 
			this.gbxOpLock.Controls.Add( this.chkOpLock );
			this.gbxOpLock.Font = new System.Drawing.Font( "MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)) );
			this.gbxOpLock.Location = new System.Drawing.Point( 434, 22 );
			this.gbxOpLock.Name = "gbxOpLock";
			this.gbxOpLock.Size = new System.Drawing.Size( 200, 68 );
			this.gbxOpLock.TabIndex = 14;
			this.gbxOpLock.TabStop = false;
			this.gbxOpLock.Text = "設定器操作ロック";
			// 
			// chkOpLock
			// 
			this.chkOpLock.AutoSize = true;
			this.chkOpLock.Location = new System.Drawing.Point( 27, 36 );
			this.chkOpLock.Name = "chkOpLock";
			this.chkOpLock.Size = new System.Drawing.Size( 104, 23 );
			this.chkOpLock.TabIndex = 0;
			this.chkOpLock.Text = "操作ロック";
			this.chkOpLock.UseVisualStyleBackColor = true;
			this.chkOpLock.CheckedChanged += new System.EventHandler( this.chkOpLock_CheckedChanged );
			// 
			// FrmMaintenance
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 834, 511 );
			this.Controls.Add( this.gbxOpLock );
			this.Controls.Add( this.stsBar );
			this.Controls.Add( this.dgvErrors );
			this.Controls.Add( this.label12 );
			this.Controls.Add( this.btnClearErrs );
			this.Controls.Add( this.btnClearFanDousa );
			this.Controls.Add( this.lbdFanDousa );
			this.Controls.Add( this.lbdSekisan );
			this.Controls.Add( this.lblFanDousa );
			this.Controls.Add( this.lblSekisan );
			this.Controls.Add( this.btnEqpRead );
			this.Controls.Add( this.lblAddr );
			this.Controls.Add( this.numAddr );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "FrmMaintenance";
			this.Text = "履歴情報";
			this.KeyUp += new System.Windows.Forms.KeyEventHandler( this.FrmMaintenance_KeyUp );
			((System.ComponentModel.ISupportInitialize)(this.numAddr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvErrors)).EndInit();
			this.stsBar.ResumeLayout( false );
			this.stsBar.PerformLayout();
			this.gbxOpLock.ResumeLayout( false );
			this.gbxOpLock.PerformLayout();
			this.ResumeLayout( false );
			this.PerformLayout();

		}

		private StatusStrip stsBar;
		#region CONTROLL

		private ToolStripStatusLabel stsBarLabel;
		#endregion

		private GroupBox gbxOpLock;
		private CheckBox chkOpLock;
	}
}
