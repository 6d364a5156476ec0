/*
 * Common collects helpers the screens share: log4net logging, version text, a hex dump, a
 * reflection lookup of form controls, DataGridView setup and placement of modeless forms.
 * getInstance builds the single instance on first use and configures log4net then. All logging
 * overloads write through one static logger.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using log4net;

namespace evvivo
{
    /// <summary>
    /// 共通処理クラス(ログ、バージョン、画面の補助)
    /// </summary>
    public class Common
    {
        /// <summary>
        /// Commonクラスのインスタンス
        /// </summary>
        private static Common mInstance = null;

        private static readonly ILog log = LogManager.GetLogger(typeof(Common));

        /// <summary>
        /// ログレベル
        /// </summary>
        public enum ELogLevel { DEBUG, INFO, ERROR, FATAL };

        /// <summary>
        /// 記録時刻と画面ログの日時書式
        /// </summary>
        public string FORM_DB_YMDHMS = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// Commonクラスのインスタンス取得
        /// </summary>
        public static Common getInstance()
        {
            // The configuration is read only when the instance is first created; later calls
            // return the same object.
            if (mInstance == null)
            {
                // ログ設定はApp.configのlog4netセクションから読む
                log4net.Config.XmlConfigurator.Configure();
                mInstance = new Common();
            }
            return mInstance;
        }

        private Common()
        {
        }

        /// <summary>
        /// ログ出力
        /// </summary>
        public void setLog(ELogLevel level, string msg)
        {
            // DEBUG, INFO and ERROR map to the log4net level of the same name; FATAL and any other
            // enum value fall to the default branch and log as Fatal.
            switch (level)
            {
                case ELogLevel.DEBUG: log.Debug(msg); break;
                case ELogLevel.INFO: log.Info(msg); break;
                case ELogLevel.ERROR: log.Error(msg); break;
                default: log.Fatal(msg); break;
            }
        }

        /// <summary>
        /// 例外のログ出力
        /// </summary>
        public void setLogException(Exception ex)
        {
            setLogException(ex, null);
        }

        /// <summary>
        /// 例外のログ出力(メッセージ付き)
        /// </summary>
        public void setLogException(Exception ex, string msg)
        {
            // A non-null msg becomes the first line, followed by the exception message and the
            // stack trace; a null msg adds no first line.
            log.Error((msg == null ? "" : msg + "\n") + ex.Message + "\n" + ex.StackTrace);
        }

        /// <summary>
        /// バージョン取得
        /// </summary>
        public string getVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        /// <summary>
        /// バージョン情報(aboutの表示用)
        /// </summary>
        public string getVersionInfo()
        {
            AssemblyName name = Assembly.GetExecutingAssembly().GetName();
            // Gives the assembly name, then " Ver." and the same version text getVersion returns.
            return name.Name + " Ver." + name.Version.ToString();
        }

        /// <summary>
        /// バイト配列の先頭lenバイトを16進ダンプ
        /// </summary>
        public string dump(byte[] d, int len)
        {
            StringBuilder sb = new StringBuilder();
            // The loop runs to len, not d.Length, so len must not exceed the array length. Each
            // byte becomes two uppercase hex digits and a space, so {0x0A, 0xFF} with len 2 gives
            // "0A FF ".
            for (int i = 0; i < len; i++)
            {
                sb.Append(d[i].ToString("X2") + " ");
            }
            return sb.ToString();
        }

        /// <summary>
        /// フォームのフィールド名からコントロールを取得
        /// </summary>
        public Control FindControlByFieldName(Form frm, string name)
        {
            // The name must match an instance field of the form's runtime type, public or private;
            // a field whose value is not a Control comes back as null through the as cast.
            return frm.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(frm) as Control;
        }

        /// <summary>
        /// DataGridViewの共通設定
        /// </summary>
        /// <param name="pp">対象</param>
        /// <param name="rightCols">右寄せする列(数値の列)</param>
        /// <param name="inputCol">入力可能な列(色を変える)</param>
        /// <param name="isAddRow">行の追加を許すか</param>
        public void setupDataGridView(ref DataGridView pp, int[] rightCols, int inputCol, bool isAddRow)
        {
            // Monoはハンドル作成時に列を作り直すので、設定の前にハンドルを作っておく
            IntPtr handle = pp.Handle;
            pp.AllowUserToAddRows = isAddRow;
            pp.AllowUserToDeleteRows = false;
            pp.RowHeadersVisible = false;
            foreach (DataGridViewColumn col in pp.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // Every index in rightCols, and inputCol, must exist in Columns, or the indexer
            // throws.
            foreach (int i in rightCols)
            {
                pp.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            pp.Columns[inputCol].DefaultCellStyle.BackColor = Color.LightYellow;
        }

        /// <summary>
        /// DataGridViewの列幅設定
        /// </summary>
        public void setDataGridView_columnWidth(DataGridView pp, int[] widths)
        {
            // Widths are applied from column 0 upward; columns past widths.Length keep their
            // width.
            for (int i = 0; i < widths.Length; i++)
            {
                pp.Columns[i].Width = widths[i];
            }
        }

        /// <summary>
        /// フォームをモードレスでルートフォームの中央に前面表示
        /// </summary>
        public void showForm(Form frm)
        {
            Form root = AppMain.getInstance().getRootForm();
            // A form that is already visible is not moved; it is only raised and activated below.
            if (!frm.Visible)
            {
                // モード0ではルートフォームが隠れているので画面中央
                if (root != null && root.Visible && root.WindowState != FormWindowState.Minimized)
                {
                    frm.StartPosition = FormStartPosition.Manual;
                    // Centring uses integer division: with root Left 100 and Width 980 and a form
                    // 424 wide, Left becomes 100 + (980 - 424) / 2 = 378. Top is computed the same
                    // way.
                    frm.Location = new Point(root.Left + (root.Width - frm.Width) / 2, root.Top + (root.Height - frm.Height) / 2);
                }
                else
                {
                    frm.StartPosition = FormStartPosition.CenterScreen;
                }
                frm.Show();
            }
            frm.BringToFront();
            frm.Activate();
        }

        /// <summary>
        /// フォームが未生成か破棄済みか
        /// </summary>
        public static bool isNullForm(Form frm)
        {
            // Closing a modeless form disposes it, so the form singletons treat a disposed
            // instance like a missing one and build a new one.
            return frm == null || frm.IsDisposed;
        }
    }
}
