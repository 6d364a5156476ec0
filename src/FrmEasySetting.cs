/*
 * Edits a device's basic parameter set by moving values between the form's controls, the device
 * (through app.pa), a JSON file, and the DParamEasySetting held in ddParam. Device access runs in
 * the background: the button handlers only record a request code in mReq and an address in
 * slaveId. tmrCom then calls comJob on every tick. Step 0 starts a read, or a preset followed by a
 * write, once app.pa reports status <= 0. Step 10 waits for the result, reports it and resets.
 * Saving a file runs writeFileBefore then writeFile, loading runs readFile then readFileAfter, and
 * getInstance keeps a single shared form.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;
using static evvivo.ParaconTester;

namespace evvivo
{
    public partial class FrmEasySetting : Form
    {
        /// <summary>
        /// Shared form instance; both getInstance overloads create a new form whenever
        /// Common.isNullForm returns true for it.
        /// </summary>
        private static FrmEasySetting mInstance = null;
        private Common co;
        private AppMain app;
        /// <summary>
        /// Last parameter set read from the device or a file, or built from the controls; the file
        /// handlers pass it by ref so readFile can replace the object.
        /// </summary>
        private DParamEasySetting ddParam;
        private static CTimer mTmr = new CTimer();
        /// <summary>
        /// comJob state: 0 waits to start a pending request, 10 waits for that request to finish.
        /// </summary>
        private int mStep;
        /// <summary>
        /// Address captured when a device button is clicked; comJob uses it, not the live numAddr
        /// value.
        /// </summary>
        private int slaveId;
        /// <summary>
        /// Pending device request: 0 none, 1 read, 2 write; any nonzero value makes the device
        /// buttons refuse a new request.
        /// </summary>
        private int mReq;

        /**
        * コンストラクタ
        */
        public FrmEasySetting()
        {
            InitializeComponent();
            init();
        }

        private int init()
        {
            int retc = 0;

            co = Common.getInstance();
            app = AppMain.getInstance();
            ddParam = new DParamEasySetting();
            // Enabling the timer here starts comJob polling as soon as the form exists, even with
            // no request pending.
            tmrCom.Enabled = true;

            // Range and start value of numVolt come from entry 9 of app.pa.paramInfos, replacing
            // the designer's 60 and 65535.
            numVolt.Minimum = (decimal)app.pa.paramInfos[9].minValue;
            numVolt.Maximum = (decimal)app.pa.paramInfos[9].maxValue;
            numVolt.Value = (decimal)app.pa.paramInfos[9].defaultValue;
            return retc;
        }

        /**
         * このフォームのインスタンスを返す
         */
        public static FrmEasySetting getInstance()
        {
            if (Common.isNullForm(mInstance))
            {
                mInstance = new FrmEasySetting();
            }
            return mInstance;
        }
        /**
         * このフォームのインスタンスを返す
         */
        public static FrmEasySetting getInstance(int slaveId)
        {
            if (Common.isNullForm(mInstance))
            {
                mInstance = new FrmEasySetting();
            }
            // Setting Value raises numAddr_ValueChanged only when the number actually changes; a
            // slaveId outside numAddr's 1–99 range throws ArgumentOutOfRangeException to the
            // caller.
            mInstance.numAddr.Value = slaveId;
            return mInstance;
        }

        /// <summary>
        /// Runs after a successful device read: each value from app.pa is written to pp and to its
        /// control. If an exception occurs, it is logged and the controls already set keep their
        /// new values.
        /// </summary>
        private void refresh(ref DParamEasySetting pp)
        {
            int reg;

            try
            {
                pp.type = app.pa.getType().name;
                lbdType.Text = pp.type;

                pp.volt = app.pa.getRatedVolt();
                numVolt.Value = pp.volt;

                var cmRegs = app.pa.getControllMethod();
                // Checking rdoGaibuSetten1 here fires rdoGaibuSetten1_CheckedChanged, which shows
                // its dialog and disables the phase group.
                if (cmRegs.gaibu)
                {
                    pp.zeroCross = 0;
                    rdoGaibuSetten1.Checked = true;
                }
                else
                {
                    pp.zeroCross = 1;
                    rdoGaibuSetten0.Checked = true;
                }
                pp.phase = cmRegs.control;
                // A control value outside 1–4 leaves the earlier phase radio selection as it was.
                switch (pp.phase)
                {
                    case 1: rdoControllMethod1.Checked = true; break;
                    case 2: rdoControllMethod2.Checked = true; break;
                    case 3: rdoControllMethod3.Checked = true; break;
                    case 4: rdoControllMethod4.Checked = true; break;
                }
                if (cmRegs.zero)
                {
                    rdoZeroCrossOut1.Checked = true;
                }
                else
                {
                    rdoZeroCrossOut0.Checked = true;
                }

                reg = app.pa.get101C();
                pp.inputSetting1 = reg;
                // 1001–1004 pick the four fixed radios (1003 goes to rdo101C_0). Any other value
                // checks rdo101C_4 and is shown in num101C, whose default range is 0–100. For
                // example, 150 throws there, is logged, and the rest of refresh is skipped.
                switch (reg)
                {
                    case 1001: rdo101C_1.Checked = true; break;
                    case 1002: rdo101C_2.Checked = true; break;
                    case 1003: rdo101C_0.Checked = true; break;
                    case 1004: rdo101C_3.Checked = true; break;
                    default: rdo101C_4.Checked = true;
                        num101C.Value = reg;
                        break;
                }

                reg = app.pa.get101E();
                pp.inputSetting2 = reg;
                switch (reg)
                {
                    case 1003: rdo101E_0.Checked = true; break;
                    case 1004: rdo101E_1.Checked = true; break;
                    default: rdo101E_2.Checked = true;
                        num101E.Value = reg;
                        break;
                }

                reg = app.pa.getCurrentLimit();
                pp.currentLimit = reg;
                // A device value of 255 selects rdo1023_1 and is stored in pp as 1001, the code
                // that preset and writeFileBefore use for that radio.
                if (reg == 255)
                {
                    rdo1023_1.Checked = true;
                    pp.currentLimit = 1001;
                }
                else
                {
                    rdo1023_0.Checked = true;
                    num1023.Value = reg;
                }

                reg = app.pa.getGradient();
                pp.gradient = reg;
                // Same 255 to 1001 handling as the current limit above; other values must fit
                // num1021's 0–200 range.
                if (reg == 255)
                {
                    rdo1021_1.Checked = true;
                    pp.gradient = 1001;
                }
                else
                {
                    rdo1021_0.Checked = true;
                    num1021.Value = reg;
                }
            }
            catch (Exception ex)
            {
                co.setLogException(ex);
            }
        }

        /// <summary>
        /// Reverse of refresh: reads the controls and hands each value to an app.pa setter. comJob
        /// calls it just before the write request, so the device gets what the form shows at that
        /// moment.
        /// </summary>
        private int preset()
        {
            int retc = 0;
            int reg = 0;

            try
            {
                app.pa.setReg_volt((int)numVolt.Value);

                if (rdoGaibuSetten1.Checked)
                {
                    app.pa.setReg_gaibuSetten(true);
                }
                else
                {
                    app.pa.setReg_gaibuSetten(false);
                }

                // reg is still 0 from its declaration, so if no phase radio is checked, 0 is sent.
                if (rdoControllMethod1.Checked) reg = 1;
                else if (rdoControllMethod2.Checked) reg = 2;
                else if (rdoControllMethod3.Checked) reg = 3;
                else if (rdoControllMethod4.Checked) reg = 4;
                app.pa.setReg_controlMethod(reg);

                app.pa.setReg_zeroCross(rdoZeroCrossOut1.Checked ? 1 : 0);

                // The final else covers rdo101C_4 and also the case where no radio in the group is
                // checked; both send num101C's value.
                if (rdo101C_0.Checked) reg = 1003;
                else if (rdo101C_1.Checked) reg = 1001;
                else if (rdo101C_2.Checked) reg = 1002;
                else if (rdo101C_3.Checked) reg = 1004;
                else reg = (int)num101C.Value;
                app.pa.setReg_inputSetting1(reg);

                if (rdo101E_0.Checked) reg = 1003;
                else if (rdo101E_1.Checked) reg = 1004;
                else reg = (int)num101E.Value;
                app.pa.setReg_inputSetting2(reg);

                if (rdo1023_1.Checked) reg = 1001;
                else reg = (int)num1023.Value;
                app.pa.setReg_currentLimit(reg);

                if (rdo1021_1.Checked) reg = 1001;
                else reg = (int)num1021.Value;
                app.pa.setReg_gradient(reg);
            }
            catch (Exception ex)
            {
                co.setLogException(ex);
                retc = -1;
            }
            return retc;
        }

        /// <summary>
        /// Each tick runs one comJob step, so one request takes at least two ticks.
        /// </summary>
        private void tmrCom_Tick(object sender, EventArgs e)
        {
            comJob();
        }

        /**
         * 同期通信
         */
        private int comJob()
        {
            int retc = 0;
            int stsc;

            try
            {
                switch (mStep)
                {
                    // Nothing starts while status is positive or no request is pending. If
                    // getMonData or setRequest returns nonzero, mStep stays 0 with mReq still set,
                    // so the same request is retried on the next tick.
                    case 0:
                        stsc = app.pa.getStatus();
                        if (stsc <= 0)
                        {
                            if(mReq == 1)
                            {
                                app.pa.setSlaveId(slaveId);
                                if (app.pa.getMonData() == 0)
                                {
                                    mStep = 10;
                                }
                            }else if(mReq == 2)
                            {
                                app.pa.setSlaveId(slaveId);
                                // preset fills the registers first so that the WRITE_EASY_SETTING
                                // request carries the form's current values.
                                preset();
                                if (app.pa.setRequest(EReq.WRITE_EASY_SETTING) == 0)
                                {
                                    mStep = 10;
                                }
                            }
                        }
                        break;

                    // A positive status keeps waiting. A negative one is a failure, shown with
                    // getDetail's text, and zero is success. In both finished cases mReq and mStep
                    // go back to 0 so the buttons accept a new request.
                    case 10:
                        stsc = app.pa.getStatus();
                        if (stsc <= 0)
                        {
                            string msg;
                            if (stsc < 0)
                            {
                                msg = app.pa.getDetail();
                                co.setLog(Common.ELogLevel.INFO, "パラコンと交信出来ません\n" + msg);
                                app.showErrorDialog("パラコンと交信出来ません\n" + msg, "パラコン通信");
                            }
                            else
                            {
                                // Only a read refreshes the form and ddParam; a write just reports
                                // completion.
                                if(mReq == 1)
                                {
                                    refresh(ref ddParam);
                                    msg = "読出完了";
                                }
                                else
                                {
                                    msg = "書込完了";
                                }
                                app.showDialog(msg, "パラコン通信");
                            }
                            mReq = 0;
                            mStep = 0;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                co.setLogException(ex);
                retc = -1;
            }

            return retc;
        }

        private void btnEquRead_Click(object sender, EventArgs e)
        {
            // The address is captured at click time. The request itself is started by the timer on
            // a later tick, once the link is idle; a request still pending is not replaced.
            if (mReq != 0) { app.showDialog("通信中です", "パラコン通信"); return; }
            slaveId = (int)numAddr.Value;
            mReq = 1;
        }

        private void btnEquWrite_Click(object sender, EventArgs e)
        {
            // Confirmation comes before the busy check, so a user who confirms while a request is
            // running still gets the busy message.
            if (app.showDialogYN("パラコンにこの設定を書込みますか?", "パラコン書込") != DialogResult.OK) return;
            if (mReq != 0) { app.showDialog("通信中です", "パラコン通信"); return; }
            slaveId = (int)numAddr.Value;
            mReq = 2;
        }

        private void btnFileWrite_Click(object sender, EventArgs e)
        {
            string ret;
            // A null file name means the dialog was cancelled; nothing is written.
            string fname = app.saveDialog(null, null, null, "eparam");
            if(fname == null)
            {
                //未選択
                return;
            }

            // The file is built from the current controls, not from the last device read, and
            // writeFile runs only if building succeeded.
            int retc = writeFileBefore(ref ddParam);
            if(retc == 0)
            {
                retc = writeFile(ref ddParam, fname);
            }

            if (retc == 0)
            {
                ret = "正しく書込まれました";
                app.showDialog(ret, "ファイル書込");
            }
            else
            {
                ret = "正常に書込まれませんでした";
                app.showErrorDialog(ret, "ファイル書込");
            }
        }

        private void btnFileRead_Click(object sender, EventArgs e)
        {
            int retc;
            string ret;
            string ext = "eparam";
            // With ext "eparam" the filter becomes
            // "eparamファイル(*.eparam)|*.eparam;*.eparam|すべてのファイル(*.*)|*.*".
            string fname = app.openDialog(null, null, null, ext + "ファイル(*."+ext+")|*." + ext + ";*." + ext + "|すべてのファイル(*.*)|*.*");
            if (fname == null)
            {
                //未選択
                return;
            }

            // readFileAfter runs only after a successful parse. Its -2 result, a file from another
            // parameter set, gets its own message; any other failure gets the generic one.
            retc = readFile(ref ddParam, fname);
            if (retc == 0)
            {
                retc = readFileAfter(ref ddParam);
            }

            if (retc == 0)
            {
                ret = "正しく読込まれました";
                app.showDialog(ret, "ファイル読出");
            }
            else
            {
                if (retc == -2)
                {
                    ret = "異なるパラメータファイルです";
                }
                else
                {
                    ret = "正常に読込まれませんでした";
                }
                app.showErrorDialog(ret, "ファイル読出");
            }
        }

        /// <summary>
        /// Copies a loaded set into the controls. The info check comes before any control changes,
        /// so a foreign file returns -2 and leaves the form untouched. Other exceptions return -1
        /// with the controls set so far left changed.
        /// </summary>
        private int readFileAfter(ref DParamEasySetting pp)
        {
            int retc = 0;

            try
            {
                if (pp.info != EPARAM_INFO_NAME) return -2;

                // Also raises numAddr_ValueChanged, which passes the file's address to app; a
                // value outside 1–99 throws and ends the load with -1.
                numAddr.Value = pp.slaveId;
                lbdType.Text = pp.type;
                numVolt.Value = pp.volt;
                // controllMethod 0 is how writeFileBefore records rdoGaibuSetten1 being checked.
                if(pp.controllMethod == 0)
                {
                    rdoGaibuSetten1.Checked = true;
                }
                else
                {
                    rdoGaibuSetten0.Checked = true;
                }
                switch (pp.phase)
                {
                    case 1: rdoControllMethod1.Checked = true; break;
                    case 2: rdoControllMethod2.Checked = true; break;
                    case 3: rdoControllMethod3.Checked = true; break;
                    case 4: rdoControllMethod4.Checked = true; break;
                }
                if (pp.zeroCross == 1)
                {
                    rdoZeroCrossOut1.Checked = true;
                }
                else
                {
                    rdoZeroCrossOut0.Checked = true;
                }
                // Each fixed choice resets num101C to 0 so the disabled box shows no left-over
                // number; only the default case uses the stored value.
                switch (pp.inputSetting1)
                {
                    case 1001:
                        rdo101C_1.Checked = true;
                        num101C.Value = 0;
                        break;
                    case 1002:
                        rdo101C_2.Checked = true;
                        num101C.Value = 0;
                        break;
                    case 1003:
                        rdo101C_0.Checked = true;
                        num101C.Value = 0;
                        break;
                    case 1004:
                        rdo101C_3.Checked = true;
                        num101C.Value = 0;
                        break;
                    default:
                        rdo101C_4.Checked = true;
                        num101C.Value = pp.inputSetting1;
                        break;
                }
                switch (pp.inputSetting2)
                {
                    case 1003:
                        rdo101E_0.Checked = true;
                        num101E.Value = 0;
                        break;
                    case 1004:
                        rdo101E_1.Checked = true;
                        num101E.Value = 0;
                        break;
                    default:
                        rdo101E_2.Checked = true;
                        num101E.Value = pp.inputSetting2;
                        break;
                }
                // 1001 is the code writeFileBefore stores for rdo1023_1; any other number is put
                // into num1023.
                if (pp.currentLimit == 1001)
                {
                    rdo1023_1.Checked = true;
                    num1023.Value = 0;
                }
                else
                {
                    rdo1023_0.Checked = true;
                    num1023.Value = pp.currentLimit;
                }
                if (pp.gradient == 1001)
                {
                    rdo1021_1.Checked = true;
                    num1021.Value = 0;
                }
                else
                {
                    rdo1021_0.Checked = true;
                    num1021.Value = pp.gradient;
                }
            }
            catch (Exception ex)
            {
                retc = -1;
                co.setLogException(ex);
            }
            return retc;
        }

        /// <summary>
        /// Fills pp from the controls and sets info to EPARAM_INFO_NAME, the marker readFileAfter
        /// requires. It uses the same value codes as preset, so a saved file restores the same
        /// selections.
        /// </summary>
        private int writeFileBefore(ref DParamEasySetting pp)
        {
            int retc = 0;

            try
            {
                pp.info = EPARAM_INFO_NAME;
                pp.slaveId = (int)numAddr.Value;
                pp.type = lbdType.Text;
                pp.volt = (int)numVolt.Value;

                pp.controllMethod = rdoGaibuSetten1.Checked?0:1;

                // reg starts at 0, so a form with no phase radio checked saves phase 0, which
                // readFileAfter's switch ignores.
                int reg = 0;
                if (rdoControllMethod1.Checked) reg = 1;
                else if (rdoControllMethod2.Checked) reg = 2;
                else if (rdoControllMethod3.Checked) reg = 3;
                else if (rdoControllMethod4.Checked) reg = 4;
                pp.phase = reg;
                pp.zeroCross = rdoZeroCrossOut1.Checked ? 1 : 0;


                if (rdo101C_1.Checked) reg = 1001;
                else if (rdo101C_2.Checked) reg = 1002;
                else if (rdo101C_0.Checked) reg = 1003;
                else if (rdo101C_3.Checked) reg = 1004;
                else reg = (int)num101C.Value;
                pp.inputSetting1 = reg;

                if (rdo101E_0.Checked) reg = 1003;
                else if (rdo101E_1.Checked) reg = 1004;
                else reg = (int)num101E.Value;
                pp.inputSetting2 = reg;

                if (rdo1023_1.Checked) reg = 1001;
                else reg = (int)num1023.Value;
                pp.currentLimit = reg;

                if (rdo1021_1.Checked) reg = 1001;
                else reg = (int)num1021.Value;
                pp.gradient = reg;
            }
            catch (Exception ex)
            {
                retc = -1;
                co.setLogException(ex);
            }

            return retc;
        }

        /// <summary>
        /// pp is replaced only when reading and parsing succeed. JSON text of null leaves pp null,
        /// and readFileAfter then fails on pp.info; that is caught there and returns -1.
        /// </summary>
        private int readFile(ref DParamEasySetting pp, string fname)
        {
            int retc = 0;
            try
            {
                string f = File.ReadAllText(fname);
                pp = JsonConvert.DeserializeObject<DParamEasySetting>(f);
            }
            catch (Exception ex)
            {
                co.setLogException(ex);
                retc = -1;
            }

            return retc;
        }

        private int writeFile(ref DParamEasySetting pp, string fname)
        {
            int retc = 0;
            string f;

            try
            {
                // The serialized text is re-indented and logged at DEBUG level before
                // File.WriteAllText, which replaces any existing file.
                f = JsonConvert.SerializeObject(pp);
                f = format_json(f);
                co.setLog(Common.ELogLevel.DEBUG, "json=" + f);
                File.WriteAllText(fname, f);
            }
            catch (Exception ex)
            {
                co.setLogException(ex);
                retc = -1;
            }

            return retc;
        }

        private static string format_json(string json)
        {
            // Parsing into an untyped object and serializing again with Formatting.Indented only
            // changes layout, not content.
            var obj = JsonConvert.DeserializeObject(json);
            return JsonConvert.SerializeObject(obj, Newtonsoft.Json.Formatting.Indented);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void rdoGaibuSetten1_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton obj = (RadioButton)sender;
            // The warning appears every time this radio becomes checked, including when refresh or
            // readFileAfter checks it. The phase group stays disabled until another radio in the
            // group is chosen.
            if (obj.Checked)
            {
                app.showDialog("ゼロクロス固定が選択されました。\n\nゼロクロスでは、トランス負荷で使用出来ません", "ゼロクロス固定");
                gbxControllMethod.Enabled = false;
            }
            else
            {
                gbxControllMethod.Enabled = true;
            }
        }

        private void rdo101C_4_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton obj = (RadioButton)sender;
            // num101C is editable only while rdo101C_4, the radio for a custom value, is checked;
            // the handlers below do the same for their own boxes.
            num101C.Enabled = obj.Checked;
        }

        private void rdo101E_2_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton obj = (RadioButton)sender;
            num101E.Enabled = obj.Checked;
        }

        private void rdo1023_0_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton obj = (RadioButton)sender;
            num1023.Enabled = obj.Checked;
        }

        private void rdo1021_0_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton obj = (RadioButton)sender;
            num1021.Enabled = obj.Checked;
        }

        private void numAddr_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown obj = (NumericUpDown)sender;
            // Every change passes the address to app right away. Device requests still use the
            // slaveId captured when the button was clicked.
            app.setSlaveId((int)obj.Value);
        }
    }
}
