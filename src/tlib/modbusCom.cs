/*
 * A Modbus RTU master over a serial port built on ASerial, using a start-then-poll pattern. A
 * cmd_* call builds a frame (slave id, function code, address, count or data, CRC16), marks the
 * status CMD_SEND and sends it. doGetByte then collects reply bytes into babRecv under mSync. The
 * caller must poll getStatus, which handles timeouts, resends, exception replies, length and CRC
 * checks, and stores read registers for getReadRegisters. The shared state comStatus, funcCd,
 * ddCmdInfo and the buffers describe only one request at a time, so connect must come first and
 * each request must be polled to completion before the next.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Diagnostics;

namespace evvivo.tlib
{
    /// ModbusCOM通信クラス(gpioと作法を合わせている)
    public class ModbusCom : ASerial
    {
        // 送信情報、一回の通信の度にセットする
        private DCmdInfo ddCmdInfo;

        /// <summary>
        /// Capacity of the receive buffer; doGetByte drops any bytes beyond it.
        /// </summary>
        public const int RECV_MAX = 1024;
        /// <summary>
        /// Capacity of each request builder. A read frame is 8 bytes, and a WRITE_REGISTERS frame
        /// for n words is 9 + 2n bytes.
        /// </summary>
        private const int SEND_MAX = 600;

        // 通信系
        private String port;
        /// 状態
        public enum EComStatus
        {
            /// <summary>
            /// CMD_SEND is the only positive value, and it is what doGetByte tests before buffering
            /// a byte. NUTRAL marks a finished request, and a negative value stays in place until
            /// the next cmd_start.
            /// </summary>
            NUTRAL = 0,
            CMD_SEND = 1,
            ERR_SEND_TIMEOUT = -1, ///  応答なし
            ERR_RECV_TIMEOUT = -2, ///  時間切れ
            ERR_RESPONS = -3,// 想定外のレスポンス
            ERR_RECV_OVER = -4, /// 受信領域オーバー
            ERR_RECV_FORM = -5, /// 形式が違う
            ERR_RECV_LEN_DATA = -6, /// 格納するデータの数と長さに不整合(レングスバイトとデータが合わないなど)
            ERR_NOT_CONNECT = -7, /// 接続されていない
            COM_BUSY = -8,
        };
        /// <summary>
        /// These values are sent as the second frame byte and compared with the reply's second byte
        /// in recvCheck.
        /// </summary>
        public enum EFuncCd
        {
            WRITE_REGISTER = 6,
            WRITE_REGISTERS = 16,
            READ_REGISTERS = 3,
            READ_INPUT_REGISTERS = 4,
            WRITE_COIL = 5,
            WRITE_COILS = 15,
            READ_COILS = 1,
            READ_INPUT_BITS = 2,
        };

        /// <summary>
        /// Set to CMD_SEND by cmd_start, and moved on only inside getStatus.
        /// </summary>
        private EComStatus comStatus;

        // 送信用バッファ
        private byte[] baSend;
        /// <summary>
        /// Counts resends of the current request. The request fails once this exceeds RETRY_MAX, so
        /// at most 4 transmissions are made in total.
        /// </summary>
        private int ccRetry;
        private const int RETRY_MAX = 3;
        // 受信用バッファ
        private ByteArrayBuilder babRecv;

        private Common co;

        /// <summary>
        /// Defaults are 19200 baud, 8 data bits, no parity, one stop bit. Changes take effect only
        /// at the next connect or reConnect.
        /// </summary>
        private ASerial.SerialParam serialParam = new ASerial.SerialParam( 19200, StopBits.One, Parity.None, 8);

        /// <summary>
        /// Controls only the frame dumps and the overflow message; some error lines in getStatus
        /// are logged regardless.
        /// </summary>
        private bool isLogOutput;

        //プロトコル定義
        int transId;
        int protId;
        /// <summary>
        /// Defaults to 0 until setSlaveId is called. It is written as the first frame byte and must
        /// match the reply's first byte.
        /// </summary>
        int slaveId;
        /// <summary>
        /// Function code of the pending request, set by the make_ methods. getStatus uses it to
        /// pick how to store the result, and recvCheck uses it to validate the reply.
        /// </summary>
        EFuncCd funcCd;

        //オブジェクト定義
        int TM_RES_TIMEOUT = 500;        // レスポンスタイムアウト500ms
        /// <summary>
        /// Restarted on every send, including resends, so the timeout is measured per attempt.
        /// </summary>
        Stopwatch swWait = new Stopwatch();
        /// <summary>
        /// Guards babRecv between doGetByte and the methods that clear or read it.
        /// </summary>
        object mSync = new object();      // 排他制御用

        /// <summary>
        /// Describes one request: the expected reply length recvLen, the decoded registers
        /// retWords, and the exception code res_error.
        /// </summary>
        private class DCmdInfo
        {
            public EFuncCd fncCd;
            public int addr;
            public int len;
            public int recvLen;
            public ushort[] retWords;
            public bool[] retBits;
            public int res_error;
            public DCmdInfo()
            {
            }
        }


        public ModbusCom()
        {
            init();
        }

        /// <summary>
        /// クラスの初期化、オブジェクトを１つ生成するたびに１回呼ぶ
        /// </summary>
        private int init()
        {
            int rt = 0;
            co = Common.getInstance();
            // Sized to RECV_MAX once, and reused for every request through clearAppendIndex.
            babRecv = new ByteArrayBuilder(RECV_MAX);
            ddCmdInfo = new DCmdInfo();
            return rt;
        }

        /// <summary>
        /// バイト受信時の処理
        /// 受信した値を蓄積する
        /// </summary>
        /// <param name="d"></param>
        protected override void doGetByte(byte d)
        {
            // Bytes arriving while no request is pending are discarded, so they never enter the
            // next reply.
            if (comStatus > 0)
            {
                // babRecv is shared with getStatus and cmd_send, which take the same lock.
                lock (mSync)
                {
                    // When the buffer is full, further bytes are dropped. A reply longer than
                    // RECV_MAX (a read of 510 registers needs 1025 bytes) can then never reach
                    // recvLen and ends in timeouts.
                    if (babRecv.items.Length > babRecv.getIndex())
                    {
                        babRecv.appendBin(d, 1);
                    }
                    else
                    {
                        if (isLogOutput)
                        {
                            co.setLog(Common.ELogLevel.DEBUG, "recv overflow");
                        }
                    }
                }
            }
        }

        public int connect(String port)
        {
            int rt;

            this.port = port;
            // Returns open()'s result, using whatever serialParam holds at this moment.
            rt = open(port, 
                serialParam.baudRate, 
                serialParam.stopbit, 
                serialParam.parity, 
                serialParam.dataBits);
            return rt;
        }

        public void setSerialParam(ref ASerial.SerialParam pp)
        {
            // Only copies the fields; the port is not reopened here.
            serialParam.baudRate = pp.baudRate;
            serialParam.stopbit = pp.stopbit;
            serialParam.parity = pp.parity;
            serialParam.dataBits = pp.dataBits;
        }

        public int reConnect(String port)
        {
            int rt;
            this.port = port;

            // The open check makes reConnect usable whether or not the port is already open.
            if (isOpen()) // 複数回のOPENでcomがゴミ化するのを防ぐため,closeしてからオープンする
            {
                close();
            }

            rt = connect(port);
            return rt;
        }

        public String getPort()
        {
            return port;
        }

        /// <summary>
        /// レスポンスタイムアウト時間(ms)を設定
        /// </summary>
        /// <param name="tm"></param>
        public void setTimeoutValue(int tm)
        {
            // The timeout applies per attempt and is only noticed when getStatus is polled, so a
            // dead slave takes over four times this value to report ERR_RECV_TIMEOUT.
            TM_RES_TIMEOUT = tm;
        }

        public int cmd_readRegisters(int addr, int len)
        {
            // Returns 0 when the request has started, ERR_NOT_CONNECT (-7) when the port is
            // closed, or -1 after a logged exception.
            int rt = 0;

            try
            {
                if (!isOpen())
                {
                    rt = (int)EComStatus.ERR_NOT_CONNECT;
                }
                else
                {
                    // A 0 here means only that the request was started; poll getStatus until it
                    // leaves CMD_SEND, then read getReadRegisters.
                    rt = cmd_start();

                    // 送信データ作成
                    byte[] bas = make_readRegisters(EFuncCd.READ_REGISTERS, addr, len);
                    // 書き込み動作
                    cmd_send(bas);

                }
            }
            catch (Exception e)
            {
                co.setLogException(e);
                rt = -1;
            }
            return rt;
        }

        /// <summary>
        /// 何らかのコマンドを送信するときは、cmd_start を呼び出す
        /// </summary>
        /// <returns></returns>
        private int cmd_start()
        {
            int rt = 0;
            // Clearing res_error and setting CMD_SEND before the frame goes out means doGetByte
            // already accepts the first reply byte.
            ddCmdInfo.res_error = 0;

            comStatus = EComStatus.CMD_SEND;

            return rt;
        }

        /// <summary>
        /// 何らかのコマンドを送信するときは、cmd_send を呼び出す
        /// </summary>
        /// <param name="ba"></param>
        private void cmd_send(byte[] ba)
        {
            // ccRetry is reset only here, so retries through cmd_send(null) keep counting up.
            if (ba != null)
            {   // 新規送信時のみ、リトライ時は前回の送信データを使う
                // The frame is kept so that cmd_send(null) can resend the same bytes on a retry.
                baSend = ba;
                ccRetry = 0;
            }

            // レスポンス受信前に受信バッファをクリアする
            lock (mSync)
            {
                // Clearing the buffer before every send, retries included, drops any partial reply
                // from an earlier attempt.
                babRecv.clearAppendIndex();
            }
            // 送信開始
            swWait.Restart();
            sendBytes(baSend);

            if (isLogOutput)
            {
                co.setLog(Common.ELogLevel.DEBUG, "Modbus send: " + co.dump(baSend, baSend.Length));
            }
            return ;
        }



        /// <summary>
        /// 送信データ作成
        /// </summary>
        /// <param name="fc"></param>
        /// <param name="addr"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        byte[] make_readRegisters(EFuncCd fc, int addr, int len)
        {
            // Example: slave 1, addr 0x0010, len 2 gives 01 03 00 10 00 02 followed by the CRC,
            // and the expected reply is 9 bytes.
            ByteArrayBuilder bab = new ByteArrayBuilder(SEND_MAX);

            funcCd = fc;

            ddCmdInfo.fncCd = funcCd;
            ddCmdInfo.addr = addr;
            ddCmdInfo.len = len; 
            // The expected reply size counts slave id, function code, byte count, 2 bytes per
            // register and 2 CRC bytes: for 2 registers, 4 + 5 = 9.
            ddCmdInfo.recvLen = len*2 + 5;

            bab.appendBin(slaveId, 1);
            bab.appendBin((int)fc, 1);
            bab.appendBin(addr, 2);
            bab.appendBin(len, 2);
            // The CRC covers every byte appended so far. It is appended with appendBinLe, the byte
            // order recvCheck reads back with getBinLe.
            int crc16 = calc_crc16(ref bab.items, bab.getIndex());
            bab.appendBinLe(crc16, 2);
            
            return bab.getByteArray();
        }

        ///--------------------------------------------------------
        /// write Register
        ///--------------------------------------------------------
        public int cmd_writeRegister(int addr, UInt16 value)
        {
            int rt = 0;

            try
            {
                if (!isOpen())
                {
                    rt = (int)EComStatus.ERR_NOT_CONNECT;
                }
                else
                {
                    rt = cmd_start();

                    // 送信データ作成
                    byte[] bas;

                    // A single value is wrapped in a one-element array so both write commands
                    // share make_writeRegisters.
                    UInt16[] words = new UInt16[1];
                    words[0] = value;
                    bas = make_writeRegisters(EFuncCd.WRITE_REGISTER, addr, words);

                    // 書き込み動作
                    cmd_send(bas);

                }
            }
            catch (Exception e)
            {
                co.setLogException(e);
                rt = -1;
            }
            return rt;
        }


        ///--------------------------------------------------------
        /// write Registers
        ///--------------------------------------------------------
        public int cmd_writeRegisters(int addr, UInt16[] words)
        {
            int rt = 0;

            try
            {
                if (!isOpen())
                {
                    rt = (int)EComStatus.ERR_NOT_CONNECT;
                }
                else
                {
                    rt = cmd_start();

                    // 送信データ作成
                    byte[] bas = make_writeRegisters(EFuncCd.WRITE_REGISTERS, addr, words);
                    // 書き込み動作
                    cmd_send(bas);

                }
            }
            catch (Exception e)
            {
                co.setLogException(e);
                rt = -1;
            }
            return rt;
        }


        byte[] make_writeRegisters(EFuncCd fc, int addr, UInt16[] words)
        {
            ByteArrayBuilder bab = new ByteArrayBuilder(SEND_MAX);
            int ii,len;
            funcCd = fc;

            ddCmdInfo.fncCd = funcCd;
            ddCmdInfo.addr = addr;
            len = words.Length;
            ddCmdInfo.len = len;
            // Both write functions expect an 8-byte reply: slave id, function code, address, value
            // or count, and CRC.
            ddCmdInfo.recvLen = 8;

            bab.appendBin(slaveId, 1);
            bab.appendBin((int)fc, 1);
            bab.appendBin(addr, 2);

            // Function 6 sends just the one value. Function 16 adds the word count and a byte
            // count, so 3 words give 01 10 aa aa 00 03 06, then 6 data bytes and the CRC: 15
            // bytes, or 9 + 2n.
            if (fc == EFuncCd.WRITE_REGISTER)
            {
                bab.appendBin(words[0], 2);
            }
            else
            {
                bab.appendBin(len, 2);
                bab.appendBin(len*2, 1);
                for (ii=0; ii<len; ii++)
                {
                    bab.appendBin(words[ii], 2);
                }
            }
            int crc16 = calc_crc16(ref bab.items, bab.getIndex());

            bab.appendBinLe(crc16, 2);

            return bab.getByteArray();
        }


        private int make_1a(ByteArrayBuilder bab)
        {
            int rt = 0;

            return rt;
        }

        /// <summary>
        /// Holds the result of the last read that completed. It is null before any read and is not
        /// cleared by new requests, so it is only meaningful after getStatus returns NUTRAL for a
        /// read.
        /// </summary>
        public ushort[] getReadRegisters()
        {
            return ddCmdInfo.retWords;
        }

        /// <summary>
        /// 状態取得
        /// </summary>
        /// <returns></returns>
        public int getStatus()
        {
            // Nothing runs on its own here: timeouts, resends and result decoding only happen when
            // this method is called.
            if (comStatus == EComStatus.CMD_SEND) // 送信中
            {
                // 送信後、受信までの時間を計算
                if (swWait.ElapsedMilliseconds > TM_RES_TIMEOUT)
                {
                    // A timeout and a bad reply count against the same retry budget.
                    ccRetry++;
                    if (ccRetry > RETRY_MAX)
                    {
                        comStatus = EComStatus.ERR_RECV_TIMEOUT;
                    }
                    else
                    {
                        cmd_send(null);
                    }
                }
                else
                {   // まだタイムアウトしていない
                    lock (mSync)
                    {
                        int ri = babRecv.getIndex();
                        // Five bytes is the size of an exception reply (slave id, function code
                        // with bit 7 set, exception code, CRC), so no decision is made on fewer
                        // bytes.
                        if (ri >= (2 + 2 + 1))
                        {
                            // An exception reply ends the request at once with ERR_RESPONS and no
                            // resend. Its CRC is not checked, and res_error keeps the slave's
                            // exception code.
                            if ((babRecv.getBin(1, 1)&0x80) != 0)
                            {   // エラー検出
                                comStatus = EComStatus.ERR_RESPONS;
                                ddCmdInfo.res_error = (int)babRecv.getBin(2, 1);
                                if (isLogOutput)
                                {
                                    co.setLog(Common.ELogLevel.DEBUG, "Modbus recv: " + co.dump(babRecv.getByteArray(0, babRecv.getIndex()), babRecv.getIndex()));
                                }
                                co.setLog(Common.ELogLevel.DEBUG, "respons error:code=" + ddCmdInfo.res_error);
                                
                            }
                            else
                            {
                                int recvLen = ddCmdInfo.recvLen;

                                // The reply is judged only when the byte count equals recvLen
                                // exactly. If extra bytes arrive between polls, the count passes
                                // recvLen and the attempt ends by timeout and resend.
                                if (ri == recvLen)
                                {
                                    // 結果判定中
                                    if (isLogOutput)
                                    {
                                        co.setLog(Common.ELogLevel.DEBUG, "Modbus recv: " + co.dump(babRecv.getByteArray(0, babRecv.getIndex()), babRecv.getIndex()));
                                    }
                                    int rtt = recvCheck(ref babRecv);
                                    if (rtt < 0)
                                    {   // 受信がうまくいかないときはリトライ
                                        // A slave id, function code or CRC mismatch triggers a
                                        // resend through the same counter as a timeout.
                                        ccRetry++;
                                        if (ccRetry > RETRY_MAX)
                                        {
                                            co.setLog(Common.ELogLevel.DEBUG, "recvCheck()エラー:" + rtt);
                                            comStatus = EComStatus.ERR_RECV_FORM;
                                        }
                                        else
                                        {
                                            cmd_send(null);
                                        }
                                    }
                                    else
                                    {
                                        // データ格納
                                        switch (funcCd)
                                        {
                                                // 入力系
                                            case EFuncCd.READ_REGISTERS:
                                            case EFuncCd.READ_INPUT_REGISTERS:
                                                // The byte count must equal 2 per requested
                                                // register, e.g. 4 for 2 registers. A mismatch ends
                                                // with ERR_RECV_LEN_DATA and no resend.
                                                if (babRecv.getBin(2,1) != (ddCmdInfo.len * 2))
                                                {
                                                    comStatus = EComStatus.ERR_RECV_LEN_DATA;
                                                    break;
                                                }
                                                ushort[] upp = new ushort[ddCmdInfo.len];
                                                for (int ii = 0; ii < upp.Length; ii++)
                                                {
                                                    // Register ii starts at offset 3 + 2ii, so the
                                                    // second register is read from bytes 5 and 6.
                                                    upp[ii] = (ushort)babRecv.getBin(3 + ii * 2, 2);
                                                }
                                                ddCmdInfo.retWords = upp;
                                                break;
                                            case EFuncCd.WRITE_REGISTER:
                                            case EFuncCd.WRITE_REGISTERS:
                                                // For writes, the echoed fields are not compared; a
                                                // matching length, slave id, function code and CRC
                                                // are enough.
                                                break;
                                        }

                                        // 正常終了
                                        if (comStatus != EComStatus.ERR_RECV_LEN_DATA)
                                        {
                                            comStatus = EComStatus.NUTRAL;
                                        }
                                    }
                                }

                            }

                        }

                    }
                }
            }
            // Returns 1 while the request is still in progress, 0 on success, or a negative
            // EComStatus value.
            return (int)comStatus;
        }

        /// <summary>
        /// Bytes needed for val bits, rounded up: 10 gives 2, 16 gives 2, 0 gives 0.
        /// </summary>
        private int calc_byteLength(int val)
        {
            return ((val / 8) + (((val % 8) > 0) ? 1 : 0));
        }

        public int recvCheck(ref ByteArrayBuilder pp)
        {
            // Returns 0 on success, -10 for a wrong slave id, -11 for a wrong function code, -12
            // for a CRC mismatch, or -1 after an exception.
            int rt = 0;

            try
            {
                int ret = (int)pp.getBin(0,1);
                // スレーブID、ファンクションコード、CRCを確認
                if (slaveId != ret)
                {
                    rt = -10;
                }
                else
                {
                    ret = (int)pp.getBin(1,1);
                    if ((int)funcCd != ret)
                    {
                        rt = -11;
                    }
                    else
                    {
                        // The CRC is computed over everything except the last two bytes, then
                        // compared with those two bytes read little-endian.
                        int ri = pp.getIndex()-2;
                        int rets;
                        ushort ri2 = calc_crc16(ref pp.items, ri);
                        rets = (int)pp.getBinLe(ri, 2);
                        if (ri2 != rets)
                        {
                            rt = -12;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                co.setLogException(e);
                rt = -1;

            }
            return rt;
        }

        /// <summary>
        /// bool配列の変換
        /// </summary>
        /// <param name="bits"></param>
        /// <returns></returns>
        public byte[] conv_bit2byte(bool[] bits)
        {
            // Bit i goes into byte i / 8 at position i % 8, lowest bit first: {true, false, true}
            // gives 0x05, and 9 bits give 2 bytes.
            int bi = 0;
            int bi2 = 0;
            byte[] bat = new byte[calc_byteLength(bits.Length)];
            foreach(bool vv in bits)
            {
                if ((bi % 8) == 0)
                {
                    if (bi > 0)
                    {
                        bi2++;
                    }
                    bat[bi2] = 0;
                }
                if (vv)
                {
                    byte b = 0x01;
                    b <<= (bi % 8);
                    bat[bi2] |= b;
                }
                bi++;
            }
            return bat;
        }

        /// <summary>
        /// The inverse of conv_bit2byte: it reads ceil(len / 8) bytes of ba lowest bit first, so ba
        /// must hold at least that many bytes.
        /// </summary>
        public bool[] conv_byte2bit(byte[] ba, int len)
        {
            byte bat = 0;
            int bi = 0;
            int bi2 = 0;
            bool[] bes = new bool[len];
            for(bi = 0; bi< len; bi++)
            {
                if ((bi % 8) == 0)
                {
                    bat = ba[bi2++];
                }
                bes[bi] = (bat & 0x01) != 0;
                bat >>= 1;
            }
            return bes;
        }


        /// <summary>
        /// Packs the bits the same way as conv_bit2byte and returns them as text, e.g. "True False
        /// True : 05 " followed by a newline.
        /// </summary>
        public string test(bool[] bits)
        {
            StringBuilder sb = new StringBuilder();
            int bi = 0;
            int bi2 = 0;
            byte[] bat = new byte[calc_byteLength(bits.Length)];
            foreach (bool vv in bits)
            {
                if ((bi % 8) == 0)
                {
                    if (bi > 0)
                    {
                        bi2++;
                    }
                    bat[bi2] = 0;
                }
                if (vv)
                {
                    byte b = 0x01;
                    b <<= (bi % 8);
                    bat[bi2] |= b;
                }
                sb.Append(vv.ToString()+" ");
                bi++;
            }

            sb.Append(": ");
            bi = 0;
            for (; bi <= (bat.Length - 1); bi++)
            {
                sb.Append(bat[bi].ToString("X2")+" ");
            }
            sb.Append("\n");
            return sb.ToString();
        }

        public void setSlaveId(int id)
        {
            slaveId = id;
        }


        public void setLogOutput(bool sw)
        {
            isLogOutput = sw;
        }

        /// <summary>
        /// One character per element, e.g. {true, false, true} gives "101".
        /// </summary>
        public string dumpBits(bool[] bits)
        {
            StringBuilder sb = new StringBuilder();
            for(int ii=0; ii<=(bits.Length-1); ii++)
            {
                sb.Append(bits[ii]?"1":"0");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Each word becomes four uppercase hex digits and a space: {0x1A, 0x200} gives "001A 0200
        /// ".
        /// </summary>
        public string dumpWords(ushort[] datas)
        {
            StringBuilder sb = new StringBuilder();
            for (int ii = 0; ii < datas.Length; ii++)
            {
                sb.Append(datas[ii].ToString("X4")+ " ");
            }
            return sb.ToString();
        }

        /// <summary>
        /// CRC16計算
        /// </summary>
        /// <param name="Data"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        private UInt16 calc_crc16(ref byte[] Data, int len)
        {
            // Reflected CRC-16 as used by Modbus RTU: initial value 0xFFFF, polynomial 0xA001,
            // each byte processed lowest bit first, no final XOR. Only the first len bytes of Data
            // are read.
            ushort wCrc = 0xFFFF;
            ushort polynomial = 0xA001;

            for (int i = 0; i < len; i++)
            {
                wCrc ^= Data[i];
                for (int j = 0; j < 8; j++)
                {
                    if ((wCrc & 1) == 1)
                    {
                        wCrc >>= 1;
                        wCrc ^= polynomial;
                    }
                    else
                    {
                        wCrc >>= 1;
                    }
                }
            }
            return wCrc;
        }
    }
}
