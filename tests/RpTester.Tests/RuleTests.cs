/*
 * Checks the library rules the jobs depend on: Modbus frame building and reply checking in
 * ModbusCom, exception and time-out handling on the live link, register encodings in
 * ParaconTester, parameter and serial-setting storage, hex and byte-order handling in
 * ByteArrayBuilder, and template substitution in TplVelocity. Every test but the byte-array one
 * runs its body inside Env.Run. Private members are reached by their names as strings through Call
 * and Get, so renaming such a member only shows up when the test runs. Register arrays are indexed
 * by address minus 0x1000, so regs[0x1C] holds register 0x101C.
 */
using System.Diagnostics;
using System.Linq;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using evvivo.tlib;
using Xunit;
using static evvivo.Tests.Env;

namespace evvivo.Tests
{
    /// <summary>
    /// The rules, branches and error paths that the jobs rest on.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void ModbusFramesCarryTheirCrcAndRepliesAreChecked()
        {
            Run(() =>
            {
                ModbusCom com = new ModbusCom();
                // The slave id goes into the first byte of every frame, and recvCheck expects it
                // back in replies; a reply from id 2 is rejected below.
                com.setSlaveId(1);
                // the Modbus specification's example request and its CRC
                byte[] read = (byte[])Call(com, "make_readRegisters", ModbusCom.EFuncCd.READ_REGISTERS, 0, 10);
                // Read of 10 registers from 0: slave 01, function 03, start 0x0000, count 0x000A,
                // then the CRC 0xCDC5 sent low byte first as C5 CD.
                Assert.Equal(new byte[] { 0x01, 0x03, 0x00, 0x00, 0x00, 0x0A, 0xC5, 0xCD }, read);
                byte[] write = (byte[])Call(com, "make_writeRegisters", ModbusCom.EFuncCd.WRITE_REGISTERS, 0x101D, new ushort[] { 50 });
                // Write of the single value 50 to 0x101D: function 0x10, address, count 0x0001,
                // byte count 2, data 0x0032; only the first nine bytes are compared, so the two
                // CRC bytes are left out.
                Assert.Equal(new byte[] { 0x01, 0x10, 0x10, 0x1D, 0x00, 0x01, 0x02, 0x00, 0x32 }, write.Take(9));

                // a reply to the last request (FC16): good, bad CRC, another slave, another function
                ByteArrayBuilder good = frame(com, write, 6);
                // An FC16 reply echoes only the first six request bytes (id, function, address,
                // count) plus its CRC, so frame takes six bytes; recvCheck judges it against the
                // last request made, the write.
                Assert.Equal(0, com.recvCheck(ref good));
                // Flipping index 7, the CRC's high byte, leaves the body intact, so only the CRC
                // check can fail.
                good.items[7] ^= 0xFF;
                Assert.Equal(-12, com.recvCheck(ref good));
                // Cloned so that write stays unchanged for the next case; frame computes a valid
                // CRC, so the -10 comes from the slave check alone.
                byte[] id2 = (byte[])write.Clone();
                id2[0] = 2;
                ByteArrayBuilder other = frame(com, id2, 6);
                Assert.Equal(-10, com.recvCheck(ref other));
                byte[] fc6 = (byte[])write.Clone();
                // Right id and a valid CRC but function 6: -11 marks a function code other than
                // the request's.
                fc6[1] = 6;
                ByteArrayBuilder wrongFc = frame(com, fc6, 6);
                Assert.Equal(-11, com.recvCheck(ref wrongFc));
            });
        }

        // the first len bytes of d with their CRC, as the unit sends them
        private static ByteArrayBuilder frame(ModbusCom com, byte[] d, int len)
        {
            ByteArrayBuilder b = new ByteArrayBuilder(16);
            b.appendByteArray(d, len);
            // The CRC over the first len bytes is appended low byte first, the same order as C5 CD
            // in the read request.
            b.appendBinLe((ushort)Call(com, "calc_crc16", b.items, len), 2);
            return b;
        }

        [Fact]
        public void ExceptionReplyAndTimeOutAfterRetries()
        {
            Run(() =>
            {
                // an address outside the unit's areas: exception 02
                App.pa.com.cmd_readRegisters(0x3000, 1);
                // The wait ends once getStatus is zero or less; the exception reply must then show
                // as ERR_RESPONS, not as a time-out.
                Pump(() => App.pa.com.getStatus() <= 0);
                Assert.Equal((int)ModbusCom.EComStatus.ERR_RESPONS, App.pa.com.getStatus());

                // a station number that the unit does not answer: four sends, then the time-out message
                FrmEasySetting f = FrmEasySetting.getInstance(9);
                // Station 9 is one the unit does not answer.
                Stopwatch sw = Stopwatch.StartNew();
                Click(f, "btnEquRead");
                Pump(() => Get<int>(f, "mReq") == 0);
                sw.Stop();
                // Both the screen and App.pa go back to station 1, so the Read at the end reaches
                // the unit again.
                FrmEasySetting.getInstance(1);
                App.pa.setSlaveId(1);
                Assert.Equal("パラコンと交信出来ません\nパラコンから応答ありません(time out).", Get<Label>(FrmDConfirm.getInstance(), "lblMsg").Text);
                // Four unanswered sends must take between 1.9 s and 5 s in all, about 475 ms or
                // more each; a change to the retry count or the time-out moves this window.
                Assert.InRange(sw.ElapsedMilliseconds, 1900, 5000);
                Assert.Equal(75, Read().Length);        // and the program goes on
            });
        }

