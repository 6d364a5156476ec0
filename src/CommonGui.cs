using System.Windows.Forms;

namespace evvivo
{
    /// <summary>
    /// 画面表示の共通処理クラス
    /// </summary>
    public class CommonGui
    {
        private static CommonGui mInstance = null;

        public static CommonGui getInstance()
        {
            if (mInstance == null)
            {
                mInstance = new CommonGui();
            }
            return mInstance;
        }

        private CommonGui()
        {
        }

        /// <summary>
        /// 画面を親フォームの中にMDI子として枠なし・全面で表示
        /// </summary>
        public void showMdi(Form child, Form parent)
        {
            child.MdiParent = parent;
            child.FormBorderStyle = FormBorderStyle.None;
            child.Dock = DockStyle.Fill;
            child.Show();
            child.BringToFront();
        }
    }
}
