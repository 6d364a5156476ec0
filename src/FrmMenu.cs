/*
 * Menu window that opens each tool form through Common.showForm, passing AppMain's slave id to the
 * three settings forms. Closing it also closes the root form.
 */
using System;
using System.Windows.Forms;

namespace evvivo
{
    /// <summary>
    /// 設定ツール(モード0)のメニュー画面
    /// </summary>
    public partial class FrmMenu : Form
    {
        private Common co = null;
        private AppMain app = null;

        public FrmMenu()
        {
            InitializeComponent();
            co = Common.getInstance();
            app = AppMain.getInstance();
        }

        private void btnEasySetting_Click(object sender, EventArgs e)
        {
            // The slave id is read on each click, so the opened form gets the current id.
            co.showForm(FrmEasySetting.getInstance(app.getSlaveId()));
        }

        private void btnSetting_Click(object sender, EventArgs e)
        {
            co.showForm(FrmSetting.getInstance(app.getSlaveId()));
        }

        private void btnMaintenance_Click(object sender, EventArgs e)
        {
            co.showForm(FrmMaintenance.getInstance(app.getSlaveId()));
        }

        private void btnMonitor_Click(object sender, EventArgs e)
        {
            co.showForm(FrmMonitor.getInstance());
        }

        private void btnSetup_Click(object sender, EventArgs e)
        {
            co.showForm(FrmSetup.getInstance());
        }

        private void FrmMenu_FormClosing(object sender, FormClosingEventArgs e)
        {
            // メニューを閉じるとルートフォームを閉じる。終了確認でキャンセルされたら両方残す。
            Form root = app.getRootForm();
            // With no root form present, the menu simply closes.
            if (Common.isNullForm(root)) return;
            root.Close();
            // If the root still counts as present after Close, its closing was vetoed, so the menu
            // stays open too.
            e.Cancel = !Common.isNullForm(root);
        }
    }
}
