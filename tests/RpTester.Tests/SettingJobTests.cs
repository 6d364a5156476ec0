/*
 * Drives the field setting tool's screens against the unit on the test link. Each test seeds
 * registers with Poke, clicks a screen's read or write button, waits for the screen's request
 * field to return to idle, then checks the controls and the registers Read returns. Confirmation
 * dialogs are answered through Answer, which reaches both the OK and the Cancel paths. Private
 * fields such as mReq, mStep and ddParam are read by name. Poke takes register addresses 0x10xx,
 * while Read's result is indexed 0xxx for the same words.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Xunit;
using static evvivo.Tests.Env;

namespace evvivo.Tests
{
    /// <summary>
    /// The field setting tool's jobs (mode 0), through the screens FrmMenu opens.
    /// </summary>
    public class SettingJobTests
    {
        [Fact]
        public void MenuOpensEachScreen()
        {
            Run(() =>
            {
                FrmMenu menu = new FrmMenu();
                menu.Show();
                Click(menu, "btnEasySetting");
                Click(menu, "btnSetting");
                Click(menu, "btnMaintenance");
                Click(menu, "btnMonitor");
                // Each button opens its screen, and all five stay visible together.
                Click(menu, "btnSetup");
                Assert.True(FrmEasySetting.getInstance().Visible);
                Assert.True(FrmSetting.getInstance().Visible);
                Assert.True(FrmMaintenance.getInstance().Visible);
                Assert.True(FrmMonitor.getInstance().Visible);
                Assert.True(FrmSetup.getInstance().Visible);

                // closing the menu closes the root form, which asks; cancelled, both stay
                Answer(DialogResult.Cancel, () => menu.Close());
                // Cancelled, the close leaves both the menu and the root form Main alive, so later
                // tests still have Main.
                Assert.False(menu.IsDisposed);
                Assert.False(Main.IsDisposed);
            });
        }

        [Fact]
        public void EasySettingsReadWriteAndFiles()
        {
            Run(() =>
            {
                Poke(0x1023, 100);
                // 0x1023 gets 100 and the rated voltage 0x102B gets 200, values the read must show
                // in place of the controls' own.
                Poke(0x102B, 200);
                FrmEasySetting f = FrmEasySetting.getInstance(1);
                NumericUpDown volt = Get<NumericUpDown>(f, "numVolt");
                Click(f, "btnEquRead");
                // mReq back at 0 marks the read job as finished.
                Pump(() => Get<int>(f, "mReq") == 0);
                Assert.Equal(App.pa.getType().name, Get<Label>(f, "lbdType").Text);
                Assert.Equal(200, volt.Value);
                Assert.Equal(100, Get<NumericUpDown>(f, "num1023").Value);

                volt.Value = 230;
                Get<RadioButton>(f, "rdo1023_1").Checked = true;   // current limit by external volume
                // The OK answer confirms the write of 230 with the external-volume choice.
                Answer(DialogResult.OK, () => Click(f, "btnEquWrite"));
                // The wait stops at step 10, mid-write, so the read click lands while the write is
                // busy; mReq keeps 2, the write's request, so the read did not replace it.
                Pump(() => Get<int>(f, "mStep") == 10);
                Click(f, "btnEquRead");                             // while the write runs: refused
                Assert.Equal(2, Get<int>(f, "mReq"));
                Pump(() => Get<int>(f, "mReq") == 0);
                Assert.Equal("書込完了", Get<Label>(FrmDConfirm.getInstance(), "lblMsg").Text);
                ushort[] regs = Read();
                Assert.Equal(230, regs[0x2B]);
                // The external-volume choice is stored in 0x1023 as 255 instead of a current
                // value.
                Assert.Equal(255, regs[0x23]);
                // With the control reset to 100 first, only the next read can bring back 230 and
                // the radio choice.
                volt.Value = 100;
                Click(f, "btnEquRead");
                Pump(() => Get<int>(f, "mReq") == 0);
                Assert.Equal(230, volt.Value);
                Assert.True(Get<RadioButton>(f, "rdo1023_1").Checked);

                string path = Path.Combine(Dir, "test.eparam");
                object[] args = { Get<DParamEasySetting>(f, "ddParam") };
                Assert.Equal(0, Call(f, "writeFileBefore", args));
                Assert.Equal(0, Call(f, "writeFile", args[0], path));
                volt.Value = 100;
                // The args array lets a by-reference result come back through Call; readFile
                // returns the loaded set in args[0].
                args = new object[] { null, path };
                Assert.Equal(0, Call(f, "readFile", args));
                // readFileAfter puts the loaded values back into the controls, so 230 returns
                // after volt was set to 100.
                Assert.Equal(0, Call(f, "readFileAfter", args[0]));
                Assert.Equal(230, volt.Value);
                ((DParamEasySetting)args[0]).info = "詳細設定";
                // The easy screen refuses, with -2, a file marked as detailed settings.
                Assert.Equal(-2, Call(f, "readFileAfter", args[0]));
            });
        }

        [Fact]
        public void DetailedSettingsReadWriteAndFiles()
        {
            Run(() =>
            {
                Poke(0x102B, 200);
                FrmSetting f = FrmSetting.getInstance(1);
                DataGridView dgv = Get<DataGridView>(f, "dgvSetting");
                Click(f, "btnEqpRead");
                Pump(() => Get<int>(f, "mReq") == 0);
                // Column 3 shows the values read from the unit and column 2 the values to write;
                // row 9 shows the rated voltage, and row 4, soft start, is stored in 0x1020.
                Assert.Equal(200.0, dgv.Rows[9].Cells[3].Value);

                dgv.Rows[4].Cells[2].Value = 7.0;                  // soft start
                Answer(DialogResult.OK, () => Click(f, "btnEqpWrite"));
                // The full write is allowed up to 20 s.
                Pump(() => Get<int>(f, "mReq") == 0, 20000);
                Assert.Equal(7, Read()[0x20]);
                Click(f, "btnEqpRead");
                Pump(() => Get<int>(f, "mReq") == 0);
                Assert.Equal(7.0, dgv.Rows[4].Cells[3].Value);

                // an output setting edited, then the basic tab visited: the edit stays
                f.Show();                                           // the tabs switch only on screen
                TabControl tabs = Get<TabControl>(f, "tabMain");
                tabs.SelectedIndex = 2;
                UctSettingOut out1 = Get<UctSettingOut>(f, "uctSettingOut01");
                out1.setValue(9);
                tabs.SelectedIndex = 1;
                // Going from the output tab to the others must not reload the output controls from
                // stored data.
                tabs.SelectedIndex = 0;
                Assert.Equal(9, out1.getValue());

                string path = Path.Combine(Dir, "test.param");
                // ddParam holds the screen's parameter set; a write and a read of the file bring
                // p005 back as 7.
                Assert.Equal(0, Call(f, "writeFile", Get<DParamSetting>(f, "ddParam"), path));
                object[] args = { null, path };
                Assert.Equal(0, Call(f, "readFile", args));
                Assert.Equal(7, ((DParamSetting)args[0]).p005);

                // an easy-settings file converts into the detailed registers
                File.WriteAllText(path, JsonConvert.SerializeObject(new DParamEasySetting
                {
                    info = "簡易設定", volt = 210, controllMethod = 0, phase = 2, zeroCross = 1,
                    inputSetting1 = 1002, inputSetting2 = 1004, gradient = 1001, currentLimit = 150,
                }));
                // args[0] starts as the current ddParam, and readFile converts the easy file into
                // it before judging the values.
                args = new object[] { Get<DParamSetting>(f, "ddParam"), path };
                Assert.Equal(-3, Call(f, "readFile", args));     // current limit out of range
                DParamSetting d = (DParamSetting)args[0];
                // The conversion is kept despite -3: p001 is 4351, that is 0x10FF, the code
                // setReg_inputSetting1 gives for 1002, and volt, phase and zero cross land in
                // p010, p011 and p013.
                Assert.Equal(new[] { 4351, 254, 255, 150, 210, 2, 1 }, new[] { d.p001, d.p003, d.p007, d.p008, d.p010, d.p011, d.p013 });
                // Bit 3 of etc[0] and bit 2 of etc[1] are set by the conversion; only those bits
                // are checked.
                Assert.Equal(8, d.etc[0] & 8);
                Assert.Equal(4, d.etc[1] & 4);
            });
        }

        [Fact]
        public void MaintenanceCountersErrorsResetsAndLock()
        {
            Run(() =>
            {
                // Four error words from 0x102D: 0x0008, 0x0002, 0x0410 and 0.
                Poke(0x102D, 0x0008, 0x0002, 0x0410, 0);
                // Two 32-bit counters in units of 150 s: 0x0003 and 0x3572 make 210290 for total
                // time, and 0 and 50000 for the fan.
                Poke(0x1037, 0x0003, 0x3572, 0, 50000);
                // The operation lock 0x1028 starts off.
                Poke(0x1028, 0);
                FrmMaintenance f = FrmMaintenance.getInstance(1);
                Click(f, "btnEqpRead");
                Pump(() => Get<int>(f, "mReq") == 0);
                Assert.Equal("1年 0日 2時間", Get<Label>(f, "lbdSekisan").Text);
                // 50000 × 150 s = 7,500,000 s, that is 86 days (7,430,400 s) plus 69,600 s, or 19
                // whole hours.
                Assert.Equal("0年 86日 19時間", Get<Label>(f, "lbdFanDousa").Text);
                DataTable errs = (DataTable)Get<DataGridView>(f, "dgvErrors").DataSource;
                // One row for each set bit in word order, so 0x0410 gives two (E05, E11), and a
                // blank row for the zero word.
                Assert.Equal(new[] { "E04", "E02", "E05", "E11", "" }, errs.Rows.Cast<DataRow>().Select(r => r[1].ToString()));

                Answer(DialogResult.OK, () => Click(f, "btnClearFanDousa"));
                Pump(() => Get<int>(f, "mReq") == 0);
                Assert.Equal("0年 0日 0時間", Get<Label>(f, "lbdFanDousa").Text);
                // Clearing the fan counter leaves the total-time counter as it was.
                Assert.Equal("1年 0日 2時間", Get<Label>(f, "lbdSekisan").Text);

                Answer(DialogResult.OK, () => Click(f, "btnClearErrs"));
                Pump(() => Get<int>(f, "mReq") == 0);
                // With every word zero, the four words give four blank rows.
                Assert.Equal(4, errs.Rows.Count);
                Assert.All(errs.Rows.Cast<DataRow>(), r => Assert.Equal("", r[1].ToString()));

                CheckBox opLock = Get<CheckBox>(f, "chkOpLock");
                // Checking the box asks first; OK writes 1 to 0x1028 and relabels the box.
                Answer(DialogResult.OK, () => opLock.Checked = true);
                Pump(() => Get<int>(f, "mReq") == 0);
                Assert.Equal(1, Read()[0x28]);
                Assert.Equal("操作ロック中", opLock.Text);
                Answer(DialogResult.Cancel, () => opLock.Checked = false);   // declined: stays locked
                Assert.True(opLock.Checked);
                // Only a confirmed uncheck writes 0 back.
                Answer(DialogResult.OK, () => opLock.Checked = false);
                Pump(() => Get<int>(f, "mReq") == 0);
                Assert.Equal(0, Read()[0x28]);
            });
        }

        [Fact]
        public void MonitorReadsTrialRunAndHeaterBreak()
        {
            Run(() =>
            {
                Poke(0x1029, 3, 50, 200);       // RP3-050 at 200 V
                Poke(0x101D, 100);              // output at 100 %
                // Error bits 1 and 2 give E02 and E03 below.
                Poke(0x102D, 0x0006);
                Poke(0x1033, 0);
                FrmMonitor f = FrmMonitor.getInstance();
                // This screen's mReq is a ParaconTester.EReq, so idle is NONE rather than 0.
                System.Func<bool> idle = () => Get<ParaconTester.EReq>(f, "mReq") == ParaconTester.EReq.NONE;
                Click(f, "btnRead");
                Pump(idle);
                Assert.Equal("RP3-050", Get<Label>(f, "lbdType").Text);
                // Current and voltage are shown with one decimal.
                Assert.Equal("50.0", Get<Label>(f, "lbdAmpareT").Text);
                Assert.Equal("200.0", Get<Label>(f, "lbdVoltR").Text);
                DataTable errs = (DataTable)Get<DataGridView>(f, "dgvErrors").DataSource;
                Assert.Equal(new[] { "E02", "E03" }, errs.Rows.Cast<DataRow>().Select(r => r[1].ToString()));

                Click(f, "btnTrialStart");
                Pump(idle);
                // The status label follows the trial run: 1 after start, 0 after stop.
                Assert.Equal("1", Get<Label>(f, "lbdStatus").Text);
                Click(f, "btnTrialStop");
                Pump(idle);
                Assert.Equal("0", Get<Label>(f, "lbdStatus").Text);

                Click(f, "btnHeaterSet");
                Pump(idle);
                // For this three-phase unit the heater set writes 7, the three low bits, to
                // monitor word 0x27.
                Assert.Equal(7, App.pa.getMonData(0x27));           // three phase
                Click(f, "btnHeaterClear");
                Pump(idle);
                Assert.Equal(0, App.pa.getMonData(0x27));
            });
        }
    }
}
