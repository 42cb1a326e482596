/*
 * Checks layout, saving, input filters and help texts with no port open. The tests compare control
 * sizes before and after each layout change, so every mode must give back exactly the space it
 * took.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace iport.Tests
{
    /// <summary>What the window does without a port.</summary>
    public class WindowTests
    {
        [Fact]
        public void ExtendShowsAndHidesThePanel()
        {
            using (FormHarness h = new FormHarness())
            {
                GroupBox panel = h.Get<GroupBox>("groupBox1");
                TextBox log = h.Get<TextBox>("PortText");
                // Showing the panel narrows the log by the panel's width and hiding it gives the
                // width back, while btnExtend's text switches between 隐藏 and 扩展.
                int width = log.Width;
                h.Press("btnExtend");
                Assert.True(panel.Visible);
                Assert.Equal(width - panel.Width, log.Width);
                Assert.Equal("隐藏", h.Get<Button>("btnExtend").Text);

                h.Press("btnExtend");
                Assert.False(panel.Visible);
                Assert.Equal(width, log.Width);
                Assert.Equal("扩展", h.Get<Button>("btnExtend").Text);
            }
        }

        [Fact]
        public void WindowModesGiveBackTheirHeightsAndExcludeEachOther()
        {
            using (FormHarness h = new FormHarness())
            {
                GroupBox panel = h.Get<GroupBox>("groupBox1");
                GroupBox sendBox = h.Get<GroupBox>("groupBox2");
                TextBox log = h.Get<TextBox>("PortText");
                Size logSize = log.Size;
                int panelHeight = panel.Height;

                // ToolStripMenuItemWindowMOD hides groupBox2 and gives its height to the log.
                h.Click("ToolStripMenuItemWindowMOD");
                Assert.False(sendBox.Visible);
                Assert.Equal(logSize.Height + sendBox.Height, log.Height);
                // While WindowMOD is on, clicking MWindowMOD must leave it unchecked, since the
                // two modes exclude each other.
                h.Click("ToolStripMenuItemMWindowMOD");
                Assert.False(h.Get<ToolStripMenuItem>("ToolStripMenuItemMWindowMOD").Checked);
                h.Click("ToolStripMenuItemWindowMOD");
                Assert.True(sendBox.Visible);
                Assert.Equal(logSize, log.Size);

                // MWindowMOD also hides groupBox2 but gives its height to the panel, which it
                // shows, as btnExtend's 隐藏 text confirms.
                h.Click("ToolStripMenuItemMWindowMOD");
                Assert.False(sendBox.Visible);
                Assert.Equal(panelHeight + sendBox.Height, panel.Height);
                Assert.Equal("隐藏", h.Get<Button>("btnExtend").Text);
                h.Click("ToolStripMenuItemWindowMOD");
                Assert.False(h.Get<ToolStripMenuItem>("ToolStripMenuItemWindowMOD").Checked);
                // Leaving MWindowMOD restores the panel's height but keeps the panel visible, so
                // the log ends at its first height, narrowed by the panel width.
                h.Click("ToolStripMenuItemMWindowMOD");
                Assert.True(sendBox.Visible);
                Assert.True(panel.Visible);
                Assert.Equal(panelHeight, panel.Height);
                Assert.Equal(new Size(logSize.Width - panel.Width, logSize.Height), log.Size);
            }
        }

        [Fact]
        public void SaveWindowWritesHeaderAndLogUnlessEmpty()
        {
            using (FormHarness h = new FormHarness())
            {
                // With an empty log nothing is written. The file name is relative, so it resolves
                // in the harness's working folder.
                h.Press("btnSave");
                Assert.False(File.Exists("iPortText.txt"));

                h.Click("ToolStripMenuItemViewHelp");
                string log = h.Log;
                h.Press("btnSave");
                // The split is made once, at the first CR LF: the header line must start with
                // iPortText, and the rest must be the log plus a trailing \n.
                string[] saved = File.ReadAllText("iPortText.txt").Split(new[] { "\r\n" }, 2, System.StringSplitOptions.None);
                Assert.StartsWith("iPortText", saved[0]);
                Assert.Equal(log + "\n", saved[1]);
                // The save also adds a line naming the file to the log.
                Assert.EndsWith("iPortText.txt 已保存\r\n", h.Log);
            }
        }

        [Fact]
        public void InputFiltersAndSelectAll()
        {
            using (FormHarness h = new FormHarness())
            {
                TextBox send = h.Get<TextBox>("textBoxSend");
                // The send box takes any key until hex send is checked. After that a non-hex
                // letter is refused, while hex digits and character 22, Ctrl+V, still pass.
                Assert.False(FormHarness.Refused(send, 'g'));
                h.Get<CheckBox>("checkBoxHexSend").Checked = true;
                Assert.True(FormHarness.Refused(send, 'g'));
                Assert.False(FormHarness.Refused(send, 'a'));
                Assert.False(FormHarness.Refused(send, (char)22));

                // Each row's box follows its own CheckHexs entry, here row 3.
                TextBox row = h.Get<TextBox[]>("TextSends")[3];
                Assert.False(FormHarness.Refused(row, 'g'));
                h.Get<CheckBox[]>("CheckHexs")[3].Checked = true;
                Assert.True(FormHarness.Refused(row, 'g'));
                Assert.False(FormHarness.Refused(row, 'a'));

                // Both interval boxes refuse letters and take digits.
                Assert.True(FormHarness.Refused(h.Get<TextBox>("textBoxTimingCnt"), 'x'));
                Assert.True(FormHarness.Refused(h.Get<TextBox>("textBoxAutoTimingCnt"), 'x'));
                Assert.False(FormHarness.Refused(h.Get<TextBox>("textBoxAutoTimingCnt"), '5'));

                send.Text = "AA 55";
                // Ctrl+A in the send box selects its 5 characters; in the log, once a help text
                // has filled it, it selects everything.
                FormHarness.KeyDown(send, Keys.Control | Keys.A);
                Assert.Equal(5, send.SelectionLength);
                h.Click("ToolStripMenuItemIntroduce");
                TextBox log = h.Get<TextBox>("PortText");
                FormHarness.KeyDown(log, Keys.Control | Keys.A);
                Assert.Equal(log.Text, log.SelectedText);
            }
        }

        [Fact]
        public void HelpTextsGoToTheLog()
        {
            using (FormHarness h = new FormHarness())
            {
                // Each help item writes its text to the log, and About also shows pictureBox1.
                h.Click("ToolStripMenuItemViewHelp");
                Assert.Contains("版本信息：V1.0.1", h.Log);
                h.Click("ToolStripMenuItemIntroduce");
                Assert.Contains("最大长度为10M", h.Log);
                h.Click("ToolStripMenuItemAbout");
                Assert.Contains("support@mail.example", h.Log);
                Assert.True(h.Get<PictureBox>("pictureBox1").Visible);
            }
        }
    }
}
