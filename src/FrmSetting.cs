/*
 * Edits one parameter set for a device reached through app.pa, kept in the shared working copy
 * ddParam, and moves it between that copy, four tabs, the device and JSON files. Tab 0 is a grid
 * with one row per paramInfos entry, tab 1 is a basic view of some of those values, tab 2 holds
 * the uctSettingOut controls and tab 3 holds bit flags kept in ddParam.etc. Switching tabs copies
 * the tab being left into ddParam and refreshes the other views. Device reads and writes are only
 * queued by the buttons in mReq, and a timer-driven two-step state machine in comJob runs them.
 * Before a write or a file save, loadScreen runs first and storeKihon runs after it when the basic
 * tab is showing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace evvivo {
  /// <summary>
  /// A single instance is shared through getInstance and the static mInstance field.
  /// </summary>
  public class FrmSetting : Form {
    /// <summary>
    /// Replaced by getInstance whenever Common.isNullForm reports the stored form as unusable.
    /// </summary>
    private static FrmSetting mInstance = null;
    
    private Common co;                              //共通クラスへのアクセス(シングルトン)
    private AppMain app;                            //アプリ管理クラスへのアクセス
    private static CTimer mTmr = new CTimer();      //コンストラクタ内で生成すると複数起動された場合完全連動しない

    //設定用簡易クラス
    private DParamSetting ddParam;
    /// <summary>
    /// 0 means idle or waiting to start a request; 10 means a request was accepted and the form is
    /// waiting for app.pa to finish it.
    /// </summary>
    private int mStep;     //内部実行ステップ
    private int slaveId;   //機器局番
    /// <summary>
    /// Set by the device buttons and cleared by comJob only when the transfer ends, so a nonzero
    /// value blocks new device requests.
    /// </summary>
    private int mReq;      //リクエスト#1:読出 #2:書込 #0:実行無し
    /// <summary>
    /// Index of the tab shown before the current change. It starts at 0, matching the SelectedIndex
    /// the designer sets, and the tab-change handler uses it to know which tab is being left.
    /// </summary>
    private int tabPage;
    /// <summary>
    /// Text for the range column, indexed by grid row. initDataGridView reads sComments[i] for
    /// every paramInfos entry, so it must have at least as many entries as paramInfos.
    /// </summary>
    private string[] sComments = {"0～100[%]",      //#001 運転指令信号設定
                                  "0～100[%]",      //#002 デジタル入力抵抗設定1
                                  "0～100[%]",      //#003 デジタル入力抵抗設定2
                                  "0～100[%]",      //#004 限流・勾配 限流
                                  "0～300[秒]",     //#005 勾配立上がり時間
                                  "0～300[秒]",     //#006 勾配立下がり時間
                                  "0～200[%]",      //#007 限流・勾配 勾配
                                  "0～200[%]",      //#008 設定リミット
                                  "8～50[%]",       //#009 固定カレントリミット機能
                                  "60～500[V]",     //#010 変換器主回路電圧設定
                                  "=1:限流, =2:定電流, =3:定電圧, =4:定電力", //#011 変換器制御方式切替
                                  "0～100[%]",      //#012 出力不平衡設定
                                  "=0:周期設定出力,=1:平均出力", //#013 ゼロクロス/平均・周期出力設定
                                  "=1:0.5秒, =2:1.0秒, =3:1.5秒, =4:2.0秒", //#014 周期設定出力出力周期
                                  "=1:0.5秒, =2:1.0秒, =3:1.5秒, =4:2.0秒", //#015 不平衡回路補正出力周期
                                  "1～999[V]",      //#016 トランス二次側負荷電圧(1～MAXVに設定して下さい) 
                                  "1～999[V]",      //#017 トランス二次側負荷電圧(MAXV以下に設定して下さい)
                                  "5～300秒",       //#018 平均値演算時間
                                  "=0:無効, =1～8:スレーブ, =9:マスタ", //#019 マスター/スレーブ設定(未使用)
    };

    /// <summary>
    //コンストラクタ
    /// </summary>
    public FrmSetting() {
      // Controls must exist before init, because init reads and writes them.
      InitializeComponent();
      init();
    }

    //初期化
    private int init() {
      int ret = 0;

      co = Common.getInstance();
      app = AppMain.getInstance();
      ddParam = new DParamSetting();
      // Sized to OUTSETTING_LENGTH so that it lines up index for index with the controls named
      // uctSettingOut01 upward.
      ddParam.outSettings = new int[app.pa.OUTSETTING_LENGTH];
      ddParam.etc = new int[app.pa.paramEtcs.Length];
      // Starts the ticks that drive comJob. The designer sets no Interval, so the Windows Forms
      // default of 100 ms applies.
      tmrCom.Enabled = true;

      initDataGridView( dgvSetting);
      //既定値を表示
      for (int row = 0; row < app.pa.paramInfos.Length; row++) {
        // Column 2 is the only editable column. The table row was created with an empty change
        // value, and this loop fills it.
        dgvSetting.Rows[row].Cells[2].Value = app.pa.paramInfos[row].defaultValue; //変更値(2)に既定値を表示
      }

      for (int i = 0; i < app.pa.OUTSETTING_LENGTH; i++) {
        // Names are built with two digits. For example, i = 9 gives "uctSettingOut10".
        UctSettingOut temp = (UctSettingOut)co.FindControlByFieldName(this, "uctSettingOut" + (i + 1).ToString("D2"));
        temp.setName(app.pa.paramOutSettings[i].name);
        temp.setDisable(app.pa.paramOutSettings[i].disable);
        temp.setValue(app.pa.paramOutSettings[i].defaultValue);
      }
      // These bounds apply to the value stored in etc[2], which storeScreen assigns to
      // numD103C.Value.
      numD103C.Minimum = (decimal)app.pa.paramEtcs[2].minValue;
      numD103C.Maximum = (decimal)app.pa.paramEtcs[2].maxValue;
      // Row #010 is the same value as p010, which the basic tab edits through numVolt.
      numVolt.Minimum = (decimal)app.pa.paramInfos[9].minValue; //#010 60～500
      numVolt.Maximum = (decimal)app.pa.paramInfos[9].maxValue;
      numVolt.Value = (decimal)app.pa.paramInfos[9].defaultValue;

      //無条件に規定値で埋める
      app.pa.storeDefaultParams(ref ddParam);
      ddParam.slaveId = (int)numAddr.Value;
      // The basic tab is not filled here. It is filled when the grid tab is first left (loadKihon
      // in tabMain_SelectedIndexChanged).
      storeScreen(ref ddParam);

      return ret;
    }

    /// <summary>
    /// Creates the form on first use, or again after isNullForm rejects the stored one.
    /// </summary>
    public static FrmSetting getInstance() {
      if (Common.isNullForm(mInstance)) mInstance = new FrmSetting();
      return mInstance;
    }

    public static FrmSetting getInstance(int slaveId) {
      if (Common.isNullForm(mInstance)) mInstance = new FrmSetting();
      // Setting Value raises numAddr_ValueChanged only when the value changes, and it throws
      // ArgumentOutOfRangeException outside the designer range of 1..99.
      mInstance.numAddr.Value = slaveId;
      return mInstance;
    }
    // DataGridViewの初期化
    // 編集や見た目のとの設定でプロパティを大量に
    // いじりたいので、引数でDataGridViewオブジェクトを
    // 渡してもらう。
    private int initDataGridView(System.Windows.Forms.DataGridView pp) {
      int ret = 0;

      try {
        DataTable dt = new DataTable();

        dt.Columns.Add("No");
        dt.Columns.Add("名称");
        
        // The change, current and initial columns hold doubles, so the bound cells convert typed
        // text to numbers.
        dt.Columns.Add("変更値", Type.GetType("System.Double"));
        dt.Columns.Add("現在値", Type.GetType("System.Double"));
        dt.Columns.Add("初期値", Type.GetType("System.Double"));
        dt.Columns.Add("単位");
        dt.Columns.Add("設定範囲");
        pp.DataSource = dt;
        
        //入力可能なセルを色変え
        co.setupDataGridView(ref pp, new int[] { 0, 2, 3, 4 }, 2, false);
        pp.Font = new Font("ＭＳ ゴシック", 14);

        int cnt = app.pa.paramInfos.Length;
        for (int i = 0; i < cnt; i++) {
          // Change and current start empty. init fills the change column, and storeScreen later
          // fills both.
          dt.Rows.Add(i+1,app.pa.paramInfos[i].name, null, null, app.pa.paramInfos[i].defaultValue, app.pa.paramInfos[i].unitName, sComments[i]);
        }

        // One width per column, in the order the columns were added.
        co.setDataGridView_columnWidth( pp, new int[] { 35, 225, 50, 50, 50, 40, 410 });

        //読取専用列
        for (int i = 3; i < 7; i++) {
          dt.Columns[i].ReadOnly = true;
          pp.Columns[i].DefaultCellStyle.BackColor = Color.LightGray;
        }
      } catch (Exception ex) {
        co.setLogException(ex);
        ret = -1;
      }

      return ret;
    }

    //**********************
    //定周期で呼ばれます
    private void tmrCom_Tick(object sender, EventArgs e) {
      // Each tick moves the device request state machine forward at most one step.
      comJob();
    }

    /// <summary>
    /// In step 0 a pending request starts once app.pa reports status &lt;= 0. It moves to step 10
    /// only if the start call returns 0; otherwise it is retried on the next tick. In step 10 a
    /// positive status keeps waiting. A negative status is reported as a failure. Zero completes
    /// the request, and on a read the registers are copied into ddParam and shown. Any finish
    /// resets mReq and mStep together. Exceptions are logged and the step is left as it was.
    /// </summary>
    private int comJob() {
      int ret = 0;

      try {
        int status = 0;
        switch (this.mStep) {
          case 0:
            //paracon
            status = app.pa.getStatus();
            if (status <= 0) {
              if (this.mReq == 1) {
                //機器読出開始
                app.pa.setSlaveId(slaveId);
                // A read uses getMonData, while a write uses setRequest(WRITE_PARAMS). The write
                // registers were already prepared by btnEqpWrite_Click.
                if (app.pa.getMonData() == 0) {
                  mStep = 10;
                }
              } else if (this.mReq == 2) {
                //機器書込開始
                app.pa.setSlaveId(slaveId);
                if (app.pa.setRequest(ParaconTester.EReq.WRITE_PARAMS) == 0) {
                  mStep = 10;
                }
              }
            }
            break;
          case 10:
            //controller
            status = app.pa.getStatus();
            if (status <= 0) {
              string msg;
              // A failure shows app.pa.getDetail() both in the log and in the dialog.
              if (status < 0) {
                msg = app.pa.getDetail();
                co.setLog(Common.ELogLevel.INFO, "パラコンと交信出来ません\n" + msg);
                app.showErrorDialog("パラコンと交信出来ません\n" + msg, "パラコン通信");
              } else {
                if (this.mReq == 1) {
                  //読出結果を保存して、すぐ画面へ反映
                  ushort[] regs = app.pa.getStandardRegs();
                  // The grid, the other tab and then the basic tab are refreshed from ddParam, so
                  // every view shows the values just read.
                  app.pa.storeParam(ref ddParam, ref regs);
                  storeScreen(ref ddParam);
                  loadKihon(ref ddParam);


                  msg = "読出完了";
                } else {
                  msg = "書込完了";
                }
                app.showDialog(msg, "パラコン通信");
              }
              // Clearing both fields here is what lets the buttons accept the next request.
              this.mReq = 0;
              mStep = 0;
            }
            break;
        }
      } catch (Exception ex) {
        co.setLogException(ex);
        ret = -1;
      }

      return ret;
    }

    //機器読出
    private void btnEqpRead_Click(object sender, EventArgs e) {
      // Refuses a new request while one is pending or running.
      if (this.mReq != 0) { app.showDialog("通信中です", "パラコン通信"); return; }
      this.slaveId = (int)numAddr.Value;
      // The click only records the request (a pending one is kept and 通信中です shown); the transfer
      // itself happens later in comJob on a timer tick, so no register access is done here.
      this.mReq = 1;    //リクエストをセットすれば非同期で実行
      // Keeps ddParam's address equal to the one the request uses.
      ddParam.slaveId = this.slaveId;
    }

    //機器書込
    private void btnEqpWrite_Click(object sender, EventArgs e) {
      // Asks for confirmation, refuses if a request is pending, and gathers all tabs into ddParam.
      // It then converts ddParam into registers and queues mReq = 2 for comJob.
      int ret;

      DialogResult res = app.showDialogYN("パラコンにこの設定を書込みますか?", "パラコン書込");
      if (res == DialogResult.OK) {
        if (this.mReq != 0) { app.showDialog("通信中です", "パラコン通信"); return; }
        this.slaveId = (int)numAddr.Value;

        //入力値チェック
        ret = loadScreen(ref ddParam);
        if (ret < 0) {
          app.showErrorDialog("設定エラー", "パラコン書込");
          return;
        }
        //基本設定タブの時はデータを格納しなおす
        if (this.tabMain.SelectedIndex == 1) {
          storeKihon(ref ddParam);
        }

        ushort[] regs = app.pa.getStandardRegs();
        // ddParam is converted into the register array here, before mReq is set. comJob does no
        // conversion on the write path.
        app.pa.loadParam(ref regs, ref ddParam);
        //機器へ書込
        this.mReq = 2;
      }
    }
    //ファイル書込
    private void btnFileWrite_Click(object sender, EventArgs e) {
      // Gathers ddParam in the same order as a device write, then saves it as JSON to the chosen
      // path.
      int ret;

      string fpath = app.saveDialog(null, null, null, "param");
      if (fpath != null) {
        //入力値チェック
        ret = loadScreen(ref ddParam);
        if (ret < 0) {
          app.showErrorDialog("設定エラー", "ファイル書込");
          return;
        }
        //基本設定タブの時はデータを格納しなおす
        if (this.tabMain.SelectedIndex == 1) {
          storeKihon(ref ddParam);
        }

        writeFile(ref ddParam, fpath);
      }
    }

    //ファイル読出
    private void btnFileRead_Click(object sender, EventArgs e) {
      string fpath = app.openDialog(null, null, null, "詳細設定|*.param|基本設定|*.eparam|全て|*.*");

      if (fpath != null) {
        // -1 stops with no screen update. -2 means a file with another info tag: it is reported,
        // but its contents were still taken and are shown. -3 comes from an out-of-range basic
        // file: the generic message appears and the values are still shown.
        int ret = readFile(ref ddParam, fpath);
        if (ret < 0) {
          app.showErrorDialog(ret == -2 ? "異なるパラメータファイルです" : "正常に読込まれませんでした", "ファイル読出");
          if (ret == -1) return;
        }
        storeScreen(ref ddParam);

        loadKihon(ref ddParam);
      }
    }

    /// <summary>
    /// Deserializes the whole file once just to read the info tag. A detailed file replaces pp. A
    /// basic file is deserialized again as DParamEasySetting and merged into the existing pp. Any
    /// other tag still replaces pp but returns -2. A read or parse exception, including a null
    /// result, returns -1 and leaves pp unchanged.
    /// </summary>
    private int readFile(ref DParamSetting pp, string fname) {
      int ret = 0;

      try {
        DParamSetting wk = JsonConvert.DeserializeObject<DParamSetting>(File.ReadAllText(fname));
        if (wk.info != ParaconTester.PARAM_INFO_NAME) {
          if (wk.info == ParaconTester.EPARAM_INFO_NAME) {  //簡易設定の場合、データ変換する
            DParamEasySetting ppi = JsonConvert.DeserializeObject<DParamEasySetting>(File.ReadAllText(fname));
            ret = readFile_eparam(ref pp, ref ppi);
          } else {
            pp = wk;        //そのまま使う
            ret = -2;
          }
        } else {
          pp = wk;        //そのまま使う
        }
        
      } catch (Exception ex) {
        co.setLogException(ex);
        ret = -1;
      }
      return ret;
    }

    /// <summary>
    /// Copies the basic-file fields onto ppo and leaves every other field as it was. The codes 1001
    /// to 1004 in the file become the register values 255, 4351, 8447 and 254. A plain value
    /// outside its range is still stored, but the result becomes -3.
    /// </summary>
    private int readFile_eparam(ref DParamSetting ppo, ref DParamEasySetting ppi) {
      int ret = 0;
      try {
        // 基本設定
        ppo.info = ppi.info;

        ppo.slaveId = ppi.slaveId;
        ppo.type = ppi.type;
        ppo.p010 = ppi.volt;

        // etc[0] 不使用(劣化判定有無)
        // etc[1] 不使用(過熱検出値)
        // etc[2] 不使用(平均値演算時間)

        if (ppi.controllMethod == 0) {    //ゼロクロス方式固定に設定
          // Sets the pair of bits that loadKihon reads as zero-cross fixed: value 8 in etc[0] and
          // 4 in etc[1]. For example, etc[0] = 1 gives (1 & 0xfff7) | 8 = 9.
          ppo.etc[0] = (ppo.etc[0] & 0xfff7) | 8;
          ppo.etc[1] = (ppo.etc[1] & 0xfffb) | 4;
        } else {
          //基本設定では未編集の為そのままにしておく
          ppo.etc[0] = (ppo.etc[0] & 0xfff7) | 0;
          ppo.etc[1] = (ppo.etc[1] & 0xfffb) | 0;
        }
        ppo.p011 = ppi.phase;
        ppo.p013 = ppi.zeroCross;

        int temp = ppi.inputSetting1;
        // Values 0 to 100 pass through as percentages. For example, 1003 becomes 8447, and 120
        // stays 120 but sets the result to -3.
        switch (temp) {
          case 1001:  //外部ボリューム
            temp = 255;
            break;
          case 1002:  //PLC
            temp = 4351;
            break;
          case 1003:  //1-5[V]
            temp = 8447;
            break;
          case 1004:  //4-20[mA]
            temp = 254;
            break;
          default:
            if ((temp < 0) || (temp > 100)) {
              ret = -3;
            }
            break;
        }
        ppo.p001 = temp;
        temp = ppi.inputSetting2;
        // Only 1003 and 1004 are codes here. A 1001 falls into the range check, so p003 = 1001 and
        // the result is -3.
        switch (temp) {
          case 1003:  //1-5[V]
            temp = 8447;
            break;
          case 1004:  //4-20[mA]
            temp = 254;
            break;
          default:
            if ((temp < 0) || (temp > 100)) {
              ret = -3;
            }
            break;
        }
        ppo.p003 = temp;

        // 1001 maps to 255, and other values must be in 0..200.
        temp = ppi.gradient;
        if (temp == 1001) {     //外部ボリューム
          temp = 255;
        } else if((temp < 0) || (temp > 200)) {
          ret = -3;
        }

        ppo.p007 = temp;

        // 1001 maps to 255, and other values must be in 0..100.
        temp = ppi.currentLimit;
        if (temp == 1001) {     //外部ボリューム
          temp = 255;
        } else if((temp < 0) || (temp > 100)) {
          ret = -3;
        }
        ppo.p008 = temp;
      } catch (Exception ex) {
        co.setLogException(ex);
        ret = -1;
      }
      return ret;
    }

    /// <summary>
    /// Serializes pp, reformats it with indentation, logs it at DEBUG and writes it, replacing the
    /// file. Any exception is logged and returns -1.
    /// </summary>
    private int writeFile(ref DParamSetting pp, string fname) {
      int ret = 0;

      try {
        string json = JsonConvert.SerializeObject(pp);
        json = format_json(json);

        co.setLog(Common.ELogLevel.DEBUG, "json=" + json);

        //ファイル格納
        File.WriteAllText(fname, json);
      } catch (Exception ex) {
        co.setLogException(ex);
        ret = -1;
      }

      return ret;
    }

    /// <summary>
    /// Parses the compact JSON and serializes it again with Formatting.Indented, so the saved file
    /// is human-readable.
    /// </summary>
    private static string format_json(string json) {
      dynamic parsedJson = JsonConvert.DeserializeObject(json);
      return JsonConvert.SerializeObject(parsedJson, Newtonsoft.Json.Formatting.Indented);
    }

    //閉じる
    private void btnClose_Click(object sender, EventArgs e) {
      this.Close();
    }

    /// <summary>
    /// Returns -(row + 1) for the first grid row whose change value falls outside its paramInfos
    /// range, or 0. For example, row index 9 with a value below paramInfos[9].minValue gives -10. A
    /// parse failure throws out of the method.
    /// </summary>
    private int checkScreenData() {
      int ret = 0;
      double data;
      ParaconTester.DParamInfo info;

      for (int i = 0; i < app.pa.paramInfos.Length; i++) {
        data = double.Parse(dgvSetting.Rows[i].Cells[2].Value.ToString());
        info = app.pa.paramInfos[i];
        if ((data < info.minValue) || (info.maxValue < data)) {
          ret = -(i+1);
          break;
        }
      }
      return ret;
    }

    //データを画面に反映
    //呼出前に入力チェック済なのでエラーメッセージ無し
    private void storeScreen(ref DParamSetting pp) {
      try {
        this.lbdType.Text = pp.type;
        // This can raise numAddr_ValueChanged, which passes the address on to app.setSlaveId.
        this.numAddr.Value = pp.slaveId;
        //特殊項目をセット
        storeScreen_col(ref pp, 2);
        // Column 3 is read-only, and storeScreen_col lifts that only for the duration of the
        // write.
        storeScreen_col(ref pp, 3);

        int data;
        for (int i = 0; i < app.pa.OUTSETTING_LENGTH; i++) {
          UctSettingOut temp = (UctSettingOut)co.FindControlByFieldName(this, "uctSettingOut" + (i + 1).ToString("D2"));
          temp.setValue(ddParam.outSettings[i]);
        }

        data = pp.etc[0];  //ｄ1025
        // For etc[0], a nonzero value in the two low bits selects 01, value 4 selects 11 and value
        // 8 selects 21. For example, 9 selects 01, 10 and 21. loadScreen sets only bit 0 for the
        // 01 choice.
        if ((data & 3) == 0) {
          rdoD1025_00.Checked = true;
        } else {
          rdoD1025_01.Checked = true;
        }
        if ((data & 4) == 0) {
          rdoD1025_10.Checked = true;
        } else {
          rdoD1025_11.Checked = true;
        }
        if ((data & 8) == 0) {
          rdoD1025_20.Checked = true;
        } else {
          rdoD1025_21.Checked = true;
        }
        // For etc[1], the three choices are the single bits 1, 2 and 4.
        data = pp.etc[1];  //ｄ1026
        if ((data & 1) == 0) {
          rdoD1026_00.Checked = true;
        } else {
          rdoD1026_01.Checked = true;
        }
        if ((data & 2) == 0) {
          rdoD1026_10.Checked = true;
        } else {
          rdoD1026_11.Checked = true;
        }
        if ((data & 4) == 0) {
          rdoD1026_20.Checked = true;
        } else {
          rdoD1026_21.Checked = true;
        }
        data = pp.etc[2];  //ｄ103c
        // Both 255 and 0 show the option as disabled. loadScreen writes 0xff when the box is
        // unchecked.
        if (data == 255 || data == 0) {
          chkD103C.Checked = false;
          numD103C.Enabled = false;
        } else {
          chkD103C.Checked = true;
          numD103C.Enabled = true;
          numD103C.Value = data;
        }

      } catch (Exception ex) {
        co.setLogException(ex);
        app.showErrorDialog("データ異常", "データ読出");
      }
    }

    /// <summary>
    /// Writes p001..p019 into rows 0 to 18 of one column, so the grid must have at least 19 rows. A
    /// read-only DataColumn rejects value changes even from code, so the flag is lifted and
    /// restored only if it was set.
    /// </summary>
    private void storeScreen_col(ref DParamSetting pp, int colNo) {
      bool ret = false; //既定値から読み取り専用の列を普通の状態に戻した場合にtrue

      DataTable dt = (DataTable)this.dgvSetting.DataSource;
      if (dt.Columns[colNo].ReadOnly == true) {
        dt.Columns[colNo].ReadOnly = false;
        ret = true;
      }

      dgvSetting.Rows[0].Cells[colNo].Value = pp.p001;
      dgvSetting.Rows[1].Cells[colNo].Value = pp.p002;
      dgvSetting.Rows[2].Cells[colNo].Value = pp.p003;
      dgvSetting.Rows[3].Cells[colNo].Value = pp.p004;
      dgvSetting.Rows[4].Cells[colNo].Value = pp.p005;
      dgvSetting.Rows[5].Cells[colNo].Value = pp.p006;
      dgvSetting.Rows[6].Cells[colNo].Value = pp.p007;
      dgvSetting.Rows[7].Cells[colNo].Value = pp.p008;
      dgvSetting.Rows[8].Cells[colNo].Value = pp.p009;
      dgvSetting.Rows[9].Cells[colNo].Value = pp.p010;
      dgvSetting.Rows[10].Cells[colNo].Value = pp.p011;
      dgvSetting.Rows[11].Cells[colNo].Value = pp.p012;
      dgvSetting.Rows[12].Cells[colNo].Value = pp.p013;
      dgvSetting.Rows[13].Cells[colNo].Value = pp.p014;
      dgvSetting.Rows[14].Cells[colNo].Value = pp.p015;
      dgvSetting.Rows[15].Cells[colNo].Value = pp.p016;
      dgvSetting.Rows[16].Cells[colNo].Value = pp.p017;
      dgvSetting.Rows[17].Cells[colNo].Value = pp.p018;
      dgvSetting.Rows[18].Cells[colNo].Value = pp.p019;

      if (ret == true) {
        dt.Columns[colNo].ReadOnly = true;
      }
    }

    //データを読出
    private int loadScreen(ref DParamSetting pp) {
      int ret = 0;

      try {
        pp.info = ParaconTester.PARAM_INFO_NAME;

        pp.type = this.lbdType.Text;
        pp.slaveId = (int)this.numAddr.Value;

        // Only p002 and p004 are parsed as double. For example, 12.5 in row #001 makes int.Parse
        // throw, and the method returns -1.
        pp.p001 = int.Parse(dgvSetting.Rows[0].Cells[2].Value.ToString());
        pp.p002 = double.Parse(dgvSetting.Rows[1].Cells[2].Value.ToString());
        pp.p003 = int.Parse(dgvSetting.Rows[2].Cells[2].Value.ToString());
        pp.p004 = double.Parse(dgvSetting.Rows[3].Cells[2].Value.ToString());
        pp.p005 = int.Parse(dgvSetting.Rows[4].Cells[2].Value.ToString());
        pp.p006 = int.Parse(dgvSetting.Rows[5].Cells[2].Value.ToString());
        pp.p007 = int.Parse(dgvSetting.Rows[6].Cells[2].Value.ToString());
        pp.p008 = int.Parse(dgvSetting.Rows[7].Cells[2].Value.ToString());
        pp.p009 = int.Parse(dgvSetting.Rows[8].Cells[2].Value.ToString());
        pp.p010 = int.Parse(dgvSetting.Rows[9].Cells[2].Value.ToString());
        pp.p011 = int.Parse(dgvSetting.Rows[10].Cells[2].Value.ToString());
        pp.p012 = int.Parse(dgvSetting.Rows[11].Cells[2].Value.ToString());
        pp.p013 = int.Parse(dgvSetting.Rows[12].Cells[2].Value.ToString());
        pp.p014 = int.Parse(dgvSetting.Rows[13].Cells[2].Value.ToString());
        pp.p015 = int.Parse(dgvSetting.Rows[14].Cells[2].Value.ToString());
        pp.p016 = int.Parse(dgvSetting.Rows[15].Cells[2].Value.ToString());
        pp.p017 = int.Parse(dgvSetting.Rows[16].Cells[2].Value.ToString());
        pp.p018 = int.Parse(dgvSetting.Rows[17].Cells[2].Value.ToString());
        pp.p019 = int.Parse(dgvSetting.Rows[18].Cells[2].Value.ToString());

        for (int i = 0; i < app.pa.OUTSETTING_LENGTH; i++) {
          UctSettingOut temp = (UctSettingOut)co.FindControlByFieldName(this, "uctSettingOut" + (i + 1).ToString("D2"));
          ddParam.outSettings[i] = temp.getValue();
        }

        int data;
        //d1025
        data = 0;   //ビット未セットの0は基本設定画面で編集される
        if(rdoD1025_01.Checked == true) {
          data |= 1;
        }
        if(rdoD1025_11.Checked == true) {
          data |= 4;
        }
        if(rdoD1025_21.Checked == true) {
          data |= 8;
        }
        // The register is rebuilt from scratch, so bits other than 1, 4 and 8 are dropped. For
        // example, choosing 01 and 21 gives 1 | 8 = 9.
        pp.etc[0] = data;
        //d1026
        data = 0;   //ビット未セットの0は基本設定画面で編集される
        if (rdoD1026_01.Checked == true){
          data |= 1;
        }
        if (rdoD1026_11.Checked == true){
          data |= 2;
        }
        if (rdoD1026_21.Checked == true){
          data |= 4;
        }
        pp.etc[1] = data;
        // 0xff is one of the two values storeScreen shows as disabled.
        if (chkD103C.Checked == false) {
          data = 0xff;
        } else {
          data = (int)numD103C.Value;
        }
        pp.etc[2] = data;
      } catch (Exception ex) {
        co.setLogException(ex);
        ret = -1;
      }

      return ret;
    }

    //*************************************************
    // EditingControlが表示される時の処理
    //*************************************************
    private void dgvSetting_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {
      // Each time a cell edit starts, the keypress filter is attached to that editing box; the grid
      // reuses the box, so the filter is detached first to attach it only once.
      DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl)e.Control;
      tb.KeyPress -= new KeyPressEventHandler(event_keyPress_number);
      tb.KeyPress += new KeyPressEventHandler(event_keyPress_number);
    }

    private void event_keyPress_number(object sender, KeyPressEventArgs e) {
      //0～9以外の文字が入力された時は、処理を行わないようにする
      char c = e.KeyChar;
      // Digits, '.', '-' and Backspace pass. Text such as "1-2" still gets through and is rejected
      // by CellValidating.
      if ((c < '0' || '9' < c) && c != '.' && c != '-' && c != '\b') {
        //押されたキーが 0～9でない場合は、イベントをキャンセルする
        e.Handled = true;
      }
    }

    // セルのデータが表示しようとした時に場合場合に発生するイベント
    private void dgvSetting_DataError(object sender, DataGridViewDataErrorEventArgs e) {
      e.Cancel = true;       // エラー表示なしにする
    }

    //入力された数値を検査する
    private void dgvSetting_CellValidating(object sender, DataGridViewCellValidatingEventArgs e) {
      DataGridView dgv = (DataGridView)sender;
      int irow = e.RowIndex;
      int jcol = e.ColumnIndex;

      try {
        //「新規入力用の行」の時は何もしない
        if ((irow == dgv.NewRowIndex) || dgv.IsCurrentCellDirty == false) {
          return;
        }

        if (jcol != 2) {  //変更値の列は入力可能にして、他の列は入力禁止
          e.Cancel = true;
          return;
        }

        // A FormatException from unparsable text goes to the same catch, and its message is shown.
        double data = double.Parse(e.FormattedValue.ToString());

        ParaconTester.DParamInfo info = app.pa.paramInfos[irow];

        if ((data < info.minValue) || (info.maxValue < data)) {
          throw new Exception("入力値範囲エラー");
        }
      } catch (Exception ex) {
        co.setLogException(ex);
        app.showDialog(ex.Message + "\n ([ESC]で入力をキャンセルできます)", "入力エラー");
        e.Cancel = true;
      }
    }

    /// <summary>
    /// Resets only the working copy and the screen, keeping the current address. Nothing is sent to
    /// the device.
    /// </summary>
    private void btnDefault_Click(object sender, EventArgs e) {
      DialogResult res = app.showDialogYN("設定を初期値へ戻しますか?\n    (設定画面上のみに反映)", "パラコン設定");
      if (res == DialogResult.OK) {
        app.pa.storeDefaultParams(ref ddParam);
        ddParam.slaveId = (int)numAddr.Value;
        storeScreen(ref ddParam);

        loadKihon(ref ddParam);
      }
    }

    private void chkD103C_CheckedChanged(object sender, EventArgs e) {
      CheckBox chk = (CheckBox)sender;

      if (chk.Checked == true) {
        this.numD103C.Enabled = true;
      } else {
        this.numD103C.Enabled = false;
      }
    }

    /// <summary>
    /// Every change of address, including one made by storeScreen or getInstance(int), is passed to
    /// app.setSlaveId.
    /// </summary>
    private void numAddr_ValueChanged(object sender, EventArgs e) {
      NumericUpDown temp = (NumericUpDown)sender;
      app.setSlaveId((int)temp.Value);
    }

    /// <summary>
    /// Copies the basic tab into pp. Selecting zero-cross fixed only sets its two etc bits. They
    /// are cleared by cancelZeroCross when that radio is unchecked. Returns -1 if anything throws.
    /// </summary>
    private int storeKihon(ref DParamSetting pp) {
      int ret = 0;
      try {
        pp.info = ParaconTester.PARAM_INFO_NAME;
        pp.slaveId = (int)this.numAddr.Value;
        pp.type = this.lbdType.Text;
        pp.p010 = (int)numVolt.Value;

        // etc[0] 不使用(劣化判定有無)
        // etc[1] 不使用(過熱検出値)
        // etc[2] 不使用(平均値演算時間)
        if (this.rdoGaibuSetten1.Checked == true) {
          pp.etc[0] = (pp.etc[0] & 0xfff7) | 8;
          pp.etc[1] = (pp.etc[1] & 0xfffb) | 4;
        }

        // If no method radio is checked, p011 becomes 0.
        int data = 0;
        if (this.rdoControllMethod1.Checked == true) {
          data = 1;
        } else if (this.rdoControllMethod2.Checked == true) {
          data = 2;
        } else if (this.rdoControllMethod3.Checked == true) {
          data = 3;
        } else if (this.rdoControllMethod4.Checked == true) {
          data = 4;
        }
        pp.p011 = data;

        pp.p013 = this.rdoZeroCrossOut1.Checked == true ? 1 : 0;
        
        // The choices map to the same codes that loadKihon decodes: rdo101C_1 to 255, _2 to 4351,
        // _0 to 8447 and _3 to 254. Any other choice takes the number box, whose default
        // NumericUpDown range is 0..100.
        if (this.rdo101C_1.Checked == true) {
          data = 255;
        } else if (this.rdo101C_2.Checked == true) {
          data = 4351;
        } else if (this.rdo101C_0.Checked == true) {
          data = 8447;
        } else if (this.rdo101C_3.Checked == true) {
          data = 254;
        } else {
          data = (int)num101C.Value;
        }
        pp.p001 = data;

        if (this.rdo101E_0.Checked == true) {
          data = 8447;
        } else if (this.rdo101E_1.Checked == true) {
          data = 254;
        } else {
          // Only two codes exist for setting 2 (8447 and 254); otherwise num101E's value is used.
          data = (int)num101E.Value;
        }
        pp.p003 = data;

        if (this.rdo1023_1.Checked == true) {
          data = 255;
        } else {
          data = (int)num1023.Value;
        }
        pp.p008 = data;

        if (this.rdo1021_1.Checked == true) {
          data = 255;
        } else {
          data = (int)num1021.Value;
        }
        pp.p007 = data;
      } catch(Exception ex) {
        ret = -1;
        co.setLogException(ex);
      }
      return ret;
    }

    /// <summary>
    /// Shows pp on the basic tab. An exception stops partway and returns -1, leaving later controls
    /// unchanged. For example, p001 = 150 is beyond num101C's default maximum of 100.
    /// </summary>
    private int loadKihon(ref DParamSetting pp) {
      int ret = 0;

      try {
        numVolt.Value = pp.p010;

        //etc[0]#8
        //etc[1]#4
        if (((pp.etc[0] & 8) != 0) && ((pp.etc[1] & 4) != 0)) { //ゼロクロス方式固定
          this.rdoGaibuSetten1.Checked = true;
        } else {
          this.rdoGaibuSetten0.Checked = true;
        }

        int data;

        //p011
        data = pp.p011;
        // A p011 outside 1..4 leaves the method radios as they were.
        switch (data) {
          case 1:
            this.rdoControllMethod1.Checked = true;
            break;
          case 2:
            this.rdoControllMethod2.Checked = true;
            break;
          case 3:
            this.rdoControllMethod3.Checked = true;
            break;
          case 4:
            this.rdoControllMethod4.Checked = true;
            break;
        }
        
        if(pp.p013 != 0) {
          this.rdoZeroCrossOut1.Checked = true;
        } else {
          this.rdoZeroCrossOut0.Checked = true;
        }
        
        //p001
        data = pp.p001;
        // When a code is chosen, the number box is reset to 0, and rdo101C_4_CheckedChanged
        // disables it.
        switch (data) {
          case 255:
            this.rdo101C_1.Checked = true;
            this.num101C.Value = 0;
            break;
          case 4351:
            this.rdo101C_2.Checked = true;
            this.num101C.Value = 0;
            break;
          case 8447:
            this.rdo101C_0.Checked = true;
            this.num101C.Value = 0;
            break;
          case 254:
            this.rdo101C_3.Checked = true;
            this.num101C.Value = 0;
            break;
          default:
            this.rdo101C_4.Checked = true;
            this.num101C.Value = pp.p001;
            break;
        }
        data = pp.p003;
        switch (data) {
          case 254:
            this.rdo101E_1.Checked = true;
            this.num101E.Value = 0;
            break;
          case 8447:
            this.rdo101E_0.Checked = true;
            this.num101E.Value = 0;
            break;
          default:
            this.rdo101E_2.Checked = true;
            this.num101E.Value = pp.p003;
            break;
        }

        // 255 is the external-volume code, and any other value goes into the number box.
        if (pp.p008 == 255) {
          this.rdo1023_1.Checked = true;
          this.num1023.Value = 0;
        } else {
          this.rdo1023_0.Checked = true;
          this.num1023.Value = pp.p008;
        }

        if (pp.p007 == 255) {
          this.rdo1021_1.Checked = true;
          this.num1021.Value = 0;
        } else {
          this.rdo1021_0.Checked = true;
          this.num1021.Value = pp.p007;
        }

      } catch(Exception ex) {
        ret = -1;
        co.setLogException(ex);
      }

      return ret;
    }

    // ***画面=>パラメータ***
    // 基本設定     =>詳細
    // 詳細/出力/他 =>詳細
    private void tabMain_SelectedIndexChanged(object sender, EventArgs e) {
      TabControl tb = (TabControl)sender;
      // tabPage is the tab being left. Leaving the basic tab (1) pushes it into ddParam and the
      // grid; leaving the grid (0), output (2) or other (3) tab pushes those into ddParam and the
      // basic tab.
      if (this.tabPage == 1) {
        storeKihon(ref ddParam);
        storeScreen(ref ddParam);
      } else if ((this.tabPage == 0) || (this.tabPage == 2) || (this.tabPage == 3)) {
        loadScreen(ref ddParam);
        loadKihon(ref ddParam);
      }

      // Updated last, because SelectedIndexChanged fires after the new tab is already selected.
      this.tabPage = tb.SelectedIndex;
    }

    /// <summary>
    /// Checking this radio warns the user and locks the method choice. This also happens when
    /// loadKihon selects it. Unchecking it unlocks the choice and removes the zero-cross bits
    /// through cancelZeroCross.
    /// </summary>
    private void rdoGaibuSetten1_CheckedChanged(object sender, EventArgs e) {
      if (((RadioButton)sender).Checked == true) {
        app.showDialog("ゼロクロス固定が選択されました。\n\nゼロクロスでは、トランス負荷で使用出来ません", "ゼロクロス固定");
        gbxControllMethod.Enabled = false;
      } else {
        gbxControllMethod.Enabled = true;
        cancelZeroCross();
      }
    }

    private void rdo101C_4_CheckedChanged(object sender, EventArgs e) {
      RadioButton rdo = (RadioButton)sender;
      // The number box is editable only while its own radio is selected; the same holds for the
      // next three handlers.
      this.num101C.Enabled = rdo.Checked;
    }

    private void rdo101E_2_CheckedChanged(object sender, EventArgs e) {
      RadioButton rdo = (RadioButton)sender;
      this.num101E.Enabled = rdo.Checked;
    }

    private void rdo1023_0_CheckedChanged(object sender, EventArgs e) {
      RadioButton rdo = (RadioButton)sender;
      this.num1023.Enabled = rdo.Checked;
    }

    private void rdo1021_0_CheckedChanged(object sender, EventArgs e) {
      RadioButton rdo = (RadioButton)sender;
      this.num1021.Enabled = rdo.Checked;
    }

    private void rdoGaibuSetten0_CheckedChanged(object sender, EventArgs e) {
      if (((RadioButton)sender).Checked == true) {

      }
    }

    //当該制御方式が選択できない場合
    private void cancelZeroCross() {
      DParamSetting pp = ddParam;
      if (((pp.etc[0] & 8) != 0) && ((pp.etc[1] & 4) != 0)) { //ゼロクロス方式
        pp.etc[0] = (ddParam.etc[0] & 0xfff7) | 0;
        pp.etc[1] = (ddParam.etc[1] & 0xfffb) | 0;

        rdoD1025_20.Checked = true;
        rdoD1026_20.Checked = true;
      }
    }

    //***** ここからMicrosoftのパーツ置場（見た目の変更はできない） *****

    //Dispose処理へのおまじない
    protected override void Dispose(bool disposing) {
      // Releases the designer's component container, which holds tmrCom.
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    // Windows フォーム デザイナーで生成されたコード
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      this.dgvSetting = new System.Windows.Forms.DataGridView();
      this.btnFileRead = new System.Windows.Forms.Button();
      this.btnFileWrite = new System.Windows.Forms.Button();
      this.btnEqpRead = new System.Windows.Forms.Button();
      this.btnEqpWrite = new System.Windows.Forms.Button();
      this.tmrCom = new System.Windows.Forms.Timer(this.components);
      this.lblAddr = new System.Windows.Forms.Label();
      this.numAddr = new System.Windows.Forms.NumericUpDown();
      this.lblType = new System.Windows.Forms.Label();
      this.lbdType = new System.Windows.Forms.Label();
      this.btnClose = new System.Windows.Forms.Button();
      this.tabMain = new System.Windows.Forms.TabControl();
      this.tabPage1 = new System.Windows.Forms.TabPage();
      this.tabPage2 = new System.Windows.Forms.TabPage();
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
      this.label8 = new System.Windows.Forms.Label();
      this.label9 = new System.Windows.Forms.Label();
      this.numVolt = new System.Windows.Forms.NumericUpDown();
      this.tabPage3 = new System.Windows.Forms.TabPage();
      this.uctSettingOut08 = new UctSettingOut();
      this.uctSettingOut04 = new UctSettingOut();
      this.uctSettingOut11 = new UctSettingOut();
      this.uctSettingOut07 = new UctSettingOut();
      this.uctSettingOut03 = new UctSettingOut();
      this.uctSettingOut10 = new UctSettingOut();
      this.uctSettingOut06 = new UctSettingOut();
      this.uctSettingOut02 = new UctSettingOut();
      this.uctSettingOut09 = new UctSettingOut();
      this.uctSettingOut05 = new UctSettingOut();
      this.uctSettingOut01 = new UctSettingOut();
      this.tabPage4 = new System.Windows.Forms.TabPage();
      this.gbxD103C = new System.Windows.Forms.GroupBox();
      this.label7 = new System.Windows.Forms.Label();
      this.numD103C = new System.Windows.Forms.NumericUpDown();
      this.chkD103C = new System.Windows.Forms.CheckBox();
      this.gbxD1026 = new System.Windows.Forms.GroupBox();
      this.panel4 = new System.Windows.Forms.Panel();
      this.label4 = new System.Windows.Forms.Label();
      this.rdoD1026_10 = new System.Windows.Forms.RadioButton();
      this.rdoD1026_11 = new System.Windows.Forms.RadioButton();
      this.panel5 = new System.Windows.Forms.Panel();
      this.label5 = new System.Windows.Forms.Label();
      this.rdoD1026_00 = new System.Windows.Forms.RadioButton();
      this.rdoD1026_01 = new System.Windows.Forms.RadioButton();
      this.panel6 = new System.Windows.Forms.Panel();
      this.label6 = new System.Windows.Forms.Label();
      this.rdoD1026_20 = new System.Windows.Forms.RadioButton();
      this.rdoD1026_21 = new System.Windows.Forms.RadioButton();
      this.gbxD1025 = new System.Windows.Forms.GroupBox();
      this.panel3 = new System.Windows.Forms.Panel();
      this.label2 = new System.Windows.Forms.Label();
      this.rdoD1025_20 = new System.Windows.Forms.RadioButton();
      this.rdoD1025_21 = new System.Windows.Forms.RadioButton();
      this.panel2 = new System.Windows.Forms.Panel();
      this.label3 = new System.Windows.Forms.Label();
      this.rdoD1025_10 = new System.Windows.Forms.RadioButton();
      this.rdoD1025_11 = new System.Windows.Forms.RadioButton();
      this.panel1 = new System.Windows.Forms.Panel();
      this.label1 = new System.Windows.Forms.Label();
      this.rdoD1025_00 = new System.Windows.Forms.RadioButton();
      this.rdoD1025_01 = new System.Windows.Forms.RadioButton();
      this.btnDefault = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.dgvSetting)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numAddr)).BeginInit();
      this.tabMain.SuspendLayout();
      this.tabPage1.SuspendLayout();
      this.tabPage2.SuspendLayout();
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
      ((System.ComponentModel.ISupportInitialize)(this.numVolt)).BeginInit();
      this.tabPage3.SuspendLayout();
      this.tabPage4.SuspendLayout();
      this.gbxD103C.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numD103C)).BeginInit();
      this.gbxD1026.SuspendLayout();
      this.panel4.SuspendLayout();
      this.panel5.SuspendLayout();
      this.panel6.SuspendLayout();
      this.gbxD1025.SuspendLayout();
      this.panel3.SuspendLayout();
      this.panel2.SuspendLayout();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // dgvSetting
      // 
      this.dgvSetting.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
      this.dgvSetting.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvSetting.Location = new System.Drawing.Point(11, 4);
      this.dgvSetting.Name = "dgvSetting";
      this.dgvSetting.RowHeadersWidth = 62;
      this.dgvSetting.RowTemplate.Height = 21;
      this.dgvSetting.Size = new System.Drawing.Size(885, 382);
      this.dgvSetting.TabIndex = 0;
      this.dgvSetting.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvSetting_CellValidating);
      this.dgvSetting.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvSetting_DataError);
      this.dgvSetting.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvSetting_EditingControlShowing);
      // 
      // btnFileRead
      // 
      this.btnFileRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnFileRead.BackColor = System.Drawing.Color.Transparent;
      this.btnFileRead.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.btnFileRead.Location = new System.Drawing.Point(254, 466);
      this.btnFileRead.Name = "btnFileRead";
      this.btnFileRead.Size = new System.Drawing.Size(95, 37);
      this.btnFileRead.TabIndex = 5;
      this.btnFileRead.Text = "ファイル読出";
      this.btnFileRead.UseVisualStyleBackColor = false;
      this.btnFileRead.Click += new System.EventHandler(this.btnFileRead_Click);
      // 
      // btnFileWrite
      // 
      this.btnFileWrite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnFileWrite.BackColor = System.Drawing.Color.Transparent;
      this.btnFileWrite.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.btnFileWrite.Location = new System.Drawing.Point(355, 466);
      this.btnFileWrite.Name = "btnFileWrite";
      this.btnFileWrite.Size = new System.Drawing.Size(95, 37);
      this.btnFileWrite.TabIndex = 4;
      this.btnFileWrite.Text = "ファイル書込";
      this.btnFileWrite.UseVisualStyleBackColor = false;
      this.btnFileWrite.Click += new System.EventHandler(this.btnFileWrite_Click);
      // 
      // btnEqpRead
      // 
      this.btnEqpRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnEqpRead.BackColor = System.Drawing.Color.Transparent;
      this.btnEqpRead.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.btnEqpRead.Location = new System.Drawing.Point(12, 466);
      this.btnEqpRead.Name = "btnEqpRead";
      this.btnEqpRead.Size = new System.Drawing.Size(95, 37);
      this.btnEqpRead.TabIndex = 6;
      this.btnEqpRead.Text = "機器読出";
      this.btnEqpRead.UseVisualStyleBackColor = false;
      this.btnEqpRead.Click += new System.EventHandler(this.btnEqpRead_Click);
      // 
      // btnEqpWrite
      // 
      this.btnEqpWrite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnEqpWrite.BackColor = System.Drawing.Color.Transparent;
      this.btnEqpWrite.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.btnEqpWrite.Location = new System.Drawing.Point(113, 466);
      this.btnEqpWrite.Name = "btnEqpWrite";
      this.btnEqpWrite.Size = new System.Drawing.Size(95, 37);
      this.btnEqpWrite.TabIndex = 6;
      this.btnEqpWrite.Text = "機器書込";
      this.btnEqpWrite.UseVisualStyleBackColor = false;
      this.btnEqpWrite.Click += new System.EventHandler(this.btnEqpWrite_Click);
      // 
      // tmrCom
      // 
      this.tmrCom.Tick += new System.EventHandler(this.tmrCom_Tick);
      // 
      // lblAddr
      // 
      this.lblAddr.AutoSize = true;
      this.lblAddr.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblAddr.Location = new System.Drawing.Point(17, 19);
      this.lblAddr.Name = "lblAddr";
      this.lblAddr.Size = new System.Drawing.Size(47, 19);
      this.lblAddr.TabIndex = 7;
      this.lblAddr.Text = "局番";
      // 
      // numAddr
      // 
      this.numAddr.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.numAddr.Location = new System.Drawing.Point(84, 15);
      this.numAddr.Maximum = new decimal(new int[] {
                                                     99,
                                                     0,
                                                     0,
                                                     0});
      this.numAddr.Minimum = new decimal(new int[] {
                                                     1,
                                                     0,
                                                     0,
                                                     0});
      this.numAddr.Name = "numAddr";
      this.numAddr.Size = new System.Drawing.Size(61, 26);
      this.numAddr.TabIndex = 8;
      this.numAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.numAddr.Value = new decimal(new int[] {
                                                   1,
                                                   0,
                                                   0,
                                                   0});
      this.numAddr.ValueChanged += new System.EventHandler(this.numAddr_ValueChanged);
      // 
      // lblType
      // 
      this.lblType.AutoSize = true;
      this.lblType.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblType.Location = new System.Drawing.Point(171, 19);
      this.lblType.Name = "lblType";
      this.lblType.Size = new System.Drawing.Size(47, 19);
      this.lblType.TabIndex = 9;
      this.lblType.Text = "型式";
      // 
      // lbdType
      // 
      this.lbdType.AutoSize = true;
      this.lbdType.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lbdType.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lbdType.Location = new System.Drawing.Point(237, 17);
      this.lbdType.Name = "lbdType";
      this.lbdType.Size = new System.Drawing.Size(140, 21);
      this.lbdType.TabIndex = 10;
      this.lbdType.Text = "RP□-□□□□";
      this.lbdType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // btnClose
      // 
      this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnClose.BackColor = System.Drawing.Color.Transparent;
      this.btnClose.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.btnClose.Location = new System.Drawing.Point(699, 466);
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new System.Drawing.Size(95, 37);
      this.btnClose.TabIndex = 6;
      this.btnClose.Text = "閉じる";
      this.btnClose.UseVisualStyleBackColor = false;
      this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
      // 
      // tabMain
      // 
      this.tabMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
      this.tabMain.Controls.Add(this.tabPage1);
      this.tabMain.Controls.Add(this.tabPage2);
      this.tabMain.Controls.Add(this.tabPage3);
      this.tabMain.Controls.Add(this.tabPage4);
      this.tabMain.Location = new System.Drawing.Point(-1, 47);
      this.tabMain.Name = "tabMain";
      this.tabMain.SelectedIndex = 0;
      this.tabMain.Size = new System.Drawing.Size(928, 416);
      this.tabMain.TabIndex = 11;
      this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
      // 
      // tabPage1
      // 
      this.tabPage1.BackColor = System.Drawing.Color.Transparent;
      this.tabPage1.Controls.Add(this.dgvSetting);
      this.tabPage1.Location = new System.Drawing.Point(4, 22);
      this.tabPage1.Name = "tabPage1";
      this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage1.Size = new System.Drawing.Size(920, 390);
      this.tabPage1.TabIndex = 0;
      this.tabPage1.Text = "数値設定";
      // 
      // tabPage2
      // 
      this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
      this.tabPage2.Controls.Add(this.label8);
      this.tabPage2.Controls.Add(this.gbx04);
      this.tabPage2.Controls.Add(this.gbx03);
      this.tabPage2.Controls.Add(this.gbx002);
      this.tabPage2.Controls.Add(this.label9);
      this.tabPage2.Controls.Add(this.numVolt);
      this.tabPage2.Location = new System.Drawing.Point(4, 22);
      this.tabPage2.Name = "tabPage2";
      this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage2.Size = new System.Drawing.Size(920, 390);
      this.tabPage2.TabIndex = 3;
      this.tabPage2.Text = "基本設定";
      // 
      // gbx002
      // 
      this.gbx002.Controls.Add(this.gbxZeroCrossOut);
      this.gbx002.Controls.Add(this.gbxControllMethod);
      this.gbx002.Controls.Add(this.rdoGaibuSetten1);
      this.gbx002.Controls.Add(this.rdoGaibuSetten0);
      this.gbx002.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.gbx002.Location = new System.Drawing.Point(27, 67);
      this.gbx002.Name = "gbx002";
      this.gbx002.Size = new System.Drawing.Size(347, 275);
      this.gbx002.TabIndex = 10;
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
      this.rdoGaibuSetten0.CheckedChanged += new System.EventHandler(this.rdoGaibuSetten0_CheckedChanged);
      // 
      // gbx03
      // 
      this.gbx03.Controls.Add(this.groupBox4);
      this.gbx03.Controls.Add(this.groupBox5);
      this.gbx03.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.gbx03.Location = new System.Drawing.Point(440, 2);
      this.gbx03.Name = "gbx03";
      this.gbx03.Size = new System.Drawing.Size(406, 220);
      this.gbx03.TabIndex = 9;
      this.gbx03.TabStop = false;
      this.gbx03.Text = "③ 入力信号";
      // 
      // groupBox4
      // 
      this.groupBox4.Controls.Add(this.rdo101E_2);
      this.groupBox4.Controls.Add(this.rdo101E_1);
      this.groupBox4.Controls.Add(this.rdo101E_0);
      this.groupBox4.Controls.Add(this.num101E);
      this.groupBox4.Location = new System.Drawing.Point(210, 31);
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
      this.groupBox5.Location = new System.Drawing.Point(16, 31);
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
      this.gbx04.Location = new System.Drawing.Point(440, 231);
      this.gbx04.Name = "gbx04";
      this.gbx04.Size = new System.Drawing.Size(406, 154);
      this.gbx04.TabIndex = 8;
      this.gbx04.TabStop = false;
      this.gbx04.Text = "④ 限流/勾配";
      // 
      // groupBox6
      // 
      this.groupBox6.Controls.Add(this.rdo1021_0);
      this.groupBox6.Controls.Add(this.rdo1021_1);
      this.groupBox6.Controls.Add(this.num1021);
      this.groupBox6.Location = new System.Drawing.Point(210, 31);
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
      this.num1021.Maximum = new decimal(new int[] {
                                                     200,
                                                     0,
                                                     0,
                                                     0});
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
      this.groupBox7.Location = new System.Drawing.Point(16, 31);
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
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.label8.Location = new System.Drawing.Point(263, 20);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(21, 19);
      this.label8.TabIndex = 12;
      this.label8.Text = "V";
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.label9.Location = new System.Drawing.Point(35, 20);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(129, 19);
      this.label9.TabIndex = 7;
      this.label9.Text = "① 主回路電圧";
      // 
      // numVolt
      // 
      this.numVolt.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.numVolt.Location = new System.Drawing.Point(181, 18);
      this.numVolt.Maximum = new decimal(new int[] {
                                                     65535,
                                                     0,
                                                     0,
                                                     0});
      this.numVolt.Name = "numVolt";
      this.numVolt.Size = new System.Drawing.Size(75, 26);
      this.numVolt.TabIndex = 11;
      this.numVolt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.numVolt.Value = new decimal(new int[] {
                                                   60,
                                                   0,
                                                   0,
                                                   0});
      // 
      // tabPage3
      // 
      this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
      this.tabPage3.Controls.Add(this.uctSettingOut08);
      this.tabPage3.Controls.Add(this.uctSettingOut04);
      this.tabPage3.Controls.Add(this.uctSettingOut11);
      this.tabPage3.Controls.Add(this.uctSettingOut07);
      this.tabPage3.Controls.Add(this.uctSettingOut03);
      this.tabPage3.Controls.Add(this.uctSettingOut10);
      this.tabPage3.Controls.Add(this.uctSettingOut06);
      this.tabPage3.Controls.Add(this.uctSettingOut02);
      this.tabPage3.Controls.Add(this.uctSettingOut09);
      this.tabPage3.Controls.Add(this.uctSettingOut05);
      this.tabPage3.Controls.Add(this.uctSettingOut01);
      this.tabPage3.Location = new System.Drawing.Point(4, 22);
      this.tabPage3.Name = "tabPage3";
      this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage3.Size = new System.Drawing.Size(920, 390);
      this.tabPage3.TabIndex = 1;
      this.tabPage3.Text = "出力動作設定";
      // 
      // uctSettingOut08
      // 
      this.uctSettingOut08.Location = new System.Drawing.Point(690, 132);
      this.uctSettingOut08.Name = "uctSettingOut08";
      this.uctSettingOut08.Size = new System.Drawing.Size(220, 120);
      this.uctSettingOut08.TabIndex = 0;
      // 
      // uctSettingOut04
      // 
      this.uctSettingOut04.Location = new System.Drawing.Point(689, 6);
      this.uctSettingOut04.Name = "uctSettingOut04";
      this.uctSettingOut04.Size = new System.Drawing.Size(220, 120);
      this.uctSettingOut04.TabIndex = 0;
      // 
      // uctSettingOut11
      // 
      this.uctSettingOut11.Location = new System.Drawing.Point(462, 258);
      this.uctSettingOut11.Name = "uctSettingOut11";
      this.uctSettingOut11.Size = new System.Drawing.Size(220, 120);
      this.uctSettingOut11.TabIndex = 0;
      // 
      // uctSettingOut07
      // 
      this.uctSettingOut07.Location = new System.Drawing.Point(463, 132);
      this.uctSettingOut07.Name = "uctSettingOut07";
      this.uctSettingOut07.Size = new System.Drawing.Size(220, 120);
      this.uctSettingOut07.TabIndex = 0;
      // 
      // uctSettingOut03
      // 
      this.uctSettingOut03.Location = new System.Drawing.Point(462, 6);
      this.uctSettingOut03.Name = "uctSettingOut03";
      this.uctSettingOut03.Size = new System.Drawing.Size(220, 120);
      this.uctSettingOut03.TabIndex = 0;
      // 
      // uctSettingOut10
      // 
      this.uctSettingOut10.Location = new System.Drawing.Point(235, 258);
      this.uctSettingOut10.Name = "uctSettingOut10";
      this.uctSettingOut10.Size = new System.Drawing.Size(220, 120);
      this.uctSettingOut10.TabIndex = 0;
      // 
      // uctSettingOut06
      // 
      this.uctSettingOut06.Location = new System.Drawing.Point(236, 132);
      this.uctSettingOut06.Name = "uctSettingOut06";
      this.uctSettingOut06.Size = new System.Drawing.Size(220, 120);
      this.uctSettingOut06.TabIndex = 0;
      // 
      // uctSettingOut02
      // 
      this.uctSettingOut02.Location = new System.Drawing.Point(235, 6);
      this.uctSettingOut02.Name = "uctSettingOut02";
      this.uctSettingOut02.Size = new System.Drawing.Size(220, 120);
      this.uctSettingOut02.TabIndex = 0;
      // 
      // uctSettingOut09
      // 
      this.uctSettingOut09.Location = new System.Drawing.Point(8, 258);
      this.uctSettingOut09.Name = "uctSettingOut09";
      this.uctSettingOut09.Size = new System.Drawing.Size(220, 120);
      this.uctSettingOut09.TabIndex = 0;
      // 
      // uctSettingOut05
      // 
      this.uctSettingOut05.Location = new System.Drawing.Point(8, 132);
      this.uctSettingOut05.Name = "uctSettingOut05";
      this.uctSettingOut05.Size = new System.Drawing.Size(220, 120);
      this.uctSettingOut05.TabIndex = 0;
      // 
      // uctSettingOut01
      // 
      this.uctSettingOut01.Location = new System.Drawing.Point(8, 6);
      this.uctSettingOut01.Name = "uctSettingOut01";
      this.uctSettingOut01.Size = new System.Drawing.Size(220, 120);
      this.uctSettingOut01.TabIndex = 0;
      // 
      // tabPage4
      // 
      this.tabPage4.BackColor = System.Drawing.SystemColors.Control;
      this.tabPage4.Controls.Add(this.gbxD103C);
      this.tabPage4.Controls.Add(this.gbxD1026);
      this.tabPage4.Controls.Add(this.gbxD1025);
      this.tabPage4.Location = new System.Drawing.Point(4, 22);
      this.tabPage4.Name = "tabPage4";
      this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage4.Size = new System.Drawing.Size(920, 390);
      this.tabPage4.TabIndex = 2;
      this.tabPage4.Text = "その他";
      // 
      // gbxD103C
      // 
      this.gbxD103C.Controls.Add(this.label7);
      this.gbxD103C.Controls.Add(this.numD103C);
      this.gbxD103C.Controls.Add(this.chkD103C);
      this.gbxD103C.Location = new System.Drawing.Point(366, 16);
      this.gbxD103C.Name = "gbxD103C";
      this.gbxD103C.Size = new System.Drawing.Size(201, 52);
      this.gbxD103C.TabIndex = 2;
      this.gbxD103C.TabStop = false;
      this.gbxD103C.Text = "出力不平衡設定";
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.label7.Location = new System.Drawing.Point(168, 21);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(16, 16);
      this.label7.TabIndex = 2;
      this.label7.Text = "%";
      // 
      // numD103C
      // 
      this.numD103C.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.numD103C.Location = new System.Drawing.Point(86, 18);
      this.numD103C.Name = "numD103C";
      this.numD103C.Size = new System.Drawing.Size(76, 23);
      this.numD103C.TabIndex = 1;
      this.numD103C.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // chkD103C
      // 
      this.chkD103C.AutoSize = true;
      this.chkD103C.Location = new System.Drawing.Point(17, 21);
      this.chkD103C.Name = "chkD103C";
      this.chkD103C.Size = new System.Drawing.Size(48, 16);
      this.chkD103C.TabIndex = 0;
      this.chkD103C.Text = "有効";
      this.chkD103C.UseVisualStyleBackColor = true;
      this.chkD103C.CheckedChanged += new System.EventHandler(this.chkD103C_CheckedChanged);
      // 
      // gbxD1026
      // 
      this.gbxD1026.Controls.Add(this.panel4);
      this.gbxD1026.Controls.Add(this.panel5);
      this.gbxD1026.Controls.Add(this.panel6);
      this.gbxD1026.Location = new System.Drawing.Point(9, 161);
      this.gbxD1026.Name = "gbxD1026";
      this.gbxD1026.Size = new System.Drawing.Size(351, 129);
      this.gbxD1026.TabIndex = 1;
      this.gbxD1026.TabStop = false;
      this.gbxD1026.Text = "外部接点";
      // 
      // panel4
      // 
      this.panel4.Controls.Add(this.label4);
      this.panel4.Controls.Add(this.rdoD1026_10);
      this.panel4.Controls.Add(this.rdoD1026_11);
      this.panel4.Location = new System.Drawing.Point(11, 49);
      this.panel4.Name = "panel4";
      this.panel4.Size = new System.Drawing.Size(328, 31);
      this.panel4.TabIndex = 8;
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(8, 9);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(71, 12);
      this.label4.TabIndex = 0;
      this.label4.Text = "設定1/2切替";
      // 
      // rdoD1026_10
      // 
      this.rdoD1026_10.AutoSize = true;
      this.rdoD1026_10.Location = new System.Drawing.Point(142, 9);
      this.rdoD1026_10.Name = "rdoD1026_10";
      this.rdoD1026_10.Size = new System.Drawing.Size(53, 16);
      this.rdoD1026_10.TabIndex = 1;
      this.rdoD1026_10.TabStop = true;
      this.rdoD1026_10.Text = "設定1";
      this.rdoD1026_10.UseVisualStyleBackColor = true;
      // 
      // rdoD1026_11
      // 
      this.rdoD1026_11.AutoSize = true;
      this.rdoD1026_11.Location = new System.Drawing.Point(226, 9);
      this.rdoD1026_11.Name = "rdoD1026_11";
      this.rdoD1026_11.Size = new System.Drawing.Size(53, 16);
      this.rdoD1026_11.TabIndex = 1;
      this.rdoD1026_11.TabStop = true;
      this.rdoD1026_11.Text = "設定2";
      this.rdoD1026_11.UseVisualStyleBackColor = true;
      // 
      // panel5
      // 
      this.panel5.Controls.Add(this.label5);
      this.panel5.Controls.Add(this.rdoD1026_00);
      this.panel5.Controls.Add(this.rdoD1026_01);
      this.panel5.Location = new System.Drawing.Point(11, 12);
      this.panel5.Name = "panel5";
      this.panel5.Size = new System.Drawing.Size(328, 31);
      this.panel5.TabIndex = 7;
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(8, 9);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(77, 12);
      this.label5.TabIndex = 0;
      this.label5.Text = "運転起動信号";
      // 
      // rdoD1026_00
      // 
      this.rdoD1026_00.AutoSize = true;
      this.rdoD1026_00.Location = new System.Drawing.Point(142, 9);
      this.rdoD1026_00.Name = "rdoD1026_00";
      this.rdoD1026_00.Size = new System.Drawing.Size(47, 16);
      this.rdoD1026_00.TabIndex = 1;
      this.rdoD1026_00.TabStop = true;
      this.rdoD1026_00.Text = "停止";
      this.rdoD1026_00.UseVisualStyleBackColor = true;
      // 
      // rdoD1026_01
      // 
      this.rdoD1026_01.AutoSize = true;
      this.rdoD1026_01.Location = new System.Drawing.Point(226, 9);
      this.rdoD1026_01.Name = "rdoD1026_01";
      this.rdoD1026_01.Size = new System.Drawing.Size(47, 16);
      this.rdoD1026_01.TabIndex = 1;
      this.rdoD1026_01.TabStop = true;
      this.rdoD1026_01.Text = "運転";
      this.rdoD1026_01.UseVisualStyleBackColor = true;
      // 
      // panel6
      // 
      this.panel6.Controls.Add(this.label6);
      this.panel6.Controls.Add(this.rdoD1026_20);
      this.panel6.Controls.Add(this.rdoD1026_21);
      this.panel6.Location = new System.Drawing.Point(11, 86);
      this.panel6.Name = "panel6";
      this.panel6.Size = new System.Drawing.Size(328, 31);
      this.panel6.TabIndex = 9;
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(8, 9);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(128, 12);
      this.label6.TabIndex = 0;
      this.label6.Text = "位相/ゼロクロス制御切替";
      // 
      // rdoD1026_20
      // 
      this.rdoD1026_20.AutoSize = true;
      this.rdoD1026_20.Location = new System.Drawing.Point(142, 9);
      this.rdoD1026_20.Name = "rdoD1026_20";
      this.rdoD1026_20.Size = new System.Drawing.Size(71, 16);
      this.rdoD1026_20.TabIndex = 1;
      this.rdoD1026_20.TabStop = true;
      this.rdoD1026_20.Text = "位相制御";
      this.rdoD1026_20.UseVisualStyleBackColor = true;
      // 
      // rdoD1026_21
      // 
      this.rdoD1026_21.AutoSize = true;
      this.rdoD1026_21.Location = new System.Drawing.Point(226, 9);
      this.rdoD1026_21.Name = "rdoD1026_21";
      this.rdoD1026_21.Size = new System.Drawing.Size(92, 16);
      this.rdoD1026_21.TabIndex = 1;
      this.rdoD1026_21.TabStop = true;
      this.rdoD1026_21.Text = "ゼロクロス制御";
      this.rdoD1026_21.UseVisualStyleBackColor = true;
      // 
      // gbxD1025
      // 
      this.gbxD1025.Controls.Add(this.panel3);
      this.gbxD1025.Controls.Add(this.panel2);
      this.gbxD1025.Controls.Add(this.panel1);
      this.gbxD1025.Location = new System.Drawing.Point(9, 16);
      this.gbxD1025.Name = "gbxD1025";
      this.gbxD1025.Size = new System.Drawing.Size(351, 129);
      this.gbxD1025.TabIndex = 0;
      this.gbxD1025.TabStop = false;
      this.gbxD1025.Text = "外部接点動作選択";
      // 
      // panel3
      // 
      this.panel3.Controls.Add(this.label2);
      this.panel3.Controls.Add(this.rdoD1025_20);
      this.panel3.Controls.Add(this.rdoD1025_21);
      this.panel3.Location = new System.Drawing.Point(9, 90);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(328, 31);
      this.panel3.TabIndex = 6;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(8, 9);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(128, 12);
      this.label2.TabIndex = 0;
      this.label2.Text = "位相/ゼロクロス制御切替";
      // 
      // rdoD1025_20
      // 
      this.rdoD1025_20.AutoSize = true;
      this.rdoD1025_20.Location = new System.Drawing.Point(142, 9);
      this.rdoD1025_20.Name = "rdoD1025_20";
      this.rdoD1025_20.Size = new System.Drawing.Size(95, 16);
      this.rdoD1025_20.TabIndex = 1;
      this.rdoD1025_20.TabStop = true;
      this.rdoD1025_20.Text = "本体接点有効";
      this.rdoD1025_20.UseVisualStyleBackColor = true;
      // 
      // rdoD1025_21
      // 
      this.rdoD1025_21.AutoSize = true;
      this.rdoD1025_21.Location = new System.Drawing.Point(251, 9);
      this.rdoD1025_21.Name = "rdoD1025_21";
      this.rdoD1025_21.Size = new System.Drawing.Size(71, 16);
      this.rdoD1025_21.TabIndex = 1;
      this.rdoD1025_21.TabStop = true;
      this.rdoD1025_21.Text = "通信有効";
      this.rdoD1025_21.UseVisualStyleBackColor = true;
      // 
      // panel2
      // 
      this.panel2.Controls.Add(this.label3);
      this.panel2.Controls.Add(this.rdoD1025_10);
      this.panel2.Controls.Add(this.rdoD1025_11);
      this.panel2.Location = new System.Drawing.Point(9, 53);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(328, 31);
      this.panel2.TabIndex = 5;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(8, 9);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(71, 12);
      this.label3.TabIndex = 0;
      this.label3.Text = "設定1/2切替";
      // 
      // rdoD1025_10
      // 
      this.rdoD1025_10.AutoSize = true;
      this.rdoD1025_10.Location = new System.Drawing.Point(142, 9);
      this.rdoD1025_10.Name = "rdoD1025_10";
      this.rdoD1025_10.Size = new System.Drawing.Size(95, 16);
      this.rdoD1025_10.TabIndex = 1;
      this.rdoD1025_10.TabStop = true;
      this.rdoD1025_10.Text = "本体接点有効";
      this.rdoD1025_10.UseVisualStyleBackColor = true;
      // 
      // rdoD1025_11
      // 
      this.rdoD1025_11.AutoSize = true;
      this.rdoD1025_11.Location = new System.Drawing.Point(251, 9);
      this.rdoD1025_11.Name = "rdoD1025_11";
      this.rdoD1025_11.Size = new System.Drawing.Size(71, 16);
      this.rdoD1025_11.TabIndex = 1;
      this.rdoD1025_11.TabStop = true;
      this.rdoD1025_11.Text = "通信有効";
      this.rdoD1025_11.UseVisualStyleBackColor = true;
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.label1);
      this.panel1.Controls.Add(this.rdoD1025_00);
      this.panel1.Controls.Add(this.rdoD1025_01);
      this.panel1.Location = new System.Drawing.Point(9, 16);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(328, 31);
      this.panel1.TabIndex = 4;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(8, 9);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(77, 12);
      this.label1.TabIndex = 0;
      this.label1.Text = "運転起動信号";
      // 
      // rdoD1025_00
      // 
      this.rdoD1025_00.AutoSize = true;
      this.rdoD1025_00.Location = new System.Drawing.Point(142, 9);
      this.rdoD1025_00.Name = "rdoD1025_00";
      this.rdoD1025_00.Size = new System.Drawing.Size(95, 16);
      this.rdoD1025_00.TabIndex = 1;
      this.rdoD1025_00.TabStop = true;
      this.rdoD1025_00.Text = "本体接点有効";
      this.rdoD1025_00.UseVisualStyleBackColor = true;
      // 
      // rdoD1025_01
      // 
      this.rdoD1025_01.AutoSize = true;
      this.rdoD1025_01.Location = new System.Drawing.Point(251, 9);
      this.rdoD1025_01.Name = "rdoD1025_01";
      this.rdoD1025_01.Size = new System.Drawing.Size(71, 16);
      this.rdoD1025_01.TabIndex = 1;
      this.rdoD1025_01.TabStop = true;
      this.rdoD1025_01.Text = "通信有効";
      this.rdoD1025_01.UseVisualStyleBackColor = true;
      // 
      // btnDefault
      // 
      this.btnDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnDefault.BackColor = System.Drawing.Color.Transparent;
      this.btnDefault.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.btnDefault.Location = new System.Drawing.Point(475, 466);
      this.btnDefault.Name = "btnDefault";
      this.btnDefault.Size = new System.Drawing.Size(95, 37);
      this.btnDefault.TabIndex = 4;
      this.btnDefault.Text = "初期値へ";
      this.btnDefault.UseVisualStyleBackColor = false;
      this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
      // 
      // FrmSetting
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(934, 511);
      this.Controls.Add(this.tabMain);
      this.Controls.Add(this.lblType);
      this.Controls.Add(this.lbdType);
      this.Controls.Add(this.lblAddr);
      this.Controls.Add(this.btnClose);
      this.Controls.Add(this.numAddr);
      this.Controls.Add(this.btnEqpWrite);
      this.Controls.Add(this.btnEqpRead);
      this.Controls.Add(this.btnFileRead);
      this.Controls.Add(this.btnDefault);
      this.Controls.Add(this.btnFileWrite);
      this.Name = "FrmSetting";
      this.Text = "RPパラコン/詳細設定";
      ((System.ComponentModel.ISupportInitialize)(this.dgvSetting)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numAddr)).EndInit();
      this.tabMain.ResumeLayout(false);
      this.tabPage1.ResumeLayout(false);
      this.tabPage2.ResumeLayout(false);
      this.tabPage2.PerformLayout();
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
      ((System.ComponentModel.ISupportInitialize)(this.numVolt)).EndInit();
      this.tabPage3.ResumeLayout(false);
      this.tabPage4.ResumeLayout(false);
      this.gbxD103C.ResumeLayout(false);
      this.gbxD103C.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numD103C)).EndInit();
      this.gbxD1026.ResumeLayout(false);
      this.panel4.ResumeLayout(false);
      this.panel4.PerformLayout();
      this.panel5.ResumeLayout(false);
      this.panel5.PerformLayout();
      this.panel6.ResumeLayout(false);
      this.panel6.PerformLayout();
      this.gbxD1025.ResumeLayout(false);
      this.panel3.ResumeLayout(false);
      this.panel3.PerformLayout();
      this.panel2.ResumeLayout(false);
      this.panel2.PerformLayout();
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.DataGridView dgvSetting;
    private System.Windows.Forms.Button btnFileRead;
    private System.Windows.Forms.Button btnFileWrite;
    private System.Windows.Forms.Button btnEqpRead;
    private System.Windows.Forms.Button btnEqpWrite;
    /// <summary>
    /// Its Tick drives comJob. It is enabled in init and stops with the form's components.
    /// </summary>
    private System.Windows.Forms.Timer tmrCom;
    private System.Windows.Forms.Label lblAddr;
    /// <summary>
    /// The designer limits it to 1..99, so storeScreen throws for any address outside that range.
    /// </summary>
    private System.Windows.Forms.NumericUpDown numAddr;
    private System.Windows.Forms.Label lblType;
    /// <summary>
    /// Its text is saved as pp.type and written back from it.
    /// </summary>
    private System.Windows.Forms.Label lbdType;
    private System.Windows.Forms.Button btnClose;
    /// <summary>
    /// Tab order is grid 0, basic 1, outputs 2, other 3, matching the indexes the tab-change
    /// handler uses.
    /// </summary>
    private System.Windows.Forms.TabControl tabMain;
    private System.Windows.Forms.TabPage tabPage1;
    private System.Windows.Forms.TabPage tabPage3;
    private UctSettingOut uctSettingOut08;
    private UctSettingOut uctSettingOut04;
    private UctSettingOut uctSettingOut11;
    private UctSettingOut uctSettingOut07;
    private UctSettingOut uctSettingOut03;
    private UctSettingOut uctSettingOut10;
    private UctSettingOut uctSettingOut06;
    private UctSettingOut uctSettingOut02;
    private UctSettingOut uctSettingOut09;
    private UctSettingOut uctSettingOut05;
    private UctSettingOut uctSettingOut01;
    private System.Windows.Forms.Button btnDefault;
    private System.Windows.Forms.TabPage tabPage4;
    private System.Windows.Forms.GroupBox gbxD1025;
    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.RadioButton rdoD1025_20;
    private System.Windows.Forms.RadioButton rdoD1025_21;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.RadioButton rdoD1025_10;
    private System.Windows.Forms.RadioButton rdoD1025_11;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.RadioButton rdoD1025_00;
    private System.Windows.Forms.RadioButton rdoD1025_01;
    private System.Windows.Forms.GroupBox gbxD1026;
    private System.Windows.Forms.Panel panel4;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.RadioButton rdoD1026_10;
    private System.Windows.Forms.RadioButton rdoD1026_11;
    private System.Windows.Forms.Panel panel5;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.RadioButton rdoD1026_00;
    private System.Windows.Forms.RadioButton rdoD1026_01;
    private System.Windows.Forms.Panel panel6;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.RadioButton rdoD1026_20;
    private System.Windows.Forms.RadioButton rdoD1026_21;
    private System.Windows.Forms.GroupBox gbxD103C;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.NumericUpDown numD103C;
    private System.Windows.Forms.CheckBox chkD103C;
    private System.Windows.Forms.TabPage tabPage2;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.GroupBox gbx04;
    private System.Windows.Forms.GroupBox groupBox6;
    private System.Windows.Forms.RadioButton rdo1021_0;
    private System.Windows.Forms.RadioButton rdo1021_1;
    /// <summary>
    /// It is the only basic-tab number box with a maximum of 200, which matches the 0..200 range
    /// for the slope.
    /// </summary>
    private System.Windows.Forms.NumericUpDown num1021;
    private System.Windows.Forms.GroupBox groupBox7;
    private System.Windows.Forms.RadioButton rdo1023_0;
    private System.Windows.Forms.RadioButton rdo1023_1;
    private System.Windows.Forms.NumericUpDown num1023;
    private System.Windows.Forms.GroupBox gbx03;
    private System.Windows.Forms.GroupBox groupBox4;
    private System.Windows.Forms.RadioButton rdo101E_2;
    private System.Windows.Forms.RadioButton rdo101E_1;
    private System.Windows.Forms.RadioButton rdo101E_0;
    private System.Windows.Forms.NumericUpDown num101E;
    private System.Windows.Forms.GroupBox groupBox5;
    private System.Windows.Forms.RadioButton rdo101C_3;
    private System.Windows.Forms.RadioButton rdo101C_4;
    private System.Windows.Forms.RadioButton rdo101C_2;
    private System.Windows.Forms.RadioButton rdo101C_1;
    private System.Windows.Forms.RadioButton rdo101C_0;
    private System.Windows.Forms.NumericUpDown num101C;
    private System.Windows.Forms.GroupBox gbx002;
    private System.Windows.Forms.GroupBox gbxZeroCrossOut;
    /// <summary>
    /// Checked gives p013 = 1; otherwise p013 is 0.
    /// </summary>
    private System.Windows.Forms.RadioButton rdoZeroCrossOut1;
    private System.Windows.Forms.RadioButton rdoZeroCrossOut0;
    private System.Windows.Forms.GroupBox gbxControllMethod;
    private System.Windows.Forms.RadioButton rdoControllMethod4;
    private System.Windows.Forms.RadioButton rdoControllMethod3;
    private System.Windows.Forms.RadioButton rdoControllMethod2;
    private System.Windows.Forms.RadioButton rdoControllMethod1;
    private System.Windows.Forms.RadioButton rdoGaibuSetten1;
    private System.Windows.Forms.RadioButton rdoGaibuSetten0;
    private System.Windows.Forms.Label label9;
    /// <summary>
    /// The designer maximum of 65535 is replaced in init by the limits of row #010.
    /// </summary>
    private System.Windows.Forms.NumericUpDown numVolt;
  }
}
