/*
 * Holds one lazily created application object that, on first use, reads settings from the INI
 * file, connects the tester over a serial port and, in non-zero mode, opens the database. It also
 * keeps a running serial number in the form YYNNNN and writes it back to the INI file on every
 * change. recordOutTest copies current and voltage readings from the tester's register buffer into
 * one of the paraconInfo.outTest slots. record then merges paraconInfo, including outTest slots 0
 * to 2, into an SQL template, runs the result and writes a summary log line. The remaining methods
 * wrap confirmation, end, yes/no and file dialogs.
 */
using System;

namespace evvivo
{
    public class AppMain
    {
        /// <summary>
        /// AppMainクラスのインスタンス
        /// </summary>
        private static AppMain mInstance;

        /// <summary>
        /// Shared Common instance, assigned first in init; used for logging everywhere and to show
        /// FrmDConfirm forms.
        /// </summary>
        private Common co;

        /// <summary>
        /// 初期化用iniファイルのインスタンス
        /// </summary>
        public IniFile ini;

        /// <summary>
        /// Paraconへ問い合わせた結果格納構造体
        /// </summary>
        public DPraconInfo paraconInfo;

        /// <summary>
        /// ParaconTesterのインスタンス
        /// </summary>
        public ParaconTester pa;

        /// <summary>
        /// シリアル通信アシスタントのインスタンス
        /// </summary>
        public SerialAssist paSer;

        /// <summary>
        /// データベースのインスタンス
        /// </summary>
        public DbSqlite mDb;

        /// <summary>
        /// シリアルNo
        /// </summary>
        private int mSerialNo;

        /// <summary>
        /// モード（取説から入力不可）
        /// 0：安全モード
        ///    START中以外のMCドア開閉による移行・復旧
        ///    繰り返し試験完了後およびMCドアオープン時の端子台自動切替
        ///    エラー時のブザー鳴音動作
        ///  1：通常モード
        /// </summary>
        public int mode;

        /// <summary>
        /// デバッグモード
        /// 0：本番運用モード
        ///    起動時画面サイズを75％に
        ///    シリアル通信Rxエラー発生時も鳴動
        ///    シリアル送受信の記録はcomLogフォルダ
        ///    シリアル送受信時CWのタイトルバーを点滅
        /// 1：デバッグモード
        ///    起動時画面サイズを50％に
        ///    シリアル通信Rxエラー発生時は鳴動なし
        ///    シリアル送受信時CWのタイトルバーを変換なし
        /// </summary>
        public int debugMode;

        /// <summary>
        /// ネットワーク上のスレーブID
        /// </summary>
        private int slaveId;

        /// <summary>
        /// メインFormのハンドル
        /// </summary>
        private System.Windows.Forms.Form frmRoot;

        /// <summary>
        /// AppMainクラスのインスタンス取得
        /// </summary>
        /// <returns>AppMainクラスのインスタンス</returns>
        public static AppMain getInstance()
        {
            // The first call builds the instance and runs init, whose return code is ignored. If
            // init fails partway, the fields it had not yet reached keep their defaults, and every
            // later call returns that same instance.
            if (mInstance == null)
            {
                mInstance = new AppMain();
                mInstance.init();
            }
            return mInstance;
        }

        /// <summary>
        /// Private, so the only way to get an instance is getInstance, which also runs init.
        /// </summary>
        private AppMain()
        {

        }

        /// <summary>
        /// Set by init from the INI key paracon/slaveId; the same value is passed to
        /// ParaconTester.getInstance.
        /// </summary>
        public void setSlaveId(int id)
        {
            slaveId = id;
        }

        public int getSlaveId()
        {
            return slaveId;
        }

