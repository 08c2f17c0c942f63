/*
 * Sends JSON requests to a web API over HTTPS and returns their bodies as strings, bytes or
 * deserialized object lists. Public entry points build a URI with GetRequestUri and a request with
 * CreateWebQuoteHTTPRequest, which adds the bearer key, database and server headers from an
 * IWebContext plus Accept-Language. They optionally write a body and then run the request through
 * ExecuteRequest, which times it and logs failures, and successes too when configuration asks for
 * it. The authenticated Make...Request methods first run CheckWorkstationIdentity, whose exception
 * escapes; request failures come back as false after HandleWebError logs them, while
 * GetStringResponse, GetBinaryResponse and DownloadObjects let exceptions through. Multipart
 * uploads follow a separate path that builds the form body by hand.
 */
using Solrozo.NetKernel.TraceLogger;
using Solrozo.NetKernel.TranslationManager;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;

namespace Solrozo.NetKernel.Web
{
    /// <summary>
    /// The WebHelper class defines a helper to communicate with the WebQuote web API.
    /// </summary>
    public class WebHelper
    {
        /// <summary>
        /// Read from the configuration service on first use and cached; null means not loaded yet,
        /// so later configuration changes are not picked up.
        /// </summary>
        private static bool? logAllRequests;
        private static bool LogAllRequests => (bool)(logAllRequests
            ?? (logAllRequests = ServiceProvider.Instance.GetService<IConfigurationService>().GetConfiguration().Almacam.LogWebRequests));

        #region Public Methods

        /// <summary>
        /// Checks whether a valid internet connection is available.
        /// </summary>
        /// <returns>'True' if the internet connection is reachable, 'false' if not.</returns>
        public static bool IsInternetConnected()
        {
            /*             
            * Notes :
            *  the first condtion [NetworkInterface.GetIsNetorkAvailable()] checks with low constraint for the PC connectivity discarding only the loopback interface
            *  the second condition pings a google address to check the internet connectivity. It is important to use a google address.
            */

            var connected = NetworkInterface.GetIsNetworkAvailable();
            // Pings only when the machine reports some network, so an offline machine gets false
            // at once without waiting on the timeout.
            if (connected)
            {
                try
                {
                    using (var pinger = new System.Net.NetworkInformation.Ping())
                    {
                        var pingServer = "google.com";  // something using DNS resource records seems a bit better
                        var pingBuffer = new byte[32];
                        var pingTimeoutInMilliseconds = 1000; // 1000ms=1s
                        // Any status other than Success, such as TimedOut after 1000 ms, yields
                        // false.
                        var pingResponse = pinger.Send(pingServer, pingTimeoutInMilliseconds, pingBuffer, new PingOptions());
                        connected = pingResponse.Status == IPStatus.Success;
                    }
                }
                catch (Exception)
                {
                    // Ping throws on failures such as a host name that cannot be resolved; these
                    // count as no connection instead of reaching the caller.
                    connected = false;
                }
            }

            return connected;
        }

        /// <summary>
        /// Returns the whole body as text; exceptions, including WebException for HTTP error
        /// statuses, propagate after ExecuteRequest has logged the failed call.
        /// </summary>
        public static String GetStringResponse(HttpWebRequest request) => ExecuteRequest(request, GetRawStringResponseData);

        public static Byte[] GetBinaryResponse(HttpWebRequest request) => ExecuteRequest(request, GetRawBinaryResponseData);

        /// <summary>
        /// Single GET whose JSON body is expected to hold a results array, as WebObjects models it;
        /// only that array is returned. Unlike MakeGetRequest, this path does not run
        /// CheckWorkstationIdentity.
        /// </summary>
        public static IList<T> DownloadObjects<T>(IWebContext configuration, String path, String query)
        {
            var request = CreateWebQuoteHTTPRequest(
                GetRequestUri(configuration.ApiUrl, path, query),
                new AuthenticationHeadersSource(configuration),
                "GET"
            );

            return DeserializeDownloadedObjects<T>(GetStringResponse(request));
        }

