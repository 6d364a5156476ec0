/*
 * Runs a single-instance check-test form with three check toggles and three buttons that post a
 * request to mReq through setReq: rating setup, output test and setting clear. A timer tick calls
 * comJob, a step machine. When mStep is 0, it starts the command for the pending request on
 * app.pa. It then polls getStatus on each tick and, when the command finishes, colors the starting
 * button orange and resets mReq and mStep. The output test runs at 50%, 100% and 0% and writes
 * current and voltage per phase into the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

/***
 画面3 確認試験
 ***/

namespace evvivo {
    public partial class FrmC03 : Form {
        /// <summary>
        /// ERROR is the only negative value, so setReq, which rejects only values above NONE,
        /// accepts a new request after a failure.
        /// </summary>
        public enum EReq { NONE = 0, SETUP, INIT, TEST_OUT, CLEAR_SET, READ_MNTREG, ERROR = -1 };
        private static FrmC03 mInstance = null;
        private Common co = null;
        private AppMain app = null;
        /// <summary>
        /// Pending request; comJob reads it only while mStep is 0, and it stays set until the
        /// sequence ends, so setReq refuses other requests meanwhile.
        /// </summary>
        private EReq mReq = EReq.NONE;
        #region OKボタンフラグ
        /// <summary>
        /// Indexed by the last two digits of a check button's name minus one; isComplete reads them
        /// together with the fan check.
        /// </summary>
        private bool[] mChks = new bool[CHK_MAX] { false, false, false };
        private const int CHK_MAX = 3;
        #endregion
        private Color COLOR_ON = Color.Orange;
        private Color COLOR_OFF = Color.Azure;
        //
        private int mStep = 0;  //通信シーケンス用

        public static FrmC03 getInstance() {
            if (Common.isNullForm(mInstance)) {
                mInstance = new FrmC03();
                mInstance.init();
            }
            return mInstance;
        }

        private FrmC03() {
            InitializeComponent();
        }

        /// <summary>
        /// co and app must be set before setDataGridView and updateRating, which use them; the
        /// timer is enabled last, so comJob does not start before the handlers and grid exist.
        /// </summary>
        private int init() {
            int rc = 0;
            //
            co = Common.getInstance();
            app = AppMain.getInstance();
            //
            setDataGridView(ref dgvOut);
            updateRating();
            //
            btnChk01.Click += new EventHandler(btnChk_Click);
            btnChk01.BackColor = COLOR_OFF;
            btnChk02.Click += new EventHandler(btnChk_Click);
            btnChk02.BackColor = COLOR_OFF;
            btnChk03.Click += new EventHandler(btnChk_Click);
            btnChk03.BackColor = COLOR_OFF;
            //
            tmrMain.Enabled = true;
            return rc;
        }

        /// <summary>
        /// Builds five string columns and six rows: for each output level, a current row and then a
        /// voltage row, in the order 50%, 100%, 0%. Level k therefore has its current in row 2k and
        /// its voltage in row 2k+1, with the per-phase values in columns 2 to 4; comJob and
        /// clearOutTestData address cells by this layout.
        /// </summary>
        private int setDataGridView(ref DataGridView pp) {
            int rc = 0;
            DataTable table = new DataTable();
            table.Columns.Add( "出力", System.Type.GetType("System.String"));
            table.Columns.Add( " ", System.Type.GetType("System.String"));
            table.Columns.Add( "R (R-S)", System.Type.GetType("System.String"));
            table.Columns.Add( "S (S-T)", System.Type.GetType("System.String"));
            table.Columns.Add( "T (T-R)", System.Type.GetType("System.String"));
            ///
            for(int i=0; i<3; i++) {
                string name;
                switch(i) {
                case 0: name="50%"; break;
                case 1: name="100%"; break;
                default: name="0%"; break;
                }
                table.Rows.Add(name, "電流[A]", null, null, null);
                table.Rows.Add("", "電圧[V]", null, null, null);
            }
            ///
            pp.DataSource = table;
            co.setupDataGridView(ref pp, new int[] { 0, 2, 3, 4 }, 2, false);
            //
            co.setDataGridView_columnWidth(pp, new int[] { 70, 95, 100, 100, 100 });
            pp.Font = new Font("ＭＳ ゴシック", 16);
            pp.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            return rc;
        }

        /**
        * 通信コマンド依頼 
        */
        public int setReq( EReq reqCd) {
            // Returns -1 and keeps the current request when one above NONE is pending; otherwise
            // it records reqCd for the next tick and returns 0.
            int rc = 0;
            if( mReq > EReq.NONE) {
                rc = -1;
            } else {
                this.mReq = reqCd;
            }
            return rc;
        }
        /**
        * 定格設定
        */
        private void btnEntry_Click(object sender, EventArgs e) {
            //自分の色を戻す
            ((Button)sender).BackColor = COLOR_OFF;
            //
            if(setReq(EReq.SETUP) < 0) {  //ここで連続してここを叩くと通信コマンド発行依頼の順序が逆転する
                app.showDialog("他の処理中です.", "パラコン通信"); return;
            }
        }
        /**
        * 出力テスト
        */
        private void btnOut_Click(object sender, EventArgs e) {
            //自分の色を戻す
            ((Button)sender).BackColor = COLOR_OFF;
            //
            if (setReq(EReq.TEST_OUT) < 0) {
                app.showDialog("他の処理中です.", "パラコン通信"); return;
            } else {
                // Clears the grid only after the request was accepted, so a rejected click keeps
                // the earlier results on screen.
                clearOutTestData();
            }
        }

