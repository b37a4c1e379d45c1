/*
 * One server profile with an id and name; ToString gives the name.
 */
namespace outlook2jira.RemoteClient
{
    public class JEMHProfile
    {
        public string Id { get; set; }
        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
