/*
 * A user control that shows two three-way radio groups and converts them to and from one packed
 * int. Bits 0-1 hold the output choice (0, 1, 2 for rdo10, rdo11, rdo12) and bits 2-3 hold the
 * output action (0, 1, 2 for rdo20, rdo21, rdo22). setValue unpacks an int into the buttons,
 * getValue packs the checked buttons back the same way, and setDisable greys out single buttons by
 * bit mask.
 */
using System.Windows.Forms;

namespace evvivo
{
    public partial class UctSettingOut : UserControl
    {
        // コンストラクタ
        public UctSettingOut()
        {
            InitializeComponent();
        }

        public void setName(string name)
        {
            gbxMain.Text = name;
        }

        /// <summary>
        /// 設定値をコントロールに反映
        /// </summary>
        /// <param name="value"></param>
        public void setValue(int value)
        {
            // A field value of 3 matches no case, so that group keeps its previous checks.
            // Example: value 6 (0b0110) gives low field 2, checking rdo12, and high field 1,
            // checking rdo21.
            switch(value & 3)
            {
                case 0: // 出力1
                    rdo10.Checked = true;
                    rdo11.Checked = false;
                    rdo12.Checked = false;
                    break;
                case 1: // 出力2
                    rdo10.Checked = false;
                    rdo11.Checked = true;
                    rdo12.Checked = false;
                    break;
                case 2: // 無し
                    rdo10.Checked = false;
                    rdo11.Checked = false;
                    rdo12.Checked = true;
                    break;
            }
            // Since >> binds tighter than &, this reads (value >> 2) & 3, the second two-bit
            // field.
            switch (value >> 2 & 3)
            {
                case 0: // 停止
                    rdo20.Checked = true;
                    rdo21.Checked = false;
                    rdo22.Checked = false;
                    break;
                case 1: // 自動復帰
                    rdo20.Checked = false;
                    rdo21.Checked = true;
                    rdo22.Checked = false;
                    break;
                case 2: // 継続
                    rdo20.Checked = false;
                    rdo21.Checked = false;
                    rdo22.Checked = true;
                    break;
            }

        }

        /// <summary>
        /// コントロールの状態を取得設定値に当てはめて返す
        /// </summary>
        /// <returns></returns>
        public int getValue()
        {
            int rt = 0;
            int sb;
            if (rdo11.Checked)
            {
                sb = 1;
            }
            else if (rdo12.Checked)
            {
                sb = 2;
            }
            else                // rdo10.Checked は true:0
            {
                // If no button in the group is checked, this branch also yields 0, the same as the
                // first button.
                sb = 0;
            }
            rt = sb;

            if (rdo21.Checked)
            {
                sb = 1;
            }
            else if (rdo22.Checked)
            {
                sb = 2;
            }
            else                // rdo20.Checked は true:0
            {
                sb = 0;
            }
            sb <<= 2;
            // The 0x0c mask keeps the second field in bits 2-3. Example: rdo12 and rdo22 checked
            // gives 2 | (8 & 0x0c) = 10, which setValue turns back into the same two buttons.
            rt = rt | (sb & 0x0c);
            return rt;
        }

        /// <summary>
        /// コントロールの有効、無効を設定
        /// </summary>
        /// <param name="d">1:rdo10,2:rdo11,4:rdo12,16:rdo20,32:rdo21,64:rdo22:128は実装せず</param>
        public void setDisable(int d)
        {
            // This method only ever disables buttons; a clear bit leaves that button's Enabled as
            // it was. Bit 3 and bits above 6 are not tested.
            if((d & (1<<0)) != 0)
            {
                rdo10.Enabled = false;
            }
            if ((d & (1 << 1)) != 0)
            {
                rdo11.Enabled = false;
            }
            if ((d & (1 << 2)) != 0)
            {
                rdo12.Enabled = false;
            }
            if ((d & (1 << 4)) != 0)
            {
                rdo20.Enabled = false;
            }
            if ((d & (1 << 5)) != 0)
            {
                rdo21.Enabled = false;
            }
            if ((d & (1 << 6)) != 0)
            {
                rdo22.Enabled = false;
            }
        }
    }
}
