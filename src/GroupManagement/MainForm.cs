/*
 * Lets an operator add or remove a domain group or user to or from a local group on remote Windows
 * computers, taken either from a typed comma list or from an LDAP search of a domain shown as a
 * checkable list. btnApply_Click checks the required fields, fills the shared objectType and
 * computers fields, and starts a worker thread running ApplyChanges. For each computer,
 * ApplyChanges may impersonate other credentials, may read the OS caption over WMI to skip
 * servers, starts the Remote Registry service, then calls AddGroup or AddUser. Progress goes to
 * tbInfo through WriteLog, which marshals to the UI thread when called from the worker. The
 * constructor runs the activation check first, and trial mode stops after the first computer.
 */
namespace GroupManagement
{
    using System;
    using System.DirectoryServices;
    using System.DirectoryServices.AccountManagement;
    using System.Collections.Generic;
    using System.Management;
    using System.ServiceProcess;
    using System.Threading;
    using System.Windows.Forms;
    using Microsoft.Win32;
    using System.Text;

    public partial class MainForm : Form
    {
        
        /// <summary>
        /// Lower-cased text of the selected cbTypes item, set by btnApply_Click before the worker
        /// starts; ApplyChanges calls AddGroup only for "group" and AddUser for any other value.
        /// </summary>
        private string objectType = string.Empty;
        /// <summary>
        /// The thread running ApplyChanges; WriteLog compares the current thread against it to
        /// decide whether to marshal, and KillWorkerThread sets it back to null.
        /// </summary>
        private Thread workerThread = null;
        private delegate void UpdateTextCallback(string text);
        /// <summary>
        /// Filled by btnApply_Click and read by ApplyChanges on the worker thread; it stays null
        /// until the first Apply that passes validation.
        /// </summary>
        private List<string> computers = null;
        /// <summary>
        /// Copied from cbRemove at the start of each ApplyChanges run and read by AddGroup and
        /// AddUser to choose between removing and adding.
        /// </summary>
        private bool remove = false;
        /// <summary>
        /// Set only by ShowActivator when the activation dialog reports trial mode; ApplyChanges
        /// then stops after the first computer.
        /// </summary>
        private bool trial = false;

        /// <summary>
        /// Order matters: the controls must exist before CheckActivation, which can end the
        /// process, and before SetKeyDownEvents walks this.Controls to attach key handlers.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            this.CheckActivation();
            this.SetKeyDownEvents();
            this.PopulateDefaults();
            this.SetFormTitle();
        }

        private void SetFormTitle()
        {
            string version = Application.ProductVersion;
            int position = version.LastIndexOf('.');

            if (position > -1)
                version = version.Remove(position);

            this.Text += " - " + version;
        }
        