        private void btnTest_Click(object sender, EventArgs e) {
            app.pa.setInit();
        }

        private void btnChk_Click(object sender, EventArgs e) {
            Button btn = (Button)sender;
            // Same name rule as the other check screens: btnChk02 gives 2 - 1 = 1.
            int cnt = int.Parse( btn.Name.Substring( btn.Name.Length-2)) -1;
            mChks[cnt] = !mChks[cnt];
            btn.BackColor = mChks[cnt] ? COLOR_ON : COLOR_OFF;
            ///
            if(cnt ==0) {
                mChks[1] = mChks[0];
                btnChk02.BackColor = btn.BackColor;
            }
        }

        public int update() {
            int rc = 0;
            updateRating();
            return rc;
        }

        private void updateRating() {
            // Shows the phase name, a space, the ampere value and "A", taken from app.paraconInfo.
            lblRating.Text = app.paraconInfo.getPhaseName() + " " + app.paraconInfo.ampare.ToString() + "A";
        }

        /// <summary>
        /// Items 0 and 1 are skipped when app.pa.isFanExist reports no fan for the current rating,
        /// so only item 2 then decides; the loop does not stop early.
        /// </summary>
        public bool isComplete() {
            bool rc = true;
            ///
            for ( int i=0; i<mChks.Length; i++) {
                if (i == 0 || i == 1) {
                    if (!app.pa.isFanExist(app.paraconInfo)) continue;
                }
                if( !mChks[i]) {
                    rc = false;
                }
            }
            ///
            return rc;
        }

        /// <summary>
        /// The designer sets no interval, so the timer ticks at the Windows Forms default of 100 ms
        /// and each tick advances at most one step.
        /// </summary>
        private void tmrMain_Tick(object sender, EventArgs e) {
            comJob();
        }

