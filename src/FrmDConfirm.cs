/*
 * FrmDConfirm keeps one modeless confirmation dialog: get it from getInstance, set its text with
 * setup, then call show, and OK closes it. Closing disposes it, so the next getInstance builds a
 * fresh one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace evvivo
{
    /// <summary>
    /// 確認ダイアログ(共有インスタンス)
    /// </summary>
    public partial class FrmDConfirm : Form
    {
        private static FrmDConfirm mInstance = null;

        public static FrmDConfirm getInstance()
        {
            if (Common.isNullForm(mInstance))
            {
                mInstance = new FrmDConfirm();
            }
            return mInstance;
        }

        private FrmDConfirm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// メッセージとタイトルの設定。nullの場合はデフォルト。
        /// </summary>
        public void setup(string msg, string title)
        {
            setup(msg, title, false);
        }

        /// <summary>
        /// メッセージとタイトルの設定。エラーは目立つ色にする。
        /// </summary>
        public void setup(string msg, string title, bool isError)
        {
            lblMsg.Text = msg ?? "確認してください。";
            Text = title ?? "確認";
            // The colours are set on every call, so a normal message after an error drops the
            // error styling.
            BackColor = isError ? Color.MistyRose : SystemColors.Control;
            lblMsg.ForeColor = isError ? Color.Red : SystemColors.ControlText;
        }

        /// <summary>
        /// モードレスで左上に表示
        /// </summary>
        public void show()
        {
            StartPosition = FormStartPosition.Manual;
            // The dialog goes at the screen's top-left corner, not relative to the root form.
            Location = new Point(0, 0);
            Show();
            BringToFront();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
