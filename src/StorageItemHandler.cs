/*
 * Per-user storage of the add-in's settings. In the mail client they live in a hidden storage item
 * of the host; here they are kept in a JSON file under the user's application-data folder. The
 * values load once when Instance is first used; setters change only what is held until
 * saveStorageItem writes them all.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;

namespace outlook2jira
{
    /// <summary>
    /// Holds every setting as a string in one dictionary keyed by fixed names. The typed getters
    /// and setters are one-line wrappers over four private helpers, so a new setting needs a new
    /// key and one pair of methods.
    /// </summary>
    public class StorageItemHandler
    {
        /// <summary>
        /// Created on first use of Instance and then kept for the process. The tests set it back to
        /// null by reflection to force a fresh load from disk.
        /// </summary>
        private static StorageItemHandler instance;
        /// <summary>
        /// Resolved once in the constructor, so a changed environment only moves it for a new
        /// instance.
        /// </summary>
        private readonly string storageFile;
        /// <summary>
        /// Starts empty, so with no file every getter returns an empty string or false. A file that
        /// is present replaces the dictionary as a whole, keeping only the keys written in it.
        /// </summary>
        private Dictionary<string, string> values = new Dictionary<string, string>();

        public static StorageItemHandler Instance
        {
            get
            {
                // The file is read the first time any caller asks for Instance, not earlier.
                if (instance == null)
                {
                    instance = new StorageItemHandler();
                }
                return instance;
            }
        }

        private StorageItemHandler()
        {
            // Example: with the application-data folder at /tmp/h, this is
            // /tmp/h/outlook2jira/settings.json, the path the tests read back.
            storageFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "outlook2jira", "settings.json");
            // No file means a first start. Nothing is created on disk until saveStorageItem runs.
            if (File.Exists(storageFile))
            {
                values = JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(storageFile));
            }
        }

        public void saveStorageItem()
        {
            // The folder may not exist on a first save; CreateDirectory does nothing when it
            // already does.
            Directory.CreateDirectory(Path.GetDirectoryName(storageFile));
            // Replaces the file with the whole dictionary. Keys loaded from disk but never touched
            // are written back unchanged.
            File.WriteAllText(storageFile, JsonConvert.SerializeObject(values, Formatting.Indented));
        }

        private string getText(string key)
        {
            string value;
            // An absent key reads as string.Empty, never null, so a result can go straight into a
            // text box.
            return values.TryGetValue(key, out value) ? value : string.Empty;
        }
        /// <summary>
        /// A flag is on only when its text equals bool.TrueString, "True". An absent key, "true" in
        /// lower case, or any other text reads as false.
        /// </summary>
        private bool isSet(string key) { return getText(key) == bool.TrueString; }
        private void setText(string key, string value) { values[key] = value; }
        /// <summary>
        /// Stores bool.ToString(), "True" or "False", which is the exact form isSet compares
        /// against, so a flag survives the trip through the file.
        /// </summary>
        private void setFlag(string key, bool value) { values[key] = value.ToString(); }

        /// <summary>
        /// Connection settings. ConfigLogin writes these three only after the server accepted them,
        /// and JiraRestClient reads them for every request made with the stored session.
        /// </summary>
        public string getJiraUrl() { return getText("jiraUrl"); }
        public void setJiraUrl(string value) { setText("jiraUrl", value); }
        public string getJiraUsername() { return getText("jiraUsername"); }
        public void setJiraUsername(string value) { setText("jiraUsername", value); }
        public string getJiraPassword() { return getText("jiraPassword"); }
        public void setJiraPassword(string value) { setText("jiraPassword", value); }

        /// <summary>
        /// Options for creating issues. Text values are kept exactly as set; flags go through
        /// setFlag.
        /// </summary>
        public string getProjectMapping() { return getText("projectMapping"); }
        public void setProjectMapping(string value) { setText("projectMapping", value); }
        public bool isHeaderInformation() { return isSet("headerInformation"); }
        public void setHeaderInformation(bool value) { setFlag("headerInformation", value); }
        public bool isDisplayConfirmation() { return isSet("displayConfirmation"); }
        public void setDisplayConfirmation(bool value) { setFlag("displayConfirmation", value); }
        public bool isDisplayConfirmationComment() { return isSet("displayConfirmationComment"); }
        public void setDisplayConfirmationComment(bool value) { setFlag("displayConfirmationComment", value); }
        public bool isDisplayEmbeddedBrowser() { return isSet("displayEmbeddedBrowser"); }
        public void setDisplayEmbeddedBrowser(bool value) { setFlag("displayEmbeddedBrowser", value); }
        public bool isAssignToUser() { return isSet("assignToUser"); }
        public void setAssignToUser(bool value) { setFlag("assignToUser", value); }
        public bool isUseDefaultIssueType() { return isSet("useDefaultIssueType"); }
        public void setUseDefaultIssueType(bool value) { setFlag("useDefaultIssueType", value); }
        /// <summary>
        /// Holds an issue type's name, such as "Story", not its id.
        /// </summary>
        public string getDefaultIssueType() { return getText("defaultIssueType"); }
        public void setDefaultIssueType(string value) { setText("defaultIssueType", value); }
        public bool isLogging() { return isSet("logging"); }
        public void setLogging(bool value) { setFlag("logging", value); }
        public bool isDebug() { return isSet("debug"); }
        public void setDebug(bool value) { setFlag("debug", value); }

        /// <summary>
        /// The two pattern choices are separate flags, and the pattern text is stored apart from
        /// them.
        /// </summary>
        public bool isUseDefaultIssueKeyPattern() { return isSet("useDefaultIssueKeyPattern"); }
        public void setUseDefaultIssueKeyPattern(bool value) { setFlag("useDefaultIssueKeyPattern", value); }
        public bool isUseCustomIssueKeyPattern() { return isSet("useCustomIssueKeyPattern"); }
        public void setUseCustomIssueKeyPattern(bool value) { setFlag("useCustomIssueKeyPattern", value); }
        /// <summary>
        /// Empty until a pattern is saved. Nothing here checks it; O2JUtils.isIssueKeyPatternValid
        /// can test it as a regular expression.
        /// </summary>
        public string getCustomIssueKeyPattern() { return getText("customIssueKeyPattern"); }
        public void setCustomIssueKeyPattern(string value) { setText("customIssueKeyPattern", value); }

        public bool isUseThumbnailAttribute() { return isSet("useThumbnailAttribute"); }
        public void setUseThumbnailAttribute(bool value) { setFlag("useThumbnailAttribute", value); }
        public bool isAddTimestampToAttachmentFilename() { return isSet("addTimestampToAttachmentFilename"); }
        public void setAddTimestampToAttachmentFilename(bool value) { setFlag("addTimestampToAttachmentFilename", value); }
        public bool isPreselectAttachments() { return isSet("preselectAttachments"); }
        public void setPreselectAttachments(bool value) { setFlag("preselectAttachments", value); }
        public bool isPreselectAttachmentsImages() { return isSet("preselectAttachmentsImages"); }
        public void setPreselectAttachmentsImages(bool value) { setFlag("preselectAttachmentsImages", value); }
        public bool isPreselectAttachmentsAllOther() { return isSet("preselectAttachmentsAllOther"); }
        public void setPreselectAttachmentsAllOther(bool value) { setFlag("preselectAttachmentsAllOther", value); }

        /// <summary>
        /// jemhDefaultProfileId holds a profile's Id, such as "22", not its name.
        /// </summary>
        public bool isJEMHActivated() { return isSet("jemhActivated"); }
        public void setJEMHActivated(bool value) { setFlag("jemhActivated", value); }
        public string getJEMHDefaultProfileId() { return getText("jemhDefaultProfileId"); }
        public void setJEMHDefaultProfileId(string value) { setText("jemhDefaultProfileId", value); }

        public bool isAddMailAsAttachment() { return isSet("addMailAsAttachment"); }
        public void setAddMailAsAttachment(bool value) { setFlag("addMailAsAttachment", value); }
        /// <summary>
        /// Text values here, such as "Mail subject and date" for the file name, are stored
        /// verbatim.
        /// </summary>
        public string getAddMailAsAttachmentMailFormat() { return getText("addMailAsAttachmentMailFormat"); }
        public void setAddMailAsAttachmentMailFormat(string value) { setText("addMailAsAttachmentMailFormat", value); }
        public string getAddMailAsAttachmentFileName() { return getText("addMailAsAttachmentFileName"); }
        public void setAddMailAsAttachmentFileName(string value) { setText("addMailAsAttachmentFileName", value); }
        public bool isDoNotAddDescription() { return isSet("doNotAddDescription"); }
        public void setDoNotAddDescription(bool value) { setFlag("doNotAddDescription", value); }
        public bool isWikifyDisabled() { return isSet("wikifyDisabled"); }
        public void setWikifyDisabled(bool value) { setFlag("wikifyDisabled", value); }
    }
}
