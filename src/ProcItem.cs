/*
 * Records how long a process with a given name has run, as a set of sessions keyed by start time,
 * and turns those sessions to and from text. procStarting opens a session and procFinish closes it
 * and re-totals the closed ones; TotalUptime adds the open session's elapsed time to that total.
 * An open session is stored with its end one day before its start, so summing and saving skip it
 * until procFinish writes the real end.
 */
namespace Process_Sandglass {

    using System;
    using System.Windows.Forms;
    using System.Diagnostics;
    using System.Collections.Generic;

    public class ProcItem {

        private bool active;

        public string procName;
        public DateTime startTime;
        /// <summary>
        /// Total of closed sessions only; sumLogs refreshes it, and procFinish and the text
        /// constructor call sumLogs.
        /// </summary>
        private TimeSpan sumTime;
        public bool Active
        {
            get
            {
                return active;
            }
        }

        private void sumLogs() {
            sumTime = new TimeSpan(0);
            foreach (DateTime key in logi.Keys) {
                if (logi[key] >= key) {
                    sumTime += logi[key] - key;
                }
            }
        }

        /// <summary>
        /// Maps each session's start time to its end time; Add throws if two sessions share a start
        /// time.
        /// </summary>
        public Dictionary<DateTime, DateTime> logi = new Dictionary<DateTime, DateTime>();

        /// <summary>
        /// The running processes whose name could be read. Mono reads ProcessName only when it is
        /// first asked for, and a process that has ended by then throws; such a process is skipped.
        /// </summary>
        public static Process[] runningProcesses() {
            List<Process> named = new List<Process>();
            foreach (Process item in Process.GetProcesses()) {
                try {
                    string name = item.ProcessName;
                    named.Add(item);
                } catch (InvalidOperationException) { }
            }
            return named.ToArray();
        }

        /// <summary>
        /// If no running process has this name, the item starts inactive with no sessions.
        /// </summary>
        public ProcItem(string pName, bool adding) {

            procName = pName;

            foreach (Process item in runningProcesses()) {
                if (item.ProcessName == procName) {
                    startTime = item.StartTime;
                    // The end one day before the start marks this session as still open.
                    logi.Add(startTime, startTime.AddDays(-1));
                    active = true;
                    break;
                }
            }

            sumTime = new TimeSpan(0);
        }

        public ProcItem(string str) {
            // Text from generateSaveStr uses "\r\n" and loadProcListFromFile joins lines with '\n',
            // so both are taken as line ends.
            string[] loadString = str.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);

            procName = loadString[0];

            int j = int.Parse(loadString[1])*2 + 2;

            for (int i = 2; i < j; i += 2) {
                logi.Add(DateTime.Parse(loadString[i]), DateTime.Parse(loadString[i + 1]));
            }

            sumLogs();
        }

        public string generateSaveStr() {
            // While active, the count leaves out the one open session, which the loop below also
            // skips, so the count matches the pairs written.
            string saveString = procName + "\r\n" + (
                active ? (logi.Keys.Count - 1).ToString() : logi.Keys.Count.ToString()
            );
            foreach (DateTime key in logi.Keys) {
                if (logi[key] >= key) {
                    saveString += "\r\n" + key.ToString() + "\r\n" + logi[key].ToString();
                }
            }
            return saveString;
        }
        
        public string Uptime
        {
            get
            {
                if (!active) {
                    return "Process inactive";
                }

                foreach (Process item in runningProcesses()) {
                    if (item.ProcessName == procName) {
                        // Measured from the system start time of the first process with the name,
                        // not from startTime; 1 day 2 h 3 m 4 s prints as "01d 02h 03m 04s".
                        TimeSpan s = DateTime.Now - item.StartTime;
                        return string.Format(
                            "{0:00}d {1:00}h {2:00}m {3:00}s", s.Days,
                            s.Hours, s.Minutes,
                            s.Seconds);
                    }
                }

                return "Process inactive";
            }
        }

        public string TotalUptime
        {
            get
            {
                TimeSpan s = sumTime;
                if (active) {
                    s += (DateTime.Now - startTime);
                }
                return string.Format(
                    "{0:00}d {1:00}h {2:00}m {3:00}s", s.Days,
                    s.Hours, s.Minutes,
                    s.Seconds);
            }
        }

        public void procStarting() {
            if (active) {
                return;
            }

            DateTime t = DateTime.Now;
            logi.Add(t, t.AddDays(-1));
            startTime = t;
            active = true;
        }

        public void procFinish() {
            if (!active) {
                return;
            }
            // Closes the session opened at startTime by replacing its marker end with the current
            // time.
            logi[startTime] = DateTime.Now;
            active = false;

            sumLogs();
        }

        public void clearLogs() {
            // Closing first stops any open session before all sessions are dropped, leaving the
            // item inactive with a zero total.
            procFinish();
            logi.Clear();
            sumTime = new TimeSpan(0);
        }

    }

}
