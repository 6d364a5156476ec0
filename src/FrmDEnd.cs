/*
 * Closing-confirmation form; callers set its label text through setMessage after construction and
 * before showing it.
 */
using System.Windows.Forms;

namespace evvivo
{
    /// <summary>
    /// 終了確認ダイアログ。OK:終了、Cancel:継続。
    /// </summary>
    public partial class FrmDEnd : Form
    {
        public FrmDEnd()
        {
            InitializeComponent();
        }

        public void setMessage(string msg)
        {
            lblMsg.Text = msg;
        }
    }
}
