/*
 * Drives the advanced options and login dialogs as a user would, against the JIRA server stand-in
 * (stubs/jira_stub.py) started on a free port with each test's own data, and with the per-user
 * folder (XDG_CONFIG_HOME under Mono) in a fresh temporary directory. Modal boxes are answered
 * by a timer that runs inside their message loop, so none is left waiting for a click.
 */
using Newtonsoft.Json;
using NUnit.Framework;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace outlook2jira.Tests
{
    /// <summary>
    /// STA is needed for forms and message boxes. Tests run one at a time because they change
    /// process-wide state: environment variables, PATH, and the static settings instance.
    /// </summary>
    [TestFixture, Apartment(ApartmentState.STA), NonParallelizable]
    public class ConfigAdvancedTests
    {
        /// <summary>
        /// Four folders up from the test output is the folder that holds stubs/jira_stub.py.
        /// </summary>
        private static readonly string root = Path.GetFullPath(Path.Combine(TestContext.CurrentContext.TestDirectory, "..", "..", "..", ".."));
        private string home;
        private string url;
        private Process server;
        private System.Windows.Forms.Timer modalTimer;

        /// <summary>
        /// Same place StorageItemHandler computes once the application-data folder points at home.
        /// </summary>
        private string SettingsFile => Path.Combine(home, "outlook2jira", "settings.json");

        [SetUp]
        public void SetUp()
        {
            home = Path.Combine(Path.GetTempPath(), "o2j-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            // Under Mono the application-data folder follows XDG_CONFIG_HOME, so settings and the
            // log land in this fresh folder.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            // Two profiles with ids 21 and 22. A test that needs a different list restarts the
            // server with its own.
            StartServer(new[] { new { id = "21", name = "Mail in" }, new { id = "22", name = "Helpdesk" } });
            // A session the server accepts (anna, pw1), so opening the options dialog does not ask
            // for a login.
            Store(new Dictionary<string, string> { { "jiraUrl", url }, { "jiraUsername", "anna" }, { "jiraPassword", "pw1" } });
            // A Windows Forms timer ticks from the message loop, including the nested loop of a
            // modal dialog or message box. That is how modal forms get answered while the test
            // thread is blocked inside them.
            modalTimer = new System.Windows.Forms.Timer { Interval = 50 };
            modalTimer.Tick += AnswerModalForms;
            modalTimer.Start();
        }

        [TearDown]
        public void TearDown()
        {
            // Stopped first so no tick runs while forms are being disposed.
            modalTimer.Dispose();
            StopServer();
            // Disposes forms a test left open, such as the dialog shown by Open. The list is
            // copied first because disposing removes forms from OpenForms.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
            Directory.Delete(home, true);
        }

        private void StartServer(object profiles)
        {
            // Port 0 lets the system pick a free port, which is read back and released for the
            // Python server to bind.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string data = Path.Combine(home, "jira-data.json");
            // Only anna with pw1 is a valid user, so any other password gets an HTTP 401 from the
            // server.
            File.WriteAllText(data, JsonConvert.SerializeObject(new
            {
                users = new Dictionary<string, string> { { "anna", "pw1" } },
                issuetypes = new[] { new { id = "5", name = "Story" }, new { id = "6", name = "Epic" } },
                jemhprofiles = profiles
            }));
            // Port and data file are passed as arguments; the script path and data path are quoted
            // in case they contain spaces.
            server = Process.Start(new ProcessStartInfo("python3", $"\"{Path.Combine(root, "stubs", "jira_stub.py")}\" {port} \"{data}\"") { UseShellExecute = false });
            url = "http://127.0.0.1:" + port;
            // Polls until the port accepts a connection. Attempts 0 to 99 sleep 100 ms on failure;
            // at i = 100 the filter is false, so after about 10 s the SocketException escapes and
            // setup fails.
            for (int i = 0; ; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) return; }
                catch (SocketException) when (i < 100) { Thread.Sleep(100); }
            }
        }

        private void StopServer()
        {
            // A test may already have stopped the server, and TearDown stops it again, so Kill
            // runs only on a live process. Waiting ensures it is gone before its folder is
            // deleted.
            if (!server.HasExited) server.Kill();
            server.WaitForExit();
        }

        /// <summary>Writes the settings file and makes the next start read it, as a new program run would.</summary>
        private void Store(Dictionary<string, string> values)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(SettingsFile));
            File.WriteAllText(SettingsFile, JsonConvert.SerializeObject(values));
            // Without this, the cached instance would keep the old values and ignore the file just
            // written.
            Restart();
        }

        private static void Restart()
        {
            // Clears the private static field so the next Instance call reads the file again.
            // Renaming that field makes GetField return null and this line throw.
            typeof(StorageItemHandler).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        private Dictionary<string, string> Stored()
        {
            return JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(SettingsFile));
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches all nested controls. Single fails the test when the name is missing or
            // occurs more than once.
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Shows the tab holding the button, as a user would, and clicks it.</summary>
        private static void Click(Form form, string name)
        {
            Button button = Find<Button>(form, name);
            for (Control parent = button.Parent; parent != null; parent = parent.Parent)
            {
                // Selects every enclosing tab page, outermost included. PerformClick raises Click
                // only for a button that can take focus, which a button on a hidden tab cannot.
                if (parent is TabPage page) ((TabControl)page.Parent).SelectedTab = page;
            }
            button.PerformClick();
        }

        /// <summary>
        /// Captions and texts of the message boxes seen since the last Answering call.
        /// </summary>
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// The timer keeps ticking while a form stays open; this set makes each form be handled
        /// only once.
        /// </summary>
        private readonly HashSet<Form> handled = new HashSet<Form>();
        private Action<Form> answer;

        /// <summary>
        /// Closes each modal message box, noting its caption and text, and hands any other modal
        /// form to answer, from the message loop, where this can run again for the boxes the
        /// answer opens; a form still open after its answer is closed.
        /// </summary>
        private void AnswerModalForms(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                // Skips non-modal forms, such as the dialog shown by Open, and forms already
                // handled. HashSet.Add returns false for a duplicate.
                if (!form.Modal || !handled.Add(form)) continue;
                // A form type with a private msgbox_text field is treated as a message box and
                // recorded as "caption: text".
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    messages.Add(form.Text + ": " + text.GetValue(form));
                    form.Close();
                }
                else
                {
                    // Copies the handler so the closure uses the one current at this tick, even if
                    // Answering replaces it before the call runs.
                    Action<Form> answerNow = answer;
                    // Posts the answer to run later from the form's own loop, not inside the tick.
                    // Boxes the answer opens, such as a login error, then get their own loop,
                    // where the timer records them. Close afterwards ends a form the answer left
                    // open.
                    form.BeginInvoke((Action)(() => { answerNow(form); form.Close(); }));
                }
            }
        }

        /// <summary>Runs the action and returns the message boxes it showed; other modal forms get answer, else are closed.</summary>
        private List<string> Answering(Action action, Action<Form> answer = null)
        {
            // By default, any other modal form is closed without input.
            this.answer = answer ?? (form => form.Close());
            messages.Clear();
            // Runs synchronously. Every modal form it opens is answered before it returns, so
            // messages is complete here. The copy returned survives the next Clear.
            action();
            return messages.ToList();
        }

        private ConfigAdvanced Open()
        {
            ConfigAdvanced dialog = null;
            // The constructor checks the stored session. If it shows a login form, that form is
            // closed unanswered, the dialog ends up disposed, and the next assert fails with
            // "login dialog shown".
            List<string> messages = Answering(() => dialog = new ConfigAdvanced(), login => login.Close());
            Assert.That(messages, Is.Empty);
            Assert.That(dialog.IsDisposed, Is.False, "login dialog shown");
            // Shown non-modally, so the test keeps control and the timer ignores the dialog.
            dialog.Show();
            return dialog;
        }

        [Test]
        public void OpeningLoadsSettingsIssueTypesAndLayout()
        {
            Store(new Dictionary<string, string> { { "jiraUrl", url }, { "jiraUsername", "anna" }, { "jiraPassword", "pw1" },
                { "useDefaultIssueType", "True" }, { "defaultIssueType", "Epic" }, { "addMailAsAttachmentFileName", "Mail subject and date" } });
            ConfigAdvanced dialog = Open();
            ComboBox types = Find<ComboBox>(dialog, "comboBoxAllIssueTypes");
            // A placeholder entry comes first, then the server's issue types in its order.
            Assert.That(types.Items.Cast<object>().Select(types.GetItemText), Is.EqualTo(new[] { "- select issue type -", "Story", "Epic" }));
            Assert.That(types.Text, Is.EqualTo("Epic"));
            Assert.That(types.Enabled && Find<CheckBox>(dialog, "checkBoxDefaultIssueType").Checked);
            // The stored file-name text selects entry 2. No stored format selects entry 0.
            Assert.That(Find<ComboBox>(dialog, "comboBoxMailAsAttachmentFileName").SelectedIndex, Is.EqualTo(2));
            Assert.That(Find<ComboBox>(dialog, "comboBoxMailAsAttachmentMailFormat").SelectedIndex, Is.EqualTo(0));
            Assert.That(Find<ComboBox>(dialog, "comboBoxMailAsAttachmentMailFormat").Items.Count, Is.EqualTo(6));
            Assert.That(Find<TextBox>(dialog, "textBoxCommentCustomPattern").Enabled, Is.False);
            Assert.That(Find<PictureBox>(dialog, "pictureBox1").Image, Is.Not.Null);
            // Save starts disabled right after loading.
            Assert.That(Find<Button>(dialog, "buttonSave").Enabled, Is.False);
        }

        [Test]
        public void LoginFromEmptyStoreStoresTheSessionForTheNextStart()
        {
            // Removing the file and the cached instance makes this run start like a first run with
            // no settings.
            File.Delete(SettingsFile);
            Restart();
            ConfigAdvanced dialog = null;
            bool loginShown = false;
            Answering(() => dialog = new ConfigAdvanced(), login =>
            {
                loginShown = login is ConfigLogin;
                Find<TextBox>(login, "textBoxUrl").Text = url;
                Find<TextBox>(login, "textBoxUsername").Text = "anna";
                Find<TextBox>(login, "textBoxPassword").Text = "pw1";
                Click(login, "buttonLogin");
            });
            // After a successful login the options dialog still disposes itself in this run. Only
            // the next start, with the stored session, opens it.
            Assert.That(loginShown && dialog.IsDisposed);
            Assert.That(Stored()["jiraUrl"], Is.EqualTo(url));
            Restart();
            Assert.That(Open().IsDisposed, Is.False);
        }

        [Test]
        public void WrongPasswordGivesWayToLoginThatRefusesItUntilCancelled()
        {
            // A stored session the server rejects with 401.
            Store(new Dictionary<string, string> { { "jiraUrl", url }, { "jiraUsername", "anna" }, { "jiraPassword", "wrong" } });
            string before = File.ReadAllText(SettingsFile);
            string shownPassword = null;
            bool keptOpen = false;
            ConfigAdvanced dialog = null;
            List<string> errors = Answering(() => dialog = new ConfigAdvanced(), login =>
            {
                // The login form is prefilled with the stored wrong password. Clicking Login
                // fails, so the form stays visible until Cancel.
                shownPassword = Find<TextBox>(login, "textBoxPassword").Text;
                Click(login, "buttonLogin");
                keptOpen = login.Visible;
                Click(login, "buttonCancel");
            });
            Assert.That(dialog.IsDisposed && keptOpen && shownPassword == "wrong");
            // Exactly one box appears in the whole run: the login's error, carrying the server's
            // 401.
            Assert.That(errors, Has.Count.EqualTo(1).And.Some.Contains("Error: ").And.Some.Contains("401"));
            // Neither the failed login nor Cancel touched the file, byte for byte.
            Assert.That(File.ReadAllText(SettingsFile), Is.EqualTo(before));
        }

        [Test]
        public void SavedOptionsLoadAgainAndCancelledOnesDoNot()
        {
            ConfigAdvanced dialog = Open();
            Find<CheckBox>(dialog, "checkBoxHeaderInformation").Checked = true;
            Find<CheckBox>(dialog, "checkBoxAddDescription").Checked = true;
            Find<TextBox>(dialog, "textBoxProjectMapping").Text = "support@example.org=SUP";
            Find<ComboBox>(dialog, "comboBoxMailAsAttachmentMailFormat").SelectedIndex = 3;
            Click(dialog, "buttonSave");
            // Save stores the options and closes the dialog.
            Assert.That(dialog.IsDisposed);

            // Reloading from the file proves the values were written, not just held in memory.
            Restart();
            dialog = Open();
            Assert.That(Find<CheckBox>(dialog, "checkBoxHeaderInformation").Checked && Find<CheckBox>(dialog, "checkBoxAddDescription").Checked);
            Assert.That(Find<TextBox>(dialog, "textBoxProjectMapping").Text, Is.EqualTo("support@example.org=SUP"));
            Assert.That(Find<ComboBox>(dialog, "comboBoxMailAsAttachmentMailFormat").SelectedIndex, Is.EqualTo(3));

            string saved = File.ReadAllText(SettingsFile);
            Find<CheckBox>(dialog, "checkBoxHeaderInformation").Checked = false;
            Click(dialog, "buttonCancel");
            Assert.That(dialog.IsDisposed);
            // Cancel discards the unchecked box; the file stays exactly as saved.
            Assert.That(File.ReadAllText(SettingsFile), Is.EqualTo(saved));
        }

        [Test]
        public void PickedDefaultIssueTypeIsSaved()
        {
            ConfigAdvanced dialog = Open();
            Find<CheckBox>(dialog, "checkBoxDefaultIssueType").Checked = true;
            // Index 0 is the placeholder, so index 1 is "Story". It is saved by name.
            Find<ComboBox>(dialog, "comboBoxAllIssueTypes").SelectedIndex = 1;
            Click(dialog, "buttonSave");
            Assert.That(Stored()["useDefaultIssueType"], Is.EqualTo("True"));
            Assert.That(Stored()["defaultIssueType"], Is.EqualTo("Story"));
        }

        [Test]
        public void TestButtonAnswersAndSaveRefusesAnInvalidPattern()
        {
            ConfigAdvanced dialog = Open();
            // Choosing the custom pattern enables its text box, which starts disabled.
            Find<RadioButton>(dialog, "radioButtonCommentCustomPattern").Checked = true;
            TextBox pattern = Find<TextBox>(dialog, "textBoxCommentCustomPattern");
            TextBox example = Find<TextBox>(dialog, "textBoxTestRegex");
            Func<string, string, string> test = (patternText, exampleText) =>
            {
                pattern.Text = patternText;
                example.Text = exampleText;
                // Each click of Test must show exactly one message box, whose "caption: text" is
                // returned.
                return Answering(() => Click(dialog, "buttonTestRegex")).Single();
            };
            Assert.That(test("[A-Z]+-[0-9]+", "Re: printer broken [OPS-42]"), Is.EqualTo("Issue key pattern: Found issue key: OPS-42"));
            Assert.That(test("[A-Z]+-[0-9]+", "Re: printer broken"), Is.EqualTo("Issue key pattern: No issue key found in the example string."));
            Assert.That(test("[A-Z]+-[0-9]+", ""), Is.EqualTo("Issue key pattern: Please enter a pattern and an example string."));
            // This pattern does not compile as a regular expression, so the test box shows an
            // error instead of a result.
            Assert.That(test("[A-Z+-[0-9]+", "OPS-42"), Does.StartWith("Error: "));

            // The invalid pattern is still in the box: Save shows an error, keeps the dialog open
            // and stores no pattern.
            Assert.That(Answering(() => Click(dialog, "buttonSave")).Single(), Does.StartWith("Error: "));
            Assert.That(dialog.IsDisposed, Is.False);
            Assert.That(Stored().ContainsKey("customIssueKeyPattern"), Is.False);
        }

        [Test]
        public void ShowLogFileNamesAMissingLogAndHandsAPresentOneToTheEditor()
        {
            string log = Path.Combine(home, "outlook2jira", "outlook2jira.log");
            ConfigAdvanced dialog = Open();
            // A missing log is reported with its full path.
            Assert.That(Answering(() => Click(dialog, "buttonShowLogfile")).Single(), Is.EqualTo("Logging: No log file found at " + log));

            File.WriteAllText(log, "logged");
            string editor = Path.Combine(home, "notepad.exe");
            // A shell script named notepad.exe writes its first argument to a .arg file. Putting
            // home first in PATH makes that name resolve to it.
            File.WriteAllText(editor, "#!/bin/sh\necho \"$1\" > \"" + editor + ".arg\"\n");
            Process.Start("chmod", "+x \"" + editor + "\"").WaitForExit();
            Environment.SetEnvironmentVariable("PATH", home + ":" + Environment.GetEnvironmentVariable("PATH"));
            // A present log gives a box with an empty caption and the path, and is handed to the
            // editor.
            Assert.That(Answering(() => Click(dialog, "buttonShowLogfile")).Single(), Is.EqualTo(": " + log));
            // The editor runs as a separate process, so the test waits up to 5 s for its output.
            for (int i = 0; i < 50 && !File.Exists(editor + ".arg"); i++) Thread.Sleep(100);
            Assert.That(File.ReadAllText(editor + ".arg").Trim(), Is.EqualTo(log));

            File.Delete(editor + ".arg");
            var target = NLog.LogManager.Configuration.FindTargetByName<NLog.Targets.FileTarget>("logfile");
            var fileName = target.FileName;
            // Wraps the path in single quotes and checks that the editor still gets the bare path.
            // The finally block restores the target for later tests.
            target.FileName = "'" + log + "'";
            try
            {
                Assert.That(Answering(() => Click(dialog, "buttonShowLogfile")).Single(), Is.EqualTo(": " + log));
            }
            finally
            {
                target.FileName = fileName;
            }
            for (int i = 0; i < 50 && !File.Exists(editor + ".arg"); i++) Thread.Sleep(100);
            Assert.That(File.ReadAllText(editor + ".arg").Trim(), Is.EqualTo(log));
        }

        [Test]
        public void ActivatingJEMHListsProfilesWithTheStoredDefaultSelected()
        {
            // Id 22 is the "Helpdesk" profile in the default server data.
            Store(new Dictionary<string, string> { { "jiraUrl", url }, { "jiraUsername", "anna" }, { "jiraPassword", "pw1" }, { "jemhDefaultProfileId", "22" } });
            ConfigAdvanced dialog = Open();
            ListBox profiles = Find<ListBox>(dialog, "listBoxJEMHProfiles");
            // Checking the box fetches the profiles from the server and preselects the stored
            // default.
            Find<CheckBox>(dialog, "checkBoxAcivateJEMH").Checked = true;
            Assert.That(profiles.Items.Cast<object>().Select(p => p.ToString()), Is.EqualTo(new[] { "Mail in", "Helpdesk" }));
            Assert.That(profiles.Enabled && profiles.SelectedItem.ToString() == "Helpdesk");
            profiles.SelectedIndex = 0;
            Click(dialog, "buttonSave");
            Assert.That(Stored()["jemhActivated"], Is.EqualTo("True"));
            // Picking index 0 saves that profile's id, 21.
            Assert.That(Stored()["jemhDefaultProfileId"], Is.EqualTo("21"));
        }

        [Test]
        public void ActivatingJEMHWithoutProfilesOrServerSaysSo()
        {
            StopServer();
            // The new server listens on another port, so the session is stored again with the new
            // url.
            StartServer(new object[0]);
            Store(new Dictionary<string, string> { { "jiraUrl", url }, { "jiraUsername", "anna" }, { "jiraPassword", "pw1" } });
            ConfigAdvanced dialog = Open();
            CheckBox activate = Find<CheckBox>(dialog, "checkBoxAcivateJEMH");
            Assert.That(Answering(() => activate.Checked = true).Single(), Is.EqualTo("JEMH: No JEMH profiles found on the server."));
            // With no profiles the box is unchecked again and the list stays disabled.
            Assert.That(activate.Checked || Find<ListBox>(dialog, "listBoxJEMHProfiles").Enabled, Is.False);

            StopServer();
            // With the server gone, the request fails and its error is shown instead.
            Assert.That(Answering(() => activate.Checked = true).Single(), Does.StartWith("Error: "));
        }
    }
}
