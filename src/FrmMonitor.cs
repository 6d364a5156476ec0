/*
 * A single-instance monitor window that sends one request at a time to the tester object app.pa
 * and drives it from a timer. The buttons only record a request through setReq, which turns a new
 * one away while another is pending. On each tick of tmrCom, comJob runs a two-step state machine:
 * step 0 hands the request to app.pa once it is idle, and step 10 waits for the result. A
 * successful write is followed by a monitor-data read, and that read by an auto/manual read; only
 * then does dsp fill the labels and the error grid.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace evvivo
{
    /// <summary>
    /// モニタ画面(運転状態の読出、試運転、ヒータ断線)
    /// </summary>
    public partial class FrmMonitor : Form
    {
        /// <summary>
        /// The cached window. getInstance keeps reusing it until Common.isNullForm judges it null,
        /// and then builds and initialises a new one.
        /// </summary>
        private static FrmMonitor mInstance = null;
        private AppMain app = null;
        /// <summary>
        /// The request being sent, or the next one in the chain. NONE means idle, and setReq
        /// accepts a button only in that state.
        /// </summary>
        private ParaconTester.EReq mReq = ParaconTester.EReq.NONE;
        /// <summary>
        /// The step of comJob: 0 waits to send mReq, and 10 waits for app.pa to finish it.
        /// </summary>
        private int mStep = 0;

        public static FrmMonitor getInstance()
        {
            if (Common.isNullForm(mInstance))
            {
                mInstance = new FrmMonitor();
                // init runs once for each new instance, so the grid is built and the timer started
                // only then.
                mInstance.init();
            }
            return mInstance;
        }

        private FrmMonitor()
        {
            InitializeComponent();
        }

        private int init()
        {
            app = AppMain.getInstance();
            dgvErrors_init(ref dgvErrors);
            // From here comJob polls on every tick, but nothing is sent until a button sets mReq.
            tmrCom.Enabled = true;
            return 0;
        }

        /// <summary>
        /// エラー表示用グリッドの初期化(区分、コード、内容)
        /// </summary>
        public void dgvErrors_init(ref DataGridView pp)
        {
            // dsp adds rows with three values in this column order.
            DataTable dt = new DataTable();
            dt.Columns.Add("区分");
            dt.Columns.Add("コード");
            dt.Columns.Add("内容");
            pp.DataSource = dt;
            pp.ReadOnly = true;
            pp.AllowUserToAddRows = false;
            pp.RowHeadersVisible = false;
        }

        private void setReq(ParaconTester.EReq req)
        {
            // mReq stays set through the whole chain, for example a trial start and both reads
            // after it. A click at any point in the chain gets this dialog and is dropped, not
            // queued.
            if (mReq != ParaconTester.EReq.NONE)
            {
                app.showDialog("通信中です", "パラコン通信");
                return;
            }
            mReq = req;
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            setReq(ParaconTester.EReq.GET_MONDATA);
        }

        private void btnTrialStart_Click(object sender, EventArgs e)
        {
            setReq(ParaconTester.EReq.TRIAL_RUN_START);
        }

        private void btnTrialStop_Click(object sender, EventArgs e)
        {
            setReq(ParaconTester.EReq.TRIAL_RUN_STOP);
        }

        private void btnHeaterSet_Click(object sender, EventArgs e)
        {
            setReq(ParaconTester.EReq.HEATER_D_SET);
        }

        private void btnHeaterClear_Click(object sender, EventArgs e)
        {
            setReq(ParaconTester.EReq.HEATER_D_CLEAR);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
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
                    // Nothing is sent while there is no request or while app.pa reports a positive
                    // status. The slave id is reapplied before every request, so a changed id
                    // takes effect on the next exchange.
                    if (mReq == ParaconTester.EReq.NONE || app.pa.getStatus() > 0) break;
                    app.pa.setSlaveId(app.getSlaveId());
                    // If setRequest returns nonzero, mStep stays 0 and the same request is tried
                    // again on the next tick.
                    if (app.pa.setRequest(mReq) == 0)
                    {
                        mStep = 10;
                    }
                    break;
                case 10:
                    rc = app.pa.getStatus();
                    // A positive status means the exchange is still running; the check repeats on
                    // the next tick.
                    if (rc > 0) break;
                    // A negative status ends the whole chain, and nothing is displayed.
                    if (rc < 0)
                    {
                        app.showErrorDialog("パラコンと交信出来ません\n" + app.pa.getDetail(), "パラコン通信");
                        mReq = ParaconTester.EReq.NONE;
                    }
                    else if (mReq == ParaconTester.EReq.GET_MONDATA)
                    {
                        // 続けて自動手動切替を読む
                        mReq = ParaconTester.EReq.GET_AUTO_MANUAL;
                    }
                    else if (mReq == ParaconTester.EReq.GET_AUTO_MANUAL)
                    {
                        // dsp runs only here, after both reads have succeeded.
                        dsp();
                        mReq = ParaconTester.EReq.NONE;
                    }
                    else
                    {
                        // 書込後は読み直す
                        mReq = ParaconTester.EReq.GET_MONDATA;
                    }
                    // On the next idle tick, step 0 sends whatever mReq now holds. For example,
                    // HEATER_D_SET takes three exchanges (the write, GET_MONDATA, GET_AUTO_MANUAL)
                    // before dsp runs and mReq returns to NONE.
                    mStep = 0;
                    break;
            }
        }

        private string tenths(ParaconTester.EMonitorAddr addr)
        {
            // Divides the raw register value by ten and shows one decimal place, so 2305 becomes
            // "230.5".
            return (app.pa.getMonData(app.pa.getMon_offset(addr)) / 10d).ToString("0.0");
        }

        private void dsp()
        {
            lbdType.Text = app.pa.getType().name;
            lbdVolt.Text = app.pa.getRatedVolt().ToString();
            lbdControlMethod.Text = app.pa.getControlMethodName();
            lbdJisiMethod.Text = app.pa.getJisiMethodName();
            lbdStatus.Text = app.pa.getMonStatus().ToString();
            lbdAmpareR.Text = tenths(ParaconTester.EMonitorAddr.AMPARE_R);
            lbdVoltR.Text = tenths(ParaconTester.EMonitorAddr.VOLT_RS);
            lbdAmpareS.Text = tenths(ParaconTester.EMonitorAddr.AMPARE_S);
            lbdVoltS.Text = tenths(ParaconTester.EMonitorAddr.VOLT_ST);
            lbdAmpareT.Text = tenths(ParaconTester.EMonitorAddr.AMPARE_T);
            lbdVoltT.Text = tenths(ParaconTester.EMonitorAddr.VOLT_TR);

            // 現在のエラー
            DataTable dt = (DataTable)dgvErrors.DataSource;
            // Clearing first means the grid lists only the errors of this read.
            dt.Rows.Clear();
            // The error code is taken from the ERROR entry of the monitor data. Each message from
            // getErrorMessage is split on commas: the first part becomes the code, the second the
            // text, and any further parts are dropped.
            int code = app.pa.getMonData(app.pa.getMon_offset(ParaconTester.EMonitorAddr.ERROR));
            foreach (string msg in app.pa.getErrorMessage(code))
            {
                string[] m = msg.Split(',');
                dt.Rows.Add("現在", m[0], m[1]);
            }
        }
    }
}