        /// <summary>
        /// Opens HKCU\Software\GroupManagement; a missing key opens the activation dialog,
        /// otherwise the ActivationKey value is converted to Int64 and checked by
        /// SecurityManager.CheckKey, with a failed check also opening the dialog. Any exception
        /// shows its message and ends the process with exit code 1.
        /// </summary>
        private void CheckActivation()
        {
            try
            {
                RegistryKey rLocation1 = Registry.CurrentUser.OpenSubKey("Software", true).OpenSubKey("GroupManagement");
                if (rLocation1 == null)
                    this.ShowActivator();
                else
                {
                    // Convert.ToInt64 returns 0 for a missing (null) value and throws for text
                    // that is not a number, which goes to the catch and exits.
                    long key = Convert.ToInt64(rLocation1.GetValue("ActivationKey"));

                    SecurityManager sm = new SecurityManager();

                    if (!sm.CheckKey(key))
                        this.ShowActivator();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error message: " + ex.Message);
                Environment.Exit(1);
            }
        }

        /// <summary>
        /// Shows the activation dialog modally. Trial mode is checked first and sets the trial
        /// flag; otherwise a dialog that did not activate ends the process with code 0, and a
        /// successful activation lets construction continue.
        /// </summary>
        private void ShowActivator()
        {
            try
            {
                using (Activate objActivator = new Activate())
                {
                    objActivator.ShowDialog();
                    if (objActivator.bTrialMode)
                        trial = true;
                    else if (!objActivator.bActivated)
                        Environment.Exit(0);    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error message: " + ex.Message);
                Environment.Exit(1);
            }
        }

        /// <summary>
        /// Makes the source object and target group boxes read-only and disables the server
        /// exclusion and type selectors.
        /// </summary>
        private void SecureReadOnly()
        {
            tbSourceObject.ReadOnly = true;
            tbTargetGroup.ReadOnly = true;
            cbExcludeServers.Enabled = false;            
            cbTypes.Enabled = false;
            
        }

        /// <summary>
        /// Attaches Global_KeyDown to every direct child control of the form except buttons, so
        /// pressing Enter or Escape in a field acts as Apply or Cancel.
        /// </summary>
        private void SetKeyDownEvents()
        {
            foreach (Control thisControl in this.Controls)
            {
                if (thisControl.GetType() != typeof(Button))
                    thisControl.KeyDown += new KeyEventHandler(this.Global_KeyDown);
            }
        }

        private void PopulateDefaults()
        {
            // Selects "Group", the first item, so cbTypes.SelectedItem is never null when
            // btnApply_Click reads it.
            cbTypes.SelectedIndex = 0;
        }

        /// <summary>
        /// After the field is cleared, WriteLog on any thread calls UpdateText directly instead of
        /// marshalling.
        /// </summary>
        private void KillWorkerThread()
        {
            if (workerThread != null)
            {
                workerThread.Abort();
                workerThread = null;
            }
        }

        /// <summary>
        /// Runs on the worker thread. Per computer it logs, optionally impersonates, optionally
        /// filters servers, starts the service, applies the change, and logs running totals.
        /// </summary>
        private void ApplyChanges()
        {
            try
            {
                string targetUsername = tbUsername.Text;
                string targetPassword = tbPassword.Text;
                string targetDomain = tbDomain.Text;

                string objectName = tbSourceObject.Text;
                string groupName = tbTargetGroup.Text;

                bool excludeServers = cbExcludeServers.Checked;
                bool impersonate = cbImpersonate.Checked;
                remove = cbRemove.Checked;

                // MessageBox.Show blocks this thread, so processing starts only after the message
                // is closed.
                if (trial)
                    MessageBox.Show("Trial Mode is limited to 1 PC selection at a time.");

                // Every included computer must have this service running before its group is
                // changed; if it can't be started, the computer counts as failed and no change is
                // attempted. The timeout is handed to StartService.
                string serviceName = "Remote Registry";
                int timeoutMilliseconds = 5000;

                // One Impersonation instance serves all computers and is disposed when the loop
                // ends or an exception leaves it.
                using (Impersonation imper = new Impersonation())
                {
                    int itemsFailed = 0;
                    int itemsSuccessfull = 0;
                    int itemsAlreadyMember = 0;
                    int itemsExcluded = 0;
                    // Starts at 1 so the progress line shows the 1-based number of the computer
                    // just handled, e.g. "Completed = 1/5" after the first.
                    int itemsCompleted = 1;

                    foreach (string item in computers)
                    {                        
                        string os = string.Empty;
                        bool isImpersonated = false;

                        WriteLog("Starting operation on " + item);

                        // isImpersonated records whether impersonation actually began, so
                        // StopImpersonate is called only for a started session.
                        if(impersonate)
                            isImpersonated = imper.StartImpersonate(targetUsername, targetPassword, targetDomain);

                        // DetectOS runs only when servers are excluded; it returns an empty string
                        // when WMI can't be reached.
                        if (excludeServers)
                            os = DetectOS(item, null, null);

                        // With exclusion off, every computer goes ahead. With it on, the caption
                        // must be non-empty and must not contain "server" in any case, so
                        // "Microsoft Windows Server 2019 Standard" and an unreachable host are
                        // both excluded.
                        if ((os != string.Empty && !os.ToLower().Contains("server")) || !excludeServers)
                        {
                            int functionResult = 0;

                            // 1 means the service was started, 2 means it was already running, and
                            // 0 means failure.
                            int result = StartService(item, serviceName, timeoutMilliseconds);

                            if (result > 0)
                            {
                                WriteLog(result == 1 ? serviceName + " service started successfully." : serviceName + " service is already running.");

                                if (objectType == "group")
                                    functionResult = AddGroup(item, objectName, groupName);
                                else
                                    functionResult = AddUser(item, objectName, groupName);

                                // AddGroup and AddUser return 1 for a change made, 2 for already a
                                // member, and 0 for failure.
                                if (functionResult == 1)
                                    itemsSuccessfull++;
                                else if (functionResult == 2)
                                    itemsAlreadyMember++;
                            }
                            else
                                WriteLog(serviceName + " failed to start, cannot apply changes to this PC");

                            // When the service fails, functionResult is still 0, so the computer
                            // counts as failed exactly once; an "already a member" result is not a
                            // failure.
                            if (result == 0 || functionResult == 0)
                                itemsFailed++;
                                                      
                            if(isImpersonated)
                                imper.StopImpersonate();
                        }
                        else // operating system matches server name or cannot be found (server is offline)
                        {
                            WriteLog(string.Format("Operating System ({0}) is either a server or is unknown. Excluding from operation.", os));
                            itemsExcluded++;
                        }

                        // The format indices are out of order, so {3}/{4} print completed out of
                        // total while {5} prints the excluded count.
                        WriteLog(string.Format("Completed = {3}/{4}, Successfull = {0}, Already a member = {1}, Failed = {2}, Excluded = {5}", 
                                itemsSuccessfull, itemsAlreadyMember, itemsFailed, itemsCompleted, computers.Count, itemsExcluded));

                        // make usre we break if trial mode is being used as we can only process one PC at a time
                        if (trial)
                        {
                            WriteLog("Trial mode run complete.");
                            break;
                        }

                        itemsCompleted++;                        
                    }
                }

                WriteLog("All operations complete.");
            }
            catch (Exception ex)
            {
                // The catch sits outside the loop, so an exception skips every remaining computer
                // and the "All operations complete" line.
                WriteLog("Error. Message: " + ex.Message);
            }
        }

        /// <summary>
        /// Must run on the UI thread. Each append raises TextChanged, which scrolls the log to its
        /// end.
        /// </summary>
        private void UpdateText(string text)
        {            
            tbInfo.Text += text;
            tbInfo.Text += Environment.NewLine;
        }

        /// <summary>
        /// On the worker thread, Invoke blocks until the UI thread has appended the line; on any
        /// other thread the text is appended directly. Any exception from either path is discarded,
        /// so logging never interrupts its caller.
        /// </summary>
        private void WriteLog(string text)
        {
            try
            {
                if (workerThread != null && Thread.CurrentThread == workerThread)
                    tbInfo.Invoke(new UpdateTextCallback(this.UpdateText), new object[] { text });
                else
                    UpdateText(text);
            }
            catch
            { }
        }

        /// <summary>
        /// Connects to root\cimv2 on the host with a 2-second timeout, queries
        /// Win32_OperatingSystem, and joins the Caption of each result. On any error the message is
        /// logged and whatever was collected is returned, normally an empty string.
        /// </summary>
        private string DetectOS(string targetHost, string targetUsername, string targetPassword)
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                //connect via wmi
                ConnectionOptions options = new ConnectionOptions();
                options.Timeout = TimeSpan.FromSeconds(2);
                ManagementScope scope = new ManagementScope("\\\\" + targetHost + "\\root\\cimv2", options);
                scope.Connect();

                //get os stuff
                ObjectQuery query = new ObjectQuery("SELECT * FROM Win32_OperatingSystem");
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query))
                {
                    using (ManagementObjectCollection resultItems = searcher.Get())
                    {
                        foreach (ManagementObject os in resultItems)
                        {
                            sb.Append(os["Caption"].ToString());
                        }
                    }                    
                }
            }
            catch (Exception ex)
            {
                WriteLog("Error. Message: " + ex.Message);
            }

            return sb.ToString();
            
        }

        /// <summary>
        /// Returns 2 if the service is already running, 1 if it reaches Running within the timeout
        /// after Start, and 0 otherwise, including on any exception.
        /// </summary>
        private int StartService(string targetHost, string serviceName, int timeoutMilliseconds)
        {
            int intResult = 0;
            try
            {
                using (ServiceController service = new ServiceController(serviceName, targetHost))
                {
                    TimeSpan timeout = TimeSpan.FromMilliseconds(timeoutMilliseconds);

                    if (service.Status != ServiceControllerStatus.Running)
                    {
                        service.Start();
                        // WaitForStatus throws a System.ServiceProcess.TimeoutException when the
                        // timeout passes first; the catch then returns 0.
                        service.WaitForStatus(ServiceControllerStatus.Running, timeout);

                        if (service.Status == ServiceControllerStatus.Running)
                            intResult = 1;
                    }
                    else
                        intResult = 2;
                }
            }
            catch (Exception ex)
            {
                WriteLog("Error. Message: " + ex.Message);
            }

            return intResult;
        }

        /// <summary>
        /// The target context is the remote machine's local accounts, and the source is a domain
        /// context with no name, resolved from the identity the thread runs under, so impersonation
        /// can change which domain is searched. A missing source or target group is logged and
        /// returns 0.
        /// </summary>
        private int AddGroup(string targetHost, string sourcegroup, string targetgroup)
        {
            // result 1 = successfull
            // result 2 = already a member
            // result 0 = failed

            int intResult = 0;
            bool bResult = true;
            try
            {
                using (PrincipalContext contextTarget = new PrincipalContext(ContextType.Machine, targetHost))
                using (PrincipalContext contextSource = new PrincipalContext(ContextType.Domain))
                using (GroupPrincipal groupAdd = GroupPrincipal.FindByIdentity(contextSource, sourcegroup))
                using (GroupPrincipal groupTarget = GroupPrincipal.FindByIdentity(contextTarget, targetgroup))
                {
                    if (groupAdd == null)
                    {
                        bResult = false;
                        WriteLog("The group being added/removed cannot be found, please change group name and try again.");
                    }

                    if (groupTarget == null)
                    {
                        if (bResult)
                            bResult = false;

                        WriteLog("The target group cannot be found, please change group name and try again.");
                    }

                    if (bResult)
                    {
                        // The membership check runs only when adding. When removing, the code goes
                        // straight to Remove and Save and returns 1.
                        if (!remove && groupTarget.Members.Contains(contextSource, IdentityType.SamAccountName, groupAdd.SamAccountName))
                            intResult = 2;
                        else
                        {
                            if (remove)
                                groupTarget.Members.Remove(groupAdd);
                            else
                                groupTarget.Members.Add(groupAdd);

                            groupTarget.Save();

                            intResult = 1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {                
                // An exception whose message mentions "local group" is reported as a missing
                // target group; any other exception is logged with its message.
                if(ex.Message.ToLower().Contains("local group"))
                   WriteLog("The target group cannot be found, please change group name and try again.");
                else
                   WriteLog("Error. Message: " + ex.Message);
            }

            return intResult;
        }

        /// <summary>
        /// Same steps as AddGroup, but the source is looked up as a UserPrincipal; a missing user
        /// sets bUserFound rather than bResult, and either flag stops the change.
        /// </summary>
        private int AddUser(string targetHost, string sourceuser, string targetgroup)
        {
            // result 1 = successfull
            // result 2 = already a member
            // result 0 = failed

            int intResult = 0;
            bool bResult = true;
            bool bUserFound = true;
            try
            {
                using (PrincipalContext contextTarget = new PrincipalContext(ContextType.Machine, targetHost))
                using (PrincipalContext contextSource = new PrincipalContext(ContextType.Domain))
                using (UserPrincipal userAdd = UserPrincipal.FindByIdentity(contextSource, sourceuser))
                using (GroupPrincipal groupTarget = GroupPrincipal.FindByIdentity(contextTarget, targetgroup))
                {
                    if (userAdd == null)
                    {
                        bUserFound = false;
                        WriteLog("The user being added/removed cannot be found, please change user name and try again.");
                    }

                    if (groupTarget == null)
                    {
                        if(bResult)
                            bResult = false;

                        WriteLog("The target group cannot be found, please change group name and try again.");
                    }

                    if (bResult && bUserFound)
                    {
                        if (!remove && groupTarget.Members.Contains(contextSource, IdentityType.SamAccountName, userAdd.SamAccountName))
                            intResult = 2;
                        else
                        {
                            if (remove)
                                groupTarget.Members.Remove(userAdd);
                            else
                                groupTarget.Members.Add(userAdd);

                            groupTarget.Save();

                            intResult = 1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("local group"))
                    WriteLog("The target group cannot be found, please change group name and try again.");
                else
                    WriteLog("Error. Message: " + ex.Message);
            }

            return intResult;
        }

        /// <summary>
        /// Only direct Button children of the form are affected.
        /// </summary>
        private void DisableButtons()
        {
            foreach (Control thisControl in this.Controls)
            {
                if (thisControl.GetType() == typeof(Button))
                    thisControl.Enabled = false;
            }
        }

        /// <summary>
        /// Select All and Find Computers come back on only when manual entry is off, matching the
        /// state cbManual_CheckedChanged gives them.
        /// </summary>
        private void EnableButtons()
        {
            foreach (Control thisControl in this.Controls)
            {
                if (thisControl.GetType() == typeof(Button))
                {
                    if (thisControl.Name != "btnSelect" && thisControl.Name != "btnPopulate")
                        thisControl.Enabled = true;
                    else
                        thisControl.Enabled = !cbManual.Checked;
                }
            }
        }

        /// <summary>
        /// Searches the whole domain root for objects of class computer. Setting PageSize makes the
        /// search paged so large domains return all results. Entry names look like "CN=PC01" and
        /// become "PC01".
        /// </summary>
        private List<string> GetComputers(string domain)
        {
            // This local list hides the computers field, so the search does not change the list
            // that ApplyChanges reads.
            List<string> computers = new List<string>();
            using (DirectoryEntry entry = new DirectoryEntry("LDAP://" + domain))
            using (DirectorySearcher mySearcher = new DirectorySearcher(entry))
            {
                mySearcher.Filter = ("(objectClass=computer)");
                mySearcher.SizeLimit = Int32.MaxValue;
                mySearcher.PageSize = Int32.MaxValue;

                foreach (SearchResult resEnt in mySearcher.FindAll())
                {
                    string computerName = resEnt.GetDirectoryEntry().Name;

                    if (computerName.StartsWith("CN=", StringComparison.OrdinalIgnoreCase))
                        computerName = computerName.Remove(0, "CN=".Length);

                    computers.Add(computerName);
                }

                return computers;
            }
        }

        #region CONTROL EVENTS

        /// <summary>
        /// Required fields: a computer source (manual text, or checked list items with manual entry
        /// off), the source object, the target group, and, when impersonating, the domain, user and
        /// password.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.DisableButtons();

            if ((tbComputerNames.Text != string.Empty || (lvComputers.CheckedItems.Count > 0 && !cbManual.Checked)) &&
                tbSourceObject.Text != string.Empty &&
                tbTargetGroup.Text != string.Empty &&
                (!cbImpersonate.Checked || (tbDomain.Text != string.Empty && tbUsername.Text != string.Empty && tbPassword.Text != string.Empty)))
            {
                tbInfo.Text = string.Empty;

                // Any earlier run is aborted first, so only one ApplyChanges uses the shared
                // computers and remove fields at a time.
                if (workerThread != null)
                    this.KillWorkerThread();

                this.objectType = cbTypes.SelectedItem.ToString().ToLower();

                if (cbManual.Checked)
                    this.computers = new List<string>(tbComputerNames.Text.Replace(" ", "").Split(','));
                else
                {
                    this.computers = new List<string>();

                    foreach (ListViewItem item in lvComputers.CheckedItems)
                        computers.Add(item.SubItems[0].Text);
                }
                
                // The handler does not wait for the thread, so the buttons are re-enabled at once
                // and Cancel can abort the run.
                this.workerThread = new Thread(ApplyChanges);
                this.workerThread.Start();
            }
            else
                MessageBox.Show("Please complete all required fields.");

            this.EnableButtons();
            this.Cursor = Cursors.Arrow;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.DisableButtons();

            // Aborts only a live worker; otherwise it logs that nothing is running.
            if (workerThread != null && workerThread.IsAlive)
            {
                this.WriteLog("Aborting operation.");
                this.KillWorkerThread();
                this.WriteLog("Opreation successfully aborted.");
            }
            else
                this.WriteLog("No operation running.");

            this.EnableButtons();
            this.Cursor = Cursors.Arrow;
        }

        private void tbInfo_TextChanged(object sender, EventArgs e)
        {
            // Moving the caret to the end and scrolling keeps the newest log line visible.
            this.tbInfo.SelectionStart = tbInfo.Text.Length;
            this.tbInfo.ScrollToCaret();
        }

        private void Global_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.btnApply.PerformClick();
                // Suppressing the key stops the focused control from also handling Enter or
                // Escape.
                e.SuppressKeyPress = true;
            }
            else if (e.KeyData == Keys.Escape)
            {
                this.btnCancel.PerformClick();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Enables the credential boxes and their required-field marks. The domain mark lblR3 is
        /// hidden only when impersonation is off and manual entry is on, the one case where the
        /// domain is needed for neither credentials nor the LDAP search.
        /// </summary>
        private void cbImpersonate_CheckedChanged(object sender, EventArgs e)
        {
            bool enabled = cbImpersonate.Checked;

            tbUsername.Enabled = enabled;
            tbPassword.Enabled = enabled;

            this.lblR1.Visible = enabled;
            this.lblR2.Visible = enabled;

            if (!cbImpersonate.Checked && cbManual.Checked)
                this.lblR3.Visible = false;
            else
                this.lblR3.Visible = true;
        }

        /// <summary>
        /// Switches between the manual name box and the searchable list, swapping which
        /// required-field mark (lblR4 or lblR5) is shown, and applies the same lblR3 rule as
        /// cbImpersonate_CheckedChanged.
        /// </summary>
        private void cbManual_CheckedChanged(object sender, EventArgs e)
        {
            this.btnSelect.Enabled = !cbManual.Checked;
            this.btnPopulate.Enabled = !cbManual.Checked;
            
            this.lvComputers.Enabled = !cbManual.Checked;

            this.lblR5.Visible = !cbManual.Checked;
            
            this.lblR4.Visible = cbManual.Checked;

            this.tbComputerNames.Enabled = cbManual.Checked;

            if(!cbImpersonate.Checked && cbManual.Checked)
                this.lblR3.Visible = false;
            else
                this.lblR3.Visible = true;
        }

        /// <summary>
        /// Requires a domain. The list is replaced with fresh search results, and if the select
        /// button reads "Deselect All", the new items are checked so the select-all state holds.
        /// </summary>
        private void btnPopulate_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.DisableButtons();

            if (tbDomain.Text != string.Empty)
            {
                try
                {
                    List<string> computers = GetComputers(tbDomain.Text);

                    if (lvComputers.Items.Count > 0)
                        lvComputers.Items.Clear();

                    foreach (string sComputer in computers)
                        lvComputers.Items.Add(sComputer);

                    if (btnSelect.Text == "Deselect All")
                    {
                        foreach (ListViewItem item in lvComputers.Items)
                            item.Checked = true;
                    }
                }
                catch (Exception ex)
                {
                    this.WriteLog("Error. Message: " + ex.Message);
                }
            }
            else
                MessageBox.Show("Please enter domain name before searching.");

            this.EnableButtons();
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// The button's own text holds the toggle state: "Select All" checks every item and
        /// relabels the button, and the other label unchecks the checked items.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.DisableButtons();

            if (btnSelect.Text == "Select All")
            {
                foreach (ListViewItem item in lvComputers.Items)
                    item.Checked = true;

                btnSelect.Text = "Deselect All";
            }
            else
            {
                foreach (ListViewItem item in lvComputers.CheckedItems)
                    item.Checked = false;

                btnSelect.Text = "Select All";
            }

            this.EnableButtons();
            this.Cursor = Cursors.Arrow;
        }

        #endregion CONTROL EVENTS
    }
}
