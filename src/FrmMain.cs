/*
 * Runs a three-step wizard whose steps are MDI child forms, with screenNo (0 to 2) choosing which
 * child showScreen displays. Next and Back move through the steps and wrap around at either end.
 * Entering step 1 copies step-0 input into app.paraconInfo through frm01.getInfo. On step 2,
 * Record checks all three screens, calls app.record and advances the serial number. Wrapping
 * forward past the last step clears every screen and the shared info for the next unit, while a 50
 * ms timer keeps calling app.pa.mainJob throughout.
 */
using System;

using System.Windows.Forms;

namespace evvivo
{
    public partial class FrmMain : Form
    {
        private CommonGui coGui = null;
        private Common    co    = null;
        private AppMain   app   = null;

        /// <summary>
        /// Current step index, kept in the range 0 to SCREEN_NO_MAX-1 by the Next and Back
        /// handlers.
        /// </summary>
        private int screenNo = 0;
        private const int SCREEN_NO_MAX = 3;

        /// <summary>
        /// Each step form stays null until showScreen first reaches its case, so frm02 and frm03
        /// are unset before steps 1 and 2 have been shown.
        /// </summary>
        private FrmC01 frm01 = null;
        private FrmC02 frm02 = null;
        private FrmC03 frm03 = null;

        /// <summary>
        /// Set only by a successful record and cleared only when Next wraps to step 0, so step 2
        /// shows Next instead of Record until the cycle restarts.
        /// </summary>
        private bool isRecord = false;

        /// <summary>
        /// Static and shared with showScreen, it holds the child form most recently chosen for
        /// display.
        /// </summary>
        private static Form frm = null;
         
        public FrmMain()
        {
            InitializeComponent();
            IsMdiContainer = true;
            FormClosing += FrmMain_FormClosing;

            // The result of init is ignored, so a failure there is only logged and the constructor
            // carries on.
            init();

            /*-    etc    -*/
            Text += " Ver." + co.getVersion();

            tmrMain.Interval = 50;  // 50msec
            tmrMain.Enabled  = true;

            // In mode 0 a separate menu form is opened and this form is minimized and hidden.
            if(app.mode == 0)
            {
                FrmMenu frm = new FrmMenu();
                frm.Show();
                WindowState = FormWindowState.Minimized;
                this.Hide();
            }
        }

        private void FrmMain_Activated(object sender, EventArgs e)
        {
            // Hides the form again whenever it is activated in mode 0, so it cannot stay visible
            // in that mode.
            if(app.mode==0)
                this.Hide();
        }
        //-----------------------------
        //    init
        //-----------------------------
        private int  init()
        {
            int ret = 0;
            try
            {
                co  = Common.getInstance();
                app = AppMain.getInstance(); 
                Form root = this;
                app.setRootForm(ref root);

                coGui = CommonGui.getInstance();

                // Must come before the next line, because showScreen(0) is what assigns frm01.
                showScreen(this.screenNo);
                
                frm01.setSerialNo(app.getSerialNo());
            }
            catch(Exception ex)
            {
                co.setLogException(ex);
                ret = -1;
            }
            return ret;
        }

        //---------------------
        //   FrmMain FormClisong
        //---------------------
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            switch(e.CloseReason)
            {
                case CloseReason.ApplicationExitCall:   /* Application.Exit により、アプリケーションが終了しようとしています。*/
                    co.setLog(Common.ELogLevel.INFO, "Application.Exitによる");
                    break;
                case CloseReason.FormOwnerClosing:      /* 所有者側の親フォームが終了しようとしています。*/
                    co.setLog(Common.ELogLevel.INFO, "所有側のフォームが閉じられようとしている");
                    break;
                case CloseReason.MdiFormClosing:        /* MDI の親フォームが終了しようとしています。*/
                    co.setLog(Common.ELogLevel.INFO, "MDIの親フォームが閉じられようとしている");
                    break;
                case CloseReason.TaskManagerClosing:    /* タスク マネージャが、アプリケーションを終了しようとしています。 */
                    co.setLog(Common.ELogLevel.INFO, "タスクマネージャによる");
                    break;
                case CloseReason.UserClosing:           /* ユーザーが、フォームを閉じようとしています。*/
                    co.setLog(Common.ELogLevel.INFO, "ユーザーインターフェイスによる");
                    break;
                case CloseReason.WindowsShutDown:       /* Windows の終了によって、アプリケーションが終了しようとしています。*/
                    co.setLog(Common.ELogLevel.INFO, "OSのシャットダウンによる");
                    break;
                case CloseReason.None:                  /* 閉じる理由を取得できません。*/
                    co.setLog(Common.ELogLevel.INFO, "未知の理由");
                    break;
                default:
                    co.setLog(Common.ELogLevel.INFO, "それ以外");
                    break;
            }
            // The form closes only if showEndDialog returns false, and the close reason above is
            // logged either way.
            e.Cancel = app.showEndDialog();
    
        }

        //-----------------------    
        //   画面遷移  次へ
        //-----------------------
        private void btnNext_Click(object sender, EventArgs e)
        {
            screenNo++;
            // Wrap-around example: Next on step 2 gives 3, which is at least 3, so the wizard
            // resets and goes to step 0.
            if(screenNo >= SCREEN_NO_MAX)
            {
                // A new serial number is loaded for the next unit, and the fields and flags below
                // are cleared before step 0 is shown again.
                frm01.setSerialNo(app.getSerialNo());

                /*--    情報の初期化    --*/
                frm01.clear();
                frm02.clear();
                frm03.clear();
                app.paraconInfo.clear();
                isRecord = false;
                // Re-enables the Record button, which a successful record had disabled.
                btnRecord.Enabled = true;

                screenNo = 0;
            }
            
            showScreen(this.screenNo);
        }

