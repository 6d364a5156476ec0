using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static evvivo.Tests.Env;

namespace evvivo.Tests
{
    /// <summary>
    /// The factory tester's jobs (mode 1), through FrmMain and its screens.
    /// </summary>
    public class TesterJobTests
    {
        private static void screen(int no)
        {
            while (Get<int>(Main, "screenNo") != no) Click(Main, "btnBack");
        }

        private static FrmC01 rating(int phaseIndex, int ampareIndex)
        {
            FrmC01 c01 = FrmC01.getInstance();
            Get<ComboBox>(c01, "cmbPhase").SelectedIndex = phaseIndex;
            Get<ComboBox>(c01, "cmbAmpare").SelectedIndex = ampareIndex;
            return c01;
        }

        [Fact]
        public void RatingWriteChangesTheUnitsModel()
        {
            Run(() =>
            {
                rating(0, 0);               // RP1, 20 A
                screen(1);                  // screen 2 takes the rating from screen 1
                screen(2);
                FrmC03 c03 = FrmC03.getInstance();
                Click(c03, "btnEntry");
                Pump(() => Get<Button>(c03, "btnEntry").BackColor == Color.Orange);
                Read();
                Assert.Equal("RP1-020", App.pa.getType().name);
            });
        }
    }
}
