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
        /// 画面を親フォームの中にMDI子として枠なし・全面で表示（他のMDI子は隠す）
        /// </summary>
        public void showMdi(Form child, Form parent)
        {
            // Mono does not bring a child shown before to the front, so the others are hidden.
            foreach (Form f in parent.MdiChildren)
            {
                if (f != child) f.Hide();
            }
            child.MdiParent = parent;
            child.FormBorderStyle = FormBorderStyle.None;
            child.Dock = DockStyle.Fill;
            child.Show();
            child.BringToFront();
        }
    }
}
