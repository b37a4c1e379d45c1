/*
 * One issue type from the server's list, with its id and name.
 */
namespace outlook2jira.RemoteClient
{
    public class IssueType
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }
}
