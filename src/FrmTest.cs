/*
 * A window that reads the monitor data and dumps it as text. A click only sets mReq; comJob, run
 * by the timer, starts the read. Once the status is no longer positive, it shows either app.pa's
 * error detail or app.getRegisterDump.
 */
using System;
using System.Windows.Forms;

namespace evvivo
{
    /// <summary>
    /// 通信テスト画面(標準通信項目を読み出してダンプ表示)
    /// </summary>
    public partial class FrmTest : Form
    {
        private AppMain app = null;
        private int mReq = 0;
        private int mStep = 0;

        public FrmTest()
        {
            InitializeComponent();
            app = AppMain.getInstance();
            tmrCom.Enabled = true;
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            mReq = 1;
        }

        private void tmrCom_Tick(object sender, EventArgs e)
        {
            comJob();
        }

        private void comJob()
        {
            int rc;
            switch (mStep)
            {
                case 0:
                    // A nonzero result from getMonData keeps mStep at 0, so the read is tried
                    // again on the next tick.
                    if (mReq == 1 && app.pa.getMonData() == 0)
                    {
                        mStep = 10;
                    }
                    break;
                case 10:
                    rc = app.pa.getStatus();
                    if (rc > 0) break;
                    txtDump.Text = (rc < 0) ? app.pa.getDetail() : app.getRegisterDump();
                    // mReq is cleared on both outcomes, so a click made during the wait is
                    // absorbed, not repeated.
                    mReq = 0;
                    mStep = 0;
                    break;
            }
        }
    }
}
