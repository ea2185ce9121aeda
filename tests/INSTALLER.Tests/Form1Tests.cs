/*
 * Tests drive Form1 by showing it and clicking its buttons, then check its checked list and the
 * files left in a client folder. Client tests first call SetUpClientJob, which starts
 * DownloadServer.exe on a free port, routes every WebRequest through it as a proxy and points the
 * ClientPath setting at a fresh temporary folder. Click closes each message box from a timer and
 * counts them through a callback. Dispose kills the server process, if one was started, and
 * removes the temporary folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using INSTALLER.Properties;
using Xunit;

namespace INSTALLER.Tests
{
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// True on a 64-bit system, where Form1 is expected to list and open the Wow registry files
        /// instead of the normal ones.
        /// </summary>
        static readonly bool Wow = Environment.Is64BitOperatingSystem;
        /// <summary>
        /// Order matters: each opened copy of the server program appends its own name to
        /// installed.txt, and the tests compare those lines with this array item by item.
        /// </summary>
        static readonly string[] Opened = { Wow ? "Client Wow-Default.reg" : "Client normal default registry.reg", Wow ? "News Brodcast server-Wow.reg" : "News Brodcast server-Normal.reg", "silverlite.exe", "CLI32BIN_SP11_MIG_PREMIUM_PLUS.exe", "CLI32PDB_SP11_MIG_PREMIUM_PLUS.exe" };
        static readonly string[] Archives = { "reg1.zip", "reg2.zip", "silite.zip", "path.zip", "patch1.zip", "patch2.zip" };

        /// <summary>
        /// Each test gets its own instance, so each gets its own random folder, which Dispose
        /// deletes.
        /// </summary>
        readonly string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Process server;

        [Fact]
        public void StartListsFiveUncheckedItems()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                CheckedListBox list = (CheckedListBox)form.Controls["checkedListBox1"];
                Assert.Equal(5, list.Items.Count);
                Assert.Equal(Wow ? "Client Wow-Default" : "Client normal default registry", list.Items[0]);
                Assert.Empty(list.CheckedIndices.Cast<int>());
            }
        }

        [Fact]
        public void ClientDownloadsUnpacksAndOpensEachFile()
        {
            string folder = SetUpClientJob();

            // Five checked indices means every item in the list ended up ticked.
            Assert.Equal(5, Click("btn_client").CheckedIndices.Count);
            foreach (string file in Archives.Concat(Opened).Concat(new[] { "paths.txt" }))
                Assert.True(File.Exists(Path.Combine(folder, file)), file);
            Assert.Equal(Opened, File.ReadAllLines(Path.Combine(folder, "installed.txt")));
        }

        [Fact]
        public void ClientUnpacksArchivesAlreadyThereWithoutDownloading()
        {
            string folder = SetUpClientJob();
            Click("btn_client");
            foreach (string file in Opened.Concat(new[] { "paths.txt", "installed.txt" }))
                File.Delete(Path.Combine(folder, file));
            // Nothing listens on this port, so any download attempt would fail; all five items
            // still being ticked shows the zips already in the folder were reused.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + FreePort());

            Assert.Equal(5, Click("btn_client").CheckedIndices.Count);
            Assert.Equal(Opened, File.ReadAllLines(Path.Combine(folder, "installed.txt")));
            Assert.True(File.Exists(Path.Combine(folder, "paths.txt")));
        }

        [Fact]
        public void ClientStopsWithOneMessageWhenTheServerIsUnreachable()
        {
            Settings.Default["ClientPath"] = Path.Combine(root, "Client");
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + FreePort());
            int boxes = 0;

            Assert.Empty(Click("btn_client", () => boxes++).CheckedIndices.Cast<int>());
            // Exactly one box means the failure is reported once, not once per file.
            Assert.Equal(1, boxes);
        }

        [Fact]
        public void DietOnlyShowsItsMessage()
        {
            int boxes = 0;
            Click("button1", () => boxes++);
            Assert.Equal(1, boxes);
        }

        string SetUpClientJob()
        {
            int port = FreePort();
            string stand_in = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DownloadServer.exe");
            server = Process.Start(new ProcessStartInfo(stand_in, port.ToString()) { UseShellExecute = false, RedirectStandardOutput = true });
            // Waits for the "Listening on port" line so the listener is running before any request
            // reaches it.
            server.StandardOutput.ReadLine();
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
            string folder = Path.Combine(root, "Client");
            Settings.Default["ClientPath"] = folder;
            return folder;
        }

        // Clicks the button on a new Form1, closing each message box as it opens; returns the form's list.
        static CheckedListBox Click(string button, Action closed = null)
        {
            using (Form1 form = new Form1())
            using (Timer closer = new Timer { Interval = 50 })
            {
                closer.Tick += delegate
                {
                    // Copied with ToList because closing a form changes Application.OpenForms
                    // while it is being walked.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                    {
                        box.Close();
                        closed?.Invoke();
                    }
                };
                form.Show();
                closer.Start();
                ((Button)form.Controls[button]).PerformClick();
                return (CheckedListBox)form.Controls["checkedListBox1"];
            }
        }

        static int FreePort()
        {
            // Binding to port 0 lets the system choose an unused port; stopping releases it for
            // the caller.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            // Only the client tests start a server, so this is null for the others.
            if (server != null)
                server.Kill();
            if (Directory.Exists(root))
                Directory.Delete(root, true);
        }
    }
}
