namespace evvivo
{
    /// <summary>
    /// 画面間で共有するタイマー(保持されるだけで処理は持たない)
    /// </summary>
    public class CTimer
    {
    }
}
