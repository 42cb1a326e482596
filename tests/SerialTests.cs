/*
 * Drives sending and receiving through the form's port and the peer end opened by OpenPeer, which
 * plays the device. Nothing pumps messages, so a test calls Tick to advance the form's timer and
 * DataReceived to deliver arrived bytes. Refresh ticks until the status bar text is current. Each
 * test reads what the peer got, one character per byte, and compares the log and status text.
 */
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace iport.Tests
{
    /// <summary>Sending and receiving, through the stand-in's port and its peer end.</summary>
    public class SerialTests
    {
        [Fact]
        public void OpenAndCloseFollowStatusAndSend()
        {
            using (FormHarness h = new FormHarness())
            {
                // This is clicked first; OpenStandIn then needs an item named
                // FormHarness.StandInPort in this menu.
                h.Item("ToolStripMenuItemPort", "搜索串口").PerformClick();
                h.OpenStandIn();
                h.Click("ToolStripMenuItemPort");
                Assert.True(h.Item("ToolStripMenuItemPort", FormHarness.StandInPort).Checked);
                h.Refresh();
                // Status joins the port label and the count label. After opening, it must name the
                // port with [已打开], with btnSend enabled and btnPort reading 关闭串口.
                Assert.Contains(FormHarness.StandInPort + " [已打开]", h.Status);
                Assert.True(h.Get<Button>("btnSend").Enabled);
                Assert.Equal("关闭串口", h.Get<Button>("btnPort").Text);

                h.Press("btnPort");
                h.Refresh();
                Assert.False(h.Port.IsOpen);
                Assert.Contains(FormHarness.StandInPort + " [已关闭]", h.Status);
                Assert.False(h.Get<Button>("btnSend").Enabled);
            }
        }

        [Fact]
        public void SingleSendTextNewLineHexEchoAndCount()
        {
            using (FormHarness h = new FormHarness())
            using (SerialPort peer = FormHarness.OpenPeer())
            {
                // Pressed before OpenStandIn picks a port, btnPort shows a message box that
                // PressAndDismiss closes, and the port must stay shut.
                h.PressAndDismiss("btnPort");
                Assert.False(h.Port.IsOpen);
                h.OpenStandIn();
                h.Get<TextBox>("textBoxSend").Text = "hi";
                h.Press("btnSend");
                Assert.Equal("hi", FormHarness.Receive(peer, 2));
                // With echo off, a send reaches the peer but adds nothing to the log.
                Assert.Equal("", h.Log);

                h.Click("ToolStripMenuItemEcho");
                h.Get<CheckBox>("checkBoxNewLine").Checked = true;
                h.Press("btnSend");
                Assert.Equal("hi\r\n", FormHarness.Receive(peer, 4));
                // With echo and newline on, the peer gets CR LF after the text, and the log shows
                // the sent text framed by line breaks.
                Assert.Equal("\r\nhi\r\n", h.Log);

                h.Click("ToolStripMenuItemTimeStamp");
                h.Get<CheckBox>("checkBoxHexSend").Checked = true;
                h.Get<TextBox>("textBoxSend").Text = "AA 55 0D0A";
                h.Press("btnSend");
                // Hex send reads "AA 55 0D0A" as four bytes, so the unspaced 0D0A still splits
                // into two.
                Assert.Equal("\xAA\x55\r\n", FormHarness.Receive(peer, 4));
                // With the time stamp on, the echo gets a TxBuf header with the byte count, and
                // each byte is shown in hex followed by a space.
                Assert.EndsWith("\r\nTxBuf[4] = AA 55 0D 0A \r\n", h.Log);
                FormHarness.AssertNothingMore(peer);

                h.Refresh();
                // 10 is every byte sent: 2 for "hi", 4 for "hi\r\n" and 4 for the hex line.
                Assert.Contains("发送：10", h.Status);
            }
        }

        [Fact]
        public void TimedSendRepeatsAtTheInterval()
        {
            using (FormHarness h = new FormHarness())
            using (SerialPort peer = FormHarness.OpenPeer())
            {
                h.OpenStandIn();
                h.Get<TextBox>("textBoxSend").Text = "T";
                TextBox interval = h.Get<TextBox>("textBoxTimingCnt");
                // An empty interval must turn into "100" once timed sending starts, and a byte
                // must still go out within 40 ticks.
                interval.Text = "";
                h.Get<CheckBox>("checkBoxTiming").Checked = true;
                h.Tick(40);
                Assert.Equal("T", FormHarness.Receive(peer, 1));
                Assert.Equal("100", interval.Text);

                interval.Text = "3";
                // After the change to "3", the test expects silence for 99 ticks and a byte on the
                // 100th. After that it expects one byte per 3 ticks and none in the 2 ticks that
                // follow.
                h.Tick(99);
                FormHarness.AssertNothingMore(peer);
                h.Tick(1);
                Assert.Equal("T", FormHarness.Receive(peer, 1));
                h.Tick(3);
                Assert.Equal("T", FormHarness.Receive(peer, 1));
                h.Tick(2);
                FormHarness.AssertNothingMore(peer);

                // Text with a space is not a valid interval: it is reset to "100", and the tick
                // still sends.
                interval.Text = "1 0";
                h.Tick(1);
                Assert.Equal("100", interval.Text);
                Assert.Equal("T", FormHarness.Receive(peer, 1));
            }
        }

        [Fact]
        public void RowButtonsSendTextAndHex()
        {
            using (FormHarness h = new FormHarness())
            using (SerialPort peer = FormHarness.OpenPeer())
            {
                h.OpenStandIn();
                // btnExtend shows the panel whose tabPage1 holds the rows, looked up by name, such
                // as TextSend0 and BtnSend0 for the first row.
                h.Press("btnExtend");
                TabPage rows = h.Get<TabPage>("tabPage1");
                rows.Controls["TextSend0"].Text = "row";
                ((Button)rows.Controls["BtnSend0"]).PerformClick();
                Assert.Equal("row", FormHarness.Receive(peer, 3));

                ((CheckBox)rows.Controls["CheckHexs12"]).Checked = true;
                // Row 12 has hex checked, so "31 32" goes out as bytes 0x31 and 0x32, which read
                // back as "12".
                rows.Controls["TextSend12"].Text = "31 32";
                ((Button)rows.Controls["BtnSend12"]).PerformClick();
                Assert.Equal("12", FormHarness.Receive(peer, 2));
            }
        }

        [Fact]
        public void AutoCycleSendsRowsInOrderAndRestarts()
        {
            using (FormHarness h = new FormHarness())
            using (SerialPort peer = FormHarness.OpenPeer())
            {
                h.OpenStandIn();
                TabPage rows = h.Get<TabPage>("tabPage1");
                rows.Controls["TextSend0"].Text = "a";
                rows.Controls["TextSend1"].Text = "b";
                rows.Controls["TextSend2"].Text = "c";
                // With an interval of "1", 42 ticks must bring out rows 0, 1 and 2 in that order.
                h.Get<TextBox>("textBoxAutoTimingCnt").Text = "1";
                CheckBox auto = h.Get<CheckBox>("checkBoxAuto");
                auto.Checked = true;
                h.Tick(42);
                Assert.Equal("abc", FormHarness.Receive(peer, 3));

                auto.Checked = false;
                h.Refresh();
                // Turning auto off and on again must restart the cycle at row 0, with the first
                // send on the next tick.
                auto.Checked = true;
                h.Tick(1);
                Assert.Equal("a", FormHarness.Receive(peer, 1));

                // As with the single interval, "1 0" is reset to "100", and the cycle goes on with
                // row 1.
                h.Get<TextBox>("textBoxAutoTimingCnt").Text = "1 0";
                h.Tick(1);
                Assert.Equal("100", h.Get<TextBox>("textBoxAutoTimingCnt").Text);
                Assert.Equal("b", FormHarness.Receive(peer, 1));
            }
        }

        [Fact]
        public void ReceiveShowsTextHexHeaderAndCount()
        {
            using (FormHarness h = new FormHarness())
            using (SerialPort peer = FormHarness.OpenPeer())
            {
                h.OpenStandIn();
                peer.Write("ok");
                // DataReceived waits for the bytes at the form's port and calls the handler. The
                // test then ticks once before reading the log, expecting the text to show on a
                // tick.
                h.DataReceived(2);
                h.Tick();
                Assert.Equal("ok", h.Log);

                h.Get<CheckBox>("checkBoxHexView").Checked = true;
                h.Click("ToolStripMenuItemTimeStamp");
                peer.Write(new byte[] { 0x01, 0xFE }, 0, 2);
                h.DataReceived(2);
                h.Tick();
                // Hex view with the time stamp gives an RcvBuf header. The status count of 4 is 2
                // text bytes plus 2 hex bytes.
                Assert.EndsWith("\r\nRcvBuf[2] = 01 FE \r\n", h.Log);
                h.Refresh();
                Assert.Contains("接收：4", h.Status);
            }
        }

        [Fact]
        public void BytesArrivingWhileTicksShowThemAreAllShown()
        {
            using (FormHarness h = new FormHarness())
            using (SerialPort peer = FormHarness.OpenPeer())
            {
                h.OpenStandIn();
                // The device thread writes 300 blocks of ten digits and calls the receive handler
                // itself, off the form's thread, while the test thread keeps ticking, so handler
                // and timer overlap. The log must hold all 3000 characters in order, none lost or
                // doubled.
                Thread device = new Thread(() =>
                {
                    for (int i = 0; i < 300; i++)
                    {
                        peer.Write("0123456789");
                        h.DataReceived(10);
                    }
                });
                device.Start();
                while (device.IsAlive) h.Tick();
                // One more tick after the thread ends shows whatever the last handler call left.
                h.Tick();
                Assert.Equal(string.Concat(Enumerable.Repeat("0123456789", 300)), h.Log);
            }
        }

        [Fact]
        public void ClearEmptiesLogCountersAndPicture()
        {
            using (FormHarness h = new FormHarness())
            using (SerialPort peer = FormHarness.OpenPeer())
            {
                h.OpenStandIn();
                h.Get<TextBox>("textBoxSend").Text = "x";
                h.Press("btnSend");
                peer.Write("y");
                h.DataReceived(1);
                h.Refresh();
                // One byte has gone each way before clearing, and About also shows pictureBox1.
                Assert.Contains("接收：1 发送：1", h.Status);
                h.Click("ToolStripMenuItemAbout");
                Assert.True(h.Get<PictureBox>("pictureBox1").Visible);

                // btnClear must empty the log, hide the picture and zero both counters.
                h.Press("btnClear");
                h.Refresh();
                Assert.Equal("", h.Log);
                Assert.False(h.Get<PictureBox>("pictureBox1").Visible);
                Assert.Contains("接收：0 发送：0", h.Status);
            }
        }

        [Fact]
        public void BaudPickedWhileOpenIsApplied()
        {
            using (FormHarness h = new FormHarness())
            {
                h.OpenStandIn();
                // 43000 is one of the baud menu's items; picking it with the port open must leave
                // the port open at that rate.
                h.Item("ToolStripMenuItemBaud", "43000").PerformClick();
                Assert.True(h.Port.IsOpen);
                Assert.Equal(43000, h.Port.BaudRate);
            }
        }
    }
}
