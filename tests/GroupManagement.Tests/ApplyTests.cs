/*
 * Drives whole apply and remove runs through the form against copies of sample PC folders, then
 * checks both the log box and the copied group and service files. Each test's constructor copies
 * the samples to a fresh temp folder and points the environment at it and at the directory server
 * on localhost:3890, so every test starts from the same files. No keys are passed to Desktop.Run,
 * so every test runs in trial mode.
 */
namespace GroupManagement.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using Xunit;

    // needs the stand-in directory of stubs/ldap on 127.0.0.1:3890; each test gets a fresh copy of the sample PCs
    public class ApplyTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this GUID folder is never shared between
        /// tests.
        /// </summary>
        private readonly string hosts = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public ApplyTests()
        {
            string sample = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "hosts");

            foreach (string file in Directory.GetFiles(sample, "*", SearchOption.AllDirectories))
            {
                // Keeps each file's path below the sample folder, so
                // sample/PC01/groups/Administrators becomes hosts/PC01/groups/Administrators; only
                // files are copied, so a folder exists only if it holds one.
                string copy = this.hosts + file.Substring(sample.Length);
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy);
            }

            // These settings are process-wide, which is one reason parallel test runs are turned
            // off.
            Environment.SetEnvironmentVariable("WINDOWS_HOSTS", this.hosts);
            Environment.SetEnvironmentVariable("USERDNSDOMAIN", "localhost:3890");
        }

        /// <summary>
        /// Each line of a group file is one member, and the first line of a service file is its
        /// state.
        /// </summary>
        private string[] Read(string file)
        {
            return File.ReadAllLines(Path.Combine(this.hosts, file));
        }

        /// <summary>
        /// Ticks cbManual before typing the PC names, because these tests name PCs directly instead
        /// of finding them.
        /// </summary>
        private static void Fill(Desktop d, string pcs, string source, string target)
        {
            d.Get<CheckBox>("cbManual").Checked = true;
            d.Get<TextBox>("tbComputerNames").Text = pcs;
            d.Get<TextBox>("tbSourceObject").Text = source;
            d.Get<TextBox>("tbTargetGroup").Text = target;
        }

        [Fact]
        public void ApplyAddsAGroupToAFoundPCAndThenFindsItAlreadyAMember()
        {
            // The first Apply starts the Remote Registry service and adds the group; the second
            // finds both already done.
            Desktop desktop = Desktop.Run(d =>
            {
                d.Get<TextBox>("tbDomain").Text = "localhost:3890";
                d.Click("btnPopulate");
                d.Get<ListView>("lvComputers").Items.Cast<ListViewItem>().First(i => i.Text == "PC01").Checked = true;
                d.Get<TextBox>("tbSourceObject").Text = "Helpdesk";
                d.Get<TextBox>("tbTargetGroup").Text = "Administrators";

                d.Apply();
                Assert.Contains("Remote Registry service started successfully.", d.Log);
                Assert.Contains("Completed = 1/1, Successfull = 1, Already a member = 0, Failed = 0, Excluded = 0", d.Log);
                Assert.Equal(new[] { "Administrator", "Helpdesk" }, this.Read("PC01/groups/Administrators"));
                Assert.Equal("Running", this.Read("PC01/services/Remote Registry")[0]);

                d.Apply();
                Assert.Contains("Remote Registry service is already running.", d.Log);
                Assert.Contains("Successfull = 0, Already a member = 1, Failed = 0", d.Log);
            });

            // Trial mode shows its notice on each Apply, even with one PC checked, so two runs
            // give two.
            Assert.Equal(2, desktop.Messages.Count(m => m == "Trial Mode is limited to 1 PC selection at a time."));
        }

        [Fact]
        public void ApplyAddsAUserAndRemoveTakesItOut()
        {
            Desktop.Run(d =>
            {
                Fill(d, "PC01", "jsmith", "Remote Desktop Users");
                d.Get<ComboBox>("cbTypes").SelectedItem = "User";

                d.Apply();
                Assert.Contains("Successfull = 1", d.Log);
                Assert.Equal(new[] { "jsmith" }, this.Read("PC01/groups/Remote Desktop Users"));

                // Remove reuses the same fields; taking out the only member leaves an empty file.
                d.Get<CheckBox>("cbRemove").Checked = true;
                d.Apply();
                Assert.Contains("Successfull = 1", d.Log);
                Assert.Empty(this.Read("PC01/groups/Remote Desktop Users"));
            });
        }

        [Fact]
        public void OtherCredentialsApplyAsWithoutAndNeedAPassword()
        {
            Desktop desktop = Desktop.Run(d =>
            {
                Fill(d, "PC01", "Helpdesk", "Administrators");
                d.Get<CheckBox>("cbImpersonate").Checked = true;
                d.Get<TextBox>("tbDomain").Text = "localhost:3890";
                d.Get<TextBox>("tbUsername").Text = "admin";
                // Plain Click rather than Apply: with other credentials and no password the form
                // refuses, starts no run and shows the first message expected below.
                d.Click("btnApply");

                d.Get<TextBox>("tbPassword").Text = "secret";
                d.Apply();
                Assert.Contains("Successfull = 1", d.Log);
                Assert.Equal(new[] { "Administrator", "Helpdesk" }, this.Read("PC01/groups/Administrators"));
            });

            // The order matters: the refusal comes before the trial notice, so the refused click
            // shows no notice.
            Assert.Equal(new[] { "Please complete all required fields.", "Trial Mode is limited to 1 PC selection at a time." }, desktop.Messages);
        }

        [Fact]
        public void ServersAreExcludedAndOfflinePCsFail()
        {
            Desktop.Run(d =>
            {
                Fill(d, "SRV01", "Helpdesk", "Administrators");
                // The server is excluded with cbExcludeServers left as the form sets it, and its
                // group file stays unchanged.
                d.Apply();
                Assert.Contains("Operating System (Microsoft Windows Server 2019 Standard) is either a server or is unknown. Excluding from operation.", d.Log);
                Assert.Contains("Failed = 0, Excluded = 1", d.Log);
                Assert.Equal(new[] { "Administrator" }, this.Read("SRV01/groups/Administrators"));

                // PC03 is expected to be unreachable, so with exclusion off it fails at the remote
                // service step and counts as Failed.
                d.Get<CheckBox>("cbExcludeServers").Checked = false;
                d.Get<TextBox>("tbComputerNames").Text = "PC03";
                d.Apply();
                Assert.Contains("Error. Message: The RPC server is unavailable.", d.Log);
                Assert.Contains("Remote Registry failed to start, cannot apply changes to this PC", d.Log);
                Assert.Contains("Successfull = 0, Already a member = 0, Failed = 1, Excluded = 0", d.Log);
            });
        }

        [Fact]
        public void UnknownGroupsAndUsersAreLogged()
        {
            Desktop.Run(d =>
            {
                // Three runs, each with one fault: a group PC02 lacks, an unknown source group,
                // then the same name looked up as a user; Apply clears the log, so each Failed = 1
                // is that run's own.
                Fill(d, "PC02", "Helpdesk", "Power Users");
                d.Apply();
                Assert.Contains("The target group cannot be found, please change group name and try again.", d.Log);
                Assert.Contains("Failed = 1", d.Log);

                d.Get<TextBox>("tbSourceObject").Text = "Nobody";
                d.Get<TextBox>("tbTargetGroup").Text = "Administrators";
                d.Apply();
                Assert.Contains("The group being added/removed cannot be found, please change group name and try again.", d.Log);
                Assert.Contains("Failed = 1", d.Log);

                d.Get<ComboBox>("cbTypes").SelectedItem = "User";
                d.Apply();
                Assert.Contains("The user being added/removed cannot be found, please change user name and try again.", d.Log);
                Assert.Contains("Failed = 1", d.Log);
            });
        }

        [Fact]
        public void MissingFieldsAreRefusedAndCancelStopsOnlyAJobStillGoing()
        {
            Desktop desktop = Desktop.Run(d =>
            {
                Fill(d, "PC01", "Helpdesk", string.Empty);
                // An empty target group is refused with a message, and no run starts.
                d.Click("btnApply");

                // Cancel with nothing running only logs that fact.
                d.Click("btnCancel");
                Assert.Contains("No operation running.", d.Log);

                // the worker then waits on this thread, which doesn't pump, to log its start
                d.Get<TextBox>("tbTargetGroup").Text = "Administrators";
                d.Click("btnApply");
                // Waits for the trial notice, the second message, then half a second more so the
                // worker has begun before Cancel.
                for (DateTime until = DateTime.Now.AddSeconds(30); d.Messages.Count < 2 && DateTime.Now < until; )
                    Thread.Sleep(10);
                Thread.Sleep(500);

                d.Click("btnCancel");
                Assert.Contains("Aborting operation." + Environment.NewLine + "Opreation successfully aborted.", d.Log);
                // Pumps for a second to show that the worker logs no completion after the abort,
                // and that the group file is untouched.
                for (DateTime until = DateTime.Now.AddSeconds(1); DateTime.Now < until; Thread.Sleep(10))
                    Application.DoEvents();
                Assert.DoesNotContain("All operations complete.", d.Log);
                Assert.Equal(new[] { "Administrator" }, this.Read("PC01/groups/Administrators"));
            });

            Assert.Equal(new[] { "Please complete all required fields.", "Trial Mode is limited to 1 PC selection at a time." }, desktop.Messages);
        }
    }
}
