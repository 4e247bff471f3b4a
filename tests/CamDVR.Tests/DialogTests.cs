/*
 * Drives the settings, about and system-info dialogs of a main window that is built but never
 * shown. Each test first arms When, which waits on a UI timer for a visible dialog of a given
 * type, and then calls Menu, which opens that dialog modally. The dialog's modal loop pumps
 * messages, so the timer fires inside it, and the action must close the dialog or click its OK
 * button for Menu to return. Props is the application's settings object; the remoting URL read at
 * construction is written back and saved in Dispose. The update test answers HTTP on a loopback
 * listener that it installs as the default web proxy.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CamDVR.Globals;
using CamDVR_RC;
using LordaVo.Info;
using Xunit;

namespace CamDVR.Tests
{
    /// <summary>
    /// Einstellungen and Info, opened from the menu of a main window that is not shown (so it
    /// does not connect).
    /// </summary>
    public class DialogTests : IDisposable
    {
        /// <summary>
        /// The settings class is looked up by name and its static Default property is read, so the
        /// tests use the same instance as the program; the ApplicationSettingsBase indexer then
        /// reads and writes settings by name.
        /// </summary>
        private static readonly ApplicationSettingsBase Props = (ApplicationSettingsBase)typeof(MainForm).Assembly
            .GetType("CamDVR_RC.Properties.Settings").GetProperty("Default").GetValue(null);
        /// <summary>
        /// xUnit builds a new instance for each test, so every test captures the URL afresh and
        /// Dispose restores it.
        /// </summary>
        private readonly string url = (string)Props["Client_RemotingURL"];
        private readonly MainForm form = new MainForm(new string[0]);

        public void Dispose()
        {
            form.Dispose();
            // The URL is restored before Save, so the persisted settings hold the old URL again
            // after SettingsOkStoresAndSavesANewUrl has saved a new one.
            Props["Client_RemotingURL"] = url;
            Props.Save();
        }

        [Fact]
        public void SettingsOkStoresAndSavesANewUrl()
        {
            // Clicking button1 after changing the text is the OK path, and it must both store the
            // URL and close the dialog so that Menu(2) returns.
            When<CamDVR_RC.Forms.Settings>(d =>
            {
                C(d, "textBox1").Text = "tcp://127.0.0.1:8283/CamDVR";
                ((Button)C(d, "button1")).PerformClick();
            });
            Menu(2);
            // Reload drops the in-memory values and reads the persisted ones, so the assert passes
            // only if the URL was saved and not just set.
            Props.Reload();
            Assert.Equal("tcp://127.0.0.1:8283/CamDVR", Props["Client_RemotingURL"]);
        }

        [Fact]
        public void ClipboardSetButtonPutsThatPagesSetAsSaveAsWritesIt()
        {
            When<CamDVR_RC.Forms.Settings>(d =>
            {
                ((TabControl)C(d, "tabControl1")).SelectedIndex = 2;
                ((Button)C(d, "button_clipboardSet1")).PerformClick();
                // Close is needed because the clipboard button does not end the modal dialog, and
                // Menu(2) would otherwise never return.
                d.Close();
            });
            Menu(2);
            // Only the start of the clipboard text is checked: the XML declaration, the root with
            // version 3.0 and the first camera set, of type Set10, with the page name "Page 1".
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-8\"?><Remoting_Client_SlotSets Version=\"3.0\"><Camera><Set10><PageName>Page 1</PageName>",
                Clipboard.GetText());
        }

        [Fact]
        public void AboutUpdateCheckComparesWithTheVendorsVersionsFile()
        {
            // The test server is the proxy, so the request for the vendor's host comes to it.
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            TcpListener server = new TcpListener(IPAddress.Loopback, 8281);
            server.Start();
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:8281/");
            // The results are only captured inside the dialog and asserted after the finally
            // block, so a failing assert never leaves the global proxy changed or the port open.
            string request = null, newer = null, latest = null, olderTwoDigitMinor = null, newerTwoDigitMajor = null;
            try
            {
                When<About>(a =>
                {
                    // Serve is called before each click so that a thread already waits for the
                    // connection when the dialog sends its request, and each call answers exactly
                    // one connection. The first line of this body names another program, so the
                    // check has to pick the line with its own name.
                    Serve(server, "Other 9.9\r\nCamDVR_RC 3.1\r\n", r => request = r);
                    ((Button)C(a, "button_checkforupdates")).PerformClick();
                    newer = C(a, "label_update").Text;
                    Serve(server, "CamDVR_RC 3.0\r\n", r => { });
                    ((Button)C(a, "button_checkforupdates")).PerformClick();
                    latest = C(a, "label_update").Text;
                    // With "3.0" reported as the latest version and "3.1" as newer, "2.10" must
                    // count as older. A plain string comparison would also rank "10.0" below
                    // "3.0", so the expected results need numeric parts.
                    Serve(server, "CamDVR_RC 2.10\r\n", r => { });
                    ((Button)C(a, "button_checkforupdates")).PerformClick();
                    olderTwoDigitMinor = C(a, "label_update").Text;
                    Serve(server, "CamDVR_RC 10.0\r\n", r => { });
                    ((Button)C(a, "button_checkforupdates")).PerformClick();
                    newerTwoDigitMajor = C(a, "label_update").Text;
                    a.Close();
                });
                Menu(3);
            }
            finally
            {
                WebRequest.DefaultWebProxy = proxy;
                server.Stop();
            }
            // Because the request goes through a proxy, its request line carries the absolute URI
            // of the versions file and not just a path.
            Assert.Equal("GET http://www.vendor.example/versions/versions.txt HTTP/1.1", request);
            Assert.Equal("A newer version is available on www.vendor.example", newer);
            Assert.Equal("You operate the latest version.", latest);
            Assert.Equal("You operate the latest version.", olderTwoDigitMinor);
            Assert.Equal("A newer version is available on www.vendor.example", newerTwoDigitMajor);
        }

        [Fact]
        public void AboutInfoButtonShowsTheSystemInformation()
        {
            // The flag is read while the dialog is shown and checked again after it closes, so it
            // has to be set on showing and cleared on closing.
            string info = null;
            bool open = false;
            // Both timers are armed before the menu click. The SystemInfoDialog timer keeps
            // ticking until button_info opens that dialog from inside the About dialog's modal
            // loop.
            When<SystemInfoDialog>(d =>
            {
                info = C(d, "textBox_info").Text;
                open = SystemInfoDialog.SchonVorhanden;
                d.Close();
            });
            When<About>(a =>
            {
                ((Button)C(a, "button_info")).PerformClick();
                a.Close();
            });
            Menu(3);
            Assert.True(open);
            Assert.False(SystemInfoDialog.SchonVorhanden);
            // The info text must begin with a line made of the program name and version.
            Assert.StartsWith("Program: " + Helper.ProgramName() + " " + Helper.ProgramVersion() + Environment.NewLine, info);
            Assert.Contains("CPU Usage System: ", info);
        }

        /// <summary>
        /// Clicks the first entry of main menu i; its dialog is modal.
        /// </summary>
        private void Menu(int i)
        {
            ((ToolStripMenuItem)form.MainMenuStrip.Items[i]).DropDownItems[0].PerformClick();
        }

        private static Control C(Form f, string name)
        {
            // Find searches nested containers too. Indexing [0] throws if no control has that
            // name, which fails the test.
            return f.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Runs act on the next visible window of type T from a UI timer.
        /// </summary>
        private static void When<T>(Action<T> act) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread through its message loop. It fires only
            // while something pumps messages, such as the modal loop that Menu opens.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The Visible filter skips forms that exist but are not shown yet.
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null)
                    return;
                // The timer is stopped before act runs, so an act that opens another modal loop is
                // not entered a second time.
                timer.Stop();
                act(f);
            };
            timer.Start();
        }

        /// <summary>
        /// Answers one HTTP request with body and hands its request line to seen.
        /// </summary>
        private static void Serve(TcpListener server, string body, Action<string> seen)
        {
            // The thread is a background thread, so a request that never arrives does not keep the
            // process alive while it blocks in AcceptTcpClient.
            new Thread(() =>
            {
                using (TcpClient c = server.AcceptTcpClient())
                {
                    NetworkStream s = c.GetStream();
                    StreamReader r = new StreamReader(s);
                    seen(r.ReadLine());
                    // The header lines are read up to the blank line before the reply is written.
                    while (!string.IsNullOrEmpty(r.ReadLine()))
                    {
                    }
                    // Content-Length is the character count of body, which equals its byte count
                    // only for ASCII text. The reply uses HTTP/1.0, and disposing the client
                    // closes the connection.
                    byte[] b = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Length: " + body.Length + "\r\n\r\n" + body);
                    s.Write(b, 0, b.Length);
                }
            }) { IsBackground = true }.Start();
        }
    }
}