        [Fact]
        public void RegisterConversions()
        {
            Run(() =>
            {
                ParaconTester pa = App.pa;
                // getStandardRegs gives the array pa encodes into: the setters' writes show up in
                // regs, and values put into regs are read by the getters.
                ushort[] regs = pa.getStandardRegs();

                pa.setReg_inputSetting1(1002);
                // 1002 is stored as the code 0x10FF in register 0x101C and read back as 1002; a
                // value with no code, such as 37, comes back unchanged.
                Assert.Equal(0x10FF, regs[0x1C]);
                Assert.Equal(1002, pa.get101C());
                pa.setReg_inputSetting1(37);
                Assert.Equal(37, pa.get101C());
                pa.setReg_inputSetting2(1004);
                Assert.Equal(1004, pa.get101E());
                pa.setReg_inputSetting2(1001);          // no code for 0x00FF in setting 2
                // Reading back gives the raw 255, not 1001, so for this value setting 2 does not
                // map back.
                Assert.Equal(255, pa.get101E());

                regs[0x29] = 1; regs[0x2A] = 20;
                // 0x1029 gives the series and 0x102A the current, padded to three digits (20 gives
                // 020); the second item is 1 for series value 1 and 3 for value 2.
                Assert.Equal(("RP1-020", 1), pa.getType());
                regs[0x29] = 2; regs[0x2A] = 450;
                Assert.Equal(("RP3-450", 3), pa.getType());

                // One entry for each set bit: 0x0006 has bits 1 and 2, giving E02 and E03, while
                // bit 11 (0x0800) gives none.
                Assert.Equal(new[] { "E02,ヒューズ断線", "E03,負荷開放/サイリスタ異常" }, pa.getErrorMessage(0x0006));
                Assert.Empty(pa.getErrorMessage(0x0800));

                regs[0x39] = 0x0003; regs[0x3A] = 0x3572;   // 210290 counts of 150 s
                // 0x0003 high and 0x3572 low make 196608 + 13682 = 210290; times 150 s is
                // 31,543,500 s, or 365 days (31,536,000 s) plus 7,500 s, shown as 1 year, 0 days
                // and 2 whole hours.
                Assert.Equal("1年 0日 2時間", pa.getSekisanbi(ParaconTester.EMonitorAddr.TIME_FAN));
            });
        }

        [Theory]
        [InlineData(DPraconInfo.EPhase.SINGLE, 75, true)]
        [InlineData(DPraconInfo.EPhase.THREE, 75, false)]
        [InlineData(DPraconInfo.EPhase.LINE4, 100, true)]
        [InlineData(DPraconInfo.EPhase.THREE, 40, false)]
        [InlineData(DPraconInfo.EPhase.NONE, 600, false)]
        public void FanDependsOnPhaseAndCurrent(DPraconInfo.EPhase phase, int ampare, bool fan)
        {
            // A fan is expected for single phase at 75 A and for LINE4 at 100 A, but not for three
            // phase at 75 A or 40 A, nor for NONE even at 600 A.
            Run(() => Assert.Equal(fan, App.pa.isFanExist(new DPraconInfo { phase = phase, ampare = ampare })));
        }

        [Fact]
        public void ParametersStoreAndLoadThroughTheRegisters()
        {
            Run(() =>
            {
                // 75 words hold registers 0x1000 to 0x104A; each index below is the decimal
                // address minus 4096.
                ushort[] regs = new ushort[75];
                regs[4139 - 4096] = 220;                // rated voltage
                regs[4125 - 4096] = 40;                 // communication setting 1
                regs[4157 - 4096] = 9;                  // first open-action setting
                regs[4156 - 4096] = 30;                 // output imbalance
                DParamSetting d = new DParamSetting { outSettings = new int[11], etc = new int[3] };
                // d's arrays are allocated before the call, with 11 output settings and 3 extra
                // entries; p002 comes out as the double 40.0.
                Assert.Equal(0, App.pa.storeParam(ref d, ref regs));
                Assert.Equal(220, d.p010);
                Assert.Equal(40.0, d.p002);
                Assert.Equal(9, d.outSettings[0]);
                Assert.Equal(30, d.etc[2]);

                d.p005 = 12;
                ushort[] back = new ushort[75];
                // loadParam writes into a fresh array: the edited p005 lands in 0x1020, and the
                // stored values return to their addresses.
                Assert.Equal(0, App.pa.loadParam(ref back, ref d));
                Assert.Equal(12, back[4128 - 4096]);
                Assert.Equal(220, back[4139 - 4096]);
                Assert.Equal(9, back[4157 - 4096]);
                Assert.Equal(30, back[4156 - 4096]);
            });
        }

