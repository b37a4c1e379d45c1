/*
 * Asks for the JIRA URL, username and password. Login checks them with the server and stores them
 * only when that call succeeds; Cancel closes without storing.
 */
using outlook2jira.RemoteClient;
using System;
using System.Resources;
using System.Windows.Forms;

namespace outlook2jira
{
    public partial class ConfigLogin : Form
    {
        private StorageItemHandler userProperties;
        private ResourceManager resMan = new ResourceManager("outlook2jira.WinFormStrings", System.Reflection.Assembly.GetExecutingAssembly());

        public ConfigLogin()
        {
            // Shares the single settings instance that JiraRestClient also reads, so values set
            // here are seen there without reloading.
            userProperties = StorageItemHandler.Instance;
            this.InitializeComponent();
            // Prefills the fields with what is stored. Each getter returns an empty string for an
            // absent key, so a first start shows blank fields.
            textBoxUrl.Text = userProperties.getJiraUrl();
            textBoxUsername.Text = userProperties.getJiraUsername();
            textBoxPassword.Text = userProperties.getJiraPassword();
        }

        private void buttonLogin_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks the values as typed in the fields, not the stored ones. The result is
                // discarded; the call only has to succeed.
                new JiraRestClient().GetUser(textBoxUsername.Text, textBoxPassword.Text, textBoxUrl.Text);
            }
            catch (Exception ex)
            {
                // Any failure, such as an HTTP 401 for a wrong password or an unreachable URL,
                // shows its message and returns. The form stays open and nothing is stored.
                MessageBox.Show(ex.Message, resMan.GetString("error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            userProperties.setJiraUrl(textBoxUrl.Text);
            userProperties.setJiraUsername(textBoxUsername.Text);
            userProperties.setJiraPassword(textBoxPassword.Text);
            // The setters only change what is held in memory; this call writes the three values to
            // the settings file.
            userProperties.saveStorageItem();
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
