namespace outlook2jira.RemoteClient
{
    /// <summary>
    /// Calls on the JIRA server. The lists come back as object: GetIssueTypes as a List of
    /// IssueType, GetJEMHProfiles as a List of JEMHProfile.
    /// </summary>
    public interface IJiraRemoteClient
    {
        object GetUser(string username, string password, string url);
        object GetIssueTypes();
        object GetJEMHProfiles();
    }
}