        //-----------------------
        //   画面遷移  戻る
        //-----------------------
        private void btnBack_Click(object sender, EventArgs e)
        {
            screenNo--;
            // Back on step 0 gives -1 and wraps to step 2, even though showScreen hides Back on
            // step 0.
            if(screenNo<0)
            {
                screenNo = SCREEN_NO_MAX-1;
            }

            showScreen(this.screenNo);
        }

        //-----------------------    
        //  表示画面の切り替え
        //-----------------------    
        private void showScreen(int no)
        {
            switch (no)
            {
                case 0:
                    frm01 = FrmC01.getInstance();
                    frm   = frm01;

                    btnBack.Visible   = false;
                    btnRecord.Visible = false;
                    break;
                case 1:
                    frm02 = FrmC02.getInstance();
                    frm   = frm02;

                    btnBack.Visible   = true;
                    btnNext.Visible   = true;
                    btnRecord.Visible = false;

                    // Runs on every entry to step 1, including a return from step 2, and refreshes
                    // app.paraconInfo from the step-0 inputs.
                    int rr = frm01.getInfo(ref app.paraconInfo);
                    // Codes -1 to -3 each pick a message and any other negative code picks a
                    // placeholder, but the screen still changes to step 1.
                    if(rr<0)
                    {
                        co.setLog(Common.ELogLevel.DEBUG, "未設定");
                        string msg;
                        switch(rr)
                        {
                            case -1: msg = "画面1で定格設定されていません。"; break;
                            case -2: msg = "温度の入力が不正です"; break;
                            case -3: msg = "湿度の入力が不正です"; break;
                            default: msg = "---"; break;
                        }
                        app.showDialog(msg, "パラコン通信");
                    }
                    else
                    {
                        co.setLog(Common.ELogLevel.DEBUG, "kouban: " + app.paraconInfo.kouban
                               + "\nSerialNo: " + app.paraconInfo.serialNo.ToString()
                               + "\nType: " + app.paraconInfo.getPhaseName()
                               + "\nampare[A]: " + app.paraconInfo.ampare.ToString()
                               );
                    }


                    break;
                case 2:
                    frm03 = FrmC03.getInstance();
                    frm   = frm03;

                    // Before recording, Record replaces Next so the user cannot leave step 2
                    // unrecorded. The fan button's visibility is taken from the current info.
                    if(isRecord)
                    {
                        btnRecord.Visible = false;
                        btnNext.Visible   = true;

                        frm03.update() ;
                    }
                    else
                    {
                        frm03.setFanBtnVisible(app.pa.isFanExist(app.paraconInfo));
                        btnRecord.Visible = true;
                        btnNext.Visible   = false;

                        frm03.update() ;
                    }
                     
                    break;
                default:
                    // Not reached by the Next and Back handlers, since both keep screenNo between
                    // 0 and 2.
                    frm = frm01;

                    break;
            }
            
            // The chosen child is hidden first, and then coGui.showMdi displays it inside this
            // form.
            if(frm != null)
                frm.Visible = false;
            

            coGui.showMdi(frm, this);
        }

        /// <summary>
        ///  Main Job
        /// </summary>
        private void tmrMain_Tick(object sender, EventArgs e)
        {
            // Called every 50 ms for as long as the form exists.
            app.pa.mainJob();
        }


        private void mnuToolSetUp_Click(object sender, EventArgs e)
        {
            FrmSetup frm = FrmSetup.getInstance();
            co.showForm(frm);
        }

        private void mnuToolTest_Click(object sender, EventArgs e)
        {
            FrmTest frm = new FrmTest();
            co.showForm(frm);
        }

        private void mnuHelpAbout_Click(object sender, EventArgs e)
        {
            FrmDConfirm frm = FrmDConfirm.getInstance();
            frm.setup("RPパラコン・試験ソフト\n\n"
                       + co.getVersionInfo(),
                    "about");
            frm.Show();
        }

        private void btnRecord_Click(object sender, EventArgs e)
        {
            // Recording is allowed only from step 2.
            if(screenNo!=2)
                return;

            string msg = null ;

            // Checks run in order and only the first failure is reported: step-0 info, then step
            // 1's completeness, then step 2's.
            int rr = frm01.getInfo(ref app.paraconInfo);

            if (rr < 0)
            {
                msg = "画面1で定格設定されていません。";
            }
            else if (!frm02.isComplete())
            {
                msg = "画面2のチェックが不足しています。";
            }
            else if (!frm03.isComplete())
            {
                msg = "画面3のチェックが不足しています。";
            }

            if(msg != null)
            {
                app.showDialog(msg, "記録条件エラー");
                return;
            }

            // 記録
            if(app.record()<0)
            {
                // 記録エラー
                msg = "データ記録に失敗しました.";
                co.setLog(Common.ELogLevel.ERROR, "SQLite Error: "+msg);
                app.showDialog(msg, "SQLiteデータベース");
                return;
            }


            /*-- 次の準備 --*/
            isRecord = true;
            // The serial number advances right after a successful record, and the Record button is
            // then disabled until Next wraps back to step 0.
            app.nextSerialNo();

            btnNext.Visible   = true;
            btnRecord.Enabled = false;
            frm01.Visible     = false;
            frm03.Visible     = true;
        }

        private void mnuToolData_Click(object sender, EventArgs e)
        {
            FrmDb frm = new FrmDb();
            co.showForm(frm);
        }
    }
}
