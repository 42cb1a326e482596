using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace iport.Tests
{
    /// <summary>
    /// Shows the real PortForm in a temporary working folder and reaches its controls and
    /// handlers by the names the designer gives them. Nothing pumps messages, so the form's own
    /// timer stays still and a test ticks it through its Tick handler.
    /// </summary>
    public sealed class FormHarness : IDisposable
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        public const string StandInPort = "/dev/ttyUSB90";
        public readonly string Folder;
        public readonly PortForm Form;

        public FormHarness(string folder = null)
        {
            Folder = folder ?? Directory.CreateDirectory(
                Path.Combine(Path.GetTempPath(), "iport-test-" + Guid.NewGuid())).FullName;
            Environment.CurrentDirectory = Folder;
            Form = new PortForm();
            Form.Show();
        }

        public T Get<T>(string name) => (T)Field(Form, name);

        private static object Field(object owner, string name) => owner.GetType().GetField(name, Private).GetValue(owner);

        public SerialPort Port => (SerialPort)Field(Field(Form, "COM"), "comm");

        public string Log => Get<TextBox>("PortText").Text;

        public string Status => Get<ToolStripStatusLabel>("toolStripStatusLabelportstatus").Text + " " +
            Get<ToolStripStatusLabel>("toolStripStatusLabelcount").Text;

        public void Call(string method, params object[] args) => typeof(PortForm).GetMethod(method, Private).Invoke(Form, args);

        public void Tick(int times = 1)
        {
            for (int i = 0; i < times; i++) Call("timer1_Tick", null, EventArgs.Empty);
        }

        /// <summary>Ticks until the status bar has been refreshed.</summary>
        public void Refresh() => Tick(32);

        public void Click(string name) => Get<ToolStripMenuItem>(name).PerformClick();

        public void Press(string button) => Get<Button>(button).PerformClick();

        /// <summary>Presses a button that shows a message box, and closes the box as a user would.</summary>
        public void PressAndDismiss(string button)
        {
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 };
            closer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f != Form).ToList().ForEach(f => f.Close());
            closer.Start();
            Press(button);
            closer.Dispose();
        }

        public ToolStripMenuItem Item(string menu, string text) =>
            Get<ToolStripMenuItem>(menu).DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == text);

        /// <summary>Raises a control's KeyPress as a key typed into it would, and tells whether it was refused.</summary>
        public static bool Refused(Control box, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            typeof(Control).GetMethod("OnKeyPress", Private).Invoke(box, new object[] { e });
            return e.Handled;
        }

        public static void KeyDown(Control box, Keys keys) =>
            typeof(Control).GetMethod("OnKeyDown", Private).Invoke(box, new object[] { new KeyEventArgs(keys) });

        /// <summary>Picks the serial stand-in's port in the port menu and opens it with 打开串口.</summary>
        public void OpenStandIn()
        {
            Item("ToolStripMenuItemPort", StandInPort).PerformClick();
            Press("btnPort");
            Assert.True(Port.IsOpen);
        }

        /// <summary>Opens the peer end of the stand-in, as the device on the other end of the cable.</summary>
        public static SerialPort OpenPeer()
        {
            SerialPort peer = new SerialPort("/dev/ttyUSB91", 115200) { ReadTimeout = 3000 };
            peer.Open();
            peer.DiscardInBuffer();
            return peer;
        }

        /// <summary>Reads count bytes at the peer, one character a byte.</summary>
        public static string Receive(SerialPort peer, int count)
        {
            byte[] buffer = new byte[count];
            for (int n = 0; n < count; ) n += peer.Read(buffer, n, count - n);
            return Encoding.GetEncoding(28591).GetString(buffer);
        }

        public static void AssertNothingMore(SerialPort peer)
        {
            Thread.Sleep(100);
            Assert.Equal(0, peer.BytesToRead);
        }

        /// <summary>Waits for the peer's bytes at the program's end, then hands them on as the port's event would.</summary>
        public void DataReceived(int count)
        {
            for (int i = 0; i < 100 && Port.BytesToRead < count; i++) Thread.Sleep(20);
            Call("Com_DataReceived", Port, null);
        }

        public void Dispose()
        {
            if (Port.IsOpen) Port.Close();
            Form.Dispose();
            Environment.CurrentDirectory = Path.GetTempPath();
        }
    }
}