        /// <summary>
        /// Fetches page after page until one comes back empty, then returns them concatenated.
        /// Example: pageSize 20 with parameters limit and offset sends limit=20&amp;offset=0, then
        /// offset=20, then offset=40; a page of 7 results still triggers one more request, which
        /// must return zero items for the loop to stop.
        /// </summary>
        public static IList<T> DownloadObjects<T>(
            IWebContext configuration, 
            String path, 
            String query,
            String pageLengthParameter, String offsetParameter,
            UInt32 pageSize = defaultPageSize)
        {
            var allResults = new List<T>();

            UInt32 pageIndex = 0;
            // UInt32 cannot be negative, so this rejects only zero.
            if (pageSize < 1) { throw new ArgumentException("The page size must be strictly positive"); }

            while (true)
            {
                var pagedQuery = AddQueryPagingParameters(query, pageLengthParameter, pageSize, offsetParameter, pageIndex * pageSize);
                var intermediateResults = DownloadObjects<T>(configuration, path, pagedQuery);
                if (intermediateResults.Count > 0)
                {
                    allResults.AddRange(intermediateResults);
                    // The offset advances by whole pages, regardless of how many items the last
                    // page held.
                    ++pageIndex;
                }
                else { break; } //< We reached the end of the page list
            }

            return allResults;
        }

        /// <summary>
        /// Returns false with responseString null when the request fails; an identity mismatch
        /// throws InvalidWebQuoteConfigurationException before any request is built.
        /// </summary>
        public static bool MakeGetRequest(IWebContext webContext, String path, String query, out String responseString)
        {
            responseString = null;
            CheckWorkstationIdentity(webContext);

            var request = CreateWebQuoteHTTPRequest(
                GetRequestUri(webContext.ApiUrl, path, query),
                new AuthenticationHeadersSource(webContext),
                "GET"
            );

            return ExecuteStringRequest(request, out responseString);
        }

        public static bool MakePostRequest(IWebContext webContext, String path, String query, String postData, out String responseString)
        {
            CheckWorkstationIdentity(webContext);

            var request = CreateWebQuoteHTTPRequest(
                GetRequestUri(webContext.ApiUrl, path, query),
                new AuthenticationHeadersSource(webContext),
                "POST");

            // Needed because Encoding.GetBytes throws on a null string; with null, the POST goes
            // out without a body.
            if (postData != null)
            {
                SetRequestBody(request, Encoding.UTF8.GetBytes(postData));
            }

            return ExecuteStringRequest(request, out responseString);
        }

        /// <summary>
        /// Skips the identity check and every authentication and language header, and uses the URI
        /// as given instead of forcing https. postData must not be null, because it is encoded
        /// without a check.
        /// </summary>
        public static bool MakeUnauthenticatedPostRequest(Uri server, String postData, out String responseString)
        {
            var request = (HttpWebRequest)WebRequest.Create(server);
            request.ContentType = "application/json";
            request.Method = "POST";
            SetRequestBody(request, Encoding.UTF8.GetBytes(postData));

            return ExecuteStringRequest(request, out responseString);
        }

        /// <summary>
        /// Same flow as MakePostRequest with PATCH, except that postData must not be null here,
        /// because it is encoded without a check.
        /// </summary>
        public static bool MakePatchRequest(IWebContext configuration, String path, String query, String postData, out String responseString)
        {
            CheckWorkstationIdentity(configuration);

            var request = CreateWebQuoteHTTPRequest(
                GetRequestUri(configuration.ApiUrl, path, query),
                new AuthenticationHeadersSource(configuration),
                "PATCH");

            SetRequestBody(request, Encoding.UTF8.GetBytes(postData));

            return ExecuteStringRequest(request, out responseString);
        }
        #endregion

        /// <summary>
        /// Gets the logger for this class.
        /// </summary>
        public static ILogger GetLogger() => Logger.Create("WebHelper.log", false);

        /// <summary>
        /// Example: initialQuery "type=a", "limit", 20, "offset", 40 gives
        /// "type=a&amp;limit=20&amp;offset=40"; an empty initial query gives
        /// "limit=20&amp;offset=40" with no leading ampersand.
        /// </summary>
        private static String AddQueryPagingParameters(String initialQuery, String pageLengthParameter, UInt32 pageSize, String offsetParameter, UInt32 offset)
        {
            var pagedQueryBuilder = new StringBuilder(initialQuery);
            if (pagedQueryBuilder.Length > 0) { pagedQueryBuilder.Append("&"); }
            pagedQueryBuilder
                .Append(pageLengthParameter)
                .Append("=").Append(pageSize.ToString()).Append("&")
                .Append(offsetParameter).Append("=").Append(offset.ToString());

            return pagedQueryBuilder.ToString();
        }

