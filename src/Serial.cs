/*
 * Wraps a SerialPort for COM communication: ASerial configures, opens, writes and closes the port
 * and hands every received byte, one at a time, to a subclass through doGetByte. Most members log
 * errors through Common and report them as -1 instead of throwing. Static helpers list port names
 * from SerialPort or device names from WMI, and cut the COMn name out of a device name.
 * SerialParam carries baud rate, stop bits, parity and data bits, and SerialInfo pairs it with a
 * port name and can copy both.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO.Ports;
using System.Management;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace evvivo
{
    /// <summary>
    /// シリアル通信制御の抽象クラス
    /// </summary>
    public abstract class ASerial   //インスタンス化できないようにしている
    {
        /// <summary>
        /// Created once in the constructor and reused across open and close, so settings stay on it
        /// between calls.
        /// </summary>
        private SerialPort mSerial = null;

        private Common co = Common.getInstance();

        /// <summary>
        /// 受信処理
        /// </summary>
        /// <param name="d">受信データ</param>
        protected abstract void doGetByte(byte d);

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ASerial()
        {
            mSerial = new SerialPort();
            // SerialPort raises DataReceived on a worker thread, not the UI thread, so doGetByte
            // implementations run there too.
            mSerial.DataReceived += new SerialDataReceivedEventHandler(eventReceived);
        }

        /// <summary>
        /// ポートを開く（１）
        /// </summary>
        /// <param name="port">ポート名</param>
        /// <param name="speed">速度</param>
        /// <param name="stopBit">ストップビット</param>
        /// <param name="parity">パリティ</param>
        /// <returns></returns>
        public int open(string port, int speed, StopBits stopBit, Parity parity, int databits)
        {
            int ret = 0;

            try
            {
                mSerial.PortName = port;
                mSerial.BaudRate = speed;
                mSerial.StopBits = stopBit;
                mSerial.Parity = parity;
                mSerial.DataBits = databits;
                // Settings are applied before Open; if a setter or Open throws, the settings
                // already applied stay on the port and -1 is returned.
                mSerial.Open();

            }
            catch (System.Exception ex)
            {
                co.setLogException(ex);
                ret = -1;
            }
            return ret;
        }

        /// <summary>
        /// ポートを開く（２）
        /// </summary>
        /// <returns></returns>
        public int open()
        {
            int ret = 0;


            try
            {
                // Opens with whatever name and settings were last applied through setParam or the
                // other open overload.
                mSerial.Open();
            }
            catch (System.Exception ex)
            {
                co.setLogException(ex);
                ret = -1;

            }
            return ret;
        }

        /// <summary>
        /// パラメータを設定する（１）
        /// </summary>
        /// <param name="port">ポート名</param>
        /// <param name="speed">速度</param>
        /// <param name="stopBit">ストップビット</param>
        /// <param name="parity">パリティ</param>
        /// <returns></returns>
        public int setParam(string port, int speed, StopBits stopBit, Parity parity)
        {
            int ret = 0;

            try
            {
                // DataBits is not touched here and keeps its previous value.
                mSerial.PortName = port;
                mSerial.BaudRate = speed;
                mSerial.StopBits = stopBit;
                mSerial.Parity = parity;
            }
            catch (System.Exception ex)
            {
                co.setLogException(ex);
                ret = -1;
            }
            return ret;
        }

        /// <summary>
        /// ポートを閉じる
        /// </summary>
        /// <returns></returns>
        public int close()
        {
            int ret = 0;

            try
            {
                mSerial.Close();
            }
            catch (System.Exception ex)
            {
                co.setLogException(ex);
                ret = -1;
            }
            return ret;
        }

        /// <summary>
        /// データ受信処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void eventReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // Reads only what is buffered at this moment; a frame split across events reaches
                // doGetByte over several calls, so subclasses keep their own parse state between
                // bytes.
                int len = mSerial.BytesToRead; //受信データの文字数を取得する
                byte[] data = new byte[len]; //受信データを格納するバイト配列
                mSerial.Read(data, 0, len); //受信データを読み込む

                //文字数分依頼処理を実施する
                for (int i = 0; i < data.Length; i++)
                {
                    // Bytes are passed in arrival order; if doGetByte throws, the remaining bytes
                    // of this batch have already been read from the port and are dropped after
                    // logging.
                    doGetByte(data[i]);
                }
            }
            catch (System.Exception ex)
            {
                Common.getInstance().setLogException(ex);
            }
        }

        /// <summary>
        /// データ送信（１）
        /// </summary>
        /// <param name="d">送信データのバイト配列</param>
        /// <returns></returns>
        public int sendBytes(byte[] d)
        {
            // A null array throws here, before the try block in the other overload.
            return sendBytes(d, d.Length);
        }

        /// <summary>
        /// データ送信（２）
        /// </summary>
        /// <param name="d">送信データのバイト配列</param>
        /// <param name="len">バイト配列の文字数</param>
        /// <returns></returns>
        public int sendBytes(byte[] d, int len)
        {
            int ret = 0;
            try
            {
                // Writing to a closed port throws InvalidOperationException, which is logged and
                // turned into -1.
                mSerial.Write(d, 0, len);
            }
            catch (System.Exception ex)
            {
                co.setLogException(ex);
                ret = -1;
            }

            return ret;
        }

        /// <summary>
        /// ポートが開いているかを確認する
        /// </summary>
        /// <returns></returns>
        public bool isOpen()
        {
            return mSerial.IsOpen;
        }

        /// <summary>
        /// チェックサムを計算する
        /// </summary>
        /// <param name="pp">チェックサムの計算を行いたいバイト配列</param>
        /// <param name="start">計算対象の開始位置</param>
        /// <param name="end">計算対象の終了位置</param>
        /// <returns></returns>
        public int calcChecksum(byte[] pp, int start, int end)
        { //フレーム毎のbyteの合計値
            int sum = 0;

            // end is exclusive: with start 2 and end 5 the sum is pp[2]+pp[3]+pp[4]. The full int
            // sum is returned without truncation to a byte.
            for (int i = start; i <= end - 1; ++i)
                sum += pp[i] & 0x7FFFFFFF;

            return sum;
        }

        /// <summary>
        /// 接続ポート一覧を取得する
        /// </summary>
        /// <returns></returns>
        public static List<string> getPortNames()
        {
            // If listing fails, the result is an empty list rather than null.
            List<string> ret = new List<string>();

            try
            {
                string[] portNames = SerialPort.GetPortNames();

                foreach (string portName in portNames)
                {
                    ret.Add(portName);
                }
            }
            catch (System.Exception ex)
            {
                Common.getInstance().setLogException(ex);
            }

            return ret;
        }

        /// <summary>
        /// パラメータの設定
        /// </summary>
        /// <param name="param">通信パラメータ</param>
        /// <returns></returns>
        public int setParam(SerialParam param)
        {
            int ret = 0;

            // There is no try here: an invalid value, such as a baud rate of 0, throws to the
            // caller instead of giving -1.
            mSerial.BaudRate = param.baudRate;
            mSerial.StopBits = param.stopbit;
            mSerial.Parity = param.parity;
            mSerial.DataBits = param.dataBits;

            return ret;
        }

        /// <summary>
        /// ポートの設定
        /// </summary>
        /// <param name="comPort">ポート名</param>
        /// <returns></returns>
        public int setParam(string comPort)
        {
            int ret = 0;

            // Changing PortName while the port is open throws InvalidOperationException, which is
            // not caught here.
            mSerial.PortName = comPort;
            return ret;
        }

        /// <summary>
        /// ポート一覧を取得する
        /// </summary>
        /// <param name="pp">ポート名を格納するListクラス</param>
        /// <returns></returns>
        public static int getPortNames(ref List<string> pp)
        {
            int ret = 0;

            try
            {
                string[] portNames = SerialPort.GetPortNames();

                foreach (string portName in portNames)
                {
                    // Names are appended to pp without clearing it first, so a list reused across
                    // calls collects repeats.
                    pp.Add(portName);
                }
            }
            catch (System.Exception ex)
            {
                Common.getInstance().setLogException(ex);
                ret = -1;
            }

            return ret;
        }

        public static string[] getDeviceNames()
        {
            ArrayList arrComDevices = new ArrayList();
            // Matches COM followed by one to three digits, the first non-zero, anywhere in the
            // name; the parentheses form a capture group, not literal brackets.
            var regex = new Regex("(COM[1-9][0-9]?[0-9]?)");
            // Enumerates every Plug and Play device through WMI and keeps each one whose Name
            // mentions a COM port, such as a name ending in (COM3).
            var cls = new ManagementClass("Win32_PnPEntity");

            foreach (ManagementObject obj in cls.GetInstances())
            {
                dynamic name = obj.GetPropertyValue("Name");

                if (name != null)
                {
                    string devName = name.ToString();
                    if (regex.IsMatch(devName))
                    {
                        arrComDevices.Add(devName);
                    }
                }
            }

            if (arrComDevices.Count > 0)
            {
                string[] arr = new string[arrComDevices.Count];
                int cnt = 0;
                foreach (var item in arrComDevices)
                {
                    arr[cnt] = item.ToString();
                    cnt++;
                }
                return arr;

            }

            // Returns null, not an empty array, when no device matched, so callers must check for
            // null.
            return null;
        }

        /// <summary>
        /// デバイス名（COM1）から、ポート名（COM1）に分けて、ポート名だけ返す
        /// </summary>
        /// <param name="devName">デバイス名（COM1）</param>
        /// <returns>ポート名（COM1）</returns>
        public static string getDeviceName2PortName(string devName)
        {
            string ret = null;

            int iStart = 0;
            int iEnd = 0;

            // Example: "USB Serial Port (COM12)" gives iStart 16 and iEnd 22, so Substring(17, 5)
            // returns "COM12".
            iStart = devName.IndexOf("(COM");
            // Requires more than three characters before "(COM"; a name without it (-1) or with it
            // in the first four characters returns null.
            if (iStart > 3) {
                iEnd = devName.IndexOf(")", iStart);

                // If no closing bracket follows the match, iEnd is -1 and null is returned.
                if (iStart < iEnd) {
                    ret = devName.Substring(iStart + 1, iEnd - iStart -1);
                }
            }
            return ret;

        }



        /// <summary>
        /// シリアルポートの通信情報格納クラス
        /// </summary>
        public class SerialParam
        {
            public int baudRate; //速度
            public StopBits stopbit; //ストップビット
            public Parity parity; //パリティ
            public int dataBits; //ビット

            public SerialParam(int speed, StopBits stopbit, Parity parity, int bitLength)
            {
                baudRate = speed;
                this.stopbit = stopbit;
                this.parity = parity;
                dataBits = bitLength;
            }

            /// <summary>
            /// Leaves every field at its default, 0 for numbers and the zero value of each enum,
            /// until SerialAssist or the caller sets them.
            /// </summary>
            public SerialParam()
            {

            }
        }
    }

    public class SerialInfo
    {
        public ASerial.SerialParam param;
        public string portName;

        /// <summary>
        /// Builds a new SerialParam so the copy and the original can change independently; param
        /// must not be null.
        /// </summary>
        public SerialInfo clone()
        {
            return new SerialInfo()
            {
                portName = portName,
                param = new ASerial.SerialParam(
                                    param.baudRate,
                                    param.stopbit,
                                    param.parity,
                                    param.dataBits)
            };
        }
    }
}
