/*
 * Binds the read-only grid to every result row, highest id first; the query runs only once, at
 * construction.
 */
using System.Windows.Forms;

namespace evvivo
{
    /// <summary>
    /// 記録データの一覧(新しい順)
    /// </summary>
    public partial class FrmDb : Form
    {
        public FrmDb()
        {
            InitializeComponent();
            dgvDb.DataSource = AppMain.getInstance().mDb.select("SELECT * FROM result ORDER BY id DESC");
        }
    }
}