        /// <summary>
        /// myappの初期化
        /// </summary>
        /// <returns></returns>
        private int init()
        {
            int result = 0;
            try
            {
                co = Common.getInstance();
                co.setLog(Common.ELogLevel.INFO, "process start");
                ini = new IniFile();
                string port = ini.getValue("paracon", "port", "COM1");
                // int.Parse throws on a non-numeric INI value; the catch below then logs it,
                // returns -1 and skips all later setup steps.
                int slaveId = int.Parse(ini.getValue("paracon", "slaveId", "1"));
                // Any non-zero comlog value becomes 1 and reaches ParaconTester as true; only 0
                // gives false.
                int comlog = int.Parse(ini.getValue("paracon", "comlog", "1")) == 0 ? 0 : 1;
                // SerialAssist reads its parameters through the same IniFile; they are applied to
                // pa with setSerialParam before connect opens the port.
                paSer = new SerialAssist(ref ini);
                paSer.loadInifile();
                ASerial.SerialParam param = paSer.getParam();
                // This local slaveId hides the field of the same name, so setSlaveId on the next
                // line is what stores it in the field.
                pa = ParaconTester.getInstance(slaveId, comlog !=0);
                setSlaveId(slaveId);
                pa.setSerialParam(ref param);
                pa.connect(port);
                paraconInfo = new DPraconInfo();
                mDb = new DbSqlite();
                // The INI value is loaded into mSerialNo first because getSerialNo_initial reads
                // mSerialNo to decide whether the year has changed.
                mSerialNo = int.Parse(ini.getValue("tester", "serialNo", "230001"));
                mSerialNo = getSerialNo_initial();
                mode = int.Parse(ini.getValue("common", "mode", "0"));
                // In mode 0 mDb is created but never opened.
                if (mode != 0)
                {
                    // GetPrivateProfileString yields an empty string for a null default, so both a
                    // missing and a blank db/fname key reach open as null.
                    string ff = ini.getValue("db", "fname", null);
                    if (ff == "")
                    {
                        ff = null;
                    }
                    mDb.open(ff);
                }
                // Read last, so if any earlier step throws, debugMode stays 0.
                debugMode = int.Parse(ini.getValue("common", "debug", "0"));
            }
            catch (System.Exception ee)
            {
                // Exceptions are logged, not rethrown; callers only see -1.
                co.setLogException(ee);
                result = -1;
            }

            return result;
        }

        public void setRootForm(ref System.Windows.Forms.Form frm)
        {
            frmRoot = frm;

            // In mode 0 the root form is shown without a title.
            if( mode == 0)
            {
                frmRoot.Text = "";
            }
        }

        public System.Windows.Forms.Form getRootForm()
        {
            return frmRoot;
        }

        /// <summary>
        /// シリアルNo.を返却
        /// 年がかわっていたらリセットする
        /// </summary>
        /// <returns>シリアルNo.</returns>
        public int getSerialNo_initial()
        {
            int year;
            int lastSerialYear;
            int ret = mSerialNo;
            System.DateTime dt = System.DateTime.Now;

            year = dt.Year % 100;
            // The serial number's leading digits are the two-digit year. For example, 230157 gives
            // 23; if the current year is 2024, then 24 > 23, so the number resets to 240001 and is
            // saved to the INI file. A stored year that is equal to or later than the current year
            // is kept unchanged.
            lastSerialYear = ret / 10000;
            if (year > lastSerialYear)
            {
                ret = year * 10000 + 1;
                mSerialNo = ret;
                ini.setValue("tester", "serialNo", mSerialNo.ToString());
            }
            return ret;
        }

        /// <summary>
        /// シリアルNo.を返却
        /// </summary>
        /// <returns>シリアルNo.</returns>
        public int getSerialNo()
        {
            return mSerialNo;
        }

        /// <summary>
        /// 次のシリアルNo.を返却
        /// </summary>
        /// <returns>次のシリアルNo.</returns>
        public int nextSerialNo()
        {
            // Each call persists the new value at once. The year prefix is not checked here, so
            // 239999 is followed by 240000.
            mSerialNo++;
            ini.setValue("tester", "serialNo", mSerialNo.ToString());
            return mSerialNo;
        }

        /// <summary>
        /// シリアルNo.をセット
        /// </summary>
        public void setSerialNo(int no)
        {
            mSerialNo = no;
            ini.setValue("tester", "serialNo", mSerialNo.ToString());
        }

