/*
 * Builds a yes/no dialog whose buttons return OK or Cancel. A null message or title keeps the
 * designer text, and the list box shows only when a list is given.
 */
using System.Windows.Forms;

namespace evvivo
{
    /// <summary>
    /// Yes/No確認ダイアログ。はい:OK、いいえ:Cancelを返す。
    /// </summary>
    public partial class FrmDConfirmYN : Form
    {
        public FrmDConfirmYN(string msg, string title) : this(msg, title, null)
        {
        }

        public FrmDConfirmYN(string msg, string title, string list)
        {
            InitializeComponent();
            if (msg != null) lblMsg.Text = msg;
            if (title != null) Text = title;
            // リストはメッセージの下に表示
            txtList.Visible = (list != null);
            txtList.Text = list;
        }
    }
}
