/*
 * Talks HTTP and JSON with basic authentication to JIRA's REST API, or to a plug-in's REST
 * resource on the same server, at the URL stored in StorageItemHandler. Any failure throws an
 * exception whose message says what went wrong.
 */
using Newtonsoft.Json;
using NLog;
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;

namespace outlook2jira.RemoteClient
{
    public class JiraRestClient : IJiraRemoteClient
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
        private readonly string resourcePath;

        /// <summary>JIRA's own REST API.</summary>
        public JiraRestClient()
        {
            resourcePath = "rest/api/2/";
        }

        /// <summary>The REST resource of a plug-in of the JIRA server, such as "jemh".</summary>
        public JiraRestClient(string plugin)
        {
            resourcePath = "rest/" + plugin + "/1.0/";
        }

        public object GetUser(string username, string password, string url)
        {
            return JsonConvert.DeserializeObject(get(url, username, password, "myself"));
        }

        public object GetIssueTypes()
        {
            return JsonConvert.DeserializeObject<List<IssueType>>(getStored("issuetype"));
        }

        public object GetJEMHProfiles()
        {
            return JsonConvert.DeserializeObject<List<JEMHProfile>>(getStored("profile"));
        }

        private string getStored(string resource)
        {
            StorageItemHandler userProperties = StorageItemHandler.Instance;
            return get(userProperties.getJiraUrl(), userProperties.getJiraUsername(), userProperties.getJiraPassword(), resource);
        }

        private string get(string url, string username, string password, string resource)
        {
            Uri requestUri = new Uri(new Uri(url.TrimEnd('/') + "/"), resourcePath + resource);
            logger.Info("GET " + requestUri);
            using (WebClient web = new WebClient())
            {
                web.Encoding = Encoding.UTF8;
                web.Headers[HttpRequestHeader.Accept] = "application/json";
                web.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(username + ":" + password));
                try
                {
                    return web.DownloadString(requestUri);
                }
                catch (WebException e)
                {
                    logger.Error(e, "GET " + requestUri + " failed");
                    throw;
                }
            }
        }
    }
}
