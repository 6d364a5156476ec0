/*
 * Runs Modbus register exchanges with a slave device as a step machine that is polled, and keeps a
 * mirror of its 75-word standard register block in D1000. Callers post one request at a time
 * through the request methods; while a sequence is running, a new request is refused with -2. Each
 * call to mainJob then moves mStep on by at most one stage: it issues a command through com or
 * polls com.getStatus, which leaves the step unchanged until it returns 0 or less. getStatus
 * reports a positive value while a request is pending, 0 when it is done and -1 on failure. The
 * getters and setReg_ methods read and edit D1000 in place, so edits must be made before
 * WRITE_EASY_SETTING or WRITE_PARAMS sends them, and a later GET_MONDATA read replaces them.
 * storeParam, loadParam and storeDefaultParams move values between D1000-shaped arrays and
 * DParamSetting using the parameter tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using static evvivo.Common;
using System.Windows.Forms;
using static evvivo.ASerial;

namespace evvivo
{
    /// <summary>
    /// パラコンRP１通信クラス
    /// </summary>
    public class ParaconTester
    {
        /// <summary>
        /// 詳細設定パラメタ名
        /// </summary>
        public const string PARAM_INFO_NAME = "詳細設定";
        /// <summary>
        /// 簡易設定パラメタ名
        /// </summary>
        public const string EPARAM_INFO_NAME = "簡易設定";

        /// <summary>
        /// 標準通信項目アドレス
        /// </summary>
        public const int ADDR_STD = 4096;

        /// <summary>
        /// メンテ通信項目アドレス
        /// </summary>
        public const int ADDR_MNT = 8192;

        /// <summary>
        /// Number of milliseconds that OUT_TEST step 102 waits on swWait before it reads the
        /// standard block back. At 8000, mainJob returns for 8 seconds without doing any I/O while
        /// the request stays pending.
        /// </summary>
        public const int TM_OUT_WAIT = 8000;

        /// <summary>
        /// パラコン通信先スレーブId
        /// </summary>
        private int slaveId;

        /// <summary>
        /// 詳細パラメタ書き込みカウンタ
        /// </summary>
        private int ccParam;

        /// <summary>
        /// 標準通信項目の読み出しワード数
        /// </summary>
        private const int MONITORDATA_LENGTH = 75;

        /// <summary>
        /// 標準通信項目ミラーリングエリア
        /// </summary>
        private ushort[] D1000;

        /// <summary>
        /// 自/手 切替状態
        /// </summary>
        private ushort[] D2061;

        /// <summary>
        /// Common singleton set in init. In this class it is used only for writing log entries and
        /// logging exceptions.
        /// </summary>
        private Common co;

        /// <summary>
        /// AppMain singleton set in init. It is read only for the loop bound
        /// app.pa.OUTSETTING_LENGTH in storeParam and storeDefaultParams.
        /// </summary>
        private AppMain app;
        /// <summary>
        /// Held by every request-posting method, so that checkBusy and the assignment to mReq.req
        /// happen together for callers on different threads.
        /// </summary>
        private object lockObject = new object();
        /// <summary>
        /// Restarted in steps 101, 201 and 203 when a write status arrives. Only step 102 reads the
        /// elapsed time, so the OUT_TEST delay is counted from the completion of the output write.
        /// </summary>
        private Stopwatch swWait = new Stopwatch();

        /// <summary>
        /// 電流-ファン有無データテーブル
        /// </summary>
        public AmpareInfo[] ampareInfos = new AmpareInfo[]
        {
            new AmpareInfo(20,0,0),
            new AmpareInfo(30,0,0),
            new AmpareInfo(50,0,0),
            new AmpareInfo(75,1,0),
            new AmpareInfo(100,0,1),
            new AmpareInfo(150,1,1),
            new AmpareInfo(200,1,1),
            new AmpareInfo(250,1,1),
            new AmpareInfo(350,1,1),
            new AmpareInfo(450,1,1),
            new AmpareInfo(600,1,1)
        };

        /// <summary>
        /// 詳細設定用パラメタ情報テーブル
        /// </summary>
        public DParamInfo[] paramInfos = new DParamInfo[]
        {
            new DParamInfo("設定1 制御出力",4124,0 ,"%" ,  0,  100,1),
            new DParamInfo("通信設定1 制御出力",4125,0,"%",  0,  100,1),
            new DParamInfo("設定2 制御出力",4126,0,"%",  0,  100,1),
            new DParamInfo("通信設定2 制御出力",4127,0,"%",  0,  100,1),
            new DParamInfo("ソフトスタート",4128,5,"秒",  0, 300,1),
            new DParamInfo("応答時間",4150,5,"秒",  0, 300,1),
            new DParamInfo("勾配",4129,100,"%",  0, 200,1),
            new DParamInfo("限流",4131,100,"%",  0, 200,1),
            new DParamInfo("ヒーター断線率",4132,50,"%",  8, 50,1),
            new DParamInfo("定格電圧値",4139,200,"V", 60, 500, 1 ),
            new DParamInfo("制御方法",4140,1,"--",  1,  4, 1),
            new DParamInfo("オフセット設定",4146,0,"%",  0,  100,1),
            new DParamInfo("ゼロクロス出力切替",4148,0,"--",  0,  1,1),
            new DParamInfo("ゼロクロス周期",4130,1,"--",  1,  4,1),
            new DParamInfo("ゼロクロス平均",4149,1,"--",  1,  4,1),
            new DParamInfo("トランスタップ1次電圧",4106,1,"V",  1,999,1),
            new DParamInfo("トランスタップ2次電圧",4107,1,"V",  1,999,1),
            new DParamInfo("ヒータ断線検出時間",4168,5,"秒",  3,  300,1),
            new DParamInfo("ゼロクロス同期",4169,0,"--",  0, 9, 1 ),
        };

        /// <summary>
        /// 開放動作の設定アイテム
        /// </summary>
        public DParamOutSetting[] paramOutSettings = new DParamOutSetting[]
        {
            new DParamOutSetting("ヒューズ断線",0,96),
            new DParamOutSetting("サイリスタ素子",0,32),
            new DParamOutSetting("ヒータ断線異常",9,32),
            new DParamOutSetting("温度異常",5,64),
            new DParamOutSetting("通信異常",10,0),
            new DParamOutSetting("欠相・瞬停異常",5,64),
            new DParamOutSetting("過電流検出",0,96),
            new DParamOutSetting("周波数異常",0,96),
            new DParamOutSetting("出力不平衡",10,32),
            new DParamOutSetting("ファン停止",5,64),
            new DParamOutSetting("ファン寿命",10,48)
        };

        /// <summary>
        /// First of 11 consecutive registers, 4157 through 4167 (D1000 indexes 61 to 71). There is
        /// one register for each paramOutSettings entry, in table order, and WRITE_PARAMS,
        /// storeParam and loadParam all address them as this value plus the index.
        /// </summary>
        public ushort paramAddrs_outSetting = 4157;
        /// <summary>
        /// Count of registers in the block above, matching the 11 paramOutSettings entries. It
        /// bounds step 1203/1204 of WRITE_PARAMS and the loop in loadParam.
        /// </summary>
        public int OUTSETTING_LENGTH = 11;

        /// <summary>
        /// 補助設定のパラメタ情報テーブル
        /// </summary>
        public DParamInfo[] paramEtcs = new DParamInfo[]
        {
            new DParamInfo("外部接点動作選択",4133,0,"",  0,  65535,1),
            new DParamInfo("外部接点",4134,0,"",  0,  65535,1),
            new DParamInfo("出力不平衡",4156,255,"%",  10, 100,1),
        };
        /// <summary>
        /// エラーNO対応テーブル
        /// </summary>
        public DErrorIno[] ddErrorInfos = new DErrorIno[]
        {
            new DErrorIno("ヒューズ断線","E02",0x02),
            new DErrorIno("負荷開放/サイリスタ異常","E03",0x04),
            new DErrorIno("ヒーター断線異常","E04",0x08),
            new DErrorIno("温度異常","E05",0x10),
            new DErrorIno("通信異常","E06",0x20),
            new DErrorIno("欠相・瞬停異常","E07",0x40),
            new DErrorIno("過電流異常","E08",0x80),
            new DErrorIno("周波数異常","E09",0x100),
            new DErrorIno("出力不平衡","E10",0x200),
            new DErrorIno("ファン停止","E11",0x400),
            new DErrorIno("ファン寿命","C01",0x1000),
        };

        /// <summary>
        /// モニタ通信アドレス定義
        /// </summary>
        public enum EMonitorAddr: int
        {
            /// <summary>
            /// Values are absolute register numbers. Those from 0x1000 to 0x104A fall inside D1000
            /// at index value minus ADDR_STD. PHASE (4137 = 0x1029) and TYPE (4138 = 0x102A) are
            /// the two words that getType reads at indexes 0x29 and 0x2A.
            /// </summary>
            PHASE = 4137,
            TYPE = 4138,
            /// <summary>
            /// CONTROL_AMOUNT is 0x1001, so getMon_offset gives 1. For example,
            /// getMonData(getMon_offset(EMonitorAddr.AMPARE_R)) returns D1000[2].
            /// </summary>
            CONTROL_AMOUNT = 0x1001,
            AMPARE_R = 0x1002,
            VOLT_RS = 0x1003,
            POWER = 0x1004,
            OHM_RS = 0x1005,
            SND_A_R = 0x1007,
            SND_V_R = 0x1008,
            SND_R_R = 0x1009,
            AMPARE_S = 0x100C,
            VOLT_ST = 0x100D,
            OHM_ST = 0x100F,
            SND_A_S = 0x1011,
            SND_V_S = 0x1012,
            SND_R_S = 0x1013,
            AMPARE_T = 0x1014,
            VOLT_TR = 0x1015,
            OHM_TR = 0x1017,
            SND_A_T = 0x1019,
            SND_V_T = 0x101A,
            SND_R_T = 0x101B,
            /// <summary>
            /// JISIRYOU equals ADDR_STD, so its offset in D1000 is 0.
            /// </summary>
            JISIRYOU = 4096,
            /// <summary>
            /// JISI_METHOD1 (0x101C = 4124) is the same register as paramInfos[0]. JISI_METHOD2
            /// (0x101E = 4126) is the same register as paramInfos[2]. Their mirrored values are
            /// translated by get101C, get101E and convSetting.
            /// </summary>
            JISI_METHOD1 = 0x101C,
            JISI_METHOD2 = 0x101E,
            GRADIENT = 0x1021,
            CURRENT_LIMIT = 0x1023,
            DANSENRITU = 0x1024,
            GAIBU_SETTEN_SELECT = 0x1025,
            GAIBU_SETTEN = 0x1026,
            /// <summary>
            /// HEATER_DANSEN at offset 0x27 is written by the HEATER_D_SET and HEATER_D_CLEAR
            /// sequence, which also updates the mirror.
            /// </summary>
            HEATER_DANSEN = 0x1027,
            /// <summary>
            /// OP_LOCK at offset 0x28 is set to 1 or 0 by OPLOCK_ON and OPLOCK_OFF, and getOpLock
            /// reports it as true when it is nonzero.
            /// </summary>
            OP_LOCK = 0x1028,
            RATED_VOLTAGE = 0x102B,
            CONTROL_METHOD = 0x102C,
            ERROR = 0x102D,
            ERROR1 = 0x102E,
            ERROR2 = 0x102F,
            ERROR3 = 0x1030,
            /// <summary>
            /// ERROR_CLEAR (0x1031, offset 49) gets the value 1 from both CLEAR_SET step 200 and
            /// RESET_ERROR step 1300.
            /// </summary>
            ERROR_CLEAR = 0x1031,
            /// <summary>
            /// TRIAL_RUN is 4147 = 0x1033, offset 51. SET_INIT step 20 writes 1 to the same
            /// register as ADDR_STD + 51, and getMonStatus returns D1000[51].
            /// </summary>
            TRIAL_RUN = 4147,
            ZEROCROSS_OUT = 0x1034,
            /// <summary>
            /// TIME_SEKISAN is 4151 = 0x1037 and TIME_FAN is 0x1039. Each sits two words apart,
            /// which leaves room for the high word and low word that getSekisanbi combines.
            /// </summary>
            TIME_SEKISAN = 4151,
            TIME_FAN = 0x1039,
            FAN_DATE_CLEAR = 0x103B,
            /// <summary>
            /// MNT_ADDR equals ADDR_MNT, and AUTO_MANUAL (0x2061) lies in the same block. Both lie
            /// outside D1000, so passing them to getMon_offset and then to getMonData would index
            /// far beyond 74 and throw. AUTO_MANUAL is read into D2061 instead.
            /// </summary>
            MNT_ADDR = 0x2000,
            AUTO_MANUAL = 0x2061,
        }

        /// <summary>
        /// コマンド
        /// </summary>
        public enum EReq: int
        {
            /// <summary>
            /// Idle state. checkBusy treats only values above NONE as busy, so NONE and ERROR both
            /// let a new request in.
            /// </summary>
            NONE = 0,
            /// <summary>
            /// Requests from SET_INFO through GET_REGS have dedicated posting methods. Most values
            /// from 100 up are posted through setRequest, or through getMonData() and resetCounter.
            /// </summary>
            SET_INFO = 1,
            SET_INIT = 2,
            OUT_TEST = 3,
            CLEAR_SET = 4,
            GET_REGS = 5,
            GET_MONDATA = 100,
            GET_AUTO_MANUAL = 101,
            /// <summary>
            /// TRIAL_RUN_START and TRIAL_RUN_STOP both enter step 1020. They differ only in whether
            /// bit 0 of the written words is set or cleared.
            /// </summary>
            TRIAL_RUN_START = 102,
            TRIAL_RUN_STOP = 103,
            WRITE_EASY_SETTING = 104,
            WRITE_PARAMS = 105,
            RESET_ERROR = 106,
            RESET_FAN_DATES = 107,
            OPLOCK_ON = 108,
            OPLOCK_OFF = 109,
            HEATER_D_SET = 110,
            HEATER_D_CLEAR = 111,
            /// <summary>
            /// mainJob sets ERROR when a sequence fails. The value stays visible through getStatus
            /// and getDetail until the next accepted request overwrites it.
            /// </summary>
            ERROR = -1,
        }

        /// <summary>
        /// パラコンRP３通信クラスインスタント
        /// </summary>
        private static ParaconTester mInstance = null;

        /// <summary>
        /// モジュール通信クラス
        /// </summary>
        public evvivo.tlib.ModbusCom com;

        /// <summary>
        /// 相名称
        /// </summary>
        public static string[] phaseNames = new string[] { "RP1", "RP3", "3相4線" };

        /// <summary>
        /// 設定電流値配列
        /// </summary>
        public static int[] ampares = new int[] { 20, 30, 50, 75, 100, 150, 200, 250, 350, 450, 600 };

        /// <summary>
        /// ファン有無用電流配列
        /// </summary>
        public static int[] fanAmpares = new int[] { 75, 150, 200, 250, 350, 450, 600 };

        /// <summary>
        /// 動作ステップ数
        /// </summary>
        private int mStep;

        /// <summary>
        /// 通信ポート情報
        /// </summary>
        private string port;

        /// <summary>
        /// オペレーションリクエスト
        /// </summary>
        class DReq
        {
            /// <summary>
            /// Posted request. mainJob resets it to NONE on success or ERROR on failure when the
            /// sequence ends, and getStatus exposes it as an int.
            /// </summary>
            public EReq req;
            /// <summary>
            /// Last status code taken from com. getDetail maps it to a message once req has become
            /// ERROR.
            /// </summary>
            public int result;
            /// <summary>
            /// Value that the OUT_TEST sequence writes to register ADDR_STD + 29.
            /// </summary>
            public int outValue;
            /// <summary>
            /// Filled through copy by setInfo. SET_INFO steps 11 and 12 write its phase and ampare
            /// to 0x2001 and 0x2002.
            /// </summary>
            public DPraconInfo info = new DPraconInfo();
        }

        /// <summary>
        /// A single DReq is reused for every request, and only req, result, outValue and info
        /// change between them.
        /// </summary>
        private DReq mReq;

        /// <summary>
        /// パラメタ情報
        /// </summary>
        public class DParamInfo
        {
            public string name;
            /// <summary>
            /// Absolute register address. The matching D1000 slot is addr - ADDR_STD, so 4124 maps
            /// to index 28.
            /// </summary>
            public int addr;
            /// <summary>
            /// storeDefaultParams copies this value into DParamSetting, casting it to int for every
            /// entry except indexes 1 and 3.
            /// </summary>
            public double defaultValue;
            public string unitName;
            public double minValue;
            public double maxValue;
            /// <summary>
            /// storeParam divides the register by this value and loadParam multiplies by it. Every
            /// table entry uses 1, so register values currently pass through unchanged.
            /// </summary>
            public int rate;

            /// <summary>
            /// Arguments go in the order name, register address, default, unit, minimum, maximum,
            /// scale rate. For example, the ソフトスタート row uses address 4128, default 5, unit 秒, range
            /// 0 to 300 and rate 1.
            /// </summary>
            public DParamInfo(string name, int addr, double defaultValue, string unitName, double minValue, double maxValue, int rate)
            {
                this.name = name;
                this.addr = addr;
                this.defaultValue = defaultValue;
                this.unitName = unitName;
                this.minValue = minValue;
                this.maxValue = maxValue;
                this.rate = rate;
            }
        }

        /// <summary>
        /// 開放動作設定情報
        /// </summary>
        public class DParamOutSetting
        {
            public string name;
            /// <summary>
            /// storeDefaultParams copies this value into DParamSetting.outSettings, at the same
            /// index as the entry's register offset from paramAddrs_outSetting.
            /// </summary>
            public int defaultValue;
            public int disable;

            public DParamOutSetting(string name, int defaultValue, int disable)
            {
                this.name = name;
                this.defaultValue = defaultValue;
                this.disable = disable;
            }
        }

        /// <summary>
        /// 電流-ファン有無情報
        /// </summary>
        public class AmpareInfo
        {
            public int value;
            /// <summary>
            /// isFanExist reads isFanUse_1 for SINGLE phase and isFanUse_3 for THREE or LINE4. A
            /// nonzero value means a fan is present.
            /// </summary>
            public int isFanUse_1;
            public int isFanUse_3;

            public AmpareInfo(int v, int f1, int f3)
            {
                value = v;
                isFanUse_1 = f1;
                isFanUse_3 = f3;
            }
        }

        /// <summary>
        /// エラー情報
        /// </summary>
        public class DErrorIno
        {
            public string name;
            public string code;
            /// <summary>
            /// Mask that getErrorMessage ANDs with the error word. A nonzero result adds
            /// "code,name" to the output.
            /// </summary>
            public int bit;

            public DErrorIno(string name, string code, int bit)
            {
                this.name = name;
                this.code = code;
                this.bit = bit;
            }
        }

        /// <summary>
        /// インスタントの取得
        /// </summary>
        /// <param name="slaveId">スレーブID</param>
        /// <param name="isLogging">ログ遅延</param>
        /// <returns>通信テスター</returns>
        public static ParaconTester getInstance(int slaveId, bool isLogging)
        {
            // Only the first call creates the instance and applies slaveId and isLogging. Later
            // calls return the same object and ignore both arguments, so use setSlaveId to change
            // the target.
            if (mInstance == null)
            {
                mInstance = new ParaconTester();   //初期化は必要な時で良い
                mInstance.init(slaveId, isLogging);
            }
            return mInstance;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private ParaconTester()
        {
            // 使用しない
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="slaveId">スレーブID</param>
        /// <param name="isLogging">ログ遅延</param>
        /// <returns>0以上：成功</returns>
        private int init(int slaveId, bool isLogging)
        {
            // Returns 0, or -1 if any step throws, in which case the exception is logged through
            // co.
            int ret = 0;
            try
            {
                co = Common.getInstance();
                app = AppMain.getInstance();
                // 領域の初期化
                // 標準：標準通信項目アドレス([1000,1074])
                D1000 = new ushort[MONITORDATA_LENGTH];
                // 自/手カウンター
                D2061 = new ushort[1];

                // リクエスト
                mReq = new DReq();
                // The slave ID and log flag are pushed into com before any port is opened by
                // connect.
                com = new evvivo.tlib.ModbusCom();
                this.slaveId = slaveId;
                com.setSlaveId(slaveId);
                com.setLogOutput(isLogging);
            }
            catch (Exception ex)
            {
                co.setLogException(ex);
                ret = -1;
            }
            return ret;
        }


        /// <summary>
        /// 通信ポート設定
        /// </summary>
        /// <param name="port">COMポート名</param>
        /// <returns>0以上：成功</returns>
        public int connect(string port)
        {
            // Any negative result from com.connect becomes -2. Zero or positive results are
            // returned unchanged, and only they record the port name.
            int ret = com.connect(port);
            if (ret < 0)
            {
                co.setLog(ELogLevel.DEBUG, "Serial port open error");
                ret = -2;
            }
            else
            {
                this.port = port;
            }
            return ret;
        }

        /// <summary>
        /// 通信先（スレーブID)取得
        /// </summary>
        /// <returns>スレーブID</returns>
        public int getSlaveId()
        {
            return slaveId;
        }

        /// <summary>
        /// 通信先（スレーブID)設定
        /// </summary>
        /// <param name="slaveId">スレーブID</param>
        /// <returns>スレーブID</returns>
        public int setSlaveId(int slaveId)
        {
            // Updates both the local copy and com, and returns the new ID.
            this.slaveId = slaveId;
            com.setSlaveId(slaveId);
            return this.slaveId;
        }


        /// <summary>
        /// ポート名取得
        /// </summary>
        /// <returns>ポート名</returns>
        public string getPort()
        {
            return port;
        }

        /// <summary>
        /// シリアルパラメタ設定
        /// </summary>
        /// <param name="pp"></param>
        public void setSerialParam(ref SerialParam pp)
        {
            com.setSerialParam(ref pp);
        }

        /// <summary>
        /// 通信ポート再設定
        /// </summary>
        /// <param name="port">COMポート名</param>
        /// <returns>0以上：成功</returns>
        public int reConnect(string port)
        {
            // Only a result of exactly 0 counts as success here, unlike connect, which accepts any
            // non-negative result.
            int ret = com.reConnect(port);
            if (ret == 0)
            {
                this.port = port;
                return ret;
            }
            // エラー時はポート名をクリアしておく
            this.port = null;
            // com's code is returned unchanged, with no mapping to -2 as connect does.
            return ret;
        }

        /// <summary>
        /// 固定パラメタ設定
        /// </summary>
        /// <param name="pp">パラメタ</param>
        /// <returns>0以上：成功</returns>
        public int setInfo(ref DPraconInfo pp)
        {
            // Every request method follows this pattern. Under lockObject, it returns -2 while a
            // sequence or an unprocessed request is pending, -1 if checkBusy throws, and otherwise
            // 0 after recording the request for mainJob to pick up.
            int ret = 0;
            lock (lockObject)
            {
                ret = checkBusy();
                if (ret == 0)
                {
                    // The parameters are stored in mReq.info at posting time. Steps 11 and 12 read
                    // phase and ampare from there later.
                    mReq.info.copy(ref pp);
                    mReq.req = EReq.SET_INFO;
                }
            }
            return ret;
        }
        /// <summary>
        /// 初期化
        /// </summary>
        /// <returns>0以上：成功</returns>
        public int setInit()
        {
            int ret = 0;
            lock (lockObject)
            {
                ret = checkBusy();
                if (ret == 0)
                {
                    mReq.req = EReq.SET_INIT;
                }
            }
            return ret;
        }

        /// <summary>
        /// ファンの有無
        /// </summary>
        /// <param name="pp">情報</param>
        /// <returns>true/ ファン有</returns>
        public bool isFanExist(DPraconInfo pp)
        {
            // Scans the table for an entry whose value equals pp.ampare. For example, 75 gives
            // true for SINGLE and false for THREE, while 100 gives the reverse. An ampere not in
            // the table, or a phase outside the three handled, returns false.
            bool ret = false;
            foreach (AmpareInfo ii in ampareInfos)
            {
                if (pp.ampare == ii.value)
                {
                    if (pp.phase == DPraconInfo.EPhase.SINGLE)
                    {
                        ret = ii.isFanUse_1 != 0;
                        break;
                    }
                    else if (pp.phase == DPraconInfo.EPhase.THREE || pp.phase == DPraconInfo.EPhase.LINE4)
                    {
                        ret = ii.isFanUse_3 != 0;
                        break;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// 出力テスト
        /// </summary>
        /// <param name="value">出力設定値</param>
        /// <returns>0以上:成功</returns>
        public int outTest(int value)
        {
            int ret = 0;
            lock (lockObject)
            {
                ret = checkBusy();
                if (ret == 0)
                {
                    // outValue is set before req, so mainJob never sees OUT_TEST without its
                    // value.
                    mReq.outValue = value;
                    mReq.req = EReq.OUT_TEST;
                }
            }
            return ret;
        }

        /// <summary>
        /// 設定クリア要求
        /// </summary>
        /// <returns>>0以上:成功</returns>
        public int clearSet()
        {
            int ret = 0;
            lock (lockObject)
            {
                ret = checkBusy();
                if (ret == 0)
                {
                    // The sequence that follows writes 1 to ERROR_CLEAR and then 1 to ADDR_STD +
                    // 0x4B.
                    mReq.req = EReq.CLEAR_SET;
                }
            }
            return ret;
        }

        /// <summary>
        /// メンテレジスタ取得
        /// </summary>
        /// <returns>実行結果（0以上：成功)</returns>
        public int getMentReg()
        {
            int ret = 0;
            lock (lockObject)
            {
                ret = checkBusy();
                if (ret == 0)
                {
                    // The sequence reads 100 maintenance words and only logs them. Nothing is kept
                    // for callers.
                    mReq.req = EReq.GET_REGS;
                }
            }
            return ret;
        }

        /// <summary>
        /// 状態
        /// </summary>
        /// <returns>< 0 取得状態(マイナス:失敗)</returns>
        public int getStatus()
        {
            // 0 means idle or finished, a positive value means the posted request has not
            // finished, and -1 means the last sequence failed.
            return (int)mReq.req;
        }

        /// <summary>
        /// 通信エラー詳細
        /// </summary>
        /// <returns>エラーメッセージ</returns>
        public string getDetail()
        {
            string str = null;
            // Returns null unless the last sequence failed. Otherwise it maps the stored com
            // status to a message, with a generic one for any code not listed.
            if (((int)mReq.req) < 0)
            {
                switch ((evvivo.tlib.ModbusCom.EComStatus)mReq.result)
                {
                    case evvivo.tlib.ModbusCom.EComStatus.ERR_NOT_CONNECT:
                        str = "COMポートが開いていません.";
                        break;
                    case evvivo.tlib.ModbusCom.EComStatus.ERR_RECV_TIMEOUT:
                        str = "パラコンから応答ありません(time out).";
                        break;
                    case evvivo.tlib.ModbusCom.EComStatus.ERR_RESPONS:
                        str = "応答伝文異常.";
                        break;
                    case evvivo.tlib.ModbusCom.EComStatus.ERR_RECV_FORM:
                        str = "通信伝文異常.";
                        break;
                    default:
                        str = "通信異常";
                        break;
                }

            }
            return str;
        }

        /// <summary>
        /// 共通処理要求
        /// </summary>
        /// <param name="reqCd"></param>
        /// <returns>0以上:成功 </returns>
        public int setRequest(EReq reqCd)
        {
            // Accepts any EReq. A code with no case in mainJob's step 0, such as NONE, leaves
            // mStep at 0, so a positive code of that kind would keep checkBusy returning -2.
            int ret = 0;
            lock (lockObject)
            {
                ret = checkBusy();
                if (ret == 0)
                {
                    mReq.req = reqCd;
                }
            }
            return ret;
        }

        /// <summary>
        /// 対象データ読み出し要求
        /// </summary>
        public int getMonData()
        {
            int ret = 0;
            lock(lockObject)
            {
                ret=checkBusy();
                if( ret == 0)
                {
                    // Overload of the int getMonData(int) reader. This version only posts the
                    // request, and D1000 changes when mainJob reaches step 1001.
                    mReq.req = EReq.GET_MONDATA;
                }
            }
            return ret;
        }


        /// <summary>
        /// ビジー状態か？
        /// </summary>
        /// <returns>0/完了　－２/ビジー状態</returns>
        private int checkBusy()
        {
            int ret = 0;
            try
            {
                // For example, mStep = 0 with req = ERROR (-1) gives 0, while mStep = 0 with req =
                // GET_MONDATA, posted but not yet dispatched, gives -2.
                if ((mStep != 0) || (mReq.req > EReq.NONE))
                {
                    ret = -2;  // busy
                }
                else
                {
                    ret = 0;
                }
            }
            catch (Exception ex)
            {
                co.setLogException(ex);
                ret = -1;
            }
            return ret;
        }
        /// <summary>
        /// 動作処理
        /// </summary>
        /// <returns>>0以上:成功</returns>
        public int mainJob()
        {
            // Must be called repeatedly. Each call does one step's work and returns 0, or -1 after
            // logging an exception thrown inside a step; in that case mStep and mReq keep their
            // values, so the same step runs again on the next call.
            int ret = 0;

            try
            {
                ushort[] uu;
                int rr;
                int addr;
                switch (mStep)
                {
                    case 0:
                        // Step 0 only dispatches on the posted request. A request code with no
                        // case here leaves mStep at 0 and the request unchanged.
                        switch (mReq.req)
                        {
                            case EReq.SET_INFO:     //パラメタ設定
                                mStep = 10;
                                break;
                            case EReq.SET_INIT:     //初期化
                                mStep = 20;
                                break;
                            case EReq.OUT_TEST:     //出力テスト
                                mStep = 100;
                                break;
                            case EReq.CLEAR_SET:    // 通信設定クリア
                                mStep = 200;
                                break;
                            case EReq.GET_REGS:     // メンテレジスタの取得
                                mStep = 300;
                                break;
                            case EReq.GET_MONDATA:  // 標準モード対象データの取得
                                mStep = 1000;
                                break;
                            case EReq.GET_AUTO_MANUAL:  // 自手スイッチの状態
                                mStep = 1010;
                                break;
                            case EReq.TRIAL_RUN_START:
                                mStep = 1020;       // 試運転レジスタ書き込み
                                break;
                            case EReq.TRIAL_RUN_STOP:
                                mStep = 1020;       // 試運転レジスタ書き込み
                                break;
                            case EReq.WRITE_EASY_SETTING:
                                mStep = 1100;       // 簡単設定書き込み
                                break;
                            case EReq.WRITE_PARAMS:
                                mStep = 1200;   // 全詳細パラメタ書き込み
                                break;
                            case EReq.RESET_ERROR:
                                mStep = 1300;   // 個別リセット
                                break;
                            case EReq.RESET_FAN_DATES:
                                mStep = 1300;   // 個別リセット
                                break;
                            case EReq.OPLOCK_ON:
                                mStep = 1300;   // 操作ロックON
                                break;
                            case EReq.OPLOCK_OFF:
                                mStep = 1300;   // 操作ロックOFF
                                break;
                            case EReq.HEATER_D_SET:
                                mStep = 1400;   // ヒータ断線ON
                                break;
                            case EReq.HEATER_D_CLEAR:
                                mStep = 1400;   // ヒータ断線OFF
                                break;

                        }
                        break;
                    // SET_INFO runs steps 10 to 14: it writes 0x0101 to 0x2000, writes phase to
                    // 0x2001, writes ampare to 0x2002, writes 0x0000 to 0x2000 and then checks the
                    // last status.
                    case 10:// 送信 8/26  送信 8/25
                        rr = com.cmd_writeRegister(ADDR_MNT, 0x0101);
                        if (rr < 0)
                        {
                            mReq.req = EReq.ERROR;
                            mReq.result = rr;
                            mStep = 0;
                        }
                        else
                        {
                            mStep++;
                        }
                        break;
                    case 11:
                    case 12:
                        // Steps 11 and 12 share this code. Each waits for the previous write's
                        // status, treats 0 or ERR_RESPONS as success, and then issues the next
                        // write.
                        rr = com.getStatus();
                        if (rr <= 0)
                        {
                            mReq.result = rr;
                            if (rr == 0 || rr == (int)tlib.ModbusCom.EComStatus.ERR_RESPONS)  // 8/26　-3を追加
                            {
                                uu = new ushort[1];
                                // Step 11 sends the phase and step 12 sends the ampere value. This
                                // decides which word and address the single shared write uses.
                                if (mStep == 11)
                                {
                                    uu[0] = (ushort)mReq.info.phase;
                                    addr = ADDR_MNT + 1; // 0x2001;
                                }
                                else
                                {
                                    uu[0] = (ushort)mReq.info.ampare;
                                    addr = ADDR_MNT + 2;  // 0x2002;
                                }
                                // The return value is not checked. The write's outcome is picked
                                // up by the getStatus poll in the following step.
                                com.cmd_writeRegister(addr, uu[0]);
                                // 次へ
                                mStep++;
                            }
                            else
                            {
                                mReq.req = EReq.ERROR;
                                mStep = 0;
                            }
                        }
                        break;
                    case 13://　終了
                        // The 0x0000 write that closes the maintenance block is issued only after
                        // the ampere write has reported success.
                        rr = com.getStatus();
                        if (rr <= 0)
                        {
                            mReq.result = rr;
                            if (rr == 0 || rr == (int)tlib.ModbusCom.EComStatus.ERR_RESPONS)
                            {
                                // 終了確定
                                com.cmd_writeRegister(ADDR_MNT, 0x0000);
                                mStep++;
                            }
                            else
                            {
                                mReq.req = EReq.ERROR;
                                mStep = 0;
                            }
                        }
                        break;
                    case 14:  // 戻り値　2016/8/26
                        // Ends SET_INFO. The final status decides NONE or ERROR, with ERR_RESPONS
                        // again counted as success.
                        rr = com.getStatus();
                        if (rr <= 0)
                        {
                            mReq.result = rr;
                            mReq.req = ((rr == 0 || rr == (int)tlib.ModbusCom.EComStatus.ERR_RESPONS) ? EReq.NONE : EReq.ERROR);
                            mStep = 0;
                        }
                        break;
                    case 20:    //パラコン初期化
                        // ADDR_STD + 51 is 4147, the TRIAL_RUN register. It is written through
                        // writeRegister, which uses the multi-register command with one word.
                        writeRegister(ADDR_STD + 51, 1);
                        mStep++;
                        break;
                    case 21:    // 設定1 制御出力
                    case 22:    // 通信設定1 制御出力
                    case 23:    // 外部接点選択
                    case 24:    // 外部接点
                    case 25:    // 終了
                        // Steps 21 to 25 each confirm the previous write and then issue the next
                        // one: 254 to 4124, 50 to 4125, 1 to 4133 and 1 to 4134. Step 25 finishes.
                        // Any negative status fails here, and ERR_RESPONS gets no special
                        // treatment.
                        rr = com.getStatus();
                        if (rr <= 0)
                        {
                            if (rr < 0)
                            {
                                mReq.result = rr;
                                mReq.req = EReq.ERROR;
                                mStep = 0;
                            }
                            else
                            {
                                switch (mStep)
                                {
                                    case 21:
                                        writeRegister(paramInfos[0].addr, 254);
                                        mStep++;
                                        break;
                                    case 22:
                                        writeRegister(paramInfos[1].addr, 50);
                                        mStep++;
                                        break;
                                    case 23:
                                        writeRegister(paramEtcs[0].addr, 0x0001); // 外部接点選択
                                        mStep++;
                                        break;
                                    case 24:
                                        writeRegister(paramEtcs[1].addr, 1); // 外部接点
                                        mStep++;
                                        break;
                                    // Step 25 has confirmed the last write, the external contact,
                                    // so the request finishes with NONE.
                                    default:
                                        mReq.req = EReq.NONE;
                                        mStep = 0;
                                        break;
                                }
                            }
                        }
                        break;
                    case 100:   // 出力テスト
                        // ADDR_STD + 29 is 4125, the same register as paramInfos[1]. A nonzero
                        // return from the write fails at once.
                        rr = writeRegister(ADDR_STD + 29, mReq.outValue);
                        if (rr == 0)
                        {
                            mStep++;
                        }
                        else
                        {
                            mReq.req = EReq.ERROR;
                            mReq.result = rr;
                            mStep = 0;
                        }
                        break;
                    case 101:
                        rr = com.getStatus();
                        if (rr <= 0)
                        {
                            // The stopwatch is restarted as soon as any final status arrives, even
                            // a failing one. Only a success moves on to the timed wait.
                            swWait.Restart();
                            if (rr == 0 || rr == (int)tlib.ModbusCom.EComStatus.ERR_RESPONS)  // 8/26　-3を追加
                                mStep++;
                            else
                            {
                                mReq.result = rr;
                                mReq.req = EReq.ERROR;
                                mStep = 0;
                            }
                        }
                        break;
                    case 102:
                        // This step does nothing until TM_OUT_WAIT has passed since the status in
                        // step 101.
                        if (swWait.ElapsedMilliseconds >= TM_OUT_WAIT)
                        {
                            // Reads 32 words from 4096. The result is only logged in step 103 and
                            // is not copied into D1000.
                            com.cmd_readRegisters(ADDR_STD, 32);
                            mStep++;
                        }
                        break;
                    case 103:
                        rr = com.getStatus();
                        if (rr <= 0)
                        {
                            uu = com.getReadRegisters();
                            // Indexes 2 and 3 are the words at 0x1002 and 0x1003, which are
                            // AMPARE_R and VOLT_RS in EMonitorAddr.
                            co.setLog(ELogLevel.DEBUG, "電流,電圧:" + uu[2].ToString() + ", " + uu[3].ToString());
                            mReq.result = rr;
                            // ERR_RESPONS counts as success. result keeps the raw status in either
                            // case.
                            mReq.req = ((rr == 0 || rr == (int)tlib.ModbusCom.EComStatus.ERR_RESPONS) ? EReq.NONE : EReq.ERROR);   // 8/26　-3を追加
                            mStep = 0;
                        }
                        break;
                    case 200:   // パラメタクリアー
                    case 202://自手カウンタークリアー
                        // CLEAR_SET runs 200 to 203. It writes 1 to ERROR_CLEAR, confirms, writes
                        // 1 to ADDR_STD + 0x4B, and confirms again.
                        if (mStep == 200)
                        {
                            com.cmd_writeRegister((int)EMonitorAddr.ERROR_CLEAR, 1);
                        }
                        else
                        {
                            // ADDR_STD + 0x4B is 4171, one word past the 75-word mirror, so this
                            // register has no D1000 slot.
                            com.cmd_writeRegister(ADDR_STD + 0x4B, 1);
                        }
                        mStep++;
                        break;

                    case 201:
                    case 203:
                        // Steps 201 and 203 share the status check. 201 continues to step 202,
                        // while 203 ends the request, with ERR_RESPONS accepted as success.
                        rr = com.getStatus();
                        if (rr <= 0)
                        {
                            swWait.Restart();
                            if (rr == 0|| rr == (int)tlib.ModbusCom.EComStatus.ERR_RESPONS) // 8/26　-3を追加
                            {
                                if ( mStep != 203 )
                                {
                                    mStep++;
                                }
                                else
                                {   // 初期化の終了はここで判断しても問題ないかと
                                    mReq.result = rr;
                                    mReq.req = EReq.NONE;
                                    mStep = 0;
                                }
                            }
                            else
                            {
                                mReq.result = rr;
                                mReq.req = EReq.ERROR;
                                mStep = 0;
                            }
                        }
                        break;
                    case 300:   //メンテレジスタ取得:2000h 送信
                        // The return value is not checked. checkStatus in step 301 reports whether
                        // this write completed.
                        rr = com.cmd_writeRegister(ADDR_MNT, 0x101);
                        ++mStep;
                        break;

                    case 301:
                        // checkStatus folds ERR_RESPONS into 0, so only other negative codes fail
                        // here.
                        rr = checkStatus();
                        if (rr <= 0)
                        {
                            if (rr < 0)
                            {
                                mReq.result = rr;
                                mReq.req = EReq.ERROR;
                                mStep = 0;
                            }
                            else
                            {
                                //メンテレジスタ情報データ吸出し
                                com.cmd_readRegisters(ADDR_MNT + 1, 100);   // 64->100
                                // The maintenance block is read from 0x2001, one word past the
                                // register written in step 300.
                                mStep++;
                            }
                        }
                        break;
                    case 302:
                        rr = com.getStatus();
                        if (rr <= 0)
                        {
                            if (rr < 0)
                            {
                                mReq.result = rr;
                                mReq.req = EReq.ERROR;
                                mStep = 0;
                            }
                            else
                            {
                                // The 100 words are only logged. Then 0x0000 is written back to
                                // ADDR_MNT, the same closing write that SET_INFO and
                                // GET_AUTO_MANUAL use.
                                uu = com.getReadRegisters();
                                co.setLog(ELogLevel.DEBUG, "[2001h]" + "64h:" + com.dumpWords(uu));
                                rr = com.cmd_writeRegister(ADDR_MNT, 0x0000);
                                ++mStep;
                            }
                        }
                        break;

                    case 303:   // 閉じる前のチェック処理
                        // Confirms the closing write. result and the final request state both come
                        // from checkStatus.
                        rr = checkStatus();
                        if (rr <= 0)
                        {
                            mReq.result = rr;
                            if (rr < 0)
                            {
                                mReq.req = EReq.ERROR;
                            }
                            else
                            {
                                mReq.req = EReq.NONE;
                            }
                            mStep = 0;
                        }
                        break;
                    case 1000:   // 標準モード対象データの取得
                        // Reads exactly MONITORDATA_LENGTH words starting at ADDR_STD, covering
                        // 0x1000 to 0x104A.
                        rr = com.cmd_readRegisters(ADDR_STD, MONITORDATA_LENGTH);
                        if (rr < 0)
                        {
                            mReq.req = EReq.ERROR;
                            mReq.result = rr;
                            mStep = 0;
                        }
                        else
                        {
                            mStep++;
                        }
                        break;
                    case 1001:     // 標準モード応答データの取得
                        rr = com.getStatus();
                        if (rr <= 0)
                        {
                            if (rr < 0)
                            {
                                mReq.result = rr;
                                mReq.req = EReq.ERROR;
                                mStep = 0;
                            }
                            else
                            {
                                // D1000 is reassigned to the returned array rather than filled in
                                // place. Any edits made through setReg_ methods and not yet
                                // written are discarded.
                                D1000 = com.getReadRegisters();
                                mReq.req = EReq.NONE;
                                mStep = 0;
                            }
                        }
                        break;

                    case 1010:   // 自動手動切替SW取得
                        // GET_AUTO_MANUAL follows the same pattern as GET_REGS: write 0x0101 to
                        // ADDR_MNT, read, write 0x0000, and confirm.
                        rr = com.cmd_writeRegister(ADDR_MNT, 0x101);
                        if (rr < 0)
                        {
                            mReq.req = EReq.ERROR;
                            mReq.result = rr;
                            mStep = 0;
                        }
                        else
                        {
                            mStep++;
                        }
                        break;
                    case 1011:

                        rr = checkStatus();
                        if (rr <= 0)
                        {
                            if (rr < 0)
                            {
                                mReq.result = rr;
                                mReq.req = EReq.ERROR;
                                mStep = 0;
                            }
                            else
                            {
                                // The one word read from 0x2061 replaces D2061 in step 1012, and
                                // getJisiMethodName reads it.
                                com.cmd_readRegisters((int)EMonitorAddr.AUTO_MANUAL, 1);
                                mStep++;
                            }
                        }
                        break;

                    case 1012:
                        rr = com.getStatus();
                        if (rr <= 0)
                        {
                            if (rr < 0)
                            {
                                mReq.result = rr;
                                mReq.req = EReq.ERROR;
                                mStep = 0;
                            }
                            else
                            {
                                // D2061 is reassigned to the read result before the closing write
                                // is issued.
                                D2061 = com.getReadRegisters();
                                co.setLog(ELogLevel.DEBUG, "[2061h]" + "1:" + com.dumpWords(D2061));
                                rr = com.cmd_writeRegister(ADDR_MNT, 0x0000);
                                ++mStep;
                            }
                        }
                        break;

                    case 1013:   // 自動手動切替SW
                        rr = checkStatus();
                        if (rr <= 0)
                        {
                            mReq.result = rr;
                            if (rr < 0)
                            {
                                mReq.req = EReq.ERROR;
                            }
                            else
                            {
                                mReq.req = EReq.NONE;
                            }
                            mStep = 0;
                        }
                        break;
                    case 1020: // 試運転レジスタ書き込み
                    case 1022: // 試運転レジスタ書き込み
                    case 1024: // 試運転レジスタ書き込み
                        // Steps 1020, 1022 and 1024 write TRIAL_RUN (4147), paramEtcs[0] (4133)
                        // and paramEtcs[1] (4134) in turn. Each write is confirmed by the odd step
                        // after it.
                        switch (mStep)
                        {
                            case 1020:  // 試運転
                                addr = (int)EMonitorAddr.TRIAL_RUN;
                                break;
                            case 1022:  // 外部接点選択
                                addr = paramEtcs[0].addr;
                                break;
                            case 1024:  // 外部接点
                                addr = paramEtcs[1].addr;
                                break;
                            default:
                                addr = 0;
                                break;
                        }
                        rr = ((mReq.req == EReq.TRIAL_RUN_START) ? 1 : 0);
                        // Keeps every bit of the mirrored word except bit 0, which is replaced by
                        // the start or stop flag. For example, a mirror value of 0x0008 becomes
                        // 0x0009 on START, and 0x0009 becomes 0x0008 on STOP. D1000 itself is not
                        // updated.
                        rr = (D1000[addr - ADDR_STD] & (~1)) | rr;
                        rr = com.cmd_writeRegister(addr, (ushort)rr);
                        if (rr < 0)
                        {
                            mReq.req = EReq.ERROR;
                            mReq.result = rr;
                            mStep = 0;
                        }
                        else
                        {
                            mStep++;
                        }
                        break;
                    case 1021: // 試運転レジスタ書き込み確認
                    case 1023: // 試運転レジスタ書き込み確認
                    case 1025: // 試運転レジスタ書き込み確認
                        // Confirms each trial-run write through checkStatus. The odd steps 1021
                        // and 1023 move on to the next write, and step 1025 finishes.
                        rr = checkStatus();
                        if (rr <= 0)
                        {
                            if (rr < 0)
                            {
                                mReq.result = rr;
                                mReq.req = EReq.ERROR;
                                mStep = 0;
                            }
                            else
                            {
                                if (mStep == 1025)
                                {
                                    mReq.req = EReq.NONE;
                                    mStep = 0;
                                }
                                else
                                {
                                    mStep++;
                                }
                            }
                        }
                        break;
                    case 1100:  // 定格電圧
                    case 1102:  // 制御方法
                    case 1104:  // ゼロクロス出力
                    case 1106:  // 制御出力
                    case 1108:  // 通信制御出力
                    case 1110:  // 限流
                    case 1112:  // 勾配
                        // The even steps 1100 to 1112 send seven mirrored words in the order rated
                        // voltage, control method, zero-cross output, control output 1, control
                        // output 2, current limit and gradient. Each index is its EMonitorAddr
                        // value minus 0x1000.
                        switch( mStep)
                        {
                            case 1100:
                                rr = com.cmd_writeRegister((int)EMonitorAddr.RATED_VOLTAGE, D1000[0x2B]);
                                break;
                            case 1102:
                                rr = com.cmd_writeRegister((int)EMonitorAddr.CONTROL_METHOD, D1000[0x2C]);
                                break;
                            case 1104:
                                rr = com.cmd_writeRegister((int)EMonitorAddr.ZEROCROSS_OUT, D1000[0x34]);
                                break;
                            case 1106:
                                rr = com.cmd_writeRegister((int)EMonitorAddr.JISI_METHOD1, D1000[0x1C]);
                                break;
                            case 1108:
                                rr = com.cmd_writeRegister((int)EMonitorAddr.JISI_METHOD2, D1000[0x1E]);
                                break;
                            case 1110:
                                rr = com.cmd_writeRegister((int)EMonitorAddr.CURRENT_LIMIT, D1000[0x23]);
                                break;
                            case 1112:
                                rr = com.cmd_writeRegister((int)EMonitorAddr.GRADIENT, D1000[0x21]);
                                break;
                            default:
                                rr = 0;
                                break;
                        }
                        if( rr < 0)
                        {
                            mReq.req = EReq.ERROR;
                            mReq.result = rr;
                            mStep = 0;

                        }
                        else
                        {
                            mStep++;
                        }
                        break;
                    case 1101:  // 定格電圧
                    case 1103:  // 制御方法
                    case 1105:  // ゼロクロス出力
                    case 1107:  // 制御出力
                    case 1109:  // 通信制御出力
                    case 1111:  // 限流
                    case 1113:  // 勾配
                        // Only a status of exactly 0 continues. ERR_RESPONS ends the request as
                        // ERROR here, unlike in checkStatus.
                        rr = com.getStatus();
                        if (rr <= 0)
                        {
                            mReq.result = rr;
                            if (rr == 0)
                            {
                                mStep++;
                            }
                            else
                            {
                                mReq.req = EReq.ERROR;
                                mStep = 0;
                            }
                        }
                        break;


                    case 1114:   // 外部接点の復元
                        // After the gradient write is confirmed, the two external contact words at
                        // 0x1025 and 0x1026 are read back so they can be merged with the mirror.
                        com.cmd_readRegisters( (ADDR_STD + 0x25), 2);
                        mStep++;
                        break;
                    case 1115:
                        rr = com.getStatus();
                        if (rr <= 0)
                        {
                            if (rr == 0)
                            {
                                uu = com.getReadRegisters();
                                addr = 0x25;
                                // Takes the device's word with bit 3 cleared and ORs in the
                                // mirror. For example, a device value of 0x000A with a mirror
                                // value of 0x0008 gives 0x000A, and with a mirror value of 0x0000
                                // it gives 0x0002.
                                D1000[addr] = (ushort)((uu[0] & 0xfff7) | (D1000[addr]));
                                // The same merge applies to 0x1026 using bit 2. It is only
                                // computed here and is written in step 1116, after the 0x1025
                                // write reports success.
                                D1000[addr+1] = (ushort)((uu[1] & 0xfffb) | (D1000[addr+1]));
                                rr = com.cmd_writeRegister(ADDR_STD + 0x25, D1000[addr]);
                                mStep++;
                            }
                            else
                            {
                                mReq.req = EReq.ERROR;
                                mStep = 0;
                            }
                        }
                        break;

                    case 1116://外部接点を書き込む
                        rr = com.getStatus();
                        if (rr <= 0)
                        {
                            if (rr == 0)
                            {
                                addr = 0x26;
                                // Sends the merged 0x1026 word stored in D1000[0x26] by step 1115.
                                rr = com.cmd_writeRegister(ADDR_STD + 0x26, D1000[addr]);
                                mStep++;
                            }
                            else
                            {
                                mReq.req = EReq.ERROR;
                                mStep = 0;
                            }
                        }
                        break;
                    case 1117:   // 外部接点の書き込み確認
                        rr = com.getStatus();
                        if (rr <= 0)
                        {
                            if (rr == 0)
                            {
                                // The request ends with NONE only if the 0x1026 write returned
                                // status 0.
                                mReq.req = EReq.NONE;
                                mStep = 0;
                            }
                            else
                            {
                                mReq.req = EReq.ERROR;
                                mStep = 0;
                            }
                        }
                        break;

                    case 1200:   // 全詳細情報書き込み
                        // ccParam indexes the table being written. It is reset here and again when
                        // each of the three tables finishes.
                        ccParam = 0;
                        mStep++;
                        break;
                    case 1201:  // 詳細設定
                    case 1203:  // 外部動作開放停止情報
                    case 1205:  // 詳細設定PART.2
                        switch (mStep)
                        {
                            case 1201:
                                // The odd steps choose the register for the current ccParam: a
                                // paramInfos address, paramAddrs_outSetting + ccParam, or a
                                // paramEtcs address.
                                addr = paramInfos[ccParam].addr;
                                break;
                            case 1203:
                                addr = paramAddrs_outSetting + ccParam;
                                break;
                            default:
                                addr = paramEtcs[ccParam].addr;
                                break;

                        }
                        // The value always comes from the mirror at the register's offset, so
                        // D1000 must already hold the intended parameters.
                        rr = com.cmd_writeRegister(addr, D1000[addr - ADDR_STD]);
                        if (rr < 0)
                        {
                            mReq.req = EReq.ERROR;
                            mReq.result = rr;
                            mStep = 0;
                        }
                        else
                        {
                            mStep++;
                        }
                        break;
                    case 1202: // 詳細設定
                    case 1204: // 外部動作開放停止情報
                    case 1206: // 詳細設定PART.2
                        rr = com.getStatus();
                        if (rr <= 0)
                        {
                            mReq.result = rr;
                            if (rr == 0) // -3,OK以外
                            {
                                // For example, after the nineteenth paramInfos write is confirmed,
                                // ccParam becomes 19 and equals the length. It resets to 0 and
                                // moves to step 1203, so the whole request sends 19 + 11 + 3 = 33
                                // words.
                                ccParam++;
                                int len;
                                switch (mStep)
                                {
                                    case 1202:
                                        len = paramInfos.Length;
                                        break;
                                    case 1204:
                                        len = OUTSETTING_LENGTH;
                                        break;
                                    default:
                                        len = paramEtcs.Length;
                                        break;
                                }
                                if (ccParam >= len)
                                {
                                    ccParam = 0;
                                    if (mStep == 1206)
                                    {
                                        mReq.req = EReq.NONE;
                                        mStep = 0;
                                    }
                                    else
                                    {
                                        mStep++;
                                    }
                                }
                                else
                                {
                                    // Stepping back re-enters the odd write step with the next
                                    // ccParam.
                                    mStep--; // 次のパラメタのためにひとつ減らす
                                }
                            }
                            else
                            {
                                mReq.req = EReq.ERROR;
                                mStep = 0;
                            }
                        }
                        break;
                    case 1300: //個別リセット
                        // The request picks the register and value. RESET_ERROR writes 1 to
                        // ERROR_CLEAR, RESET_FAN_DATES writes 1 to FAN_DATE_CLEAR, OPLOCK_ON
                        // writes 1 to OP_LOCK, and OPLOCK_OFF or any other request writes 0 to
                        // OP_LOCK.
                        switch (mReq.req)
                        {
                            case EReq.RESET_ERROR:  // 異常回数リセット
                                addr = (int)EMonitorAddr.ERROR_CLEAR;//パラコンシートだと0x103B
                                rr = 1;
                                break;
                            case EReq.RESET_FAN_DATES:  // ファン稼働リセット
                                addr = (int)EMonitorAddr.FAN_DATE_CLEAR;//パラコンシートだと0x103F
                                rr = 1;
                                break;
                            case EReq.OPLOCK_ON: // 操作ロックON
                                addr = (int)EMonitorAddr.OP_LOCK;
                                rr = 1;
                                break;
                            case EReq.OPLOCK_OFF: // 操作ロックOFF
                            default:
                                addr = (int)EMonitorAddr.OP_LOCK;
                                rr = 0;
                                break;
                        }

                        // The mirror is changed before the write is sent, so it holds the new
                        // value even if the write fails.
                        D1000[addr - ADDR_STD] = (ushort)rr;    //	ミラーリングエリア書換

                        rr = com.cmd_writeRegister(addr, (ushort)rr);
                        if (rr < 0)
                        {
                            mReq.req = EReq.ERROR;
                            mReq.result = rr;
                            mStep = 0;
                        }
                        else
                        {
                            mStep++;
                        }
                        break;
                    case 1301: // 個別リセット状態確認
                        rr = com.getStatus();
                        if (rr <= 0)
                        {
                            mReq.result = rr;
                            if (rr == 0) // -3,OK以外
                            {
                                mReq.req = EReq.NONE;
                                mStep = 0;
                            }
                            else
                            {
                                mReq.req = EReq.ERROR;
                                mStep = 0;
                            }
                        }
                        break;
                    case 1400: // ヒータ断線
                        switch (mReq.req)
                        {
                            case EReq.HEATER_D_SET:  // ON
                                // getType().idx is 1 when D1000[0x29] is 1, which gives the value
                                // 1; otherwise the value is 7. HEATER_D_CLEAR and any other
                                // request write 0.
                                rr = (getType().idx == 0x01) ? 1 : 7;
                                break;
                            case EReq.HEATER_D_CLEAR: // OFF
                                rr = 0;
                                break;
                            default:
                                rr = 0;
                                break;
                        }
                        addr = (int)EMonitorAddr.HEATER_DANSEN;
                        // As in step 1300, the mirror slot for HEATER_DANSEN is updated before the
                        // device write.
                        D1000[addr - ADDR_STD] = (ushort)rr;    //	ミラーリングエリア書換

                        rr = com.cmd_writeRegister(addr, (ushort)rr);
                        if (rr < 0)
                        {
                            mReq.req = EReq.ERROR;
                            mReq.result = rr;
                            mStep = 0;
                        }
                        else
                        {
                            mStep++;
                        }
                        break;
                    case 1401: // 状態確認
                        rr = com.getStatus();
                        if (rr <= 0)
                        {
                            mReq.result = rr;
                            if (rr == 0) // -3,OK以外
                            {
                                mReq.req = EReq.NONE;
                                mStep = 0;
                            }
                            else
                            {
                                mReq.req = EReq.ERROR;
                                mStep = 0;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                co.setLogException(ex);
                ret = -1;
            }
            return ret;
        }

        /// <summary>
        /// 状態判断
        /// </summary>
        /// <returns></returns>
        private int checkStatus()
        {
            // Returns 0 when com reports 0 or ERR_RESPONS. Any other code is passed through
            // unchanged, including positive codes that mean the command is still running.
            int rr = com.getStatus();
            if (rr == 0 || rr == (int)tlib.ModbusCom.EComStatus.ERR_RESPONS)  // 8/26　-3を追加
                return 0;
            return rr;
        }

        /// <summary>
        /// 1ワードパラメタ書き込み
        /// </summary>
        /// <param name="addr">アドレス</param>
        /// <param name="value">値</param>
        /// <returns></returns>
        private int writeRegister(int addr, int value)
        {
            // Wraps a single value in a one-element array and sends it with the multi-register
            // command. Values are truncated to 16 bits by the cast.
            ushort[] uu = new ushort[1];
            uu[0] = (ushort)value;
            return com.cmd_writeRegisters(addr, uu);
        }

        /// <summary>
        /// モニタ用アドレスからオフセットアドレスへ変換
        /// </summary>
        /// <param name="addr"></param>
        /// <returns></returns>
        public int getMon_offset(EMonitorAddr addr)
        {
            // For example, EMonitorAddr.GRADIENT (0x1021) gives 0x21 = 33. The result is a valid
            // D1000 index only for addresses from 0x1000 to 0x104A.
            return (int)addr - ADDR_STD;
        }

        /// <summary>
        /// モニタ用データ取得
        /// </summary>
        /// <param name="offsetAddr"></param>
        /// <returns></returns>
        public int getMonData(int offsetAddr)
        {
            // No range check is made, so offsets outside 0 to 74 throw IndexOutOfRangeException.
            return D1000[offsetAddr];
        }

        /// <summary>
        /// レジスターエリアの全データを返す
        /// </summary>
        /// <returns>標準レジスタデータ</returns>
        public ushort[] getStandardRegs()
        {
            // Returns the live mirror array, so writes made through it change D1000 until the next
            // GET_MONDATA reassigns it.
            return D1000;
        }

        /// <summary>
        /// モニタデータを返す
        /// </summary>
        /// <returns></returns>
        public int getMonStatus()
        {
            // Index 51 is the word at 4147, the TRIAL_RUN register.
            return D1000[51];
        }

        /// <summary>
        /// 制御方式
        /// </summary>
        /// <returns>外部設定/値</returns>
        public (bool gaibu, int control , bool zero ) getControllMethod()
        {
            ushort u1 = D1000[0x25];        // 外部設定選択
            bool gaibu;
            // External setting is reported only when both bits are set, which are exactly the two
            // bits that setReg_gaibuSetten(true) writes.
            if( ((u1 & 0x0008) != 0) && ((D1000[0x26] & 0x0004) != 0)  )  // 外部設定選択 0x1025 bit3, 0x1026 bit2
            {
                gaibu = true;  // 外部設定あり
            }
            else
            {
                gaibu = false;  // 外部設定なし
            }
            int control = D1000[0x2C];  //  制御方法
            bool zero = D1000[0x34] != 0; // ゼロクロス出力切替

            return (gaibu, control , zero );
        }
        /// <summary>
        /// 通信制御出力
        /// </summary>
        /// <returns>通信制御値</returns>
        public int get101C( )
        {
            int rr;
            // The inverse of convSetting for control output 1. For example, a mirror value of
            // 0x10FF returns 1002, while a plain value such as 60 returns 60.
            switch( D1000[0x1C] )
            {
                case 0x00FF:
                    rr = 1001;
                    break;
                case 0x10FF:
                    rr = 1002;
                    break;
                case 0x20FF:
                    rr = 1003;
                    break;
                case 0x00FE:
                    rr = 1004;
                    break;
                default:
                    rr = D1000[0x1C];
                    break;
            }
            return rr;
        }


        /// <summary>
        /// 通信制御出力
        /// </summary>
        /// <returns>通信制御値</returns>
        public int get101E()
        {
            int rr;
            // Maps only 0x00FE and 0x20FF. A mirror value of 0x00FF is returned as 255, not as
            // 1001.
            switch (D1000[0x1E])
            {
                case 0x00FE:
                    rr = 1004;
                    break;
                case 0x20FF:
                    rr = 1003;
                    break;
                default:
                    rr = D1000[0x1E];
                    break;
            }
            return rr;
        }

        /// <summary>
        /// 限流値取得
        /// </summary>
        /// <returns>限流値</returns>
        public int getCurrentLimit()
        {
            // Returns the mirrored word at 0x23 as it is. setCurrentLimit stores its argument
            // there without conversion, while setReg_currentLimit first passes it through
            // convSetting.
            return D1000[0x23];
        }
        /// <summary>
        /// 限流値設定
        /// </summary>
        public void setCurrentLimit(int d)
        {
            D1000[0x23] = (ushort)d;
        }

        /// <summary>
        /// 勾配取得
        /// </summary>
        /// <returns>勾配値</returns>
        public int getGradient()
        {
            return D1000[0x21];
        }
        /// <summary>
        /// 勾配設定
        /// </summary>
        public void setGradient(int d)
        {
            D1000[0x21] = (ushort)d;
        }

        /// <summary>
        /// 機種の取得
        /// </summary>
        /// <returns>機種名</returns>
        public (string name , int idx) getType()
        {
            // The first word selects the phase digit and the second is printed with three digits.
            // For example, words 1 and 75 give ("RP1-075", 1), and a first word of 0 or 3 gives
            // RP3.
            int adr = 0x29;
            ushort u1 = D1000[adr];
            int u2 = D1000[adr + 1];
            int phase = (u1 == 1 ) ? 1 : 3;
            return ("RP" + phase.ToString() + "-" + u2.ToString("000" ), phase);
        }

        /// <summary>
        /// 定格電圧取得
        /// </summary>
        /// <returns> 定格電圧</returns>
        public int getRatedVolt()
        {
            return D1000[0x2B];
        }

        /// <summary>
        /// 制御方法名取得
        /// </summary>
        /// <returns></returns>
        public string getControlMethodName()
        {
            string rr;
            // The choice depends only on bit 2 of 0x1026. When it is clear, the method is named
            // from 0x102C (values 1 to 4); when it is set, it is named from the zero-cross word at
            // 0x1034.
            if ((D1000[0x26] & 0x04) == 0x00) //外部設定なしの場合
            {
                int d = D1000[0x2C];
                switch (d)
                {
                    case 1:
                        rr = "限流";
                        break;
                    case 2:
                        rr = "定電流";
                        break;
                    case 3:
                        rr = "定電圧";
                        break;
                    case 4:
                        rr = "定電力";
                        break;
                    default:
                        rr = "その他:" + d.ToString();
                        break;
                }
            }
            else
            {
                int d = D1000[0x34];
                switch( d)
                {
                    case 0x0000:
                        rr = "ゼロクロス-周期";
                        break;
                    case 0x0001:
                        rr = "ゼロクロス-平均";
                        break;
                    default:
                        rr = "その他:" + d.ToString();
                        break;
                }
            }
            return rr;
        }
        /// <summary>
        /// 自動手動切替SW
        /// </summary>
        public string getJisiMethodName()
        {
            string rr = null;
            // D2061 holds the last GET_AUTO_MANUAL read. A value of 0 names control output 1 and a
            // value of 1 names control output 2.
            int n2 = D2061[0];
            switch (n2)
            {
                case 0x00:  //自
                    n2 = D1000[0x1C];
                    switch (n2)
                    {
                        case 0x00FF:
                            rr = "S1-40-20mA";
                            break;
                        case 0x10FF:
                            rr = "S1-1-5V";
                            break;
                        case 0x20FF:
                            rr = "S1-VR";
                            break;
                        case 0x00FE:
                            rr = "S1-PLC";
                            break;
                        default:
                            // Values outside the four codes are printed as three digits. For
                            // example, 37 gives "S1-037".
                            rr = "S1-" + n2.ToString("000");
                            break;
                    }
                    break;
                case 0x01://手
                    n2 = D1000[0x1E];
                    switch (n2)
                    {
                        case 0x00FE:
                            rr = "S2-PLC";
                            break;
                        case 0x20FF:
                            rr = "S2-VR";
                            break;
                        default:
                            rr = "S2-" + n2.ToString("000");
                            break;
                    }
                    break;
                default:    //自/手 でない場合 #25849
                    // Any other switch value, such as 2, is returned as its decimal text.
                    rr = n2.ToString();
                    break;
            }
            return rr;
        }

        /// <summary>
        /// エラー情報取得
        /// </summary>
        /// <param name="d">エラービット</param>
        public string[] getErrorMessage(int d)
        {
            List<string> dd = new List<string>();
            // Tests each table mask in order. For example, d = 0x0A matches 0x02 and 0x08 and
            // returns {"E02,ヒューズ断線", "E04,ヒーター断線異常"}. Bits not in the table are ignored.
            for (int i = 0; i < ddErrorInfos.Length; ++i)
            {
                if ((d & ddErrorInfos[i].bit) != 0)
                {
                    dd.Add(ddErrorInfos[i].code + "," + ddErrorInfos[i].name);
                }
            }
            return dd.ToArray();
        }

        /// <summary>
        /// 定格電圧設定
        /// </summary>
        /// <param name="val">値</param>
        public void setReg_volt(int val)
        {
            // Only the mirror changes. The value reaches the device when WRITE_EASY_SETTING sends
            // RATED_VOLTAGE.
            D1000[0x2B] = (ushort)val;
        }

        /// <summary>
        /// 外部加算設定設定
        /// </summary>
        /// <param name="val"></param>
        public void setReg_gaibuSetten(bool val)
        {
            // Both words are overwritten completely, not just the tested bits. true gives 0x0008
            // and 0x0004, and false clears both words to 0.
            ushort d1 = 0x0000;
            ushort d2 = 0x0000;
            if (val)
            {
                d1 = 0x08;
                d2 = 0x04;
            }

            D1000[0x25] = d1;
            D1000[0x26] = d2;
        }
        /// <summary>
        /// 制御方法設定
        /// </summary>
        /// <param name="val"></param>
        public void setReg_controlMethod(int val)
        {
            D1000[0x2C] = (ushort)val;
        }
        /// <summary>
        /// ゼロクロス設定
        /// </summary>
        /// <param name="val"></param>
        public void setReg_zeroCross(int val)
        {
            // Stores the raw value. getControllMethod treats any nonzero value as zero-cross on.
            D1000[(ushort)EMonitorAddr.ZEROCROSS_OUT - ADDR_STD] = (ushort)val;   //	ミラーリングエリア書換
        }

        /// <summary>
        /// 制御出力設定
        /// </summary>
        /// <param name="val"></param>
        public void setReg_inputSetting1(int val)
        {
            // convSetting turns a code such as 1003 into 0x20FF before storing it. Ordinary values
            // are stored as they are.
            ushort d = convSetting(val);
            D1000[(ushort)EMonitorAddr.JISI_METHOD1 - ADDR_STD] = d;    //	ミラーリングエリア書換
        }

        /// <summary>
        /// 通信制御出力設定
        /// </summary>
        /// <param name="val"></param>
        public void setReg_inputSetting2(int val)
        {
            ushort d = convSetting(val);
            D1000[(ushort)EMonitorAddr.JISI_METHOD2 - ADDR_STD] = d;    //	ミラーリングエリア書換
        }
        /// <summary>
        /// 限流値設定
        /// </summary>
        /// <param name="val"></param>
        public  void setReg_currentLimit(int val)
        {
            ushort d = convSetting(val);
            D1000[(ushort)EMonitorAddr.CURRENT_LIMIT - ADDR_STD] = d;    //	ミラーリングエリア書換
        }

        /// <summary>
        /// 勾配設定
        /// </summary>
        /// <param name="val"></param>
        public void setReg_gradient(int val)
        {
            ushort d = convSetting(val);
            D1000[(ushort)EMonitorAddr.GRADIENT - ADDR_STD] = d;    //	ミラーリングエリア書換
        }

        /// <summary>
        /// 自動手動設定用の値変換
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        private ushort convSetting (int d)
        {
            // Maps the codes 1001 to 1004 to their special register words. Any other value is
            // truncated to 16 bits.
            ushort ret;
            switch (d)
            {
                case 1001:
                    ret = 0x00FF;
                    break;
                case 1002:
                    ret = 0x10FF;
                    break;
                case 1003:
                    ret = 0x20FF;
                    break;
                case 1004:
                    ret = 0x00FE;
                    break;
                default:
                    ret = (ushort)d;
                    break;
            }
            return ret;
        }

        /// <summary>
        /// パラメタ記憶
        /// </summary>
        /// <param name="ppd">自クラス形式</param>
        /// <param name="pps">レジスタ配列形式</param>
        /// <returns></returns>
        public int storeParam(ref DParamSetting ppd, ref ushort[] pps)
        {
            int ret = 0;
            try
            {
                // The type name comes from the current D1000 mirror, not from pps.
                ppd.type = this.getType().name;
                // Only p002 and p004 are divided as doubles. The other entries use integer
                // division of the ushort register by rate, which with rate 1 yields the register
                // value itself.
                ppd.p001 = pps[paramInfos[0].addr - ADDR_STD] / paramInfos[0].rate;
                ppd.p002 = (double)pps[paramInfos[1].addr - ADDR_STD] / paramInfos[1].rate;
                ppd.p003 = pps[paramInfos[2].addr - ADDR_STD] / paramInfos[2].rate;
                ppd.p004 = (double)pps[paramInfos[3].addr - ADDR_STD] / paramInfos[3].rate;
                ppd.p005 = pps[paramInfos[4].addr - ADDR_STD] / paramInfos[4].rate;
                ppd.p006 = pps[paramInfos[5].addr - ADDR_STD] / paramInfos[5].rate;
                ppd.p007 = pps[paramInfos[6].addr - ADDR_STD] / paramInfos[6].rate;
                ppd.p008 = pps[paramInfos[7].addr - ADDR_STD] / paramInfos[7].rate;
                ppd.p009 = pps[paramInfos[8].addr - ADDR_STD] / paramInfos[8].rate;
                ppd.p010 = pps[paramInfos[9].addr - ADDR_STD] / paramInfos[9].rate;
                ppd.p011 = pps[paramInfos[10].addr - ADDR_STD] / paramInfos[10].rate;
                ppd.p012 = pps[paramInfos[11].addr - ADDR_STD] / paramInfos[11].rate;
                ppd.p013 = pps[paramInfos[12].addr - ADDR_STD] / paramInfos[12].rate;
                ppd.p014 = pps[paramInfos[13].addr - ADDR_STD] / paramInfos[13].rate;
                ppd.p015 = pps[paramInfos[14].addr - ADDR_STD] / paramInfos[14].rate;
                ppd.p016 = pps[paramInfos[15].addr - ADDR_STD] / paramInfos[15].rate;
                ppd.p017 = pps[paramInfos[16].addr - ADDR_STD] / paramInfos[16].rate;
                ppd.p018 = pps[paramInfos[17].addr - ADDR_STD] / paramInfos[17].rate;
                ppd.p019 = pps[paramInfos[18].addr - ADDR_STD] / paramInfos[18].rate;

                // The loop bound is read through app.pa's OUTSETTING_LENGTH rather than this
                // object's own field.
                for (int i = 0; i < app.pa.OUTSETTING_LENGTH; ++i)
                {
                    ppd.outSettings[i] = pps[paramAddrs_outSetting - ADDR_STD + i];
                }

                for (int j = 0; j < paramEtcs.Length; ++j)
                {
                    // The paramEtcs registers are copied without scaling, in table order.
                    ppd.etc[j] = pps[paramEtcs[j].addr - ADDR_STD];
                }
            }
            catch (Exception ex)
            {
                co.setLogException(ex);
                ret = -1;
            }
            return ret;
        }
        /// <summary>
        /// パラメタの書きだし
        /// </summary>
        /// <param name="ppd"></param>
        /// <param name="pps"></param>
        /// <returns></returns>
        public int loadParam(ref ushort[] ppd, ref DParamSetting pps)
        {
            int ret = 0;
            try
            {
                // Each value is multiplied by its rate and cast to ushort, so a fractional p002
                // such as 12.7 is stored as 12.
                ppd[paramInfos[0].addr - ADDR_STD] = (ushort)(pps.p001 * paramInfos[0].rate);
                ppd[paramInfos[1].addr - ADDR_STD] = (ushort)(pps.p002 * paramInfos[1].rate);
                ppd[paramInfos[2].addr - ADDR_STD] = (ushort)(pps.p003 * paramInfos[2].rate);
                ppd[paramInfos[3].addr - ADDR_STD] = (ushort)(pps.p004 * paramInfos[3].rate);
                ppd[paramInfos[4].addr - ADDR_STD] = (ushort)(pps.p005 * paramInfos[4].rate);
                ppd[paramInfos[5].addr - ADDR_STD] = (ushort)(pps.p006 * paramInfos[5].rate);
                ppd[paramInfos[6].addr - ADDR_STD] = (ushort)(pps.p007 * paramInfos[6].rate);
                ppd[paramInfos[7].addr - ADDR_STD] = (ushort)(pps.p008 * paramInfos[7].rate);
                ppd[paramInfos[8].addr - ADDR_STD] = (ushort)(pps.p009 * paramInfos[8].rate);
                ppd[paramInfos[9].addr - ADDR_STD] = (ushort)(pps.p010 * paramInfos[9].rate);
                ppd[paramInfos[10].addr - ADDR_STD] = (ushort)(pps.p011 * paramInfos[10].rate);
                ppd[paramInfos[11].addr - ADDR_STD] = (ushort)(pps.p012 * paramInfos[11].rate);
                ppd[paramInfos[12].addr - ADDR_STD] = (ushort)(pps.p013 * paramInfos[12].rate);
                ppd[paramInfos[13].addr - ADDR_STD] = (ushort)(pps.p014 * paramInfos[13].rate);
                ppd[paramInfos[14].addr - ADDR_STD] = (ushort)(pps.p015 * paramInfos[14].rate);
                ppd[paramInfos[15].addr - ADDR_STD] = (ushort)(pps.p016 * paramInfos[15].rate);
                ppd[paramInfos[16].addr - ADDR_STD] = (ushort)(pps.p017 * paramInfos[16].rate);
                ppd[paramInfos[17].addr - ADDR_STD] = (ushort)(pps.p018 * paramInfos[17].rate);
                ppd[paramInfos[18].addr - ADDR_STD] = (ushort)(pps.p019 * paramInfos[18].rate);

                // Out-setting values fill the 11 consecutive registers from paramAddrs_outSetting
                // in index order.
                for (int i = 0; i < OUTSETTING_LENGTH; ++i)
                {
                    ppd[paramAddrs_outSetting - ADDR_STD + i] = (ushort)pps.outSettings[i];
                }

                for (int j = 0; j < paramEtcs.Length; ++j)
                {
                    ppd[paramEtcs[j].addr - ADDR_STD] = (ushort)pps.etc[j];
                }
            }
            catch (Exception ex)
            {
                co.setLogException(ex);
                ret = -1;
            }
            return ret;
        }

        /// <summary>
        /// デフォルト設定
        /// </summary>
        /// <param name="pp"></param>
        /// <returns></returns>
        public int storeDefaultParams(ref DParamSetting pp)
        {
            int ret = 0;
            try
            {
                // The defaults come from paramInfos in table order. p002 and p004 keep their
                // double values and the rest are truncated to int.
                pp.p001 =(int) paramInfos[0].defaultValue;
                pp.p002 = paramInfos[1].defaultValue;
                pp.p003 =(int) paramInfos[2].defaultValue;
                pp.p004 = paramInfos[3].defaultValue;
                pp.p005 =(int) paramInfos[4].defaultValue;
                pp.p006 =(int) paramInfos[5].defaultValue;
                pp.p007 =(int) paramInfos[6].defaultValue;
                pp.p008 =(int) paramInfos[7].defaultValue;
                pp.p009 =(int) paramInfos[8].defaultValue;
                pp.p010 =(int) paramInfos[9].defaultValue;
                pp.p011 =(int) paramInfos[10].defaultValue;
                pp.p012 =(int) paramInfos[11].defaultValue;
                pp.p013 =(int) paramInfos[12].defaultValue;
                pp.p014 =(int) paramInfos[13].defaultValue;
                pp.p015 =(int) paramInfos[14].defaultValue;
                pp.p016 =(int) paramInfos[15].defaultValue;
                pp.p017 =(int) paramInfos[16].defaultValue;
                pp.p018 =(int) paramInfos[17].defaultValue;
                pp.p019 =(int) paramInfos[18].defaultValue;

                // Copies the defaults of paramOutSettings by index, bounded by app.pa's
                // OUTSETTING_LENGTH.
                for (int i = 0; i < app.pa.OUTSETTING_LENGTH; ++i)
                {
                    pp.outSettings[i] = paramOutSettings[i].defaultValue;
                }

                for (int j = 0; j < paramEtcs.Length; ++j)
                {
                    pp.etc[j]=(int)paramEtcs[j].defaultValue;
                }
            }
            catch (Exception ex)
            {
                co.setLogException(ex);
                ret = -1;
            }
            return ret;
        }

        /// <summary>
        /// 積算日の取得
        /// </summary>
        /// <param name="addr">取得先レジスタ</param>
        /// <returns>年月日</returns>
        public string getSekisanbi(EMonitorAddr addr)
        {
            // The word at the given address is the high half and the next word is the low half.
            // For example, 3 and 5 give (3 << 16) | 5 = 196613.
            long s = ((long)D1000[(int)addr - ADDR_STD] << 16) | D1000[(int)addr - ADDR_STD + 1];
            // 3600 / 150 = 24 counts make one hour, and HOUR*24*365 = 210240 counts make one year.
            // Example: s = 210290 gives 1 year, 0 days, 2 hours, because the 50 counts left over
            // are 2 whole hours.
            int HOUR = 3600 / 150;
            int YEAR = HOUR * 24 * 365;
            int hh = (int)((s / HOUR) % 24);
            int yy = (int)(s / YEAR);
            // Subtracting the counts for whole years leaves at most one year's worth, so dd ranges
            // from 0 to 364.
            int dd = (int)((s - (yy * YEAR)) / (HOUR * 24));
            return string.Format("{0}年 {1}日 {2}時間", yy, dd, hh);

        }

        /// <summary>
        /// リセット
        /// </summary>
        /// <param name="kind">0/エラー履歴 1/設定電力量</param>
        /// <returns></returns>
        public int resetCounter(int kind)
        {
            EReq d;
            // 0 selects the error-count reset and any other value selects the fan reset. The
            // result is setRequest's 0, -1 or -2.
            switch (kind)
            {
                case 0: // error
                    d = EReq.RESET_ERROR;
                    break;
                default:
                    d = EReq.RESET_FAN_DATES;
                    break;
            }
            return setRequest(d);
        }

        public bool getOpLock()
        {
            // True when the mirrored OP_LOCK word is nonzero. The value is current only as of the
            // last GET_MONDATA or OPLOCK request.
            return D1000[0x28] != 0;
        }
       
    }
}