        private static HttpWebRequest CreateWebQuoteHTTPRequest(
            Uri requestUri,
            AuthenticationHeadersSource authenticationHeaders,
            String method
        )
        {
            // Headers are added in order: the three authentication headers from the source, then
            // Accept-Language.
            var allHeaders = new WebHeaderCollection();
            foreach (var (headerName, headerValue) in authenticationHeaders) { allHeaders.Add(headerName, headerValue);  }
            allHeaders.Add("Accept-Language", GetCountryLanguage());

            return CreateHTTPRequest(requestUri, allHeaders, method);
        }

        #region Control Methods
        /// <summary>
        /// Every request built here is marked as JSON, whether or not a body follows.
        /// </summary>
        protected static HttpWebRequest CreateHTTPRequest(Uri requestUri, WebHeaderCollection headers, String method)
        {
            var request = WebRequest.Create(requestUri) as HttpWebRequest;
            request.Headers = headers;
            request.ContentType = "application/json";
            request.Method = method;
            return request;
        }

        /// <summary>
        /// Headers and method can no longer be changed once the request stream has been obtained,
        /// so this must come after they are set. Null leaves the request without a body.
        /// </summary>
        protected static HttpWebRequest SetRequestBody(HttpWebRequest request, Byte[] postData)
        {
            if(postData != null)
            {
                using (var requestStream = request.GetRequestStream())
                {
                    requestStream.Write(postData, 0, postData.Length);
                }
            }
            return request;
        }

        /// <summary>
        /// Always https; apiUrl goes into UriBuilder.Host, so it must be a bare host name with no
        /// scheme or path.
        /// </summary>
        protected static Uri GetRequestUri(String apiUrl, String path, String query)
        {
            var uriBuilder = new UriBuilder
            {
                Scheme = "https",
                Host = apiUrl,
                Path = path,
                Query = query
            };
            return uriBuilder.Uri;
        }
        #endregion

        #region Private Methods
        private static IList<T> DeserializeDownloadedObjects<T>(String rawResponseData)
        {
            var deserializedWebObjects = JsonConvert.DeserializeObject<WebObjects<T>>(rawResponseData);
            return deserializedWebObjects.Results;
        }

        /// <summary>
        /// Turns any exception into a false return with result null after HandleWebError logs it;
        /// ExecuteRequest has already written its own failure line, so one failure produces two log
        /// entries.
        /// </summary>
        protected static bool ExecuteStringRequest(HttpWebRequest request, out String result)
        {
            result = null;
            Boolean success = false;
            try
            {
                result = GetStringResponse(request);
                success = true;
            }
            catch(Exception error)
            {
                HandleWebError(error);
            }
            return success;
        }

        /// <summary>
        /// Logging sits in finally, so a line is written whether the executor returns or throws,
        /// and the exception itself still propagates. success stays false only when the executor
        /// throws.
        /// </summary>
        private static TResult ExecuteRequest<TResult>(HttpWebRequest request, Func<HttpWebRequest, Tuple<TResult, HttpStatusCode>> executor)
        {
            var startTime = DateTime.Now;
            Boolean success = false;
            HttpStatusCode status = 0;
            try
            {
                var (result, code) = executor(request);
                status = code;
                success = true;
                return result;
            }
            finally
            {
                if(!success || LogAllRequests)
                {
                    var duration = DateTime.Now - startTime;
                    // Example: a successful GET logs a line such as "GET OK [153.2ms]" followed by
                    // the address, at information level below status 400 and warning level at 400
                    // or above; a thrown call shows "(FAILED)" and logs at error level.
                    String logLine = string.Format("{0} {1} [{2}ms] {3}", request.Method, success ? status.ToString() : "(FAILED)", duration.TotalMilliseconds, request.Address);
                    if(success)
                    {
                        if (status < HttpStatusCode.BadRequest) GetLogger().LogInformation(logLine);
                        else GetLogger().LogWarning(logLine);
                    }
                    else GetLogger().LogError(logLine);
                }
            }
        }

