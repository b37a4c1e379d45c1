/*
 * Presents the add-in's advanced options as a tabbed dialog that reads from and writes to the
 * per-user storage item. The constructor first checks the stored credentials with the server; only
 * when that call succeeds does it fill the controls from storage and then load the issue types,
 * which also sets which controls start enabled. Every input control routes its change event to
 * inputControls_TextChanged, which enables Save, so loading ends by disabling Save again. Nothing
 * reaches storage until Save runs and passes the custom pattern check; Cancel just closes.
 */
using NLog;
using outlook2jira.RemoteClient;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace outlook2jira
{
    public partial class ConfigAdvanced : Form
    {
        private bool logging;
        /// <summary>
        /// Singleton storage shared with the rest of the add-in; values are written here only from
        /// buttonSave_Click.
        /// </summary>
        private StorageItemHandler userProperties;
        private IJiraRemoteClient remoteJiraClient;
        private O2JUtils utils;

        private static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Localized message and caption texts used by every dialog box shown from this form.
        /// </summary>
        private ResourceManager resMan = new ResourceManager("outlook2jira.WinFormStrings", System.Reflection.Assembly.GetExecutingAssembly());

        public ConfigAdvanced()
        {
            userProperties = StorageItemHandler.Instance;
            logging = userProperties.isLogging();
            this.InitializeComponent();
            utils = new O2JUtils();

            try
            {
                // Any exception from creating the client or from GetUser counts as an invalid
                // session.
                remoteJiraClient = new JiraRestClient();
                // test if session is still valid...
                remoteJiraClient.GetUser(userProperties.getJiraUsername(), userProperties.getJiraPassword(), userProperties.getJiraUrl());
            }
            catch (Exception)
            {
                // The form is closed and the modal login dialog opens before the constructor
                // returns, so the settings and issue types below are never loaded in this case.
                this.Close();
                ConfigLogin login = new ConfigLogin();
                login.ShowDialog();
                return;
            }

            // Must run before loadIssueTypes, which reads the checkbox and radio states set here
            // to decide which controls start disabled.
            loadSettingFromStorageItem();
            loadIssueTypes();
        }
        /// <summary>
        /// Setting Checked or Text here fires the wired change handlers, so each changed value
        /// turns Save on, and checking the JEMH box also fetches profiles from the server.
        /// </summary>
        private void loadSettingFromStorageItem() {
            textBoxProjectMapping.Text = userProperties.getProjectMapping();
            checkBoxHeaderInformation.Checked = userProperties.isHeaderInformation();
            checkBoxDisplayConfirmation.Checked = userProperties.isDisplayConfirmation();
            checkBoxDisplayConfirmationComment.Checked = userProperties.isDisplayConfirmationComment();
            checkBoxEmbeddedBrowser.Checked = userProperties.isDisplayEmbeddedBrowser();
            checkBoxAssign.Checked = userProperties.isAssignToUser();
            checkBoxDefaultIssueType.Checked = userProperties.isUseDefaultIssueType();
            this.checkBoxLogging.Checked = userProperties.isLogging();
            this.checkBoxDebug.Checked = userProperties.isDebug();

            // Both radio buttons share one group box, so checking one clears the other; the custom
            // flag is applied second and wins if storage has both set.
            radioButtonCommentDefaultIssueKey.Checked = userProperties.isUseDefaultIssueKeyPattern();
            radioButtonCommentCustomPattern.Checked = userProperties.isUseCustomIssueKeyPattern();
            textBoxCommentCustomPattern.Text = userProperties.getCustomIssueKeyPattern();

            checkBoxThumbnailImages.Checked = userProperties.isUseThumbnailAttribute();
            checkBoxAddTimestampToAttachment.Checked = userProperties.isAddTimestampToAttachmentFilename();
            checkBoxPreselectAttachments.Checked = userProperties.isPreselectAttachments();
            checkBoxPreselectAttachmentsImages.Checked = userProperties.isPreselectAttachmentsImages();
            checkBoxPreselectAttachmentsAllOther.Checked = userProperties.isPreselectAttachmentsAllOther();

            checkBoxAcivateJEMH.Checked = userProperties.isJEMHActivated();

            checkBoxAddMailAsAttachment.Checked = userProperties.isAddMailAsAttachment();
            // The box shows and saves the stored "do not add description" flag, so a checked box
            // means that flag is true.
            checkBoxAddDescription.Checked = userProperties.isDoNotAddDescription();
            checkBoxDisableWikify.Checked = userProperties.isWikifyDisabled();
            // An empty stored format falls back to the first list entry, so the combo never starts
            // with no selection.
            if (String.IsNullOrEmpty(userProperties.getAddMailAsAttachmentMailFormat()))
            {
                comboBoxMailAsAttachmentMailFormat.SelectedIndex = 0;
            }
            else
            {
                comboBoxMailAsAttachmentMailFormat.Text = userProperties.getAddMailAsAttachmentMailFormat();
            }
            if (String.IsNullOrEmpty(userProperties.getAddMailAsAttachmentFileName()))
            {
                comboBoxMailAsAttachmentFileName.SelectedIndex = 0;
            }
            else
            {
                comboBoxMailAsAttachmentFileName.Text = userProperties.getAddMailAsAttachmentFileName();
            }
            // Undoes the Save enabling caused by the change events fired while loading above.
            buttonSave.Enabled = false;
        }
        private void buttonSave_Click(object sender, EventArgs e)
        {
            // validate Regex Input...
            if (radioButtonCommentCustomPattern.Checked && !utils.isIssueKeyPatternValid(textBoxCommentCustomPattern.Text)) {
                return;
            }
            userProperties.setProjectMapping(textBoxProjectMapping.Text);
            userProperties.setHeaderInformation(checkBoxHeaderInformation.Checked);
            userProperties.setDisplayConfirmation(checkBoxDisplayConfirmation.Checked);
            userProperties.setDisplayConfirmationComment(checkBoxDisplayConfirmationComment.Checked);
            userProperties.setDisplayEmbeddedBrowser(checkBoxEmbeddedBrowser.Checked);
            userProperties.setAssignToUser(checkBoxAssign.Checked);
            userProperties.setUseDefaultIssueType(checkBoxDefaultIssueType.Checked);
            // The combo text is saved even when the default-type box is unchecked, and it is the
            // placeholder name if no real type was chosen.
            userProperties.setDefaultIssueType(comboBoxAllIssueTypes.Text);
            userProperties.setLogging(checkBoxLogging.Checked);
            userProperties.setDebug(checkBoxDebug.Checked);
            userProperties.setUseDefaultIssueKeyPattern(radioButtonCommentDefaultIssueKey.Checked);
            userProperties.setUseCustomIssueKeyPattern(radioButtonCommentCustomPattern.Checked);
            userProperties.setCustomIssueKeyPattern(textBoxCommentCustomPattern.Text);
            userProperties.setUseThumbnailAttribute(checkBoxThumbnailImages.Checked);
            userProperties.setAddTimestampToAttachmentFilename(checkBoxAddTimestampToAttachment.Checked);
            userProperties.setPreselectAttachments(checkBoxPreselectAttachments.Checked);
            userProperties.setPreselectAttachmentsImages(checkBoxPreselectAttachmentsImages.Checked);
            userProperties.setPreselectAttachmentsAllOther(checkBoxPreselectAttachmentsAllOther.Checked);
            userProperties.setJEMHActivated(checkBoxAcivateJEMH.Checked);
            
            userProperties.setAddMailAsAttachment(checkBoxAddMailAsAttachment.Checked);
            userProperties.setAddMailAsAttachmentMailFormat(comboBoxMailAsAttachmentMailFormat.Text);
            userProperties.setAddMailAsAttachmentFileName(comboBoxMailAsAttachmentFileName.Text);
            userProperties.setDoNotAddDescription(checkBoxAddDescription.Checked);

            userProperties.setWikifyDisabled(checkBoxDisableWikify.Checked);

            // The profile id is stored whether or not JEMH is activated; with no selection an
            // empty id is written.
            if (listBoxJEMHProfiles.SelectedIndex != -1)
            {
                JEMHProfile profile = (JEMHProfile)listBoxJEMHProfiles.SelectedItem;
                userProperties.setJEMHDefaultProfileId(profile.Id);
            }
            else
            {
                userProperties.setJEMHDefaultProfileId("");
            }
            // A single persist call after all setters; closing without reaching it leaves storage
            // unchanged.
            userProperties.saveStorageItem();
            closeWindow();
        }
        private void checkBoxDefaultIssueType_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxDefaultIssueType.Checked) {
                comboBoxAllIssueTypes.Enabled = true;
            } else {
                comboBoxAllIssueTypes.Enabled = false;
            }
            inputControls_TextChanged(sender, e);
        }
        /// <summary>
        /// Besides binding issue types, applies the initial enabled states that the CheckedChanged
        /// handlers would set, because those handlers do not run when a loaded value is false and
        /// so Checked does not change.
        /// </summary>
        private void loadIssueTypes() {
            List<IssueType> types = new List<IssueType>();
            try {
                // On a failed request or a result that is not a List of IssueType, the error is
                // shown and types stays empty, leaving only the placeholder in the combo.
                types = (List<IssueType>)remoteJiraClient.GetIssueTypes();
            } catch (Exception e) {
                MessageBox.Show(e.Message, resMan.GetString("error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Placeholder with id "0" is inserted at index 0 so the list always has a "select"
            // entry ahead of the server's types.
            IssueType selectText = new IssueType();
            selectText.Name = resMan.GetString("selectDefaultIssueType");
            selectText.Id = "0";
            ArrayList issueTypes = new ArrayList();
            issueTypes.AddRange(types);
            issueTypes.Insert(0, selectText);
            // Display and value members are set before DataSource so binding uses them right away.
            comboBoxAllIssueTypes.DisplayMember = "Name";
            comboBoxAllIssueTypes.ValueMember = "Id";
            comboBoxAllIssueTypes.DataSource = issueTypes;
            string selectedIssueType = userProperties.getDefaultIssueType();
            // Binding and setting Text here raise no SelectionChangeCommitted, which fires only on
            // user choice, so Save stays disabled.
            if (!string.IsNullOrEmpty(selectedIssueType)) {
                comboBoxAllIssueTypes.Text = selectedIssueType;
            }
            if (!checkBoxDefaultIssueType.Checked) {
                comboBoxAllIssueTypes.Enabled = false;
            }

            if (!radioButtonCommentCustomPattern.Checked) {
                textBoxCommentCustomPattern.Enabled = false;
                textBoxTestRegex.Enabled = false;
                buttonTestRegex.Enabled = false;
                labelProjectKeyPattern.Enabled = false;
                labelExampleString.Enabled = false;
            }

            if (!checkBoxPreselectAttachments.Checked)
            {
                panelPreselectAttachments.Enabled = false;
            }
        }
        private void buttonShowLogfile_Click(object sender, EventArgs e) {
            // A null path means no NLog configuration or no file target named "logfile".
            string logFilepath = getLogFile();
            if (logFilepath != null) {
                // Single quotes around the evaluated path are stripped before it is checked, shown
                // and handed to notepad.
                logFilepath = Regex.Replace(logFilepath, "'", "");
                if (File.Exists(logFilepath)) {
                    MessageBox.Show(logFilepath);
                    Process.Start("notepad.exe", logFilepath);
                } else {
                    MessageBox.Show(resMan.GetString("showLogNoLogFileFound") + " " + logFilepath, "Logging", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            } else {
                MessageBox.Show(resMan.GetString("showLogNoConfigFound"), "Logging", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Evaluates the file name layout of the "logfile" target into a path string; only a
        /// FileTarget with that name is accepted.
        /// </summary>
        private string getLogFile() {
            string logFilepath = null;
            NLog.Config.LoggingConfiguration config = NLog.LogManager.Configuration;
            if (config != null) {
                NLog.Targets.FileTarget target = config.FindTargetByName("logfile") as NLog.Targets.FileTarget;
                if (target != null) {
#pragma warning disable CS0618 // Typ oder Element ist veraltet
                    logFilepath = NLog.Layouts.SimpleLayout.Evaluate(target.FileName.ToString());
#pragma warning restore CS0618 // Typ oder Element ist veraltet
                }
            }
            return logFilepath;
        }

        /// <summary>
        /// Enables or disables the panel holding the image and other-file checkboxes; their checked
        /// values are kept and still saved while the panel is disabled.
        /// </summary>
        private void checkBoxPreselectAttachments_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxPreselectAttachments.Checked)
            {
                panelPreselectAttachments.Enabled = true;
            }
            else
            {
                panelPreselectAttachments.Enabled = false;
            }
            inputControls_TextChanged(sender, e);
        }

        /// <summary>
        /// Runs both when the custom radio gets checked and when it loses its check to the default
        /// radio, so the five pattern controls follow it either way.
        /// </summary>
        private void radioButtonCommentCustomPattern_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonCommentCustomPattern.Checked)
            {
                textBoxCommentCustomPattern.Enabled = true;
                textBoxTestRegex.Enabled = true;
                buttonTestRegex.Enabled = true;
                labelProjectKeyPattern.Enabled = true;
                labelExampleString.Enabled = true;
            }
            else
            {
                textBoxCommentCustomPattern.Enabled = false;
                textBoxTestRegex.Enabled = false;
                buttonTestRegex.Enabled = false;
                labelProjectKeyPattern.Enabled = false;
                labelExampleString.Enabled = false;
            }
            inputControls_TextChanged(sender, e);
        }

        private void buttonTestRegex_Click(object sender, EventArgs e)
        {
            string messageToDisplay = resMan.GetString("testRegexNoInput");
            // Both the pattern and the sample text must be non-empty; otherwise the "no input"
            // message is shown.
            if (!String.IsNullOrEmpty(textBoxCommentCustomPattern.Text) && !String.IsNullOrEmpty(textBoxTestRegex.Text))
            {
                // An invalid pattern ends the method here without showing this method's result
                // box.
                if (!utils.isIssueKeyPatternValid(textBoxCommentCustomPattern.Text)) {
                    return;
                }
                string issueKey = utils.GetIssueKeyFromSubject(textBoxTestRegex.Text, textBoxCommentCustomPattern.Text);
                // An empty key from GetIssueKeyFromSubject is treated as no match.
                if (!issueKey.Equals(string.Empty))
                {
                    messageToDisplay = resMan.GetString("testRegexMatch") + " " + issueKey;
                }
                else {
                    messageToDisplay = resMan.GetString("testRegexNoMatch");
                }
            }
            MessageBox.Show(messageToDisplay, resMan.GetString("testRegexProjectKey"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Save is enabled first, so it stays enabled even when loading profiles fails or the box
        /// is unchecked again below.
        /// </summary>
        private void checkBoxAcivateJEMH_CheckedChanged(object sender, EventArgs e)
        {
            inputControls_TextChanged(sender, e);
            if (checkBoxAcivateJEMH.Checked)
            {
                listBoxJEMHProfiles.Enabled = true;
                labelJEMHInfoProfiles.Enabled = true;
                // Profiles are reloaded from the server on every activation, replacing any earlier
                // list.
                listBoxJEMHProfiles.Items.Clear();

                IJiraRemoteClient remoteJemh = new JiraRestClient("jemh");
                try
                {
                    List<JEMHProfile> profileList = (List<JEMHProfile>)remoteJemh.GetJEMHProfiles();
                    if (profileList.Count == 0)
                    {
                        MessageBox.Show(resMan.GetString("jemhNoProfilesFound"), "JEMH", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Unchecking re-enters this handler through its else branch, which
                        // disables the list again.
                        checkBoxAcivateJEMH.Checked = false;
                        return;
                    }
                    string defaultJEMHProfileId = userProperties.getJEMHDefaultProfileId();
                    foreach (JEMHProfile profile in profileList)
                    {
                        int index = listBoxJEMHProfiles.Items.Add(profile);
                        // Only the profile whose id equals the stored default gets selected; each
                        // selection fires SelectedIndexChanged and so enables Save.
                        listBoxJEMHProfiles.SetSelected(index, defaultJEMHProfileId.Equals(profile.Id));
                    }
                }
                catch (Exception ex)
                {
                    // After a failure the box stays checked and the list keeps whatever items were
                    // added before the error.
                    MessageBox.Show(ex.Message, resMan.GetString("error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // The list keeps its items and selection while disabled, so Save still stores the
                // selected profile id.
                listBoxJEMHProfiles.Enabled = false;
                labelJEMHInfoProfiles.Enabled = false;
            }
        }

        /// <summary>
        /// Text of the last reported selected profile, compared by ToString, so two profiles with
        /// the same text count as one.
        /// </summary>
        private String selected;
        /// <summary>
        /// Lets a second report of an already selected item clear the selection: with "A"
        /// remembered, a report of "A" deselects it, and the resulting event with no selected item
        /// sets the field to null.
        /// </summary>
        private void listBoxJEMHProfiles_SelectedValueChanged(object sender, EventArgs e)
        {
            var listBox = sender as ListBox;
            if (listBox == null) return;

            if (listBox.SelectedItem != null && listBox.SelectedItem.ToString() == selected)
            {
                selected = listBox.SelectedItem.ToString();
                listBox.SetSelected(listBox.SelectedIndex, false);
            }
            else
                selected = listBox.SelectedItem == null ? null : listBox.SelectedItem.ToString();
        }

        /// <summary>
        /// Shared handler for all input controls; it only marks the dialog as changed by enabling
        /// Save.
        /// </summary>
        private void inputControls_TextChanged(object sender, EventArgs e)
        {
            buttonSave.Enabled = true;
        }

        private void closeWindow() {
            this.Close();
        }
        /// <summary>
        /// Closes without writing anything, so all edits since opening are dropped.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            closeWindow();
        }
    }
}