        /*
         * パラコン通信
         */
        private void comJob() {
            ///
            int rc;
            ///
            switch (mStep) {
                //
            case 0:
                // 
                switch (mReq) {
                    //
                case EReq.INIT:
                    break;
                    //
                case EReq.SETUP:
                    // Step 0 starts the command for the pending request; if the start call returns
                    // a negative value, a dialog is shown and mReq becomes ERROR with mStep still
                    // 0, so the machine idles until the next request.
                    if (app.pa.setInfo( ref app.paraconInfo) < 0) {
                        app.showDialog("画面1で定格設定されていません。", "パラコン通信");
                        mReq = EReq.ERROR;
                        return;
                        
                    }
                    mStep = 1;
                    break;
                    //
                case EReq.TEST_OUT:
                    if( app.pa.setInit() < 0) {
                        app.showDialog("通信busyです。", "パラコン通信");
                        mReq = EReq.ERROR;
                        return;
                    }
                    // Waits at step 5 for setInit to finish before the first output level is sent.
                    mStep = 5;
                    break;
                    //
                case EReq.CLEAR_SET:
                    if( app.pa.clearSet() <0) {
                        app.showDialog("通信busyです。", "パラコン通信");
                        mReq = EReq.ERROR;
                        return;
                    }
                    mStep = 100;
                    break;
                    //
                case EReq.READ_MNTREG:
                    if( app.pa.getMentReg() <0) {
                        app.showDialog("通信busyです。", "パラコン通信");
                        mReq = EReq.ERROR;
                        return;
                    }
                    mStep = 200;
                    break;
                }
                break;
                //
            case 1:
                // A positive status keeps the step, so the next tick polls again; a negative
                // status shows the getDetail text and resets; zero means the command finished.
                rc = app.pa.getStatus();
                if( rc >0) break;
                if( rc <0) {
                    string msg = app.pa.getDetail();
                    app.showDialog("パラコンと交信出来ません\n" + msg , "パラコン通信");
                    mReq = EReq.ERROR;
                    mStep = 0;
                    return;
                }
                // Marks the rating setup as done and frees the machine for the next request.
                btnEntry.BackColor = COLOR_ON;
                mReq = EReq.NONE;
                mStep = 0;
                break;
                //
            case 5:
                rc = app.pa.getStatus();
                if( rc >0) break;
                if( rc <0) {
                    string msg = app.pa.getDetail();
                    app.showDialog("パラコンと交信出来ません\n" + msg , "パラコン通信");
                    mReq = EReq.ERROR;
                    mStep = 0;
                    return;
                }
                mStep = 10;
                break;
                //
            case 10:
            case 20:
            case 30:
                // Steps 10, 20 and 30 start the output at 50, 100 and 0 percent, matching the grid
                // row order, and move to 11, 21 and 31 to wait.
                switch (mStep) {
                case 10:
                    app.pa.outTest(50);
                    mStep++;
                    break;
                case 20:
                    app.pa.outTest(100);
                    mStep++;
                    break;
                case 30:
                    app.pa.outTest(0);
                    mStep++;
                    break;
                }
                break;
            case 11:
            case 21:
            case 31:
                rc = app.pa.getStatus();
                if( rc >0) break;
                if( rc <0) {
                    string msg = app.pa.getDetail();
                    app.showDialog("パラコンと交信出来ません\n" + msg , "パラコン通信");
                    // A failure mid-test sets mReq to NONE, and rows already written stay in the
                    // grid.
                    mReq = EReq.NONE;
                    mStep = 0;
                    return;
                }
                // Maps the waiting step to the grid level: 11 gives 0, 21 gives 1, 31 gives 2.
                int index =(mStep -11)/10;
                DPraconInfo.DOut data = null;
                app.recordOutTest(ref data, index);
                ///
                for( int i=0; i<3; i++) {
                    // The three ampare and volt entries fill columns 2 to 4 of the level's current
                    // and voltage rows.
                    dgvOut[i +2, index *2].Value = data.ampare[i];
                    dgvOut[i +2, index *2 +1].Value = data.volt[i];
                }
                //
                if (mStep == 31) {
                    btnOut.BackColor = COLOR_ON;
                    mReq = EReq.NONE;
                    mStep = 0;
                } else {
                    // 11 + 9 = 20 and 21 + 9 = 30, which starts the next output level on the
                    // following tick.
                    mStep += 9;
                }
                break;
            // After the clear completes, the sequence continues with getMentReg at steps 200 and
            // 201 before it ends.
            case 100: //設定クリア
                app.pa.clearSet();
                mStep++;
                break;
            case 101:
                rc = app.pa.getStatus();
                if( rc >0) break;
                if( rc <0) {
                    string msg = app.pa.getDetail();
                    app.showDialog("パラコンと交信出来ません\n" + msg , "パラコン通信");
                    mReq = EReq.NONE;
                    mStep = 0;
                    return;
                }
                mStep = 200;
                break;
            case 200:
                app.pa.getMentReg();
                mStep++;
                break;
            case 201:
                rc = app.pa.getStatus();
                if( rc >0) break;
                if( rc <0) {
                    string msg = app.pa.getDetail();
                    app.showDialog("パラコンと交信出来ません\n" + msg , "パラコン通信");
                    mReq = EReq.NONE;
                    mStep = 0;
                    return;
                }
                // Stores the dumped read registers in app.paraconInfo.regDump, then marks the
                // clear button done.
                app.paraconInfo.regDump = app.pa.com.dumpWords( app.pa.com.getReadRegisters());
                btnClearSetting.BackColor = COLOR_ON;
                mReq = EReq.NONE;
                mStep = 0;
                break;
            }
        }
        /*
         * 画面クリア
         */
        public int clear() {
            // Resets colors, check flags and grid values but leaves mReq and mStep alone, so a
            // running sequence keeps going.
            btnEntry.BackColor = COLOR_OFF;
            btnOut.BackColor = COLOR_OFF;
            btnClearSetting.BackColor = COLOR_OFF;
            btnChk01.BackColor = COLOR_OFF;
            btnChk02.BackColor = COLOR_OFF;
            btnChk03.BackColor = COLOR_OFF;
            for (int i = 0; i < mChks.Length; i++) {
                mChks[i] = false;
            }
            clearOutTestData();
            return 0;
        }
        /**
         * ファンボタン表示切替
         */
        public void setFanBtnVisible(bool bln) {
            // Only hides the fan buttons; their flags are unchanged, and isComplete decides from
            // isFanExist, not from visibility.
            btnChk01.Visible = bln;
            btnChk02.Visible = bln;
        }
        #region 動作状態3のカラム(出力テスト3つ分)クリアメソッド
        /// <summary>
        /// Empties columns 2 to 4 of all six rows, keeping the level and unit labels.
        /// </summary>
        private void clearOutTestData() {
            for (int i = 0; i < 3; i++) {
                for (int j = 0; j < 3; j++) {
                    dgvOut[j + 2, i * 2].Value = null;
                    dgvOut[j + 2, i * 2 + 1].Value = null;
                }
            }
        }
        #endregion
        #region 定格設定クリアボタンイベントメソッド
        private void btnClearSetting_Click(object sender, EventArgs e) {
            //自分の色を戻す
            ((Button)sender).BackColor = COLOR_OFF;
            if (setReq(EReq.CLEAR_SET) < 0) {
                //ここで連続してここを叩くと通信コマンド発行依頼の順序が逆転する
                app.showDialog("他の処理中です.", "パラコン通信");
                return;
            }
            setReq(EReq.CLEAR_SET);
        }
        #endregion

    }
}
