/*
 * Checks that settings outlive the form. A test edits controls through FormHarness, disposes it,
 * then shows a new PortForm in the same temporary folder and expects the values back from the
 * files left there. A harness made without a folder starts from an empty one, which is what
 * FirstStartShowsDefaults relies on.
 */
using System.Linq;
using System.Windows.Forms;
using Sunisoft.IrisSkin;
using Xunit;

namespace iport.Tests
{
    /// <summary>Settings: iport_config.ini and the profile it names, through the form.</summary>
    public class ProfileTests
    {
        /// <summary>
        /// Clicks the baud menu before reading it, then returns the text of its one checked item;
        /// Single throws if none or several are checked, so this also checks that the choices stay
        /// exclusive.
        /// </summary>
        private static string CheckedBaud(FormHarness h)
        {
            h.Click("ToolStripMenuItemBaud");
            return h.Get<ToolStripMenuItem>("ToolStripMenuItemBaud").DropDownItems
                .OfType<ToolStripMenuItem>().Single(i => i.Checked).Text;
        }

        /// <summary>
        /// These are the defaults the tests expect: 115200 baud, both intervals "100", an empty
        /// send box, every check box in groupBox2 and every row's CheckHexs box cleared, and all
        /// row texts empty.
        /// </summary>
        private static void AssertDefaults(FormHarness h)
        {
            Assert.Equal("115200", CheckedBaud(h));
            Assert.Equal("100", h.Get<TextBox>("textBoxTimingCnt").Text);
            Assert.Equal("100", h.Get<TextBox>("textBoxAutoTimingCnt").Text);
            Assert.Equal("", h.Get<TextBox>("textBoxSend").Text);
            Assert.DoesNotContain(h.Get<GroupBox>("groupBox2").Controls.OfType<CheckBox>()
                .Concat(h.Get<CheckBox[]>("CheckHexs")), c => c.Checked);
            Assert.All(h.Get<TextBox[]>("TextSends"), t => Assert.Equal("", t.Text));
        }

        [Fact]
        public void FirstStartShowsDefaults()
        {
            using (FormHarness h = new FormHarness())
            {
                AssertDefaults(h);
            }
        }

        [Fact]
        public void BaudChoiceSavesAndNextStartShowsEverything()
        {
            string folder;
            using (FormHarness h = new FormHarness())
            {
                folder = h.Folder;
                h.Click("绿色ToolStripMenuItem");
                h.Get<CheckBox>("checkBoxHexView").Checked = true;
                h.Get<CheckBox>("checkBoxHexSend").Checked = true;
                h.Get<CheckBox>("checkBoxNewLine").Checked = true;
                // The text mixes CJK, a CR LF pair and a literal backslash followed by n, so the
                // reload checks that Profile's Escape and Unescape give it back unchanged instead
                // of turning \n into a line break.
                h.Get<TextBox>("textBoxSend").Text = "第一行\r\nline 2 \\n";
                h.Get<TextBox>("textBoxTimingCnt").Text = "7";
                h.Get<TextBox>("textBoxAutoTimingCnt").Text = "9";
                // Row 49 is the last of the 50 rows, the top index of Profile's MULTISEND arrays.
                h.Get<TextBox[]>("TextSends")[49].Text = "AA 55";
                h.Get<CheckBox[]>("CheckHexs")[49].Checked = true;
                // The baud pick comes last, yet the second start expects every change above it
                // too, not only the baud.
                h.Item("ToolStripMenuItemBaud", "9600").PerformClick();
            }
            using (FormHarness h = new FormHarness(folder))
            {
                Assert.Equal("9600", CheckedBaud(h));
                Assert.True(h.Get<CheckBox>("checkBoxHexView").Checked);
                Assert.True(h.Get<CheckBox>("checkBoxHexSend").Checked);
                Assert.True(h.Get<CheckBox>("checkBoxNewLine").Checked);
                Assert.Equal("第一行\r\nline 2 \\n", h.Get<TextBox>("textBoxSend").Text);
                Assert.Equal("7", h.Get<TextBox>("textBoxTimingCnt").Text);
                Assert.Equal("9", h.Get<TextBox>("textBoxAutoTimingCnt").Text);
                Assert.Equal("AA 55", h.Get<TextBox[]>("TextSends")[49].Text);
                Assert.True(h.Get<CheckBox[]>("CheckHexs")[49].Checked);
                Assert.EndsWith("Skins//DeepGreen.ssk", h.Get<SkinEngine>("skin").SkinFile);

                h.Click("默认ToolStripMenuItem");
                Assert.Equal("", h.Get<SkinEngine>("skin").SkinFile);
            }
        }

        [Fact]
        public void RestoreDefaultsWritesAndShowsThem()
        {
            string folder;
            using (FormHarness h = new FormHarness())
            {
                folder = h.Folder;
                h.Get<TextBox>("textBoxSend").Text = "x";
                h.Get<CheckBox[]>("CheckHexs")[0].Checked = true;
                // Non-default values come first so that ToolStripMenuItemDefault has something to
                // undo, both on screen and, as the second start shows, in the saved files.
                h.Item("ToolStripMenuItemBaud", "300").PerformClick();
                h.Click("ToolStripMenuItemDefault");
                AssertDefaults(h);
            }
            using (FormHarness h = new FormHarness(folder))
            {
                AssertDefaults(h);
            }
        }
    }
}
