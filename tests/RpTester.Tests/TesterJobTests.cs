/*
 * Walks the factory tester through FrmMain's three screens, FrmC01 for the rating, FrmC02 for the
 * check list and FrmC03 for the unit operations, then through the record, the tool menus and the
 * serial-number rules. Main's private screenNo tells which screen is current; the helpers move
 * there with Back, choose a rating by list position and find the newest open form of a type. The
 * tests wait for FrmC03's operation buttons to turn orange before checking results, with the
 * unit's replies coming from registers seeded by Poke. Shared state in App, the tester pa,
 * paraconInfo, the database and the serial number, is read and changed across these steps.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static evvivo.Tests.Env;

namespace evvivo.Tests
{
    /// <summary>
    /// The factory tester's jobs (mode 1), through FrmMain and its screens.
    /// </summary>
    public class TesterJobTests
    {
        /// <summary>
        /// Clicks Back until screenNo equals no; the tests call it for screens both below and above
        /// the current one.
        /// </summary>
        private static void screen(int no)
        {
            while (Get<int>(Main, "screenNo") != no) Click(Main, "btnBack");
        }

        /// <summary>
        /// Chooses phase and current by list position: (0, 0) is RP1 20 A, (1, 2) RP3 50 A and (1,
        /// 4) RP3 100 A; the screen is returned for further input.
        /// </summary>
        private static FrmC01 rating(int phaseIndex, int ampareIndex)
        {
            FrmC01 c01 = FrmC01.getInstance();
            Get<ComboBox>(c01, "cmbPhase").SelectedIndex = phaseIndex;
            Get<ComboBox>(c01, "cmbAmpare").SelectedIndex = ampareIndex;
            return c01;
        }

        private static T opened<T>() where T : Form
        {
            // The last open form of type T is the one the menu click has just opened.
            return Application.OpenForms.OfType<T>().Last();
        }

        [Fact]
        public void NextAndBackShowOnlyTheChosenScreen()
        {
            Run(() =>
            {
                screen(0);
                rating(0, 0);
                Form[] screens = { FrmC01.getInstance(), FrmC02.getInstance(), FrmC03.getInstance() };
                // The moves run 0, 1, 2, 1, 0; after each click exactly one MDI child is visible,
                // the one screenNo indexes in screens.
                foreach (string btn in new[] { "btnNext", "btnNext", "btnBack", "btnBack" })
                {
                    Click(Main, btn);
                    Form shown = screens[Get<int>(Main, "screenNo")];
                    Assert.Equal(new[] { shown }, Main.MdiChildren.Where(f => f.Visible));
                }
            });
        }

        [Fact]
        public void Screen1GivesTheRatingOrWhatIsMissing()
        {
            Run(() =>
            {
                FrmC01 c01 = FrmC01.getInstance();
                c01.clear();
                DPraconInfo info = new DPraconInfo();
                // After clear nothing is chosen, and getInfo returns -1.
                Assert.Equal(-1, c01.getInfo(ref info));
                rating(1, 4);               // RP3, 100 A
                Get<TextBox>(c01, "txtKouban").Text = "B-12";
                Get<TextBox>(c01, "txtTemperature").Text = "abc";
                Assert.Equal(-2, c01.getInfo(ref info));
                Get<TextBox>(c01, "txtTemperature").Text = "21.5";
                Get<TextBox>(c01, "txtHumidity").Text = "x";
                // A non-numeric temperature gives -2 and a non-numeric humidity -3; an empty
                // humidity passes and comes back as null.
                Assert.Equal(-3, c01.getInfo(ref info));
                Get<TextBox>(c01, "txtHumidity").Text = "";
                c01.setSerialNo(260005);
                Assert.Equal(0, c01.getInfo(ref info));
                Assert.Equal(DPraconInfo.EPhase.THREE, info.phase);
                Assert.Equal(100, info.ampare);
                Assert.Equal("B-12", info.kouban);
                Assert.Equal(260005, info.serialNo);
                Assert.Equal(21.5, info.temperature);
                Assert.Null(info.humidity);
            });
        }

        [Fact]
        public void Screen2IsCompleteOnlyWithEveryCheck()
        {
            Run(() =>
            {
                FrmC02 c02 = FrmC02.getInstance();
                c02.clear();
                // The five check buttons toggle, and only all five on makes the list complete.
                for (int i = 1; i <= 5; i++) Click(c02, "btnAlt0" + i);
                Assert.True(c02.isComplete());
                Click(c02, "btnAlt03");     // cancelled again
                Assert.False(c02.isComplete());
                // Each click adds one log line: five sets plus the cancel.
                Assert.Equal(6, Get<ListBox>(c02, "lstLog").Items.Count);
            });
        }

        [Fact]
        public void RatingWriteChangesTheUnitsModel()
        {
            Run(() =>
            {
                rating(0, 0);               // RP1, 20 A
                screen(1);                  // screen 2 takes the rating from screen 1
                // Passing screen 2 on the way hands the screen-1 rating forward before the entry.
                screen(2);
                FrmC03 c03 = FrmC03.getInstance();
                Click(c03, "btnEntry");
                // The entry writes the rating to the unit; the orange button marks the job as
                // done.
                Pump(() => Get<Button>(c03, "btnEntry").BackColor == Color.Orange);
                Read();
                Assert.Equal("RP1-020", App.pa.getType().name);
            });
        }

        [Fact]
        public void OutputTestReadsWhatTheUnitMeasures()
        {
            Run(() =>
            {
                Poke(0x1029, 3, 50, 200);   // RP3-050 at 200 V
                screen(2);
                FrmC03 c03 = FrmC03.getInstance();
                Click(c03, "btnOut");
                // The output test steps through its levels and is given up to 60 s.
                Pump(() => Get<Button>(c03, "btnOut").BackColor == Color.Orange, 60000);
                DPraconInfo.DOut[] o = App.paraconInfo.outTest;
                // Step 0 gives half of the 50 A rating at 100 V, step 1 the full 50 A at 200 V and
                // step 2 no current, each with one value for each of the three phases.
                Assert.Equal(new[] { 25.0, 25.0, 25.0 }, o[0].ampare);
                Assert.Equal(new[] { 100.0, 100.0, 100.0 }, o[0].volt);
                Assert.Equal(new[] { 50.0, 50.0, 50.0 }, o[1].ampare);
                Assert.Equal(new[] { 200.0, 200.0, 200.0 }, o[1].volt);
                Assert.Equal(new[] { 0.0, 0.0, 0.0 }, o[2].ampare);
                // The grid cell at column 3, row 2 holds "50" as text, not as a number.
                Assert.Equal("50", Get<DataGridView>(c03, "dgvOut")[3, 2].Value);
            });
        }

        [Fact]
        public void SettingClearClearsErrorsAndStoresTheMaintenanceDump()
        {
            Run(() =>
            {
                // An error word is set so that the clear has something to reset.
                Poke(0x102D, 8);
                screen(2);
                FrmC03 c03 = FrmC03.getInstance();
                Click(c03, "btnClearSetting");
                Pump(() => Get<Button>(c03, "btnClearSetting").BackColor == Color.Orange);
                // The dump is stored as 100 space-separated words, more than the 75 that Read
                // returns.
                Assert.Equal(100, App.paraconInfo.regDump.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Length);
                Assert.Equal(0, Read()[0x2D]);

                // the maintenance registers alone: the dump is stored and the settings stay
                Poke(0x102D, 8);
                // Cleared so that the next check shows READ_MNTREG stored a fresh dump.
                App.paraconInfo.regDump = null;
                // setReq returns 0 when the request is accepted; mReq back at NONE marks it done.
                Assert.Equal(0, c03.setReq(FrmC03.EReq.READ_MNTREG));
                Pump(() => Get<FrmC03.EReq>(c03, "mReq") == FrmC03.EReq.NONE);
                Assert.Equal(100, App.paraconInfo.regDump.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Length);
                // Only the settings clear resets 0x102D; reading the maintenance registers leaves
                // the 8.
                Assert.Equal(8, Read()[0x2D]);
            });
        }

        [Fact]
        public void RecordWritesTheRowThatToolDataShows()
        {
            Run(() =>
            {
                // The serial number before recording; the failed record must leave it unchanged.
                int serial = App.getSerialNo();
                FrmC01 c01 = rating(1, 2);  // RP3, 50 A: no fan checks
                Get<TextBox>(c01, "txtKouban").Text = "K-77";
                Get<TextBox>(c01, "txtTemperature").Text = "21.5";
                Get<TextBox>(c01, "txtHumidity").Text = "";
                screen(1);
                FrmC02 c02 = FrmC02.getInstance();
                c02.clear();
                for (int i = 1; i <= 5; i++) Click(c02, "btnAlt0" + i);
                screen(2);
                FrmC03 c03 = FrmC03.getInstance();
                c03.clear();
                Click(c03, "btnChk03");
                DbSqlite db = App.mDb;
                App.mDb = new DbSqlite();   // not opened: the insert fails, and the unit may be recorded again
                Click(Main, "btnRecord");
                // The real database is put back at once so the second record succeeds.
                App.mDb = db;
                // After the failed insert, Record stays enabled and the serial number is
                // unchanged.
                Assert.True(Get<Button>(Main, "btnRecord").Enabled);
                Assert.Equal(serial, App.getSerialNo());
                Click(Main, "btnRecord");

                Click(Main, "mnuToolData");
                // The new record is expected as the first row of the tool-data grid.
                DataRow row = ((DataTable)Get<DataGridView>(opened<FrmDb>(), "dgvDb").DataSource).Rows[0];
                Assert.Equal((long)serial, row["serialNo"]);
                Assert.Equal("K-77", row["kouban"]);
                // Phase and current come back as 64-bit integers, 2 for the second phase entry and
                // 50 for 50 A; the empty humidity is DBNull.
                Assert.Equal(2L, row["phase"]);
                Assert.Equal(50L, row["ampare"]);
                Assert.Equal(21.5, Convert.ToDouble(row["temperature"]));
                Assert.Equal(DBNull.Value, row["humidity"]);

                // the next unit: the serial number advanced and screen 1 starts empty
                Click(Main, "btnNext");
                // Screen 1 shows the advanced number in six digits with leading zeros, and its
                // phase choice is cleared.
                Assert.Equal(serial + 1, App.getSerialNo());
                Assert.Equal((serial + 1).ToString("000000"), Get<Label>(c01, "lbdSerialNo").Text);
                Assert.Equal(-1, Get<ComboBox>(c01, "cmbPhase").SelectedIndex);
            });
        }

        [Fact]
        public void SerialNumberResetsInANewYearAndCountsUp()
        {
            Run(() =>
            {
                // A serial number is the two year digits times 10000 plus a count: with yy = 30,
                // 300057 is unit 57.
                int yy = DateTime.Now.Year % 100;
                IniFile ini = new IniFile(Path.Combine(Application.StartupPath, "RpTester.ini"));
                App.setSerialNo((yy - 1) * 10000 + 57);
                // A stored number from last year restarts at yy0001 and is written to the ini, so
                // with yy = 30, 290057 becomes 300001.
                Assert.Equal(yy * 10000 + 1, App.getSerialNo_initial());
                Assert.Equal((yy * 10000 + 1).ToString(), ini.getValue("tester", "serialNo", ""));
                App.setSerialNo(yy * 10000 + 57);
                Assert.Equal(yy * 10000 + 57, App.getSerialNo_initial());
                // This year's number is kept, and nextSerialNo adds one and saves it.
                Assert.Equal(yy * 10000 + 58, App.nextSerialNo());
                Assert.Equal((yy * 10000 + 58).ToString(), ini.getValue("tester", "serialNo", ""));
            });
        }

        [Fact]
        public void SetupSavesThePortAndReconnects()
        {
            Run(() =>
            {
                Click(Main, "mnuToolSetUp");
                FrmSetup f = opened<FrmSetup>();
                IniFile ini = new IniFile(Path.Combine(Application.StartupPath, "RpTester.ini"));
                // A path that is no port leaves the link closed after the save, and getPort gives
                // null.
                Get<ComboBox>(f, "cmbPort").Text = Path.Combine(Dir, "NO_SUCH_PORT");
                Click(f, "btnSave");
                Assert.Null(App.pa.getPort());
                // Once the monitor data reads 0, Wait gives a negative result and the detail text
                // reports the COM port as not open.
                Pump(() => App.pa.getMonData() == 0);
                Assert.True(Wait() < 0);
                Assert.Equal("COMポートが開いていません.", App.pa.getDetail());

                Get<ComboBox>(f, "cmbPort").Text = Link;
                Get<ComboBox>(f, "cmbSpeed").Text = "38400";
                Click(f, "btnSave");
                // Saving the real link with 38400 opens it again and writes port and speed under
                // paracon in RpTester.ini.
                Assert.Equal(Link, App.pa.getPort());
                Assert.Equal(Link, ini.getValue("paracon", "port", ""));
                Assert.Equal("38400", ini.getValue("paracon", "speed", ""));
                // A full 75-word Read shows that the link works after the reconnect.
                Assert.Equal(75, Read().Length);
            });
        }

        [Fact]
        public void ToolTestDumpsTheUnitsRegisters()
        {
            Run(() =>
            {
                // 0x00DC in the rated-voltage register gives a value to find in the dump.
                Poke(0x102B, 0x00DC);
                Click(Main, "mnuToolTest");
                FrmTest f = opened<FrmTest>();
                Click(f, "btnRead");
                TextBox dump = Get<TextBox>(f, "txtDump");
                Pump(() => dump.Text != "");
                string[] words = dump.Text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                Assert.Equal(75, words.Length);
                // The dump holds 75 four-digit hex words, word i being register 0x1000 + i, so
                // 0x102B sits at index 0x2B.
                Assert.Equal("00DC", words[0x2B]);
            });
        }
    }
}
