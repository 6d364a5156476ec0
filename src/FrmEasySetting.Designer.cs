namespace evvivo
{
    partial class FrmEasySetting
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
            this.btnEquRead = new System.Windows.Forms.Button();
            this.numAddr = new System.Windows.Forms.NumericUpDown();
            this.lblAddr = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.lbdType = new System.Windows.Forms.Label();
            this.numVolt = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.btnEquWrite = new System.Windows.Forms.Button();
            this.btnFileWrite = new System.Windows.Forms.Button();
            this.btnFileRead = new System.Windows.Forms.Button();
            this.gbx002 = new System.Windows.Forms.GroupBox();
            this.gbxZeroCrossOut = new System.Windows.Forms.GroupBox();
            this.rdoZeroCrossOut1 = new System.Windows.Forms.RadioButton();
            this.rdoZeroCrossOut0 = new System.Windows.Forms.RadioButton();
            this.gbxControllMethod = new System.Windows.Forms.GroupBox();
            this.rdoControllMethod4 = new System.Windows.Forms.RadioButton();
            this.rdoControllMethod3 = new System.Windows.Forms.RadioButton();
            this.rdoControllMethod2 = new System.Windows.Forms.RadioButton();
            this.rdoControllMethod1 = new System.Windows.Forms.RadioButton();
            this.rdoGaibuSetten1 = new System.Windows.Forms.RadioButton();
            this.rdoGaibuSetten0 = new System.Windows.Forms.RadioButton();
            this.gbx03 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rdo101E_2 = new System.Windows.Forms.RadioButton();
            this.rdo101E_1 = new System.Windows.Forms.RadioButton();
            this.rdo101E_0 = new System.Windows.Forms.RadioButton();
            this.num101E = new System.Windows.Forms.NumericUpDown();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.rdo101C_3 = new System.Windows.Forms.RadioButton();
            this.rdo101C_4 = new System.Windows.Forms.RadioButton();
            this.rdo101C_2 = new System.Windows.Forms.RadioButton();
            this.rdo101C_1 = new System.Windows.Forms.RadioButton();
            this.rdo101C_0 = new System.Windows.Forms.RadioButton();
            this.num101C = new System.Windows.Forms.NumericUpDown();
            this.gbx04 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.rdo1021_0 = new System.Windows.Forms.RadioButton();
            this.rdo1021_1 = new System.Windows.Forms.RadioButton();
            this.num1021 = new System.Windows.Forms.NumericUpDown();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.rdo1023_0 = new System.Windows.Forms.RadioButton();
            this.rdo1023_1 = new System.Windows.Forms.RadioButton();
            this.num1023 = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.tmrCom = new System.Windows.Forms.Timer(this.components);
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVolt)).BeginInit();
            this.gbx002.SuspendLayout();
            this.gbxZeroCrossOut.SuspendLayout();
            this.gbxControllMethod.SuspendLayout();
            this.gbx03.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num101E)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num101C)).BeginInit();
            this.gbx04.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num1021)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num1023)).BeginInit();
            this.SuspendLayout();
            // 
            // btnEquRead
            // 
            this.btnEquRead.BackColor = System.Drawing.Color.Transparent;
            this.btnEquRead.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnEquRead.Location = new System.Drawing.Point(16, 462);
            this.btnEquRead.Name = "btnEquRead";
            this.btnEquRead.Size = new System.Drawing.Size(95, 37);
            this.btnEquRead.TabIndex = 0;
            this.btnEquRead.Text = "機器読出";
            this.btnEquRead.UseVisualStyleBackColor = false;
            this.btnEquRead.Click += new System.EventHandler(this.btnEquRead_Click);
            // 
            // numAddr
            // 
            this.numAddr.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numAddr.Location = new System.Drawing.Point(88, 19);
            this.numAddr.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.numAddr.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numAddr.Name = "numAddr";
            this.numAddr.Size = new System.Drawing.Size(75, 26);
            this.numAddr.TabIndex = 4;
            this.numAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numAddr.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numAddr.ValueChanged += new System.EventHandler(this.numAddr_ValueChanged);
            // 
            // lblAddr
            // 
            this.lblAddr.AutoSize = true;
            this.lblAddr.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAddr.Location = new System.Drawing.Point(12, 21);
            this.lblAddr.Name = "lblAddr";
            this.lblAddr.Size = new System.Drawing.Size(47, 19);
            this.lblAddr.TabIndex = 1;
            this.lblAddr.Text = "局番";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblType.Location = new System.Drawing.Point(12, 59);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(47, 19);
            this.lblType.TabIndex = 1;
            this.lblType.Text = "型式";
            // 
            // lbdType
            // 
            this.lbdType.AutoSize = true;
            this.lbdType.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbdType.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbdType.Location = new System.Drawing.Point(88, 59);
            this.lbdType.Name = "lbdType";
            this.lbdType.Size = new System.Drawing.Size(140, 21);
            this.lbdType.TabIndex = 1;
            this.lbdType.Text = "RP□-□□□□";
            this.lbdType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numVolt
            // 
            this.numVolt.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numVolt.Location = new System.Drawing.Point(170, 99);
            this.numVolt.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numVolt.Name = "numVolt";
            this.numVolt.Size = new System.Drawing.Size(75, 26);
            this.numVolt.TabIndex = 5;
            this.numVolt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numVolt.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(24, 101);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 19);
            this.label1.TabIndex = 4;
            this.label1.Text = "① 主回路電圧";
            // 
            // btnEquWrite
            // 
            this.btnEquWrite.BackColor = System.Drawing.Color.Transparent;
            this.btnEquWrite.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnEquWrite.Location = new System.Drawing.Point(117, 462);
            this.btnEquWrite.Name = "btnEquWrite";
            this.btnEquWrite.Size = new System.Drawing.Size(95, 37);
            this.btnEquWrite.TabIndex = 1;
            this.btnEquWrite.Text = "機器書込";
            this.btnEquWrite.UseVisualStyleBackColor = false;
            this.btnEquWrite.Click += new System.EventHandler(this.btnEquWrite_Click);
            // 
            // btnFileWrite
            // 
            this.btnFileWrite.BackColor = System.Drawing.Color.Transparent;
            this.btnFileWrite.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnFileWrite.Location = new System.Drawing.Point(357, 462);
            this.btnFileWrite.Name = "btnFileWrite";
            this.btnFileWrite.Size = new System.Drawing.Size(95, 37);
            this.btnFileWrite.TabIndex = 2;
            this.btnFileWrite.Text = "ファイル書込";
            this.btnFileWrite.UseVisualStyleBackColor = false;
            this.btnFileWrite.Click += new System.EventHandler(this.btnFileWrite_Click);
            // 
            // btnFileRead
            // 
            this.btnFileRead.BackColor = System.Drawing.Color.Transparent;
            this.btnFileRead.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnFileRead.Location = new System.Drawing.Point(256, 462);
            this.btnFileRead.Name = "btnFileRead";
            this.btnFileRead.Size = new System.Drawing.Size(95, 37);
            this.btnFileRead.TabIndex = 3;
            this.btnFileRead.Text = "ファイル読出";
            this.btnFileRead.UseVisualStyleBackColor = false;
            this.btnFileRead.Click += new System.EventHandler(this.btnFileRead_Click);
            // 
            // gbx002
            // 
            this.gbx002.Controls.Add(this.gbxZeroCrossOut);
            this.gbx002.Controls.Add(this.gbxControllMethod);
            this.gbx002.Controls.Add(this.rdoGaibuSetten1);
            this.gbx002.Controls.Add(this.rdoGaibuSetten0);
            this.gbx002.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gbx002.Location = new System.Drawing.Point(16, 148);
            this.gbx002.Name = "gbx002";
            this.gbx002.Size = new System.Drawing.Size(347, 275);
            this.gbx002.TabIndex = 5;
            this.gbx002.TabStop = false;
            this.gbx002.Text = "② 制御方法";
            // 
            // gbxZeroCrossOut
            // 
            this.gbxZeroCrossOut.Controls.Add(this.rdoZeroCrossOut1);
            this.gbxZeroCrossOut.Controls.Add(this.rdoZeroCrossOut0);
            this.gbxZeroCrossOut.Location = new System.Drawing.Point(195, 107);
            this.gbxZeroCrossOut.Name = "gbxZeroCrossOut";
            this.gbxZeroCrossOut.Size = new System.Drawing.Size(122, 146);
            this.gbxZeroCrossOut.TabIndex = 2;
            this.gbxZeroCrossOut.TabStop = false;
            this.gbxZeroCrossOut.Text = "ゼロクロス";
            // 
            // rdoZeroCrossOut1
            // 
            this.rdoZeroCrossOut1.AutoSize = true;
            this.rdoZeroCrossOut1.Location = new System.Drawing.Point(28, 54);
            this.rdoZeroCrossOut1.Name = "rdoZeroCrossOut1";
            this.rdoZeroCrossOut1.Size = new System.Drawing.Size(65, 23);
            this.rdoZeroCrossOut1.TabIndex = 13;
            this.rdoZeroCrossOut1.TabStop = true;
            this.rdoZeroCrossOut1.Text = "平均";
            this.rdoZeroCrossOut1.UseVisualStyleBackColor = true;
            // 
            // rdoZeroCrossOut0
            // 
            this.rdoZeroCrossOut0.AutoSize = true;
            this.rdoZeroCrossOut0.Location = new System.Drawing.Point(28, 25);
            this.rdoZeroCrossOut0.Name = "rdoZeroCrossOut0";
            this.rdoZeroCrossOut0.Size = new System.Drawing.Size(65, 23);
            this.rdoZeroCrossOut0.TabIndex = 12;
            this.rdoZeroCrossOut0.TabStop = true;
            this.rdoZeroCrossOut0.Text = "周期";
            this.rdoZeroCrossOut0.UseVisualStyleBackColor = true;
            // 
            // gbxControllMethod
            // 
            this.gbxControllMethod.Controls.Add(this.rdoControllMethod4);
            this.gbxControllMethod.Controls.Add(this.rdoControllMethod3);
            this.gbxControllMethod.Controls.Add(this.rdoControllMethod2);
            this.gbxControllMethod.Controls.Add(this.rdoControllMethod1);
            this.gbxControllMethod.Location = new System.Drawing.Point(12, 107);
            this.gbxControllMethod.Name = "gbxControllMethod";
            this.gbxControllMethod.Size = new System.Drawing.Size(159, 146);
            this.gbxControllMethod.TabIndex = 2;
            this.gbxControllMethod.TabStop = false;
            this.gbxControllMethod.Text = "位相";
            // 
            // rdoControllMethod4
            // 
            this.rdoControllMethod4.AutoSize = true;
            this.rdoControllMethod4.Location = new System.Drawing.Point(28, 112);
            this.rdoControllMethod4.Name = "rdoControllMethod4";
            this.rdoControllMethod4.Size = new System.Drawing.Size(84, 23);
            this.rdoControllMethod4.TabIndex = 11;
            this.rdoControllMethod4.TabStop = true;
            this.rdoControllMethod4.Text = "定電力";
            this.rdoControllMethod4.UseVisualStyleBackColor = true;
            // 
            // rdoControllMethod3
            // 
            this.rdoControllMethod3.AutoSize = true;
            this.rdoControllMethod3.Location = new System.Drawing.Point(28, 83);
            this.rdoControllMethod3.Name = "rdoControllMethod3";
            this.rdoControllMethod3.Size = new System.Drawing.Size(84, 23);
            this.rdoControllMethod3.TabIndex = 10;
            this.rdoControllMethod3.TabStop = true;
            this.rdoControllMethod3.Text = "定電圧";
            this.rdoControllMethod3.UseVisualStyleBackColor = true;
            // 
            // rdoControllMethod2
            // 
            this.rdoControllMethod2.AutoSize = true;
            this.rdoControllMethod2.Location = new System.Drawing.Point(28, 54);
            this.rdoControllMethod2.Name = "rdoControllMethod2";
            this.rdoControllMethod2.Size = new System.Drawing.Size(84, 23);
            this.rdoControllMethod2.TabIndex = 9;
            this.rdoControllMethod2.TabStop = true;
            this.rdoControllMethod2.Text = "定電流";
            this.rdoControllMethod2.UseVisualStyleBackColor = true;
            // 
            // rdoControllMethod1
            // 
            this.rdoControllMethod1.AutoSize = true;
            this.rdoControllMethod1.Location = new System.Drawing.Point(28, 25);
            this.rdoControllMethod1.Name = "rdoControllMethod1";
            this.rdoControllMethod1.Size = new System.Drawing.Size(65, 23);
            this.rdoControllMethod1.TabIndex = 8;
            this.rdoControllMethod1.TabStop = true;
            this.rdoControllMethod1.Text = "限流";
            this.rdoControllMethod1.UseVisualStyleBackColor = true;
            // 
            // rdoGaibuSetten1
            // 
            this.rdoGaibuSetten1.AutoSize = true;
            this.rdoGaibuSetten1.Location = new System.Drawing.Point(34, 67);
            this.rdoGaibuSetten1.Name = "rdoGaibuSetten1";
            this.rdoGaibuSetten1.Size = new System.Drawing.Size(137, 23);
            this.rdoGaibuSetten1.TabIndex = 7;
            this.rdoGaibuSetten1.TabStop = true;
            this.rdoGaibuSetten1.Text = "ゼロクロス固定";
            this.rdoGaibuSetten1.UseVisualStyleBackColor = true;
            this.rdoGaibuSetten1.CheckedChanged += new System.EventHandler(this.rdoGaibuSetten1_CheckedChanged);
            // 
            // rdoGaibuSetten0
            // 
            this.rdoGaibuSetten0.AutoSize = true;
            this.rdoGaibuSetten0.Location = new System.Drawing.Point(34, 38);
            this.rdoGaibuSetten0.Name = "rdoGaibuSetten0";
            this.rdoGaibuSetten0.Size = new System.Drawing.Size(229, 23);
            this.rdoGaibuSetten0.TabIndex = 6;
            this.rdoGaibuSetten0.TabStop = true;
            this.rdoGaibuSetten0.Text = "位相/ゼロクロス 外部切替";
            this.rdoGaibuSetten0.UseVisualStyleBackColor = true;
            // 
            // gbx03
            // 
            this.gbx03.Controls.Add(this.groupBox4);
            this.gbx03.Controls.Add(this.groupBox5);
            this.gbx03.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gbx03.Location = new System.Drawing.Point(382, 21);
            this.gbx03.Name = "gbx03";
            this.gbx03.Size = new System.Drawing.Size(406, 233);
            this.gbx03.TabIndex = 5;
            this.gbx03.TabStop = false;
            this.gbx03.Text = "③ 入力信号";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.rdo101E_2);
            this.groupBox4.Controls.Add(this.rdo101E_1);
            this.groupBox4.Controls.Add(this.rdo101E_0);
            this.groupBox4.Controls.Add(this.num101E);
            this.groupBox4.Location = new System.Drawing.Point(210, 38);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(180, 122);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "設定2";
            // 
            // rdo101E_2
            // 
            this.rdo101E_2.AutoSize = true;
            this.rdo101E_2.Location = new System.Drawing.Point(28, 88);
            this.rdo101E_2.Name = "rdo101E_2";
            this.rdo101E_2.Size = new System.Drawing.Size(14, 13);
            this.rdo101E_2.TabIndex = 0;
            this.rdo101E_2.TabStop = true;
            this.rdo101E_2.UseVisualStyleBackColor = true;
            this.rdo101E_2.CheckedChanged += new System.EventHandler(this.rdo101E_2_CheckedChanged);
            // 
            // rdo101E_1
            // 
            this.rdo101E_1.AutoSize = true;
            this.rdo101E_1.Location = new System.Drawing.Point(28, 54);
            this.rdo101E_1.Name = "rdo101E_1";
            this.rdo101E_1.Size = new System.Drawing.Size(62, 23);
            this.rdo101E_1.TabIndex = 0;
            this.rdo101E_1.TabStop = true;
            this.rdo101E_1.Text = "PLC";
            this.rdo101E_1.UseVisualStyleBackColor = true;
            // 
            // rdo101E_0
            // 
            this.rdo101E_0.AutoSize = true;
            this.rdo101E_0.Location = new System.Drawing.Point(28, 25);
            this.rdo101E_0.Name = "rdo101E_0";
            this.rdo101E_0.Size = new System.Drawing.Size(137, 23);
            this.rdo101E_0.TabIndex = 0;
            this.rdo101E_0.TabStop = true;
            this.rdo101E_0.Text = "外部ボリューム";
            this.rdo101E_0.UseVisualStyleBackColor = true;
            // 
            // num101E
            // 
            this.num101E.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.num101E.Location = new System.Drawing.Point(48, 83);
            this.num101E.Name = "num101E";
            this.num101E.Size = new System.Drawing.Size(75, 26);
            this.num101E.TabIndex = 1;
            this.num101E.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.rdo101C_3);
            this.groupBox5.Controls.Add(this.rdo101C_4);
            this.groupBox5.Controls.Add(this.rdo101C_2);
            this.groupBox5.Controls.Add(this.rdo101C_1);
            this.groupBox5.Controls.Add(this.rdo101C_0);
            this.groupBox5.Controls.Add(this.num101C);
            this.groupBox5.Location = new System.Drawing.Point(16, 38);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(177, 179);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "設定1";
            // 
            // rdo101C_3
            // 
            this.rdo101C_3.AutoSize = true;
            this.rdo101C_3.Location = new System.Drawing.Point(28, 112);
            this.rdo101C_3.Name = "rdo101C_3";
            this.rdo101C_3.Size = new System.Drawing.Size(62, 23);
            this.rdo101C_3.TabIndex = 2;
            this.rdo101C_3.TabStop = true;
            this.rdo101C_3.Text = "PLC";
            this.rdo101C_3.UseVisualStyleBackColor = true;
            // 
            // rdo101C_4
            // 
            this.rdo101C_4.AutoSize = true;
            this.rdo101C_4.Location = new System.Drawing.Point(28, 148);
            this.rdo101C_4.Name = "rdo101C_4";
            this.rdo101C_4.Size = new System.Drawing.Size(14, 13);
            this.rdo101C_4.TabIndex = 0;
            this.rdo101C_4.TabStop = true;
            this.rdo101C_4.UseVisualStyleBackColor = true;
            this.rdo101C_4.CheckedChanged += new System.EventHandler(this.rdo101C_4_CheckedChanged);
            // 
            // rdo101C_2
            // 
            this.rdo101C_2.AutoSize = true;
            this.rdo101C_2.Location = new System.Drawing.Point(28, 83);
            this.rdo101C_2.Name = "rdo101C_2";
            this.rdo101C_2.Size = new System.Drawing.Size(69, 23);
            this.rdo101C_2.TabIndex = 0;
            this.rdo101C_2.TabStop = true;
            this.rdo101C_2.Text = "1-5V";
            this.rdo101C_2.UseVisualStyleBackColor = true;
            // 
            // rdo101C_1
            // 
            this.rdo101C_1.AutoSize = true;
            this.rdo101C_1.Location = new System.Drawing.Point(28, 54);
            this.rdo101C_1.Name = "rdo101C_1";
            this.rdo101C_1.Size = new System.Drawing.Size(93, 23);
            this.rdo101C_1.TabIndex = 0;
            this.rdo101C_1.TabStop = true;
            this.rdo101C_1.Text = "4-20mA";
            this.rdo101C_1.UseVisualStyleBackColor = true;
            // 
            // rdo101C_0
            // 
            this.rdo101C_0.AutoSize = true;
            this.rdo101C_0.Location = new System.Drawing.Point(28, 25);
            this.rdo101C_0.Name = "rdo101C_0";
            this.rdo101C_0.Size = new System.Drawing.Size(137, 23);
            this.rdo101C_0.TabIndex = 0;
            this.rdo101C_0.TabStop = true;
            this.rdo101C_0.Text = "外部ボリューム";
            this.rdo101C_0.UseVisualStyleBackColor = true;
            // 
            // num101C
            // 
            this.num101C.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.num101C.Location = new System.Drawing.Point(51, 143);
            this.num101C.Name = "num101C";
            this.num101C.Size = new System.Drawing.Size(75, 26);
            this.num101C.TabIndex = 1;
            this.num101C.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // gbx04
            // 
            this.gbx04.Controls.Add(this.groupBox6);
            this.gbx04.Controls.Add(this.groupBox7);
            this.gbx04.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gbx04.Location = new System.Drawing.Point(382, 271);
            this.gbx04.Name = "gbx04";
            this.gbx04.Size = new System.Drawing.Size(406, 173);
            this.gbx04.TabIndex = 5;
            this.gbx04.TabStop = false;
            this.gbx04.Text = "④ 限流/勾配";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.rdo1021_0);
            this.groupBox6.Controls.Add(this.rdo1021_1);
            this.groupBox6.Controls.Add(this.num1021);
            this.groupBox6.Location = new System.Drawing.Point(210, 38);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(180, 112);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "勾配";
            // 
            // rdo1021_0
            // 
            this.rdo1021_0.AutoSize = true;
            this.rdo1021_0.Location = new System.Drawing.Point(28, 36);
            this.rdo1021_0.Name = "rdo1021_0";
            this.rdo1021_0.Size = new System.Drawing.Size(14, 13);
            this.rdo1021_0.TabIndex = 0;
            this.rdo1021_0.TabStop = true;
            this.rdo1021_0.UseVisualStyleBackColor = true;
            this.rdo1021_0.CheckedChanged += new System.EventHandler(this.rdo1021_0_CheckedChanged);
            // 
            // rdo1021_1
            // 
            this.rdo1021_1.AutoSize = true;
            this.rdo1021_1.Location = new System.Drawing.Point(28, 72);
            this.rdo1021_1.Name = "rdo1021_1";
            this.rdo1021_1.Size = new System.Drawing.Size(137, 23);
            this.rdo1021_1.TabIndex = 0;
            this.rdo1021_1.TabStop = true;
            this.rdo1021_1.Text = "外部ボリューム";
            this.rdo1021_1.UseVisualStyleBackColor = true;
            // 
            // num1021
            // 
            this.num1021.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.num1021.Location = new System.Drawing.Point(66, 31);
            this.num1021.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            this.num1021.Name = "num1021";
            this.num1021.Size = new System.Drawing.Size(75, 26);
            this.num1021.TabIndex = 1;
            this.num1021.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.rdo1023_0);
            this.groupBox7.Controls.Add(this.rdo1023_1);
            this.groupBox7.Controls.Add(this.num1023);
            this.groupBox7.Location = new System.Drawing.Point(16, 38);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(177, 112);
            this.groupBox7.TabIndex = 2;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "限流";
            // 
            // rdo1023_0
            // 
            this.rdo1023_0.AutoSize = true;
            this.rdo1023_0.Location = new System.Drawing.Point(28, 36);
            this.rdo1023_0.Name = "rdo1023_0";
            this.rdo1023_0.Size = new System.Drawing.Size(14, 13);
            this.rdo1023_0.TabIndex = 0;
            this.rdo1023_0.TabStop = true;
            this.rdo1023_0.UseVisualStyleBackColor = true;
            this.rdo1023_0.CheckedChanged += new System.EventHandler(this.rdo1023_0_CheckedChanged);
            // 
            // rdo1023_1
            // 
            this.rdo1023_1.AutoSize = true;
            this.rdo1023_1.Location = new System.Drawing.Point(28, 72);
            this.rdo1023_1.Name = "rdo1023_1";
            this.rdo1023_1.Size = new System.Drawing.Size(137, 23);
            this.rdo1023_1.TabIndex = 0;
            this.rdo1023_1.TabStop = true;
            this.rdo1023_1.Text = "外部ボリューム";
            this.rdo1023_1.UseVisualStyleBackColor = true;
            // 
            // num1023
            // 
            this.num1023.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.num1023.Location = new System.Drawing.Point(62, 31);
            this.num1023.Name = "num1023";
            this.num1023.Size = new System.Drawing.Size(75, 26);
            this.num1023.TabIndex = 1;
            this.num1023.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(252, 101);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 19);
            this.label2.TabIndex = 6;
            this.label2.Text = "V";
            // 
            // tmrCom
            // 
            this.tmrCom.Tick += new System.EventHandler(this.tmrCom_Tick);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClose.Location = new System.Drawing.Point(677, 462);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 37);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmEasySetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 511);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.gbx04);
            this.Controls.Add(this.gbx03);
            this.Controls.Add(this.gbx002);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnFileRead);
            this.Controls.Add(this.btnFileWrite);
            this.Controls.Add(this.btnEquWrite);
            this.Controls.Add(this.btnEquRead);
            this.Controls.Add(this.lblAddr);
            this.Controls.Add(this.numVolt);
            this.Controls.Add(this.numAddr);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.lbdType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmEasySetting";
            this.Text = "RPパラコン/基本設定";
            ((System.ComponentModel.ISupportInitialize)(this.numAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVolt)).EndInit();
            this.gbx002.ResumeLayout(false);
            this.gbx002.PerformLayout();
            this.gbxZeroCrossOut.ResumeLayout(false);
            this.gbxZeroCrossOut.PerformLayout();
            this.gbxControllMethod.ResumeLayout(false);
            this.gbxControllMethod.PerformLayout();
            this.gbx03.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num101E)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num101C)).EndInit();
            this.gbx04.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num1021)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num1023)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnEquRead;
        private System.Windows.Forms.NumericUpDown numAddr;
        private System.Windows.Forms.Label lblAddr;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lbdType;
        private System.Windows.Forms.NumericUpDown numVolt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnEquWrite;
        private System.Windows.Forms.Button btnFileWrite;
        private System.Windows.Forms.Button btnFileRead;
        private System.Windows.Forms.GroupBox gbx002;
        private System.Windows.Forms.GroupBox gbxControllMethod;
        private System.Windows.Forms.RadioButton rdoGaibuSetten1;
        private System.Windows.Forms.RadioButton rdoGaibuSetten0;
        private System.Windows.Forms.GroupBox gbxZeroCrossOut;
        private System.Windows.Forms.RadioButton rdoZeroCrossOut1;
        private System.Windows.Forms.RadioButton rdoZeroCrossOut0;
        private System.Windows.Forms.RadioButton rdoControllMethod4;
        private System.Windows.Forms.RadioButton rdoControllMethod3;
        private System.Windows.Forms.RadioButton rdoControllMethod2;
        private System.Windows.Forms.RadioButton rdoControllMethod1;
        private System.Windows.Forms.GroupBox gbx03;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton rdo101E_2;
        private System.Windows.Forms.RadioButton rdo101E_0;
        private System.Windows.Forms.NumericUpDown num101E;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton rdo101C_4;
        private System.Windows.Forms.RadioButton rdo101C_2;
        private System.Windows.Forms.RadioButton rdo101C_1;
        private System.Windows.Forms.RadioButton rdo101C_0;
        private System.Windows.Forms.NumericUpDown num101C;
        private System.Windows.Forms.GroupBox gbx04;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton rdo1021_0;
        private System.Windows.Forms.RadioButton rdo1021_1;
        private System.Windows.Forms.NumericUpDown num1021;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton rdo1023_0;
        private System.Windows.Forms.RadioButton rdo1023_1;
        private System.Windows.Forms.NumericUpDown num1023;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Timer tmrCom;
        private System.Windows.Forms.RadioButton rdo101C_3;
        private System.Windows.Forms.RadioButton rdo101E_1;
        private System.Windows.Forms.Button btnClose;
    }
}
