/*
 * Keeps a single borderless form with five toggle buttons. Each click flips one flag in mAlts,
 * recolors the button orange or azure and appends a timestamped completed or cancelled line to the
 * list box. After every toggle, isComplete checks the flags, and btnComplete turns orange only
 * when all five are set. getInstance builds the form and runs init once, so the handlers are
 * attached a single time. clear resets the flags, colors and log for the next unit.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

/*
 * 画面5 外観
 * */
namespace evvivo {
    public partial class FrmC02 : Form {
        /*
         * 画面情報保存用
         */
        private static FrmC02 mInstance = null;
        private Common co = null;
        private AppMain app = null;
        #region OKボタン同様の配列フラグ作成
        private bool[] mAlts = new bool[ALT_MAX] { false, false, false, false, false };
        private const int ALT_MAX = 5;
        #endregion
        private Color COLOR_ON = Color.Orange;
        private Color COLOR_OFF = Color.Azure;
        #region インスタンスメソッド
        /// <summary>
        /// Creates and initializes a new form when Common.isNullForm reports the stored one;
        /// otherwise it returns the same instance.
        /// </summary>
        public static FrmC02 getInstance() {
            //NullErrorを回避
            if (Common.isNullForm(mInstance)) {
                mInstance = new FrmC02();
                mInstance.init();
            }
            return mInstance;
        }
        #endregion
        #region コンストラクタ
        private FrmC02() {
            InitializeComponent();
        }
        #endregion
        #region 初期化
        /// <summary>
        /// Attaches the same handler to all five buttons, which works out which flag to flip from
        /// the sender's name.
        /// </summary>
        private int init() {
            int rc = 0;
            //
            co = Common.getInstance();
            app = AppMain.getInstance();
            #region ボタンイベント
            btnAlt01.Click += new EventHandler(btnAlt_Click);
            btnAlt01.BackColor = COLOR_OFF;

            btnAlt02.Click += new EventHandler(btnAlt_Click);
            btnAlt02.BackColor = COLOR_OFF;

            btnAlt03.Click += new EventHandler(btnAlt_Click);
            btnAlt03.BackColor = COLOR_OFF;

            btnAlt04.Click += new EventHandler(btnAlt_Click);
            btnAlt04.BackColor = COLOR_OFF;

            btnAlt05.Click += new EventHandler(btnAlt_Click);
            btnAlt05.BackColor = COLOR_OFF;
            #endregion
            #region チェックボタンフラグ初期化
            for (int i = 0; i < 4; i++) {
                mAlts[i] = false;
            }
            #endregion
            return rc;
        } //init()
        #endregion
        #region 項目ごとのボタン押下処理
        private void btnAlt_Click(object sender, EventArgs e) {
            Button btn = (Button)sender;
            // Takes the flag index from the last two characters of the button name, so btnAlt03
            // gives 3 - 1 = 2; a button whose name does not end in two digits would make int.Parse
            // throw.
            int cnt = int.Parse( btn.Name.Substring( btn.Name.Length-2)) -1;
            mAlts[cnt] = !mAlts[cnt];
            btn.BackColor = mAlts[cnt] ? COLOR_ON : COLOR_OFF;
            ///どのボタンを押したか、完了/取消ししたかの表示
            bool complete = isComplete();
            // Recolored on every toggle, so turning any item back off also returns the complete
            // button to azure.
            btnComplete.BackColor = (complete) ? COLOR_ON : COLOR_OFF;
            string msg;
            {
                msg = DateTime.Now.ToString(co.FORM_DB_YMDHMS) + ": " + btn.Text + ": " + (mAlts[cnt] ? "完了" : "取消") + "しました。";
                lstLog.Items.Add(msg);
                // Selecting the newest entry keeps the list scrolled to the latest line.
                lstLog.SelectedIndex = lstLog.Items.Count - 1;
            }
        }
        #endregion
        #region 初期化
        /// <summary>
        /// Resets flags, all six button colors and the log, but keeps the form and its handlers.
        /// </summary>
        public int clear() {
            for (int i = 0; i < mAlts.Length; i++) {
                mAlts[i] = false;
            }
            btnAlt01.BackColor = COLOR_OFF;
            btnAlt02.BackColor = COLOR_OFF;
            btnAlt03.BackColor = COLOR_OFF;
            btnAlt04.BackColor = COLOR_OFF;
            btnAlt05.BackColor = COLOR_OFF;
            btnComplete.BackColor = COLOR_OFF;
            ///どのボタンを押したか、完了/取消ししたかの表示
            lstLog.Items.Clear();
            return 0;
        }
        #endregion
        #region 処理の完了判定
        /// <summary>
        /// Stops at the first unset flag and returns true only when all five are set.
        /// </summary>
        public bool isComplete() {
            bool rc = true;
            ///
            for (int i = 0; i < mAlts.Length; i++) {
                if (!mAlts[i]) {
                    rc= false; break;
                }
            }
            ///
            return rc;
        }
        #endregion
    }
}
