using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Process_Sandglass.Properties;

namespace Process_Sandglass
{
    public partial class frmAdd : Form
    {
        public frmAdd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists each running process name once, sorted, with the icon of its executable. A row
        /// keeps that icon in its Tag; where the executable cannot be read, the row shows def_icon
        /// and its Tag stays empty.
        /// </summary>
        private void frmAdd_Load(object sender, EventArgs e)
        {
            imgProc.Images.Add("def_icon", Resources.def_icon);
            Process[] processes = ProcItem.runningProcesses();
            Array.Sort(processes, (a, b) => string.Compare(a.ProcessName, b.ProcessName, StringComparison.OrdinalIgnoreCase));

            lvProc.BeginUpdate();
            foreach (Process pr in processes)
            {
                if (lvProc.Items.ContainsKey(pr.ProcessName))
                {
                    continue;
                }

                ListViewItem item = lvProc.Items.Add(pr.ProcessName, pr.ProcessName, "def_icon");
                try
                {
                    Icon icon = Icon.ExtractAssociatedIcon(pr.MainModule.FileName);
                    imgProc.Images.Add(pr.ProcessName, icon);
                    item.ImageKey = pr.ProcessName;
                    item.Tag = icon;
                }
                catch { }
            }
            lvProc.EndUpdate();
        }

        private void lvProc_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnAdd.Enabled = lvProc.SelectedItems.Count == 1;
        }

        /// <summary>
        /// Adds the chosen process to the owner's list: its entry, its icon and a row built as
        /// loadSettings builds one. A name that is already a key of userProc is not added again.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (lvProc.SelectedItems.Count != 1)
            {
                return;
            }

            frmMain mainFrm = Owner as frmMain;
            string name = lvProc.SelectedItems[0].Text;
            if (mainFrm.userProc.ContainsKey(name))
            {
                mainFrm.showMsg("This process is already on the list.", "Process Sandglass");
                return;
            }

            mainFrm.userProc.Add(name, new ProcItem(name, true));
            Icon icon = lvProc.SelectedItems[0].Tag as Icon;
            if (icon != null && !mainFrm.iconList.Images.ContainsKey(name))
            {
                mainFrm.iconList.Images.Add(name, icon);
            }

            ListViewItem item = mainFrm.lvList.Items.Add(name);
            item.SubItems.Add(mainFrm.userProc[name].TotalUptime);
            item.SubItems.Add(mainFrm.userProc[name].Uptime);
            item.SubItems.Add("-");
            item.UseItemStyleForSubItems = false;
            item.SubItems[1].ForeColor = Color.DarkBlue;
            item.SubItems[2].ForeColor = Color.DarkGreen;
            item.ImageKey = mainFrm.iconList.Images.ContainsKey(name) ? name : "def_icon";

            Close();
        }
    }
}