        /// <summary>
        /// 試験結果と機種情報をデータベースに記録する。
        /// 記録時刻、シリアルNoをセットした上で記録。
        /// </summary>
        /// <returns>0</returns>
        public int record()
        {
            int result = 0;
            try
            {
                // The serial number from paraconInfo becomes the current one, and is written to
                // the INI file before the insert runs, whether or not the insert succeeds.
                setSerialNo(paraconInfo.serialNo);
                TplVelocity velo = new TplVelocity();
                string logTime;
                string s;

                logTime = System.DateTime.Now.ToString(co.FORM_DB_YMDHMS);
                velo.put("logTime", logTime);
                velo.put("phase", (int)paraconInfo.phase);
                velo.put("ampare", paraconInfo.ampare);
                velo.put("serialNo", paraconInfo.serialNo);
                velo.put("kouban", paraconInfo.kouban);
                // outTest slots 0, 1 and 2 map to the key stems out050, out100 and out000. Inner
                // indexes 0, 1 and 2 map to no suffix, _s and _t.
                velo.put("out050i", paraconInfo.outTest[0].ampare[0]);
                velo.put("out050v", paraconInfo.outTest[0].volt[0]);
                velo.put("out100i", paraconInfo.outTest[1].ampare[0]);
                velo.put("out100v", paraconInfo.outTest[1].volt[0]);
                velo.put("out000i", paraconInfo.outTest[2].ampare[0]);
                velo.put("out000v", paraconInfo.outTest[2].volt[0]);
                velo.put("out050i_s", paraconInfo.outTest[0].ampare[1]);
                velo.put("out050v_s", paraconInfo.outTest[0].volt[1]);
                velo.put("out100i_s", paraconInfo.outTest[1].ampare[1]);
                velo.put("out100v_s", paraconInfo.outTest[1].volt[1]);
                velo.put("out000i_s", paraconInfo.outTest[2].ampare[1]);
                velo.put("out000v_s", paraconInfo.outTest[2].volt[1]);
                velo.put("out050i_t", paraconInfo.outTest[0].ampare[2]);
                velo.put("out050v_t", paraconInfo.outTest[0].volt[2]);
                velo.put("out100i_t", paraconInfo.outTest[1].ampare[2]);
                velo.put("out100v_t", paraconInfo.outTest[1].volt[2]);
                velo.put("out000i_t", paraconInfo.outTest[2].ampare[2]);
                velo.put("out000v_t", paraconInfo.outTest[2].volt[2]);
                // A missing temperature or humidity becomes the unquoted text null, so the
                // template can emit an SQL NULL.
                velo.put("temperature", convSqlNumeric(paraconInfo.temperature));
                velo.put("humidity", convSqlNumeric(paraconInfo.humidity));
                velo.put("registers", paraconInfo.regDump);
                // TplVelocity.merge fills this template with the values put above. The path is
                // relative to the current directory.
                string xmlFile = "sql/insertData.sql";
                string sql;
                sql = velo.merge(xmlFile);
                co.setLog(Common.ELogLevel.DEBUG, sql);
                // A negative execute result gives -2, but the summary log line below is still
                // written; thrown exceptions give -1 instead.
                if (mDb.execute(sql) < 0)
                {
                    result = -2;
                }

                // The summary carries only the first reading of each outTest slot. The serial
                // number is zero-padded to six digits, so 1234 becomes "001234".
                s = logTime + ": " + paraconInfo.phase.ToString() + "," + paraconInfo.ampare.ToString() + "," + paraconInfo.serialNo.ToString("000000") + "," + paraconInfo.kouban + "," +
                    paraconInfo.outTest[0].ampare[0].ToString() + "," + paraconInfo.outTest[0].volt[0].ToString() + "," +
                    paraconInfo.outTest[1].ampare[0].ToString() + "," + paraconInfo.outTest[1].volt[0].ToString() + "," +
                    paraconInfo.outTest[2].ampare[0].ToString() + "," + paraconInfo.outTest[2].volt[0].ToString();
                co.setLog(Common.ELogLevel.INFO, s);
            }
            catch (System.Exception ee)
            {
                co.setLogException(ee);
                result = -1;
            }

            return result;
        }

        private string convSqlNumeric(double? val)
        {
            // Uses the double's default ToString, so 23.5 becomes "23.5".
            if (val.HasValue)
            {
                return val.ToString();
            }
            else
            {
                return "null";
            }
        }

