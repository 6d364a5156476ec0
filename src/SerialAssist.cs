/*
 * Keeps one SerialParam for the paracon port and moves it to and from the "paracon" section of an
 * ini file, turning parity and stop-bit text into enums. loadInifile fills the object, getParam
 * hands out that same instance to apply to a port, and saveInifile writes it back. The port name
 * is not stored here.
 */
using System.IO.Ports;

namespace evvivo
{
    /// <summary>
    /// シリアルポートに使用する補助クラス
    /// </summary>
    public class SerialAssist
    {
        private ASerial.SerialParam mParam; //シリアルポートの通信情報
        private IniFile mIni;
        private Common co;


        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ini">iniファイルハンドル</param>
        public SerialAssist(ref IniFile ini)
        {
            co = Common.getInstance();

            mParam = new ASerial.SerialParam();
            mIni = ini;
        }

        /// <summary>
        /// シリアルポートのパラメータを取得する
        /// </summary>
        /// <returns></returns>
        public ASerial.SerialParam getParam()
        {
            // Returns the live object, not a copy, so changes made by the caller also change what
            // saveInifile writes.
            return mParam;
        }

        /// <summary>
        /// 速度を設定する
        /// </summary>
        /// <param name="speed">速度</param>
        public void setSpeed(int speed)
        {
            mParam.baudRate = speed;
        }

        /// <summary>
        /// パリティ設定
        /// </summary>
        /// <param name="parity">パリティ（N,O,E）</param>
        /// <returns></returns>
        public int setParity(string parity)
        {
            int ret = 0;

            // Only the first character counts, so the names saveInifile writes ("None", "Odd",
            // "Even") read back correctly. Lowercase or other letters give -1 and leave parity
            // unchanged, and an empty string throws IndexOutOfRangeException.
            switch (parity[0])
            {
                case 'N': //None
                    mParam.parity = Parity.None;
                    break;
                case 'O': //Odd
                    mParam.parity = Parity.Odd;
                    break;
                case 'E': //Even
                    mParam.parity = Parity.Even;
                    break;
                default:
                    ret = -1; //入力された文字が不正な場合
                    break;
            }
            return ret;
        }

        /// <summary>
        /// ストップビット設定
        /// </summary>
        /// <param name="stopbit">ストップビット（N,O,T）</param>
        /// <returns></returns>
        public int setStopbit(string stopbit)
        {
            int ret = 0;

            // As with parity, the names "None", "One" and "Two" written by saveInifile map back by
            // first letter; any other first letter gives -1 and leaves the value unchanged.
            switch (stopbit[0])
            {
                case 'N':
                    mParam.stopbit = StopBits.None;
                    break;
                case 'O':
                    mParam.stopbit = StopBits.One;
                    break;
                case 'T':
                    mParam.stopbit = StopBits.Two;
                    break;
                default:
                    ret = -1;
                    break;
            }
            return ret;
        }

        /// <summary>
        /// シリアルポート情報をiniファイルへ保存する
        /// </summary>
        /// <returns></returns>
        public int saveInifile()
        {
            int ret = 0;

            try
            {
                mIni.setValue("paracon", "speed", mParam.baudRate.ToString());
                mIni.setValue("paracon", "databits", mParam.dataBits.ToString());
                // Enum values are stored by name through ToString, the form setParity and
                // setStopbit parse on load.
                mIni.setValue("paracon", "parity", mParam.parity.ToString());
                mIni.setValue("paracon", "stopbit", mParam.stopbit.ToString());
            }
            catch (System.Exception ex)
            {
                co.setLogException(ex);
                ret = -1;
            }
            return ret;
        }

        /// <summary>
        /// iniファイルよりシリアルポートの情報を読み出す
        /// </summary>
        /// <returns></returns>
        public int loadInifile()
        {
            int ret = 0;

            try
            {
                // When a key is missing, the defaults apply: 19200 baud, 8 data bits, no parity,
                // one stop bit. A non-numeric value makes int.Parse throw, which gives -1.
                int speed = int.Parse(mIni.getValue("paracon", "speed", "19200"));
                int bits = int.Parse(mIni.getValue("paracon", "databits", "8"));
                string parity = mIni.getValue("paracon", "parity", "None");
                string stopbit = mIni.getValue("paracon", "stopbit", "One");

                // Speed and data bits are set before the text checks, so they stay applied even
                // when -2 or -3 is returned.
                mParam.baudRate = speed;
                mParam.dataBits = bits;
                if(setParity(parity) < 0)
                {
                    ret = -2;
                }
                // If both texts are invalid, the stop-bit code -3 replaces -2.
                if(setStopbit(stopbit) < 0)
                {
                    ret = -3;
                }
            }
            catch (System.Exception ex)
            {
                co.setLogException(ex);
                ret = -1;
            }

            return ret;
        }
    }

}
