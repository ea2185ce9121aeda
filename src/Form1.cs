/*
 * Installs a client setup into the folder named by Settings.Default.ClientPath when the Client
 * button is clicked. btn_client_Click sets fpath and then calls dwn_registry_silverlight, dwn_path
 * and dwn_patches in that order. Each step downloads a zip with WebClient unless it is already on
 * disk, and extracts it with Ionic.Zip unless the expected file already exists. The registry,
 * silverlite and patch steps then launch that file through the shared proc field and tick an item
 * in checkedListBox1, whose five entries Form1_Load adds in the same order as the indices those
 * steps use. All of this runs synchronously on the UI thread, so label1.Refresh is called to
 * repaint the status text between blocking calls.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Diagnostics;
using System.Threading;
using INSTALLER.Properties;
namespace INSTALLER
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Target folder used by every download, extract and launch below. It stays empty until
        /// btn_client_Click copies the setting into it, and each method builds its paths from
        /// whatever it holds at call time.
        /// </summary>
        string fpath = string.Empty;
       /// <summary>
       /// Single Process object used by the dwn_ methods. Each launch sets StartInfo.FileName to
       /// the next file, then calls Start and WaitForExit on this same object again.
       /// </summary>
       Process proc = new Process();

       
        
        public Form1()
        {
            InitializeComponent();
        }

       

        /// <summary>
        /// Runs the three install steps in order and then reports how many checklist items were
        /// ticked. Any exception from a step skips the steps after it and the final summary. Items
        /// ticked before the failure stay ticked.
        /// </summary>
        private void btn_client_Click(object sender, EventArgs e)
        {
            // Set before the long blocking work, and restored on both the failure path and the
            // success path.
            Cursor.Current = Cursors.WaitCursor;
           fpath =Settings.Default.ClientPath;
           if (!Directory.Exists(fpath))
           {
               // Needed before any step runs, because WebClient.DownloadFile and ExtractAll both
               // write into this folder.
               Directory.CreateDirectory(fpath);
           }
           // Order matters for the checklist. dwn_registry_silverlight ticks items 0 to 2 and
           // dwn_patches ticks items 3 and 4, while dwn_path ticks nothing.
           try
           {
               dwn_registry_silverlight();
               dwn_path();
               dwn_patches();
           }
           catch (Exception ex)
           {
               // The cursor is reset before the message box, so it does not stay as a wait cursor
               // while the message is shown.
               Cursor.Current = Cursors.Default;
               MessageBox.Show("Install stopped " + ex.Message);
               return;
           }
           Cursor.Current = Cursors.Default;
           // A step whose expected file is still missing after extraction raises no error; it just
           // leaves its item unchecked. For example, if patch2.zip holds no CLI32PDB exe, 4 of 5
           // items are checked, 4 != 5, and the "Not all items" message appears.
           if (checkedListBox1.CheckedItems.Count == checkedListBox1.Items.Count)
               MessageBox.Show("All done , you can exit now");
           else
               MessageBox.Show("Not all items are installed, see the list");
           


        }

        /// <summary>
        /// Launches the bitness-specific registry pair, then the CLI32BIN patch and silverlite.exe,
        /// all from fpath, showing a message after each. It uses a local Process that shadows the
        /// proc field. Each launch has its own try, so a failing launch shows its error and the
        /// next launch is still attempted.
        /// </summary>
        private void run_items()
        {
             Process proc = new Process(); 
            // A 64-bit OS selects the Wow file pair and any other OS the normal pair. These are
            // the same names dwn_registry_silverlight extracts for that bitness.
            if (Environment.Is64BitOperatingSystem)
	{
        try
                    {
                        // UseShellExecute is true so that Start can open a .reg file through its
                        // file association rather than needing an executable.
                        proc.StartInfo.UseShellExecute = true; proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        proc.StartInfo.FileName = fpath + "\\Client Wow-Default.reg";
                        proc.StartInfo.CreateNoWindow = true;
                        proc.Start();
                        proc.WaitForExit();
                        MessageBox.Show("Client Wow-Default.reg registry Done");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Wow-default registry " + ex.Message);
                    }
                    finally { proc.Close(); }

                    try
                    {
                        proc.StartInfo.UseShellExecute = true; proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        proc.StartInfo.FileName = fpath + "\\News Brodcast server-Wow.reg";
                        proc.StartInfo.CreateNoWindow = true;
                        proc.Start();
                        proc.WaitForExit();
                        MessageBox.Show("News Brodcast server-Wow Done");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("News Brodcast server-Wow " + ex.Message);
                    }
                    finally { proc.Close(); }
	}
            else
	{
		        try
                      {
                          proc.StartInfo.UseShellExecute = true; proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                          proc.StartInfo.FileName = fpath + "\\Client normal default registry.reg";
                          proc.StartInfo.CreateNoWindow = true;
                          proc.Start();
                          proc.WaitForExit();
                          MessageBox.Show("Client normal default registry Done");
                      }
                      catch (Exception ex)
                      {
                          MessageBox.Show("default registry " + ex.Message);
                      }
                      finally { proc.Close(); }

                      try
                      {
                          proc.StartInfo.UseShellExecute = true; proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                          proc.StartInfo.FileName = fpath + "\\News Brodcast server-Normal.reg";
                          proc.StartInfo.CreateNoWindow = true;
                          proc.Start();
                          proc.WaitForExit();
                          MessageBox.Show("News Brodcast server-Normal Done");
                      }
                      catch (Exception ex)
                      {
                          MessageBox.Show("News Brodcast server-Normal " + ex.Message);
                      }
                      finally { proc.Close(); }
	}
            // This and the silverlite launch run after the registry pair on both branches.
            try
                    {
                        proc.StartInfo.UseShellExecute = true; proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        proc.StartInfo.FileName = fpath + "\\CLI32BIN_SP11_MIG_PREMIUM_PLUS.exe";
                        proc.StartInfo.CreateNoWindow = true;
                        proc.Start();
                        proc.WaitForExit();
                        MessageBox.Show("Patches- Done");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Pathches "+ex.Message);
                    }
                    finally { proc.Close(); }
                    try
                    {
                        proc.StartInfo.UseShellExecute = true; proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        proc.StartInfo.FileName = fpath + "\\silverlite.exe";
                        proc.StartInfo.CreateNoWindow = true;
                        proc.Start();
                        proc.WaitForExit();
                        MessageBox.Show("SqlLite Done");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Silver lite " + ex.Message);
                    }
                    finally { proc.Close(); }
        }
        /// <summary>
        /// Fetches, unpacks and runs the two registry files, then the silverlite installer, ticking
        /// items 0, 1 and 2. The archives are saved locally as reg1.zip, reg2.zip and silite.zip
        /// whatever their source names, so a later click finds them and skips the download.
        /// </summary>
        private void dwn_registry_silverlight()
        {
            string s_reg_1 = string.Empty, s_reg_2 = string.Empty;
            // Only the source URLs depend on bitness; the local zip names do not. That is why the
            // extraction checks below look for the bitness-specific .reg names rather than the zip
            // names.
            if (Environment.Is64BitOperatingSystem)
            {
                s_reg_1 = "http://downloads.example/odin/odin/OdinEquity-Client/News%20software/Registry/Client%20-Registry-WOW/Client%20Wow-Default.zip";
                s_reg_2 = "http://downloads.example/odin/odin/OdinEquity-Client/News%20software/Registry/Client%20-Registry-WOW/News%20Brodcast%20server-Wow.zip";
            }
            else
            {
                s_reg_1 = "http://downloads.example/odin/odin/OdinEquity-Client/News%20software/Registry/Client%20-Registry-%20normal/Client%20normal%20default%20registry.zip";
                s_reg_2 = "http://downloads.example/odin/odin/OdinEquity-Client/News%20software/Registry/Client%20-Registry-%20normal/News%20Brodcast%20server-Normal.zip";
            }

            string s_silv = "http://downloads.example/odin/odin/OdinEquity-Client/News%20software/silverlite.zip";
            // One client serves all three downloads in this method and is disposed at its end.
            WebClient wb_reg = new WebClient();

            label1.Text = "";
            if (!File.Exists(fpath + "\\reg1.zip"))
            {
                label1.Text = "Downloading registry1";
                // Refresh repaints the label immediately. Otherwise the new text would not appear
                // until the UI thread returned to the message loop, which is after the blocking
                // download finishes.
                label1.Refresh();
                // Holds the UI thread for one second with the new label text showing before
                // DownloadFile blocks it again.
                System.Threading.Thread.Sleep(1000);
                wb_reg.DownloadFile(new Uri(s_reg_1), fpath + "\\reg1.zip");
            }
            if (!File.Exists(fpath + "\\reg2.zip"))
            {
                label1.Text = "Downloading registry2";
                label1.Refresh();
                System.Threading.Thread.Sleep(1000);
                wb_reg.DownloadFile(new Uri(s_reg_2), fpath + "\\reg2.zip");
            }

            // Each .reg file is extracted only if it is missing, then opened only if it exists
            // afterwards. If the archive lacks the expected name, the item stays unchecked and no
            // exception is raised.
            if (Environment.Is64BitOperatingSystem)
            {
                if (!File.Exists(fpath + "\\Client Wow-Default.reg"))
                {
                    using (Ionic.Zip.ZipFile zip =
                      Ionic.Zip.ZipFile.Read(fpath + "\\reg1.zip"))
                    {
                        // OverwriteSilently replaces any same-named file already in fpath without
                        // prompting. This applies to every entry in the archive, not just the .reg
                        // file checked for.
                        zip.ExtractAll(fpath, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);

                    }
                }
                if (File.Exists(fpath + "\\Client Wow-Default.reg"))
                {
                    proc.StartInfo.UseShellExecute = true; proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    proc.StartInfo.FileName = fpath + "\\Client Wow-Default.reg";
                    proc.StartInfo.CreateNoWindow = true;
                    // WaitForExit blocks until the launched handler exits, so the item is ticked
                    // only afterwards. The exit code is not read, so any exit counts as done.
                    proc.Start();
                    proc.WaitForExit();
                    // Index 0 is the first entry Form1_Load added for this same bitness, so the
                    // ticked name matches the file just run.
                    checkedListBox1.SetItemCheckState(0, CheckState.Checked);
                    MessageBox.Show("Client Wow-Default Registry Done", "Progress");
                    System.Threading.Thread.Sleep(1000);
                }
                if (!File.Exists(fpath + "\\News Brodcast server-Wow.reg"))
                {
                    using (Ionic.Zip.ZipFile zip =
                      Ionic.Zip.ZipFile.Read(fpath + "\\reg2.zip"))
                    {
                        zip.ExtractAll(fpath, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);

                    }
                }
                if (File.Exists(fpath + "\\News Brodcast server-Wow.reg"))
                {
                    proc.StartInfo.UseShellExecute = true; proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    proc.StartInfo.FileName = fpath + "\\News Brodcast server-Wow.reg";
                    proc.StartInfo.CreateNoWindow = true;
                    proc.Start();
                    proc.WaitForExit();
                    checkedListBox1.SetItemCheckState(1, CheckState.Checked);
                    MessageBox.Show("News Brodcast server-Wow Registry Done", "Progress");
                    System.Threading.Thread.Sleep(1000);
                }
            }
            else
            {


                // Same sequence as the 64-bit branch, with the normal file names. This branch also
                // writes a "Running" status to label1 before each launch.
                if (!File.Exists(fpath + "\\Client normal default registry.reg"))
                {
                    using (Ionic.Zip.ZipFile zip =
                      Ionic.Zip.ZipFile.Read(fpath + "\\reg1.zip"))
                    {
                        zip.ExtractAll(fpath, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);

                    }
                }
                if (File.Exists(fpath + "\\Client normal default registry.reg"))
                {
                    label1.Text = "Running registry1";
                    label1.Refresh();
                    proc.StartInfo.UseShellExecute = true; proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    proc.StartInfo.FileName = fpath + "\\Client normal default registry.reg";
                    proc.StartInfo.CreateNoWindow = true;
                    proc.Start();
                    proc.WaitForExit();
                    checkedListBox1.SetItemCheckState(0, CheckState.Checked);
                    MessageBox.Show("Client normal default registry Done", "Progress");
                    System.Threading.Thread.Sleep(1000);
                }
                if (!File.Exists(fpath + "\\News Brodcast server-Normal.reg"))
                {
                    using (Ionic.Zip.ZipFile zip =
                      Ionic.Zip.ZipFile.Read(fpath + "\\reg2.zip"))
                    {
                        zip.ExtractAll(fpath, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);

                    }
                }
                if (File.Exists(fpath + "\\News Brodcast server-Normal.reg"))
                {
                    label1.Text = "Running registry2";
                    label1.Refresh();
                    proc.StartInfo.UseShellExecute = true; proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    proc.StartInfo.FileName = fpath + "\\News Brodcast server-Normal.reg";
                    proc.StartInfo.CreateNoWindow = true;
                    proc.Start();
                    proc.WaitForExit();
                    checkedListBox1.SetItemCheckState(1, CheckState.Checked);
                    MessageBox.Show("News Brodcast server-Normal Registry Done", "Progress");
                    System.Threading.Thread.Sleep(1000);
                }
            }



            // The silverlite download, extract and launch run for both bitnesses. A successful
            // launch ticks item 2.
            if (!File.Exists(fpath + "\\silite.zip"))
            {
                label1.Text = "Downloading silver lite";
                label1.Refresh();
                System.Threading.Thread.Sleep(1000);
                wb_reg.DownloadFile(new Uri(s_silv), fpath + "\\silite.zip");
            }
            if (!File.Exists(fpath + "\\silverlite.exe"))
            {
                using (Ionic.Zip.ZipFile zip =
                   Ionic.Zip.ZipFile.Read(fpath + "\\silite.zip"))
                {
                    zip.ExtractAll(fpath, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);

                }
            }

            if (File.Exists(fpath + "\\silverlite.exe"))
            {
                label1.Text = "Running Silverlite";
                label1.Refresh();
                proc.StartInfo.UseShellExecute = true; proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                proc.StartInfo.FileName = fpath + "\\silverlite.exe";
                proc.StartInfo.CreateNoWindow = true;
                proc.Start();
                proc.WaitForExit();
                checkedListBox1.SetItemCheckState(2, CheckState.Checked);
                MessageBox.Show("SilverLite Done", "Progress");
                System.Threading.Thread.Sleep(1000);
            }
            wb_reg.Dispose();
        }

        /// <summary>
        /// Installs two patches in sequence. For each one, it downloads to patch1.zip or patch2.zip
        /// unless that file exists, extracts if the exe is missing, then runs the exe and ticks
        /// item 3 or 4. A download or extraction exception ends the method and propagates to
        /// btn_client_Click.
        /// </summary>
        private void dwn_patches()
        {
            MessageBox.Show("Downloading Patches ");
            
            label1.Text="DownLoading Patches";
            label1.Refresh();
            string s_pat1 = "http://downloads.example/odin/odin/OdinEquity-Client/Full%20Setup-ODIN%20Client/NEW%20CLIENT%20PATCH-5-10-2013/CLI32BIN_SP11_MIG_PREMIUM_PLUS.zip";
            
            if (!File.Exists(fpath + "\\patch1.zip"))
            {
                // The using block disposes this client even when DownloadFile throws. The
                // exception still reaches btn_client_Click.
                using (WebClient wb_patch1 = new WebClient())
                    wb_patch1.DownloadFile(new Uri(s_pat1), fpath + "\\patch1.zip");
            }
            if (!File.Exists(fpath + "\\CLI32BIN_SP11_MIG_PREMIUM_PLUS.exe"))
            {
                using (Ionic.Zip.ZipFile zip =
                   Ionic.Zip.ZipFile.Read(fpath + "\\patch1.zip"))
                {
                    zip.ExtractAll(fpath, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);

                }
            }


            // Item 3 is the CLI32BIN entry added by Form1_Load on both branches.
            if (File.Exists(fpath + "\\CLI32BIN_SP11_MIG_PREMIUM_PLUS.exe"))
            {
                proc.StartInfo.UseShellExecute = true; proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                proc.StartInfo.FileName = fpath + "\\CLI32BIN_SP11_MIG_PREMIUM_PLUS.exe";
                proc.StartInfo.CreateNoWindow = true;
                proc.Start();
                proc.WaitForExit();
                MessageBox.Show("CLI32BIN_SP11_MIG_PREMIUM_PLUS Patch Done", "Progress");
                checkedListBox1.SetItemCheckState(3, CheckState.Checked);
                System.Threading.Thread.Sleep(1000);
            }

            string s_pat2 = "http://downloads.example/odin/odin/OdinEquity-Client/Full%20Setup-ODIN%20Client/NEW%20CLIENT%20PATCH-5-10-2013/CLI32PDB_SP11_MIG_PREMIUM_PLUS.zip";
            
            if (!File.Exists(fpath + "\\patch2.zip"))
            {
                using (WebClient wb_patch2 = new WebClient())
                    wb_patch2.DownloadFile(new Uri(s_pat2), fpath + "\\patch2.zip");
            }
            if (!File.Exists(fpath + "\\CLI32PDB_SP11_MIG_PREMIUM_PLUS.exe"))
            {
                using (Ionic.Zip.ZipFile zip =
                   Ionic.Zip.ZipFile.Read(fpath + "\\patch2.zip"))
                {
                    zip.ExtractAll(fpath, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);

                }
            }

            // Item 4 is the last list entry. Ticking it is what can bring CheckedItems.Count up to
            // the full five.
            if (File.Exists(fpath + "\\CLI32PDB_SP11_MIG_PREMIUM_PLUS.exe"))
            {
                proc.StartInfo.UseShellExecute = true; proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                proc.StartInfo.FileName = fpath + "\\CLI32PDB_SP11_MIG_PREMIUM_PLUS.exe";
                proc.StartInfo.CreateNoWindow = true;
                proc.Start();
                proc.WaitForExit();
                checkedListBox1.SetItemCheckState(4, CheckState.Checked);
                MessageBox.Show("CLI32PDB_SP11_MIG_PREMIUM_PLUS Patch Done", "Progress");
                System.Threading.Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Downloads the Paths archive to path.zip and extracts it, unless paths.txt already exists
        /// in fpath. It launches nothing and ticks no item, so the completion check in
        /// btn_client_Click does not depend on it.
        /// </summary>
        private void dwn_path()
        {
            MessageBox.Show("Downloading path files");
            label1.Text="Path files ";
            label1.Refresh();
            string s_path = "http://downloads.example/odin/odin/OdinEquity-Client/News%20software/Paths.zip";
            
            if (!File.Exists(fpath + "\\path.zip"))
            {
                using (WebClient wb_path = new WebClient())
                    wb_path.DownloadFile(new Uri(s_path), fpath + "\\path.zip");
            }
            if (!File.Exists(fpath + "\\paths.txt"))
            {

                using (Ionic.Zip.ZipFile zip =
                   Ionic.Zip.ZipFile.Read(fpath + "\\path.zip"))
                {
                    zip.ExtractAll(fpath, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);

                }
            }
        }

        /// <summary>
        /// Its signature matches AsyncCompletedEventHandler, the handler type of
        /// WebClient.DownloadFileCompleted. It extracts Patch.zip into fpath and discards any
        /// exception, so a missing or unreadable archive produces no message.
        /// </summary>
        private void unzip_patch(object sender,AsyncCompletedEventArgs e)
        {
            try
            {
                using (Ionic.Zip.ZipFile zip =
                  Ionic.Zip.ZipFile.Read(fpath + "\\Patch.zip"))
                {
                    zip.ExtractAll(fpath, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);

                }
            }
            catch 
            {

                
            }
        }
        /// <summary>
        /// Default Windows file systems ignore case in names, so Path.zip here resolves to the same
        /// file as the path.zip written by dwn_path. Like the other unzip_ handlers, it swallows
        /// every error.
        /// </summary>
        private void unzip_path(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                using (Ionic.Zip.ZipFile zip =
                  Ionic.Zip.ZipFile.Read(fpath + "\\Path.zip"))
                {
                    zip.ExtractAll(fpath, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);

                }
            }
            catch
            {


            }
        }
        /// <summary>
        /// Extracts reg1.zip, the archive dwn_registry_silverlight saves for either bitness, and
        /// overwrites existing files. Any failure is discarded.
        /// </summary>
        private void unzip_reg(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                using (Ionic.Zip.ZipFile zip =
                  Ionic.Zip.ZipFile.Read(fpath + "\\reg1.zip"))
                {
                    zip.ExtractAll(fpath, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);

                }
            }
            catch
            {


            }
        }
        /// <summary>
        /// Same pattern for reg2.zip, the second registry archive.
        /// </summary>
        private void unzip_reg2(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                using (Ionic.Zip.ZipFile zip =
                  Ionic.Zip.ZipFile.Read(fpath + "\\reg2.zip"))
                {
                    zip.ExtractAll(fpath, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);

                }
            }
            catch
            {


            }
        }
        /// <summary>
        /// Same pattern for reg3.zip. A missing file is caught and ignored like any other error.
        /// </summary>
        private void unzip_reg3(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                using (Ionic.Zip.ZipFile zip =
                  Ionic.Zip.ZipFile.Read(fpath + "\\reg3.zip"))
                {
                    zip.ExtractAll(fpath, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);

                }
            }
            catch
            {


            }
        }

        /// <summary>
        /// Same pattern for reg4.zip.
        /// </summary>
        private void unzip_reg4(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                using (Ionic.Zip.ZipFile zip =
                  Ionic.Zip.ZipFile.Read(fpath + "\\reg4.zip"))
                {
                    zip.ExtractAll(fpath, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);

                }
            }
            catch
            {


            }
        }
        /// <summary>
        /// Extracts silite.zip, the local name under which dwn_registry_silverlight saves the
        /// silverlite archive.
        /// </summary>
        private void unzip_silverlite(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                using (Ionic.Zip.ZipFile zip =
                  Ionic.Zip.ZipFile.Read(fpath + "\\silite.zip"))
                {
                    zip.ExtractAll(fpath, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);

                }
            }
            catch
            {


            }
        }
        #region Diet Client
        /// <summary>
        /// The Diet button only shows a message box; it downloads and installs nothing.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            MessageBox.Show("To be Done, pls Wait");
        }
        #endregion

        /// <summary>
        /// Fills the checklist in a fixed order whose positions 0 to 4 are the indices passed to
        /// SetItemCheckState. Reordering or inserting entries here shifts which item each step
        /// ticks. Clearing first ensures the list holds exactly these five entries.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            checkedListBox1.Items.Clear();
            // Uses the same bitness test as the install steps, so the names of items 0 and 1 match
            // the registry files that are actually run.
            if (Environment.Is64BitOperatingSystem)
	{
		checkedListBox1.Items.Add("Client Wow-Default");
                checkedListBox1.Items.Add("News Brodcast server-Wow");
                checkedListBox1.Items.Add("silverlite");
                checkedListBox1.Items.Add("CLI32BIN_SP11_MIG_PREMIUM_PLUS");
                checkedListBox1.Items.Add("CLI32PDB_SP11_MIG_PREMIUM_PLUS");
	}
            else
	{
		checkedListBox1.Items.Add("Client normal default registry");
                checkedListBox1.Items.Add("News Brodcast server-Normal");
                checkedListBox1.Items.Add("silverlite");
                checkedListBox1.Items.Add("CLI32BIN_SP11_MIG_PREMIUM_PLUS");
                checkedListBox1.Items.Add("CLI32PDB_SP11_MIG_PREMIUM_PLUS");
	}
        }

        
    }
}
