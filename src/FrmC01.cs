/*
 * FrmC01 holds the rating inputs for one device. Phase and current are chosen from lists filled
 * from ParaconTester, and the other values are typed. getInfo checks the inputs and copies them,
 * with the serial number from setSerialNo, into a DPraconInfo; clear resets them for the next
 * device.
 */
using System;
using System.Windows.Forms;

/*
 * 画面1 定格
 * */
namespace evvivo {
    public partial class FrmC01 : Form {
        private static FrmC01 mInstance = null;
        private int mSerialNo = 0;

        public static FrmC01 getInstance() {
            // A disposed form is replaced, and init fills the lists once for each new instance.
            if (Common.isNullForm(mInstance)) {
                mInstance = new FrmC01();
                mInstance.init();
            }
            return mInstance;
        }

        private FrmC01() {
            InitializeComponent();
        }

        private int init() {
            cmbPhase.Items.AddRange(ParaconTester.phaseNames);
            foreach (int a in ParaconTester.ampares) {
                cmbAmpare.Items.Add(a);
            }
            return 0;
        }

        /// <summary>
        /// シリアルNo.表示
        /// </summary>
        public void setSerialNo(int no) {
            mSerialNo = no;
            // The number is padded to six digits, so 42 shows as 000042.
            lbdSerialNo.Text = no.ToString("000000");
        }

        /// <summary>
        /// 次の機器のために入力をクリア(シリアルNo.はそのまま)
        /// </summary>
        public int clear() {
            cmbPhase.SelectedIndex = -1;
            cmbAmpare.SelectedIndex = -1;
            txtKouban.Text = "";
            txtTemperature.Text = "";
            txtHumidity.Text = "";
            return 0;
        }

        /// <summary>
        /// 画面の定格情報を取得
        /// </summary>
        /// <returns>0:正常 -1:相・電流未選択 -2:温度不正 -3:湿度不正</returns>
        public int getInfo(ref DPraconInfo pp) {
            // Selection is checked first, so a missing phase or current returns -1 even when the
            // temperature is also bad. pp is written only after every check passes.
            if (cmbPhase.SelectedIndex < 0 || cmbAmpare.SelectedIndex < 0) {
                return -1;
            }
            double? temperature = null;
            double? humidity = null;
            double d;
            // An empty box leaves the value null; text that does not parse, such as "abc", returns
            // -2.
            if (txtTemperature.Text != "") {
                if (!double.TryParse(txtTemperature.Text, out d)) return -2;
                temperature = d;
            }
            if (txtHumidity.Text != "") {
                if (!double.TryParse(txtHumidity.Text, out d)) return -3;
                humidity = d;
            }
            // phaseNamesの並びはEPhaseのSINGLE(1)から
            pp.phase = (DPraconInfo.EPhase)(cmbPhase.SelectedIndex + 1);
            // The combo items were added in the order of ParaconTester.ampares, so the selected
            // index maps back into that array.
            pp.ampare = ParaconTester.ampares[cmbAmpare.SelectedIndex];
            pp.kouban = txtKouban.Text;
            pp.serialNo = mSerialNo;
            pp.temperature = temperature;
            pp.humidity = humidity;
            return 0;
        }
    }
}
