/*
 * Holds the connection settings that WebHelper reads to build authenticated requests: the API host
 * and bearer key, the database and server names sent as headers, and the initial database and
 * server names that the workstation identity check compares them against. Instances come only from
 * the static Create overloads, because the constructor is private, and every property stays
 * settable afterwards. The short overloads fill each field they do not take with an empty string,
 * and LastEventDate with DateTime.MinValue.
 */
using System;

namespace Solrozo.NetKernel.Web
{
    public class WebContext : IWebContext
    {
        public String ListenerUrl { get; set; } = null;
        public String ApiUrl { get; set; } = null;
        public String ApiKey { get; set; } = null;
        public String KeyRequestToken { get; set; } = null;
        public String DomainUrl { get; set; } = null;
        public String DbName { get; set; } = null;
        public String ServerName { get; set; } = null;
        public String ApiKeyServerUrl { get; set; } = null;
        public String HostListenerName { get; set; } = null;
        public DateTime LastEventDate { get; set; } = DateTime.MinValue;
        public String DbNameInitial { get; set; } = null;
        public String ServerNameInitial { get; set; } = null;

        /// <summary>
        /// Assigns each argument to its property; tokenForCreation is stored as KeyRequestToken.
        /// </summary>
        private WebContext(
            string listenerUrl,
            string apiUrl,
            string apiKey,

            string dbName,
            string serverName,
            string apiKeyServerUrl,
            string hostListenerName,
            string tokenForCreation,
            string domainUrl,
            DateTime lastEventDate,
            string dbNameInitial,
            string serverNameInitial,
            Boolean xxx)
        {
            ListenerUrl = listenerUrl;
            ApiUrl = apiUrl;
            ApiKey = apiKey;
            DbName = dbName;
            ServerName = serverName;
            ApiKeyServerUrl = apiKeyServerUrl;
            HostListenerName = hostListenerName;
            KeyRequestToken = tokenForCreation;
            DomainUrl = domainUrl;
            LastEventDate = lastEventDate;
            DbNameInitial = dbNameInitial;
            ServerNameInitial = serverNameInitial;
        }

        /// <summary>
        /// With DbNameInitial and ServerNameInitial left empty, WebHelper's identity check accepts
        /// any DbName and ServerName, because IsIdentityValid treats an empty reference as a match.
        /// </summary>
        public static IWebContext Create(
            string listenerUrl,
            string apiUrl,
            string apiKey)
        {
            return new WebContext(listenerUrl, apiUrl, apiKey,
                    String.Empty,
                    String.Empty,
                    String.Empty,
                    String.Empty,
                    String.Empty,
                    String.Empty,
                    DateTime.MinValue,
                    String.Empty,
                    String.Empty,
                    true
            );
        }

        /// <summary>
        /// Passes every value through unchanged, including the initial names that later anchor the
        /// identity check.
        /// </summary>
        public static IWebContext Create(
            string listenerUrl,
            string apiUrl,
            string apiKey,

            string dbName,
            string serverName,
            string apiKeyServerUrl,
            string hostListenerName,
            string tokenForCreation,
            string domainUrl,
            DateTime lastEventDate,
            string dbNameInitial,
            string serverNameInitial)
        {
            return new WebContext(listenerUrl, apiUrl, apiKey, dbName, serverName, apiKeyServerUrl, hostListenerName, tokenForCreation, domainUrl, lastEventDate, dbNameInitial, serverNameInitial, true);
        }

        /// <summary>
        /// domainClient is stored in DomainUrl, while the listener URL and API key stay empty, so
        /// the Authorization header built from this context carries only the "Bearer " prefix.
        /// </summary>
        public static IWebContext Create(string apiUrl, string domainClient)
        {
            return new WebContext(String.Empty, apiUrl, String.Empty,
                    String.Empty,
                    String.Empty,
                    String.Empty,
                    String.Empty,
                    String.Empty,
                    domainClient,
                    DateTime.MinValue,
                    String.Empty,
                    String.Empty,
                    true);
        }

        /// <summary>
        /// Fixed value returned for every instance, whatever the settings above hold.
        /// </summary>
        public string WebApplicationName => "QUOTE";
    }
}
