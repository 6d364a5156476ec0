/*
 * Holds one tested unit's results: its phase type, current, kouban, serial number, register dump,
 * optional temperature and humidity, and a 3×3 grid of current and voltage readings per output. An
 * instance is partly filled from another one with copy, and reset with clear so it can be reused.
 */
namespace evvivo
{
    public class DPraconInfo
    {
        public EPhase phase;
        public int ampare = 0;
        public string kouban; //基板番
        public int serialNo = 0;
        public string regDump;
        /// <summary>
        /// Null means no reading was taken, which the nullable type keeps apart from a reading of
        /// 0.
        /// </summary>
        public double? temperature = null;
        public double? humidity = null;

        /// <summary>
        /// The constructor fills all three outputs, each with three current and three voltage
        /// slots, so clear can index them without null checks.
        /// </summary>
        public DOut[] outTest = new DOut[3];

        public enum EPhase { NONE = 0, SINGLE = 1, THREE = 2, LINE4 = 3 }

        public class DOut
        {
            public double[] ampare;
            public double[] volt;

            public DOut()
            {
                ampare = new double[3];
                volt = new double[3];
            }
        }

        public DPraconInfo()
        {
            for (int i = 0; i < outTest.Length; i++)
            {
                outTest[i] = new DOut();
            }
        }

        /// <summary>
        /// 内容をコピーする
        /// </summary>
        /// <param name="pp">コピー元</param>
        public void copy(ref DPraconInfo pp)
        {
            // Only these scalar fields are copied; outTest and regDump keep this object's own
            // values.
            this.phase = pp.phase;
            this.ampare = pp.ampare;
            this.kouban = pp.kouban;
            this.serialNo = pp.serialNo;
            this.temperature = pp.temperature;
            this.humidity = pp.humidity;
        }

        /// <summary>
        /// 相名称を取得する
        /// </summary>
        /// <returns></returns>
        public string getPhaseName()
        {
            string ret = null;
            if (phase > EPhase.NONE)
            {
                // phaseNames is indexed from zero, so SINGLE (1) reads element 0 and LINE4 (3)
                // reads element 2; NONE skips the lookup and returns null.
                ret = ParaconTester.phaseNames[(int)phase - 1];
            }
            return ret;
        }

        public void clear()
        {
            phase = EPhase.NONE;
            for (int i = 0; i < outTest.Length; i++)
            {
                for (int j = 0; j < outTest[i].ampare.Length; j++)
                {
                    outTest[i].ampare[j] = 0;
                    outTest[i].volt[j] = 0;
                }
            }
            kouban = "";
            serialNo = 0;
            regDump = "";
        }
    }
}
