/*
 * A single-instance settings window for the tester's serial link. init lists the port names and
 * shows the current port and serial parameters. Save stores speed, parity and stop bits through
 * app.paSer and the port in the ini file, then hands the parameters to app.pa and reconnects,
 * reporting the outcome in a dialog.
 */
using System;
using System.Windows.Forms;

namespace evvivo
{
    /// <summary>
    /// 通信設定画面(ポートとシリアルパラメタ)
    /// </summary>
    public partial class FrmSetup : Form
    {
        private static FrmSetup mInstance = null;
        private AppMain app = null;

        public static FrmSetup getInstance()
        {
            if (Common.isNullForm(mInstance))
            {
                mInstance = new FrmSetup();
                mInstance.init();
            }
            return mInstance;
        }

        private FrmSetup()
        {
            InitializeComponent();
        }

        private int init()
        {
            app = AppMain.getInstance();
            // The port box is an editable DropDown, so a name that is not in this list can still
            // be typed in.
            cmbPort.Items.AddRange(ASerial.getPortNames().ToArray());
            ASerial.SerialParam pp = app.paSer.getParam();
            cmbPort.Text = app.pa.getPort();
            cmbSpeed.Text = pp.baudRate.ToString();
            cmbParity.Text = pp.parity.ToString();
            cmbStopBit.Text = pp.stopbit.ToString();
            return 0;
        }

        /// <summary>
        /// 保存して再接続
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            string port = cmbPort.Text;
            // Every item of the speed list is a number, so a chosen item always parses.
            app.paSer.setSpeed(int.Parse(cmbSpeed.Text));
            app.paSer.setParity(cmbParity.Text);
            app.paSer.setStopbit(cmbStopBit.Text);
            app.paSer.saveInifile();
            app.ini.setValue("paracon", "port", port);

            // The parameters are read back after saving, so app.pa gets exactly what app.paSer now
            // holds.
            ASerial.SerialParam pp = app.paSer.getParam();
            app.pa.setSerialParam(ref pp);
            // reConnect reports success with 0; any other value leads to the error dialog.
            if (app.pa.reConnect(port) == 0)
            {
                app.showDialog(port + " を開きました。", "通信設定");
            }
            else
            {
                app.showErrorDialog(port + " を開けませんでした。", "通信設定");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