        /// <summary>
        /// 試験結果の記録。アウト０試験実施時に記録する。
        /// アウト000、アウト050、アウト100の順。
        /// </summary>
        /// <returns>0</returns>
        public int recordOutTest(ref DPraconInfo.DOut pp,int no)
        {
            // no picks the outTest slot that record later reads as 0, 1 or 2. An index outside
            // outTest throws, which the catch turns into -1.
            int result = 0;
            try
            {
                //変数定義
                ushort[] responseBuf;
                // 登録レジスタ取得
                responseBuf = pa.com.getReadRegisters();

                // Register addresses 4098, 4108 and 4116 minus the base 4096 give buffer indices
                // 2, 12 and 20. Current is read at j and voltage at j + 1.
                for (int i = 0; i < 3; i++)
                {
                    // i selects the R, S or T phase address; the default branch is not reached for
                    // i from 0 to 2.
                    int j;
                    switch (i)
                    {
                        case 0:
                            j = (int)ParaconTester.EMonitorAddr.AMPARE_R;
                            break;
                        case 1:
                            j = (int)ParaconTester.EMonitorAddr.AMPARE_S;
                            break;
                        case 2:
                            j = (int)ParaconTester.EMonitorAddr.AMPARE_T;
                            break;
                        default:
                            j = 0;
                            break;
                    }
                    j -= ParaconTester.ADDR_STD;
                    // Each raw register value is stored and then divided by 10 in place, so a raw
                    // value of 125 is stored as 12.5.
                    paraconInfo.outTest[no].ampare[i] = responseBuf[j];
                    paraconInfo.outTest[no].ampare[i] /= 10d;       //単位10mA
                    paraconInfo.outTest[no].volt[i] = responseBuf[j + 1];
                    paraconInfo.outTest[no].volt[i] /= 10d;         // 単位10V
                }

                // pp receives the same slot that was just filled in paraconInfo.
                pp = paraconInfo.outTest[no];
            }
            catch (System.Exception ee)
            {
                co.setLogException(ee);
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// 接続機種の通信モードレジスタをダンプスートリング
        /// </summary>
        /// <returns>ダンプストリング</returns>
        public string getRegisterDump()
        {
            // Unlike the other methods, this one has no try/catch, so an exception from pa.com
            // reaches the caller.
            ushort[] word;

            // 読み込みレジスタ取得
            word = pa.com.getReadRegisters();
            return pa.com.dumpWords(word);
        }

        /// <summary>
        /// 終了ダイアログを表示する。
        /// </summary>
        /// <param name="msg">ダイアログメッセージ。nullの場合はデフォルトメッセージが表示される。</param>
        /// <returns>true:継続
        ///          false:終了</returns>
        public bool showEndDialog(string msg)
        {
            // Returns false only when the user presses OK. Any other close returns true.
            bool ret = true;

            FrmDEnd dialog = new FrmDEnd();
            if (msg != null)
            {
                dialog.setMessage(msg);
            }
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // end only writes a log line; the caller must act on the false result to stop the
                // program.
                end();
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// 終了ダイアログを表示する。
        /// </summary>
        /// <returns>true:継続
        ///          false:終了</returns>
        public bool showEndDialog()
        {
            return showEndDialog(null);
        }

        public void end()
        {
            co.setLog(Common.ELogLevel.INFO, "process end");
        }


        /// <summary>
        /// ダイアログを表示
        /// </summary>
        /// <param name="msg">ダイアログメッセージ。nullの場合はデフォルトメッセージが表示される。</param>
        /// <param name="title">タイトル。nullの場合はデフォルトタイトルが表示される。</param>
        /// <param name="isModal">モーダル表示のフラグ。true:モーダル false:モードレス</param>
        /// <returns>0</returns>
        public int showDialog(string msg, string title, bool isModal)
        {
            int result = 0;

            // FrmDConfirm comes from getInstance, and showDialog and showErrorDialog both
            // configure it through setup, which overwrites the previous message and title.
            FrmDConfirm f = FrmDConfirm.getInstance();
            f.setup(msg, title);

            // Both branches return 0; result is never changed.
            if (isModal)
            {
                /* モーダルは中央表示 */
                co.showForm(f);
                f.ShowDialog();
            }
            else
            {
                /* モードレスは左上固定 */
                f.show();
                f.TopMost = true;
            }

            return result;
        }

        /// <summary>
        /// モードレスダイアログを表示
        /// </summary>
        /// <param name="msg">ダイアログメッセージ。nullの場合はデフォルトメッセージが表示される。</param>
        /// <param name="title">タイトル。nullの場合はデフォルトタイトルが表示される。</param>
        /// <returns>0</returns>
        public int showDialog(string msg, string title)
        {
            return showDialog(msg, title, false);
        }


        /// <summary>
        /// Modelessでちょっとでも目立つよう色をつける
        /// </summary>
        /// <param name="msg">ダイアログメッセージ</param>
        /// <param name="title">タイトル</param>
        /// <returns>0</returns>
        public int showErrorDialog(string msg, string title)
        {
            int result = 0;

            FrmDConfirm f = FrmDConfirm.getInstance();
            // The true argument selects the colored error variant of setup. The form is shown
            // through co.showForm only, with no ShowDialog call.
            f.setup(msg, title, true);

            /* 中央表示 */
            co.showForm(f);

            return result;
        }

        /// <summary>
        /// Yes/Noダイアログを表示
        /// </summary>
        /// <param name="msg">ダイアログメッセージ。nullの場合はデフォルトメッセージが表示される。</param>
        /// <param name="title">タイトル。nullの場合はデフォルトタイトルが表示される。</param>
        /// <returns>設定情報</returns>
        public System.Windows.Forms.DialogResult showDialogYN(string msg, string title)
        {
            // A new form is created on each call, and its DialogResult is returned unchanged.
            FrmDConfirmYN f = new FrmDConfirmYN(msg, title);

            return f.ShowDialog();
        }


        /// <summary>
        /// Yes/Noダイアログを表示（リスト表示版）
        /// </summary>
        /// <param name="msg">ダイアログメッセージ。nullの場合はデフォルトメッセージが表示される。</param>
        /// <param name="title">タイトル。nullの場合はデフォルトタイトルが表示される。</param>
        /// <returns>設定情報</returns>
        public System.Windows.Forms.DialogResult showDialogYN(string msg, string title, string list)
        {
            FrmDConfirmYN f = new FrmDConfirmYN(msg, title, list);

            return f.ShowDialog();
        }

        /// <summary>
        /// File Open ダイアログを表示
        /// </summary>
        /// <param name="msg">ダイアログメッセージ。nullの場合はデフォルトメッセージが表示される。</param>
        /// <param name="dir">ディレクトリ。nullの場合は"./"が初期位置になる。</param>
        /// <param name="ext">ファイルの拡張子。</param>
        /// <returns>設定情報</returns>
        public string openDialog(string msg, string dir, string defaultFname, string ext)
        {
            // ext is assigned to Filter as given, so it must already be a full filter such as
            // "CSV|*.csv". WinForms throws ArgumentException for a filter without the "|"
            // separator.
            string fileName = null;
            System.Windows.Forms.OpenFileDialog f = new System.Windows.Forms.OpenFileDialog();

            if (defaultFname != null)
            {
                f.FileName = defaultFname;
            }
            if (dir == null)
            {
                dir = "./";
            }
            f.InitialDirectory = dir;
            f.Filter = ext;
            f.FilterIndex = 1;
            if (msg == null)
            {
                msg = "開くファイルを選択してください";
            }
            f.Title = msg;
            f.RestoreDirectory = true;  // カレントディレクトリを復元する
            f.CheckFileExists = true;
            f.CheckPathExists = true;

            // The result stays null if the user cancels.
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                //OKボタンがクリックされたとき、選択されたファイル名を表示する
                System.Console.WriteLine(f.FileName);
                fileName = f.FileName;
            }

            return fileName;

        }

        /// <summary>
        /// File Save ダイアログを表示
        /// </summary>
        /// <param name="msg">ダイアログメッセージ。nullの場合はデフォルトメッセージが表示される。</param>
        /// <param name="dir">ディレクトリ。nullの場合は"./"が初期位置になる。</param>
        /// <param name="ext">ファイルの拡張子。</param>
        /// <returns>設定情報</returns>
        public string saveDialog(string msg, string dir, string defaultFname, string ext)
        {
            // Returns the chosen path, or null if the dialog is cancelled.
            string fileName = null;
            System.Windows.Forms.SaveFileDialog f = new System.Windows.Forms.SaveFileDialog();

            if (defaultFname != null)
            {
                f.FileName = defaultFname;
            }
            if (dir == null)
            {
                dir = "./";
            }
            f.InitialDirectory = dir;
            // The filter is built from a bare extension. For example, "csv" gives
            // "csvファイル(*.csv)|*.csv;*.csv|すべてのファイル(*.*)|*.*", and FilterIndex 1 selects the first
            // entry.
            f.Filter = ext + "ファイル(*." + ext + ")|*." + ext + ";*." + ext + "|すべてのファイル(*.*)|*.*";
            f.FilterIndex = 1;
            if (msg == null)
            {
                msg = "保存先のファイルを選択してください";
            }
            f.Title = msg;
            f.RestoreDirectory = true;  // カレントディレクトリを復元する
            f.OverwritePrompt = true;
            f.CheckPathExists = true;

            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                //OKボタンがクリックされたとき、選択されたファイル名を表示する
                System.Console.WriteLine(f.FileName);
                fileName = f.FileName;
            }

            return fileName;

        }
    }
}