        private static Tuple<String, HttpStatusCode> GetRawStringResponseData(HttpWebRequest request)
        {
            // StreamReader detects the encoding and defaults to UTF-8; the response is disposed
            // when the block exits.
            using (var response = request.GetResponse() as HttpWebResponse)
            {
                var responseStream = response.GetResponseStream();

                var responseReader = new StreamReader(responseStream);

                String responseData = responseReader.ReadToEnd();

                responseReader.Close();

                return new Tuple<String, HttpStatusCode>(responseData, response.StatusCode);
            }
        }

        private static Tuple<Byte[], HttpStatusCode> GetRawBinaryResponseData(HttpWebRequest request)
        {
            var response = request.GetResponse() as HttpWebResponse;
            var responseStream = response.GetResponseStream();

            using (var responseReader = new BinaryReader(responseStream))
            {
                using (MemoryStream l_memStream = new MemoryStream())
                {
                    const Int32 length = 4096;
                    Byte[] buffer = new Byte[length];
                    Int32 bytesRead;

                    // Copies in 4096-byte chunks until Read returns 0, so bodies of any length,
                    // including empty ones, come back whole.
                    while ((bytesRead = responseReader.Read(buffer, 0, length)) != 0)
                        l_memStream.Write(buffer, 0, bytesRead);

                    return new Tuple<Byte[], HttpStatusCode>(l_memStream.ToArray(), response.StatusCode);
                }
            }
        }

        public static String GetCountryLanguage()
        {
            // The configured language takes precedence over the current culture
            var configuredLanguage = ServiceProvider.Instance
                .GetService<IConfigurationService>()
                .GetConfiguration()
                .Interface
                .Language;
            if (!String.IsNullOrEmpty(configuredLanguage)) return configuredLanguage;

            // Example: with no configured language and current culture fr-FR this returns "fr"; a
            // configured value such as "en-US" is sent unchanged. Under the invariant culture the
            // name is empty, so the result is an empty string.
            return CultureInfo.CurrentCulture.Name.Split('-').FirstOrDefault();
        }

        /// <summary>
        /// Never throws: on failure it returns false with the exception message in errorMessage and
        /// responseString left empty, and it logs only when a logger is supplied.
        /// </summary>
        public static Boolean PostUploadFileResponse(String postUrl, Dictionary<string, Object> postParameterList, ILogger logger, out String responseString, out String errorMessage)
        {
            bool flag = true;
            errorMessage = null;
            responseString = String.Empty;

            try
            {
                using (var responseObject = PostUploadRequest(postUrl, postParameterList))
                using (var responseStream = new StreamReader(responseObject.GetResponseStream()))
                {
                    responseString = responseStream.ReadToEnd();
                    responseObject.Close();
                }
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
                flag = false;
                logger?.LogException(ex);
                logger?.LogError("postUrl : " + postUrl);
            }
            return flag;
        }

        /// <summary>
        /// Perform a HTTP POST request
        /// </summary>
        /// <param name="postUrl">Url to post the request to.</param>
        /// <param name="postParameterList">Dictionary of parameters (label, object) to include in the request. 
        /// Object can be of type 'String' or of type 'WebHelper.FileParameter'.</param>
        /// <returns>The server's response.</returns>
        private static HttpWebResponse PostUploadRequest(String postUrl, Dictionary<string, Object> postParameterList)
        {
            // A new GUID in N format gives each request its own boundary; ContentLength is taken
            // from the fully built body before the request stream is opened.
            string boundary = String.Format("----------{0:N}", Guid.NewGuid());
            String contentType = "multipart/form-data; boundary=" + boundary;

            byte[] formData = GetUploadData(postParameterList, boundary);

            HttpWebRequest webRequest = WebRequest.Create(postUrl) as HttpWebRequest;
            webRequest.Method = "POST";
            webRequest.ContentType = contentType;
            webRequest.CookieContainer = new CookieContainer();
            webRequest.ContentLength = formData.Length;

            using (Stream requestStream = webRequest.GetRequestStream())
            {
                requestStream.Write(formData, 0, formData.Length);
                requestStream.Close();
            }
            // HTTP error statuses surface as WebException from GetResponse and reach the catch in
            // PostUploadFileResponse.
            return webRequest.GetResponse() as HttpWebResponse;
        }

