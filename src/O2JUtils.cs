using System;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace outlook2jira
{
    public class O2JUtils
    {
        private ResourceManager resMan = new ResourceManager("outlook2jira.WinFormStrings", System.Reflection.Assembly.GetExecutingAssembly());

        /// <summary>
        /// Shows why the pattern is not a valid regular expression and returns false; true when it is.
        /// </summary>
        public bool isIssueKeyPatternValid(string pattern)
        {
            try
            {
                new Regex(pattern);
                return true;
            }
            catch (ArgumentException e)
            {
                MessageBox.Show(e.Message, resMan.GetString("error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// First match of the pattern in the subject, string.Empty when there is none.
        /// </summary>
        public string GetIssueKeyFromSubject(string subject, string pattern)
        {
            return Regex.Match(subject, pattern).Value;
        }
    }
}
