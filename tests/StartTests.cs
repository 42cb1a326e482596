/*
 * Checks what PortForm builds when shown: the 50 send rows, the baud and port menus, the hidden
 * panel, and a status bar that the form's own timer fills.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace iport.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartBuildsRowsMenusAndStatus()
        {
            using (FormHarness h = new FormHarness())
            {
                TabPage rows = h.Get<TabPage>("tabPage1");
                // There is one button and one CheckHexs box per row, and BtnSend49 reads "50", so
                // the labels count from 1.
                Assert.Equal(50, rows.Controls.OfType<Button>().Count());
                Assert.Equal(50, rows.Controls.OfType<CheckBox>().Count(c => c.Name.StartsWith("CheckHexs")));
                Assert.Equal("50", rows.Controls["BtnSend49"].Text);

                ToolStripItemCollection bauds = h.Get<ToolStripMenuItem>("ToolStripMenuItemBaud").DropDownItems;
                // The menu has twelve baud items with only 115200 checked, and the port menu ends
                // with 搜索串口.
                Assert.Equal(12, bauds.Count);
                Assert.Equal(new[] { "115200" }, bauds.OfType<ToolStripMenuItem>().Where(i => i.Checked).Select(i => i.Text));
                ToolStripItemCollection ports = h.Get<ToolStripMenuItem>("ToolStripMenuItemPort").DropDownItems;
                Assert.Equal("搜索串口", ports[ports.Count - 1].Text);
                Assert.False(h.Get<GroupBox>("groupBox1").Visible);

                // The form's own 10 ms timer refreshes the status bar.
                for (int i = 0; i < 300 && !h.Status.Contains("波特率:115200"); i++)
                {
                    // Unlike the other tests, this one pumps messages with DoEvents so the real
                    // timer runs, waiting up to 300 rounds of 10 ms.
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                Assert.Contains("波特率:115200", h.Status);
            }
        }
    }
}