        /// <summary>
        /// Merges all of the POST parameters into a single message body.
        /// </summary>
        /// <param name="postParameterList">POST Parameters to include in the message body..</param>
        /// <param name="boundary">The boundary that separates each parameter.</param>
        /// <returns>Byte buffer containing the encoded message body.</returns>
        private static byte[] GetUploadData(Dictionary<string, Object> postParameterList, string boundary)
        {
            System.Text.Encoding encoding = System.Text.Encoding.UTF8;
            Stream formDataStream = new MemoryStream();

            bool needsCLRF = false;

            foreach (var pair in postParameterList)
            {
                // Add a CRLF between parameters to allow multiple parameters to be added.
                // Skip it on the first parameter, add it to subsequent parameters.
                if (needsCLRF)
                    formDataStream.Write(encoding.GetBytes("\r\n"), 0, encoding.GetByteCount("\r\n"));

                needsCLRF = true;

                // Each part is a boundary line, a Content-Disposition header, a blank line and the
                // content. FileParameter values also get the key as filename and an octet-stream
                // type and are written as raw bytes; any other value is written as its string
                // form.
                if (pair.Value is FileParameter)
                {
                    string postData = "--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + pair.Key + "\"; " +
                                      "filename=\"" + pair.Key + "\"" + "\r\nContent-Type: " + "application/octet-stream" + "\r\n\r\n";
                    formDataStream.Write(encoding.GetBytes(postData), 0, encoding.GetByteCount(postData));
                    formDataStream.Write((pair.Value as FileParameter).File, 0, (pair.Value as FileParameter).File.Length);
                }
                else
                {
                    string postData = "--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + pair.Key + "\"\r\n\r\n" + pair.Value;
                    formDataStream.Write(encoding.GetBytes(postData), 0, encoding.GetByteCount(postData));
                }
            }

            // Add the end of the request.  Start with a newline
            string footer = "\r\n--" + boundary + "--\r\n";
            // The closing boundary ends with two dashes, and its leading CRLF ends the last part's
            // content; with an empty dictionary the body is only this footer.
            formDataStream.Write(encoding.GetBytes(footer), 0, encoding.GetByteCount(footer));

            // Dump the Stream into a byte[]
            formDataStream.Position = 0;
            // The stream is a MemoryStream, so one Read after rewinding copies the whole body.
            byte[] formData = new byte[formDataStream.Length];
            formDataStream.Read(formData, 0, formData.Length);
            formDataStream.Close();

            return formData;
        }

        /// <summary>
        /// Compares the context's current database and server names with the initial ones, ignoring
        /// case; an empty initial value accepts anything. A server mismatch still passes when the
        /// initial name cut at its last slash matches: initial "SRV/CLIENT" against current "srv"
        /// passes, while against "OTHER" it throws.
        /// </summary>
        private static void CheckWorkstationIdentity(IWebContext configuration)
        {
            var configuredDatabaseName = configuration.DbNameInitial;
            if (!IsIdentityValid(configuredDatabaseName, configuration.DbName))
            {
                throw new InvalidWebQuoteConfigurationException();
            }

            var configuredServerName = configuration.ServerNameInitial;
            if (!IsIdentityValid(configuredServerName, configuration.ServerName))
            {
                // WQ5 virtual alias configuration defines the "Server name" containing the virtual client scope as part
                // of the initial server name (e.g. "WQ-SERVER/ALMADEMO")
                bool conflictIsVirtualClientPart = false;
                if (configuredServerName != null)
                {
                    var slashIndex = configuredServerName.LastIndexOf('/');
                    if (slashIndex > -1)
                    {
                        configuredServerName = configuredServerName.Substring(0, slashIndex);
                        conflictIsVirtualClientPart = IsIdentityValid(configuredServerName, configuration.ServerName);
                    }
                }

                if (!conflictIsVirtualClientPart)
                {
                    throw new InvalidWebQuoteConfigurationException();
                }
            }
        }

        /// <summary>
        /// A null or empty reference matches anything; otherwise case is ignored under invariant
        /// rules, so "DB1" equals "db1". tested must be non-null whenever reference is non-empty.
        /// </summary>
        internal static bool IsIdentityValid(string reference, string tested)
        {
            return String.IsNullOrEmpty(reference) || tested.ToUpperInvariant() == reference.ToUpperInvariant();
        }

