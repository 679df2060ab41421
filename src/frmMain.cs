/*
 * Keeps a list of watched programs and adds up how long each one has run, with the window, tray
 * icon, menus and saved state built around that list. Each list row's column 0 text is the key
 * into userProc, whose ProcItem holds the process name and run log. The timer tick matches running
 * processes against those names and writes the ProcItem's uptime strings back into columns 1 and
 * 2. The constructor loads the list, icons and layout from the Dane folder beside the executable,
 * and the Shown handler then loads the app settings and starts the timer. Closing finishes every
 * entry before writing everything back, and most edits from the buttons and menus save at once.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using Microsoft.Win32;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections.Generic;
using Process_Sandglass.Properties;
using System.ComponentModel;

namespace Process_Sandglass
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Executable's folder with a trailing backslash; every data path is built as App +
        /// @"Dane\...".
        /// </summary>
        private string App;
        /// <summary>
        /// Last screen cursor position seen while the window is dragged by its header picture.
        /// </summary>
        private Point CurPos;
        /// <summary>
        /// Per-user Run key path used by setAutostart.
        /// </summary>
        private const string RUN_LOCATION = @"Software\Microsoft\Windows\CurrentVersion\Run";
        /// <summary>
        /// Keyed by the text in column 0 of each list row, so rows and entries must stay in step:
        /// most handlers index this with that text, and a missing key throws.
        /// </summary>
        public Dictionary<string, ProcItem> userProc = new Dictionary<string, ProcItem>();


        /// <summary>
        /// Docks the borderless form to the top right corner of the working area; loadHeaders,
        /// reached through loadSettings, may then move it to the saved position.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();

            menu.Renderer = new myRenderer();
            Left = Screen.GetWorkingArea(this).Width - Width;
            this.Top = 0;

            // Set before loadSettings because every data path depends on it.
            App = Path.GetDirectoryName(Application.ExecutablePath) + @"\";

            // The data folder is created up front so the later StreamWriter calls on Dane\*.dat
            // can create their files.
            if (!Directory.Exists(App + "Dane"))
            {
                Directory.CreateDirectory(App + "Dane");
            }

            loadSettings();
        }

        /// <summary>
        /// Delegate that showMsg uses to call itself again on the UI thread.
        /// </summary>
        delegate void showMsgCallback(string text, string caption);

        /// <summary>
        /// Can be called from any thread. Off the UI thread it calls itself again through Invoke,
        /// which blocks the caller until the message box on the form's thread is closed.
        /// </summary>
        public void showMsg(string text, string caption)
        {
            if (this.InvokeRequired)
            {
                showMsgCallback d = new showMsgCallback(showMsg);
                Invoke(d, new object[] { text, caption });
            }
            else
            {
                MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }


        /// <summary>
        /// Double buffering cuts flicker while the timer rewrites cells. Because this type is
        /// declared inside frmMain, the designer's new ListView() and the public lvList field
        /// resolve to it rather than to the framework type.
        /// </summary>
        public class ListView : System.Windows.Forms.ListView
        {
            public ListView()
            {
                this.DoubleBuffered = true;
            }
        }

        /// <summary>
        /// Restricts deserialization of imgList.dat to the Image array of the icons and its
        /// Bitmaps. Any other type named in the stream throws SerializationException instead of
        /// being created.
        /// </summary>
        private sealed class ImageListBinder : SerializationBinder
        {
            /// <summary>
            /// Matches on the full type name only and ignores assemblyName, so
            /// "System.Drawing.Bitmap" binds to Bitmap whatever assembly name the stream gives.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                foreach (Type type in new Type[] { typeof(Image[]), typeof(Image), typeof(Bitmap) })
                {
                    if (typeName == type.FullName)
                    {
                        return type;
                    }
                }
                throw new SerializationException("Unexpected type in icon data: " + typeName);
            }
        }


        #region Autostart
        /// <summary>
        /// Makes the Run key follow cmAutostart. CreateSubKey opens the key or creates it. When
        /// checked, the value "ProcessSandglass" is set to this executable's path; otherwise the
        /// value is removed, and DeleteValue with false does not throw when it is absent.
        /// </summary>
        private void setAutostart()
        {
            RegistryKey reg = Registry.CurrentUser.CreateSubKey(RUN_LOCATION);

            if (cmAutostart.Checked)
            {
                reg.SetValue("ProcessSandglass", Application.ExecutablePath);
            }
            else
            {
                reg.DeleteValue("ProcessSandglass", false);
            }

            reg.Close();
        }
        #endregion


        #region App_form
        /// <summary>
        /// Settings are applied after the first display. The autostart registry value is rewritten
        /// each time to match the checkbox.
        /// </summary>
        private void frmMain_Shown(object sender, EventArgs e)
        {
            // Runs after loadSettings from the constructor. It may hide the form when
            // launch-in-tray is checked, and it restores TopMost, the interval and the opacity.
            loadAppSettings();
            // Called after loading so the registry matches the restored checkbox; with autostart
            // checked, the stored path is rewritten to the current executable path at every start.
            setAutostart();
            // The designer leaves the timer disabled, so it starts only here or from
            // cmSledz_Click.
            tProcWatcher.Enabled = cmSledz.Checked;
        }

        #region mainBG mouseMove
        /// <summary>
        /// Starts a drag: remembers the cursor in screen coordinates and subscribes MouseMove for
        /// as long as the button is held.
        /// </summary>
        public void mainBG_MouseDown(object sender, MouseEventArgs e)
        {
            CurPos = Control.MousePosition;
            (sender as PictureBox).MouseMove += new MouseEventHandler(mainBG_MouseMove);
        }

        /// <summary>
        /// Detaches the move handler so the window stops following the cursor after release.
        /// </summary>
        public void mainBG_MouseUp(object sender, MouseEventArgs e)
        {
            (sender as PictureBox).MouseMove -= new MouseEventHandler(mainBG_MouseMove);
        }

        /// <summary>
        /// Moves the parent form by the cursor change since the last event, then makes the current
        /// position the new base, so each event applies only the step since the previous one.
        /// Example: the cursor going from (500, 40) to (512, 35) adds 12 to Left and subtracts 5
        /// from Top.
        /// </summary>
        public void mainBG_MouseMove(object sender, MouseEventArgs e)
        {
            Point NewPos;
            NewPos = Control.MousePosition;
            (sender as PictureBox).Parent.Left -= (CurPos.X - NewPos.X);
            (sender as PictureBox).Parent.Top -= (CurPos.Y - NewPos.Y);
            CurPos = NewPos;
        }
        #endregion

        #region settings
        /// <summary>
        /// Shows the caller's text, the exception message and the stack trace in one error box.
        /// </summary>
        private void ShowError(Exception ex, string msg)
        {
            MessageBox.Show(String.Format("{0}: {1}\r\n{2}", msg, ex.Message, ex.StackTrace), "Error", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Writes six lines in a fixed order that loadAppSettings reads back by position: tracking
        /// flag, interval in whole seconds (5000 ms becomes 5), opacity, autostart, launch in tray,
        /// stay on top.
        /// </summary>
        private void saveAppSettings()
        {
            StreamWriter sw = new StreamWriter(App + @"Dane\settings.dat");
            try{
                sw.WriteLine(cmSledz.Checked);                    //czy sledzic procesy
                sw.WriteLine(tProcWatcher.Interval / 1000);       //interval
                sw.WriteLine(Opacity);                            //opacity
                sw.WriteLine(cmAutostart.Checked);                //autostart
                sw.WriteLine(cmStartTray.Checked);                //start tray
                sw.WriteLine(cmStayTop.Checked);                  //stay top
            }
            catch (Exception ex)
            {
                ShowError(ex, "Error while saving settings");
            }
            // The writer is closed after the catch, so lines already written are flushed even when
            // a later write failed.
            sw.Close();
        }

        /// <summary>
        /// Without settings.dat the designer defaults stay: tracking on, 1 s interval, full
        /// opacity, and the other three checkboxes off.
        /// </summary>
        private void loadAppSettings()
        {
            if (!File.Exists(App + @"Dane\settings.dat"))
            {
                return;
            }

            StreamReader sr = new StreamReader(App + @"Dane\settings.dat");
            try
            {
                cmSledz.Checked = Boolean.Parse(sr.ReadLine());     //czy sledzic procesy
                // Interval is kept as text and applied only after all six lines parse, so the menu
                // label shows exactly the stored seconds.
                string interval = sr.ReadLine();                    //interval
                // Written by WriteLine(double) and read by Double.Parse, both in the current
                // culture.
                Opacity = Double.Parse(sr.ReadLine());              //opacity
                cmAutostart.Checked = Boolean.Parse(sr.ReadLine()); //autostart
                cmStartTray.Checked = Boolean.Parse(sr.ReadLine()); //start tray
                cmStayTop.Checked = Boolean.Parse(sr.ReadLine());   //stay top

                // Seconds to timer milliseconds, e.g. "5" gives 5000.
                tProcWatcher.Interval = Int32.Parse(interval) * 1000;
                cmInterval.Text = "Set refresh interval [current: " + interval + "s]";
                // Example: an Opacity of 0.75 shows as 75%.
                cmOpacity.Text = "Set window transparency [current: " + (Opacity * 100).ToString() + "%]";
                TopMost = cmStayTop.Checked;

                // The form has ShowInTaskbar off, so hiding it here leaves only the tray icon.
                if (cmStartTray.Checked)
                {
                    Visible = false;
                }
            }
            catch (Exception ex)
            {
                // A bad line stops parsing there: fields read before it keep their new values, the
                // rest keep their defaults, and the interval, labels and TopMost are not applied.
                ShowError(ex, "Error while loading settings");
            }
            sr.Close();
        }
        #endregion

        /// <summary>
        /// Single-instance check: counts processes whose main module path equals this executable.
        /// This instance matches itself, so a second match means another copy is running, and this
        /// one exits.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            int numberOfProcs = 0;
            foreach (System.Diagnostics.Process p in System.Diagnostics.Process.GetProcesses())
            {
                try
                {
                    // MainModule throws for processes whose modules cannot be read; the empty
                    // catch skips them.
                    if (p.MainModule.FileName == Application.ExecutablePath)
                    {
                        numberOfProcs++;
                    }
                    if (numberOfProcs >= 2)
                    {
                        MessageBox.Show("The application is already running.", "Process Sandglass",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Application.Exit();
                        break;
                    }
                }
                catch { }
            }
        }
        #endregion


        #region Settings
        /// <summary>
        /// Before writing, each existing data file is copied to a *_backup.dat beside it,
        /// overwriting the previous backup, so a failed write still leaves the last saved copy.
        /// </summary>
        public void saveSettings()
        {
            #region backup
            if(File.Exists(App + @"Dane\list.dat"))
            {
                File.Copy(App + @"Dane\list.dat", App + @"Dane\list_backup.dat", true);
            }
            if (File.Exists(App + @"Dane\userProc.dat"))
            {
                File.Copy(App + @"Dane\userProc.dat", App + @"Dane\userProc_backup.dat", true);
            }
            if (File.Exists(App + @"Dane\imgList.dat"))
            {
                File.Copy(App + @"Dane\imgList.dat", App + @"Dane\imgList_backup.dat", true);
            }
            if (File.Exists(App + @"Dane\imgKeyList.dat"))
            {
                File.Copy(App + @"Dane\imgKeyList.dat", App + @"Dane\imgKeyList_backup.dat", true);
            }
            if (File.Exists(App + @"Dane\headers.dat"))
            {
                File.Copy(App + @"Dane\headers.dat", App + @"Dane\headers_backup.dat", true);
            }
            #endregion

            // One line per cell, row by row. loadSettings reads each row back as Columns.Count
            // lines, so every row needs exactly one cell per column, four here.
            StreamWriter sw = new StreamWriter(App + @"Dane\list.dat");
            StreamWriter sw2 = new StreamWriter(App + @"Dane\userProc.dat");
            try
            {
                foreach (ListViewItem item in lvList.Items)
                {
                    for (int i = 0; i < item.SubItems.Count; i++)
                    {
                        sw.WriteLine(item.SubItems[i].Text);
                    }
                }
                // userProc.dat gets the text from generateSaveStr, which loadProcListFromFile
                // parses.
                sw2.WriteLine(generateSaveStr());
                saveIconsToFile();
                saveHeaders();
            }
            catch (Exception ex)
            {
                ShowError(ex, "Error while saving settings, the backup is in directory \"Dane\". Copy it before restarting app.");
            }

            // Closed after the catch, so both writers are flushed even after an error.
            if (sw != null) sw.Close();
            if (sw2 != null) sw2.Close();
        }

        /// <summary>
        /// Builds the entry count followed by each key and its ProcItem text, joined with CRLF; two
        /// entries give "2", key A, A's block, key B, B's block. loadProcListFromFile splits this
        /// on '\r' and trims away the '\n'.
        /// </summary>
        private string generateSaveStr()
        {
            string res = userProc.Keys.Count.ToString();
            foreach(string key in userProc.Keys)
            {
                res += "\r\n" + key + "\r\n" + userProc[key].generateSaveStr();
            }

            return res;
        }

        /// <summary>
        /// Writes Left, Top and then one width per column, the order loadHeaders reads them in.
        /// </summary>
        private void saveHeaders()
        {
            StreamWriter sw = new StreamWriter(App + @"Dane\headers.dat");
            sw.WriteLine(Left.ToString());
            sw.WriteLine(Top.ToString());
            try
            {
                for (int i = 0; i < lvList.Columns.Count; i++)
                {
                    sw.WriteLine(lvList.Columns[i].Width);
                }
            }
            finally
            {
                if (sw != null) sw.Close();
            }
        }

        /// <summary>
        /// Serializes all icons as one Image array with BinaryFormatter, and writes their keys to a
        /// separate file, one per line in collection order; loadIconsFromFile reassigns keys by
        /// that same index. With no icons both files are deleted.
        /// </summary>
        private void saveIconsToFile()
        {
            if (iconList.Images.Count > 0)
            {
                FileStream fs = new FileStream(App + @"Dane\imgList.dat", FileMode.OpenOrCreate);
                try
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    Image[] images = new Image[iconList.Images.Count];
                    ((System.Collections.ICollection)iconList.Images).CopyTo(images, 0);
                    bf.Serialize(fs, images);
                }
                finally
                {
                    if (fs != null) fs.Close();
                }

                StreamWriter sw = new StreamWriter(App + @"Dane\imgKeyList.dat");
                try
                {
                    foreach (string key in iconList.Images.Keys)
                    {
                        sw.WriteLine(key);
                    }
                }
                finally
                {
                    if (sw != null) sw.Close();
                }
            }
            else
            {
                if (File.Exists(App + @"Dane\imgList.dat"))
                {
                    File.Delete(App + @"Dane\imgList.dat");
                }

                if (File.Exists(App + @"Dane\imgKeyList.dat"))
                {
                    File.Delete(App + @"Dane\imgKeyList.dat");
                }

            }
        }

        /// <summary>
        /// Rebuilds list rows from list.dat after loading icons and userProc, so each row can find
        /// its entry and image. With no list.dat only the default icon is added and nothing else is
        /// read, headers.dat included.
        /// </summary>
        public void loadSettings()
        {
            if (!File.Exists(App + @"Dane\list.dat"))
            {
                iconList.Images.Add("def_icon", Resources.def_icon);
                return;
            }

            StreamReader sr = new StreamReader(App + @"Dane\list.dat");
            try
            {
                loadIconsFromFile();
                loadProcListFromFile();

                while (!sr.EndOfStream)
                {
                    // The first line of each group is the row text, which is also the userProc
                    // key.
                    ListViewItem item = lvList.Items.Add(sr.ReadLine());
                    for(int i = 1; i < lvList.Columns.Count; i++)
                    {
                        item.SubItems.Add(sr.ReadLine());
                    }

                    // Per-cell colours need UseItemStyleForSubItems off: total uptime in blue,
                    // uptime in green.
                    item.UseItemStyleForSubItems = false;
                    item.SubItems[1].ForeColor = Color.DarkBlue;
                    item.SubItems[2].ForeColor = Color.DarkGreen;
                    // The row shows the icon keyed by its process name when one exists, otherwise
                    // def_icon. A row whose text is not a userProc key throws here; the catch
                    // below reports it, and the remaining rows and loadHeaders are skipped.
                    if (iconList.Images.ContainsKey(userProc[item.SubItems[0].Text].procName))
                    {
                        item.ImageKey = userProc[item.SubItems[0].Text].procName;
                    }
                    else
                    {
                        item.ImageKey = "def_icon";
                    }
                }

                loadHeaders();
            }
            catch (Exception ex)
            {
                ShowError(ex, "Error while loading settings");
            }
            if (sr != null) sr.Close();
        }

        /// <summary>
        /// Splitting on '\r' and trimming turns each CRLF line into one array element. For each
        /// entry it takes the key, the process-name line, then the count line plus twice that many
        /// lines, and passes them to ProcItem joined with '\n'. Example: a count of 3 gives
        /// logCount 6, and the inner loop appends 7 lines, the count line and six more.
        /// </summary>
        private void loadProcListFromFile()
        {
            if (File.Exists(App + @"Dane\userProc.dat"))
            {
                StreamReader sr2 = new StreamReader(App + @"Dane\userProc.dat");
                try
                {
                    string[] allText = sr2.ReadToEnd().Split('\r');
                    for (int i = 0; i < allText.Length; i++)
                    {
                        allText[i] = allText[i].Trim();
                    }

                    int index = 1;
                    int numberOfKeys = Int32.Parse(allText[0]);
                    for (int i = 0; i < numberOfKeys; i++)
                    {
                        string key = allText[index++];
                        string procName = allText[index++];
                        // index is not advanced here, so the loop's first pass appends the count
                        // line itself.
                        int logCount = Int32.Parse(allText[index]) * 2;

                        for (int j = 0; j < logCount + 1; j++)
                        {
                            procName += "\n" + allText[index++];
                        }

                        userProc.Add(key, new ProcItem(procName));
                    }
                }
                finally
                {
                    if (sr2 != null) sr2.Close();
                }
            }
        }

        /// <summary>
        /// Restores window position and column widths in the order saveHeaders wrote them.
        /// </summary>
        private void loadHeaders()
        {
            if (File.Exists(App + @"Dane\headers.dat"))
            {
                StreamReader sr = new StreamReader(App + @"Dane\headers.dat");
                Left = Int32.Parse(sr.ReadLine());
                Top = Int32.Parse(sr.ReadLine());
                try
                {
                    for (int i = 0; i < lvList.Columns.Count; i++)
                    {
                        lvList.Columns[i].Width = Int32.Parse(sr.ReadLine());
                    }
                }
                finally
                {
                    if (sr != null) sr.Close();
                }
            }
        }

        /// <summary>
        /// Loads the icons, then restores their keys by position, with the binder limiting which
        /// types the stream may create. def_icon is added last if the saved set lacks it, so rows
        /// can fall back to it.
        /// </summary>
        private void loadIconsFromFile()
        {
            if (File.Exists(App + @"Dane\imgList.dat"))
            {
                FileStream fs = new FileStream(App + @"Dane\imgList.dat", FileMode.Open);
                try
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Binder = new ImageListBinder();
                    iconList.Images.AddRange((Image[])bf.Deserialize(fs));
                }
                finally
                {
                    if (fs != null) fs.Close();
                }
            }

            if (File.Exists(App + @"Dane\imgKeyList.dat"))
            {
                StreamReader sr2 = new StreamReader(App + @"Dane\imgKeyList.dat");
                try
                {
                    int i = 0;
                    while (!sr2.EndOfStream)
                    {
                        // The key on line i goes to image i, matching the order saveIconsToFile
                        // wrote.
                        iconList.Images.SetKeyName(i++, sr2.ReadLine());
                    }
                }
                finally
                {
                    if (sr2 != null) sr2.Close();
                }
            }

            if (!iconList.Images.ContainsKey("def_icon"))
            {
                iconList.Images.Add("def_icon", Resources.def_icon);
            }
        }
        #endregion


        #region Toolstrip
        /// <summary>
        /// Centres frm over this form and shows it modally. Example: this form at Left 1000 with
        /// width 370 and a dialog 200 wide gives Left 1000 + 185 - 100 = 1085.
        /// </summary>
        private void showFrmInCenter(Form frm)
        {
            frm.Left = this.Left + Size.Width / 2 - frm.Size.Width / 2;
            frm.Top = this.Top + Size.Height / 2 - frm.Size.Height / 2;
            frm.ShowDialog(this);
        }

        /// <summary>
        /// Only a left click restores the window; a right click opens cmTray, attached in the
        /// designer.
        /// </summary>
        private void tray_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                base.Show();
                Activate();
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.project-home.example");
        }
        #endregion


        #region Process controls
        /// <summary>
        /// The add dialog is modal, so saving runs after it closes, whatever it returned.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            frmAdd add = new frmAdd();
            showFrmInCenter(add);
            saveSettings();
        }

        /// <summary>
        /// Confirmation defaults to No. Each selected row loses its own icon unless it uses
        /// def_icon, then its userProc entry and the row itself; refreshIcons afterwards points
        /// every remaining row's ImageKey at a key that still exists.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if(MessageBox.Show("Do you really want to remove selected processes?","Confirm",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            lvList.BeginUpdate();
            try
            {
                foreach (ListViewItem item in lvList.SelectedItems)
                {
                    if (item.ImageKey != "def_icon")
                    {
                        string name = userProc[item.SubItems[0].Text].procName;
                        int index = iconList.Images.IndexOfKey(name);
                        iconList.Images.RemoveAt(index);
                    }
                    userProc.Remove(item.SubItems[0].Text);
                    item.Remove();
                }
            }
            finally
            {
                lvList.EndUpdate();
            }

            refreshIcons();
            saveSettings();
        }

        /// <summary>
        /// Same choice as loadSettings: the icon keyed by the process name if present, otherwise
        /// def_icon.
        /// </summary>
        private void refreshIcons()
        {
            for (int i = 0; i < lvList.Items.Count; i++)
            {
                if (iconList.Images.ContainsKey(userProc[lvList.Items[i].SubItems[0].Text].procName))
                {
                    lvList.Items[i].ImageKey = userProc[lvList.Items[i].SubItems[0].Text].procName;
                }
                else
                {
                    lvList.Items[i].ImageKey = "def_icon";
                }
            }
        }

        /// <summary>
        /// Copies the shown total uptime (column 1) into the checkpoint (column 3) of the first
        /// selected row only, although the button is enabled for any number of selected rows.
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you really want to change checkpoint time?", "Confirm",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }
            lvList.SelectedItems[0].SubItems[3].Text = lvList.SelectedItems[0].SubItems[1].Text;
            saveSettings();
        }

        /// <summary>
        /// Shared by the Statistics button and a double click on the list. Statistics need a
        /// finished entry: none are shown with zero log entries, or with exactly one while the
        /// process is still active. frmStats opens modeless with this form as owner.
        /// </summary>
        private void btnStats_Click(object sender, EventArgs e)
        {
            if ((userProc[lvList.SelectedItems[0].SubItems[0].Text].logi.Count == 1 && userProc[lvList.SelectedItems[0].SubItems[0].Text].Active) || userProc[lvList.SelectedItems[0].SubItems[0].Text].logi.Count == 0)
            {
               MessageBox.Show("To see the statistics, the process has to have at least one entry (with start and stop).",
                   "No data", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
               return;
            }

            (new frmStats()).Show(this);
        }
        #endregion


        #region ListView controls
        /// <summary>
        /// Statistics need a single row; remove and checkpoint need one or more.
        /// </summary>
        private void lvList_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnStats.Enabled = lvList.SelectedItems.Count == 1;
            btnDel.Enabled = lvList.SelectedItems.Count > 0;
            btnFinish.Enabled = lvList.SelectedItems.Count > 0;
        }

        /// <summary>
        /// Calls procFinish on every entry, the same call the watcher makes when a process is gone,
        /// before writing the list and settings, so closing while a tracked program runs is treated
        /// the same as that program stopping.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            foreach (string key in userProc.Keys)
            {
                userProc[key].procFinish();
            }

            saveSettings();
            saveAppSettings();
        }

        /// <summary>
        /// Only hides the form; since it has no taskbar button, the tray icon's left click or Open
        /// item brings it back, and exiting goes through cmClose_Click.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Hide();
        }
                
        /// <summary>
        /// Delete runs the remove path only while the button is enabled, i.e. something is
        /// selected; btnDel_Click does not read the null EventArgs.
        /// </summary>
        private void lvList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && btnDel.Enabled)
            {
                btnDel_Click(sender, null);
            }
        }

        /// <summary>
        /// Same rules as cmEdycja_DropDownOpening: checkpoint and rename need exactly one row,
        /// reset and clear need at least one.
        /// </summary>
        private void cmList_Opening(object sender, CancelEventArgs e)
        {
            mWlasneUkonczenie.Enabled = mZmianaNazwy.Enabled = lvList.SelectedItems.Count == 1;
            mZerujUptime.Enabled =  mNieukonczono.Enabled = lvList.SelectedItems.Count > 0;
        }

        /// <summary>
        /// Shared with the Edit menu. Clears the logs of each selected entry; the uptime columns
        /// are rewritten only by tProcWatcher_Tick, so they show the change on the next tick.
        /// </summary>
        private void mZerujUptime_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you really want to reset total uptime of selected processes?", "Confirm",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            foreach (ListViewItem item in lvList.SelectedItems)
            {
                userProc[item.SubItems[0].Text].clearLogs();
            }
            saveSettings();
        }

        private void mNieukonczono_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you really want to clear the checkpoint?", "Confirm",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            // "-" marks a row with no checkpoint.
            foreach (ListViewItem item in lvList.SelectedItems)
            {
                item.SubItems[3].Text = "-";
            }
            saveSettings();
        }

        private void mZmianaNazwy_Click(object sender, EventArgs e)
        {
            string wartosc = "";
            // The box starts empty and the text is used as typed. Renaming a row to its current
            // name passes the check below and just removes and re-adds the same entry.
            if (InputBox("New name:", "Rename", ref wartosc) == DialogResult.OK)
            {
                // The list text in column 0 is the dictionary key, so a rename re-keys userProc
                // and updates the row together. A name that another entry already uses is refused.
                if (wartosc != lvList.SelectedItems[0].SubItems[0].Text && userProc.ContainsKey(wartosc))
                {
                    showMsg("This name is already on the list.", "Process Sandglass");
                    return;
                }
                // The same ProcItem moves to the new key, so its logs are kept.
                ProcItem pi = userProc[lvList.SelectedItems[0].SubItems[0].Text];
                userProc.Remove(lvList.SelectedItems[0].SubItems[0].Text);

                userProc.Add(wartosc, pi);
                lvList.SelectedItems[0].SubItems[0].Text = wartosc;
                saveSettings();
            }
        }

        /// <summary>
        /// Stores the typed text unchanged in column 3 of the first selected row; it is not parsed.
        /// </summary>
        private void mWlasneUkonczenie_Click(object sender, EventArgs e)
        {
            string wartosc = "";
            if (InputBox("Checkpoint value:", "Checkpoint", ref wartosc) == DialogResult.OK)
            {
                lvList.SelectedItems[0].SubItems[3].Text = wartosc;
                saveSettings();
            }
        }
        #endregion


        #region contextmenustrip
        /// <summary>
        /// Shared by the tray Exit and the Menu Exit; Close raises FormClosing, which saves.
        /// </summary>
        private void cmClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mStronaProjektu_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.project-home.example");
        }

        private void mOtworz_Click(object sender, EventArgs e)
        {
            base.Show();
            Activate();
        }

        /// <summary>
        /// The Edit menu items share click handlers with the list's context menu, so the same
        /// enable rules are applied here.
        /// </summary>
        private void cmEdycja_DropDownOpening(object sender, EventArgs e)
        {
            cmWprowadzUkonczenie.Enabled = cmNazwaWlasna.Enabled = lvList.SelectedItems.Count == 1;
            cmWyzeruj.Enabled = cmWyczyscUkonczenie.Enabled = lvList.SelectedItems.Count > 0;
        }

        /// <summary>
        /// CheckOnClick flips Checked before Click fires, so Checked is already the new state.
        /// Turning tracking off calls procFinish on every entry before stopping the timer, the same
        /// call as when their processes close.
        /// </summary>
        private void cmSledz_Click(object sender, EventArgs e)
        {
            if (cmSledz.Checked)
            {
                tProcWatcher.Enabled = true;
            }
            else
            {
                foreach (string key in userProc.Keys)
                {
                    userProc[key].procFinish();
                }
                tProcWatcher.Enabled = false;
            }
        }

        private void cmStayTop_Click(object sender, EventArgs e)
        {
            TopMost = cmStayTop.Checked;
        }

        /// <summary>
        /// cmAutostart also has CheckOnClick, so the registry follows the new state.
        /// </summary>
        private void cmAutostart_Click(object sender, EventArgs e)
        {
            setAutostart();
        }

        /// <summary>
        /// Accepts whole seconds, with any "s" removed, clamped to 1..100000: "0" becomes 1 (1000
        /// ms) and "250s" becomes 250000 ms. Text that is not a whole number shows an error and
        /// leaves the interval unchanged. The value reaches settings.dat only when the form closes.
        /// </summary>
        private void cmInterval_Click(object sender, EventArgs e)
        {
            string res = "";
            if (InputBox("Refresh interval (in seconds):", "Interval", ref res) == DialogResult.OK)
            {
                try
                {
                    res = res.Replace("s", "");
                    if (Int32.Parse(res) < 1)
                    {
                        res = "1";
                    }
                    if (Int32.Parse(res) > 100000)
                    {
                        res = "100000";
                    }
                    tProcWatcher.Interval = Int32.Parse(res) * 1000;
                    cmInterval.Text = "Set refresh interval [current: " + res + "s]";
                }
                catch
                {
                    MessageBox.Show("Incorrect value, it has to be a number.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }
        /// <summary>
        /// Same pattern for opacity: any "%" removed, clamped to 10..100, then scaled, so "5" gives
        /// 0.10 and "75%" gives 0.75.
        /// </summary>
        private void cmOpacity_Click(object sender, EventArgs e)
        {
            string res = "";
            if (InputBox("Set window transparency [10-100]:", "Transparency", ref res) == DialogResult.OK)
            {
                try
                {
                    res = res.Replace("%", "");
                    if (Int32.Parse(res) < 10)
                    {
                        res = "10";
                    }
                    if (Int32.Parse(res) > 100)
                    {
                        res = "100";
                    }
                    Opacity = Int32.Parse(res) * 0.01;
                    cmOpacity.Text = "Set window transparency [current: " + res + "%]";
                }
                catch
                {
                    MessageBox.Show("Incorrect value, it has to be a number.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }
        #endregion


        #region inputbox
        /// <summary>
        /// Builds a modal prompt on the fly. value seeds the text box and receives its text on
        /// return whichever button closed the dialog, so callers act only on DialogResult.OK. Enter
        /// and Esc map to OK and Cancel through AcceptButton and CancelButton.
        /// </summary>
        public static DialogResult InputBox(string promptText, string title, ref string value)
        {
            Form form = new Form();
            Label label = new Label();
            TextBox textBox = new TextBox();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();

            form.Text = title;
            label.Text = promptText;
            textBox.Text = value;
            buttonOk.Text = "OK";
            buttonCancel.Text = "Cancel";
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            label.SetBounds(9, 20, 372, 13);
            textBox.SetBounds(12, 36, 372, 20);
            buttonOk.SetBounds(228, 72, 75, 23);
            buttonCancel.SetBounds(309, 72, 75, 23);

            label.AutoSize = true;
            textBox.Anchor |= AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            form.ClientSize = new Size(396, 107);
            form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
            // Width follows the label's right edge plus 10, never below 300.
            form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;
            form.ShowInTaskbar = false;

            DialogResult dialogResult = form.ShowDialog();
            value = textBox.Text;
            return dialogResult;
        }
        #endregion


        #region ProcessWatcher
        /// <summary>
        /// Takes one process snapshot per tick, and for each row with a userProc entry compares
        /// each ProcessName with the entry's procName. A match calls procStarting, on every tick
        /// while the process runs; no match calls procFinish. Both uptime columns are then
        /// refreshed from the entry. ProcessName carries no ".exe" suffix, so procName only matches
        /// in that form.
        /// </summary>
        private void tProcWatcher_Tick(object sender, EventArgs e)
        {
            System.Diagnostics.Process[] processes = ProcItem.runningProcesses();

            foreach (ListViewItem item in lvList.Items)
            {
                if (userProc.ContainsKey(item.SubItems[0].Text))
                {
                    bool fOpened = false;

                    foreach (System.Diagnostics.Process pr in processes)
                    {
                        if (pr.ProcessName == userProc[item.SubItems[0].Text].procName)
                        {
                            fOpened = true;
                            userProc[item.SubItems[0].Text].procStarting();
                            break;
                        }
                    }

                    if (!fOpened)
                    {
                        userProc[item.SubItems[0].Text].procFinish();
                    }

                    item.SubItems[1].Text = userProc[item.SubItems[0].Text].TotalUptime;
                    item.SubItems[2].Text = userProc[item.SubItems[0].Text].Uptime;

                }
            }
        }
        #endregion
    }
}
