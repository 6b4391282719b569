/*
 * Sends a RestRequest to the base path joined with the request's endpoint, returns success as a
 * bool, and passes the response body back through a ref string. GET parameters go into the query
 * string, while POST and PUT parameters are sent as a JSON body. Every exception raised while
 * building or sending the request or reading the reply is caught and turned into false.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace Define.RestApi
{
    public class RestClient
    {
        private string path = "";
        private string contentType = "application/json";

        /// <summary>
        /// Create a RestClient to facilitate the execution of RESTful requests
        /// </summary>
        /// <param name="path">Base path of the endpoint, e.g. https://github.com/</param>
        public RestClient(string path)
        {
            this.path = path;
        }

        ///<summary>
        /// Executes the RestRequest and returns whether or not the attempt was successful.
        ///</summary>
        ///<param name="restRequest">The RestRequest to execute</param>
        ///<param name="json">The JSON response</param>
        ///<returns>The result</returns>
        public bool Execute(RestRequest restRequest, ref string json)
        {
            try
            {
                string siteUrl = path + restRequest.endpoint;
                if (restRequest.method == Method.GET && restRequest.parameters != null && restRequest.parameters.Count > 0)
                {
                    // Only GET puts parameters in the URL; POST and PUT send them as a body, and
                    // DELETE drops them.
                    siteUrl += restRequest.GetParametersAsUrlArgs();
                }
                
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(siteUrl);
                httpWebRequest.Method = restRequest.method.ToString();
                // Zero stays for requests without a body; it is replaced below when a body is
                // written.
                httpWebRequest.ContentLength = 0;
                httpWebRequest.ContentType = contentType;

                // Add any headers
                if (restRequest.headers != null)
                {
                    foreach (var keyValuePair in restRequest.headers)
                    {
                        // The indexer replaces an earlier header with the same name, so the last
                        // one added wins.
                        httpWebRequest.Headers[keyValuePair.key] = keyValuePair.value;
                    }
                }

                // Add request body if needed
                if ((restRequest.method == Method.POST || restRequest.method ==  Method.PUT) && restRequest.parameters != null && restRequest.parameters.Count > 0) {
                    System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();
                    string postData = restRequest.GetPostData();
                    byte[] data = encoding.GetBytes(postData);
                    // The length is counted in UTF-8 bytes, not characters, and must be set before
                    // the request stream is opened.
                    httpWebRequest.ContentLength = data.Length;
                    using (Stream stream = httpWebRequest.GetRequestStream())
                    {
                        stream.Write(data, 0, data.Length);
                    }
                }
                try
                {
                    using (HttpWebResponse response = (HttpWebResponse)httpWebRequest.GetResponse())
                    {
                        // Cleared before the status check, so a rejected status leaves json empty
                        // rather than holding the caller's old value.
                        json = string.Empty;
                        // Only 200, 201 and 202 pass; 204, for example, throws here and the method
                        // returns false.
                        if (
                            response.StatusCode != HttpStatusCode.OK && 
                            response.StatusCode != HttpStatusCode.Accepted && 
                            response.StatusCode != HttpStatusCode.Created
                        ) {
                            string message = String.Format("Request failed. Received HTTP {0}", response.StatusCode);
                            throw new ApplicationException(message);
                        }

                        using (Stream responseStream = response.GetResponseStream())
                        {
                            // A null stream leaves json empty and the call still returns true.
                            if (responseStream != null)
                            {
                                using (StreamReader reader = new StreamReader(responseStream))
                                {
                                    json = reader.ReadToEnd();
                                }
                            }
                        }
                    
                    }
                }
                catch (Exception)
                {
                    return false;
                }
            }
            catch (Exception) {
                return false;
            }
            return true;
        }
    }

    /// <summary>
    /// Holds a header or parameter; RestRequest stores parameter values already serialized to JSON.
    /// </summary>
    public class KeyValuePair
    {
        public string key { get; private set; } 
        public string value { get; private set; }

        public KeyValuePair(string key, string value)
        {
            this.key = key;
            this.value = value;
        }
    }
}