        /// <summary>
        /// Carries a message for display alongside the technical message passed to
        /// ArgumentException.
        /// </summary>
        public class InvalidWebQuoteConfigurationException : ArgumentException
        {
            public InvalidWebQuoteConfigurationException()
                : this("The WebQuote configuration is invalid", defaultUserMessage)
            {
            }

            public InvalidWebQuoteConfigurationException(string technicalMessage, string userDisplayableMessage)
                : base(technicalMessage)
            {
                // A null or empty display message falls back to the translated default.
                if (string.IsNullOrEmpty(userDisplayableMessage))
                {
                    userDisplayableMessage = defaultUserMessage;
                }
                this.UserDisplayableMessage = userDisplayableMessage;
            }

            public string UserDisplayableMessage { get; }

            /// <summary>
            /// Translated once, when the type is first used, so a later language change is not
            /// reflected.
            /// </summary>
            private static readonly String defaultUserMessage =
                Translate.Format("Solrozo.NetTools", "328", "L'association avec WebQuote n'est pas valide, veuillez la reconfigurer pour ce poste de travail");
        }

        /// <summary>
        /// Logs the error together with the server's response body when a WebException carries one.
        /// </summary>
        private static void HandleWebError(Exception error)
        {
            WebResponse errResp = null;
            String respString = null;

            if (error is WebException webErr)
            {
                errResp = webErr.Response;
                if (errResp != null)
                {
                    try
                    {
                        using (StreamReader sr = new StreamReader(webErr.Response.GetResponseStream()))
                        {
                            respString = sr.ReadToEnd();
                            sr.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        GetLogger().LogException(ex);
                    }
                }
            }

            // Three outcomes: the response body when it could be read; the fixed text when there
            // was no response, which covers every non-web exception; or null when a response
            // existed but its body could not be read.
            String technicalMessage
                = respString
               ?? (errResp == null ? "The request could not be sent (maybe due to a DNS failure?)" : null);

            GetLogger().LogException(error, technicalMessage);
        }
        #endregion

        /// <summary>
        /// Yields its three headers in a fixed order with values sent as given, so an empty API key
        /// produces "Bearer " as the Authorization value.
        /// </summary>
        private class AuthenticationHeadersSource : IEnumerable<(String HeaderName, String HeaderValue)>
        {
            public AuthenticationHeadersSource(IWebContext configuration) : this(configuration.ApiKey, configuration.DbName, configuration.ServerName) { }
            public AuthenticationHeadersSource(string apiKey, string databaseName, string serverName)
            {
                this.apiKey = apiKey;
                this.databaseName = databaseName;
                this.serverName = serverName;
            }

            /// <summary>
            /// Not worried about performance yet
            /// </summary>
            public IEnumerator<(String, String)> GetEnumerator()
            {
                yield return ("Authorization", "Bearer " + apiKey);
                yield return ("DbName", databaseName);
                yield return ("ServeurName", serverName);
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            private readonly String apiKey;
            private readonly String databaseName;
            private readonly String serverName;
        }

        /// <summary>
        /// Shape of a paged JSON reply; DeserializeDownloadedObjects reads only Results.
        /// </summary>
        public class WebObjects<T>
        {
            internal WebObjects()
            {
                Count = 0;
                Results = new List<T>();
            }

            /// <summary>
            /// JsonProperty maps the lowercase JSON names and lets Json.NET set these properties
            /// through their internal setters.
            /// </summary>
            [JsonProperty("count")]
            public Int64 Count { get; internal set; }

            [JsonProperty("results")]
            public List<T> Results { get; internal set; }
        }

        /// <summary>
        /// Marks a dictionary value for PostUploadFileResponse as file content, so GetUploadData
        /// writes File as raw bytes instead of as a string.
        /// </summary>
        public class FileParameter
        {
            public Byte[] File { get; set; }

            public FileParameter(byte[] file)
            {
                File = file;
            }
        }

        /// <summary>
        /// Page size used by the paging overload of DownloadObjects when the caller gives none.
        /// </summary>
        private const UInt32 defaultPageSize = 20;
    }
}
