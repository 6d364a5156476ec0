/*
 * Two plain data holders for settings tied to a slaveId: a full set of numbered parameters with
 * output and extra arrays, and a smaller easy-setting set of voltage, control, phase, threshold,
 * input, current-limit and gradient values.
 */
namespace evvivo
{
    public class DParamSetting
    {
        public string info;
        public int slaveId = 0;
        public string type;
        public int p001 = 0;
        public double p002 = 0;
        public int p003 = 0;
        public double p004 = 0;
        public int p005 = 0;
        public int p006 = 0;
        public int p007 = 0;
        public int p008 = 0;
        public int p009 = 0;
        public int p010 = 0;
        public int p011 = 0;
        public int p012 = 0;
        public int p013 = 0;
        public int p014 = 0;
        public int p015 = 0;
        public int p016 = 0;
        public int p017 = 0;
        public int p018 = 0;
        public int p019 = 0;

        /// <summary>
        /// Both arrays stay null until assigned, while every numeric field starts at 0.
        /// </summary>
        public int[] outSettings;
        public int[] etc;
    }

    public class DParamEasySetting
    {
        public string info;
        public int slaveId = 0;
        public string type;
        public int volt = 0;
        public int controllMethod = 0; //制御方式
        public int phase = 0;
        public int zeroCross = 0; //閾値
        public int inputSetting1 = 0;
        public int inputSetting2 = 0;
        public int currentLimit = 0; //R相の電流制限
        public int gradient = 0; //傾斜
    }
}