        [Fact]
        public void SerialParametersParseAndRoundTripThroughTheIni()
        {
            Run(() =>
            {
                string path = Path.Combine(Dir, "serial_test.ini");
                // With the file deleted, loadInifile finds no keys and falls back to its defaults.
                File.Delete(path);
                IniFile ini = new IniFile(path);
                SerialAssist sa = new SerialAssist(ref ini);
                Assert.Equal(0, sa.loadInifile());      // coded defaults when the keys are missing
                Assert.Equal(19200, sa.getParam().baudRate);
                // An unknown parity returns -1; OnePointFive is accepted with 0, yet the stop bit
                // stays One.
                Assert.Equal(-1, sa.setParity("X"));
                Assert.Equal(0, sa.setStopbit("OnePointFive"));
                Assert.Equal(StopBits.One, sa.getParam().stopbit);

                sa.setSpeed(9600);
                sa.setParity("Odd");
                sa.setStopbit("Two");
                Assert.Equal(0, sa.saveInifile());
                // A second SerialAssist on the same IniFile shows that the values came from the
                // file, not from the first object.
                SerialAssist back = new SerialAssist(ref ini);
                Assert.Equal(0, back.loadInifile());
                Assert.Equal(9600, back.getParam().baudRate);
                Assert.Equal(Parity.Odd, back.getParam().parity);
                Assert.Equal(StopBits.Two, back.getParam().stopbit);

                ini.setValue("paracon", "parity", "Q");
                Assert.Equal(-2, back.loadInifile());
                ini.setValue("paracon", "stopbit", "Q");
                // Each bad value stays in the file, so the results rank the errors: with parity
                // and stopbit both bad, -3 wins, and a bad speed then gives -1 over both.
                Assert.Equal(-3, back.loadInifile());
                ini.setValue("paracon", "speed", "fast");
                Assert.Equal(-1, back.loadInifile());
            });
        }

        [Fact]
        public void ByteArraysFromHexAndEndianness()
        {
            // Spaces split the hex; a lone digit is one byte (1 gives 0x01), and an odd run
            // without spaces pairs from the left, leaving the last digit alone (ABC gives AB 0C).
            Assert.Equal(new byte[] { 0x0A, 0x01, 0xFF }, new ByteArrayBuilder("0A 1 ff").items);
            Assert.Equal(new byte[] { 0xAB, 0x0C }, new ByteArrayBuilder("ABC").items);

            ByteArrayBuilder b = new ByteArrayBuilder(8);
            b.appendBin(700, 3);
            b.appendBinLe(700, 3);
            // 700 is 0x02BC: appendBin writes it big-endian in three bytes (00 02 BC), appendBinLe
            // little-endian (BC 02 00).
            Assert.Equal(new byte[] { 0x00, 0x02, 0xBC, 0xBC, 0x02, 0x00 }, b.getByteArray());
            // getBin and getBinLe take an offset and a length; here they read the two non-zero
            // bytes of each copy.
            Assert.Equal(700, b.getBin(1, 2));
            Assert.Equal(700, b.getBinLe(3, 2));
            b.appendBinLe(-1, 2);
            // -1 is written as its low two bytes, FF FF, at offset 6.
            Assert.Equal(new byte[] { 0xFF, 0xFF }, b.getByteArray(6, 2));

            ByteArrayBuilder grown = new ByteArrayBuilder();    // no array yet: space is reserved first
            grown.addRangeByteArray(2);
            grown.appendBin(700, 2);
            Assert.Equal(new byte[] { 0x02, 0xBC }, grown.getByteArray());
        }

        [Fact]
        public void TemplateReferences()
        {
            Run(() =>
            {
                // merge is given only the file name, so the template is written beside the program
                // in Application.StartupPath.
                File.WriteAllText(Path.Combine(Application.StartupPath, "tpl_test.txt"), "$a ${a}b $ab $unknown ${unknown} [$n]");
                TplVelocity velo = new TplVelocity();
                velo.put("a", 1);
                velo.put("ab", "X");
                velo.put("n", null);
                // $ab takes the longer key, ${a} ends the name at the brace, unknown references
                // stay as written, and a null value renders as nothing.
                Assert.Equal("1 1b X $unknown ${unknown} []", velo.merge("tpl_test.txt"));
            });
        }
    }
}
