using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Define.RestApi
{
    public class RestRequest
    {
        // Properties
        public string endpoint { get; private set; }
        public Method method { get; private set; }
        public List<KeyValuePair> parameters { get; private set; }
        public List<KeyValuePair> headers { get; private set; }
        
        /// <summary>
        /// Create a RestRequest to GET or POST data to an endpoint.
        /// </summary>
        /// <param name="endpoint">The destination of the request</param>
        /// <param name="method">The HTTP method, e.g. GET, POST, PUT, ...</param>
        public RestRequest(string endpoint, Method method)
        {
            this.endpoint = endpoint;
            this.method = method;
        }

        /// <summary>
        /// Adds a query or POST body parameter to the request.
        /// </summary>
        /// <param name="key">The name of the parameter</param>
        /// <param name="value">The value to be serialized into JSON.  Valid JSON types are Bool, Double, String, List, Array and Object</param>
        public void AddParameter(string key, object value)
        {
            if (this.parameters == null)
            {
                this.parameters = new List<KeyValuePair>();
            }
            string jsonString = JsonConvert.SerializeObject(value);
            this.parameters.Add(new KeyValuePair(key, jsonString));
        }

        /// <summary>
        /// Adds a header to the REST call.
        /// </summary>
        /// <param name="key">The name of the header to add</param>
        /// <param name="value">The value the header is set to</param>>
        public void AddHeader(string key, string value)
        {
            if (this.headers == null) {
                this.headers = new List<KeyValuePair>();
            }
            this.headers.Add(new KeyValuePair(key, value));
        }

        /// <summary>
        /// Returns the parameters as a string of JSON to be added as the body of a PUT or POST.
        /// </summary>
        /// <returns></returns>
        public String GetPostData()
        {
            string postData = "{";
            for (int i = 0; i < this.parameters.Count; i++) {
                postData += "\"" + this.parameters[i].key + "\":" + this.parameters[i].value;
                if (i < this.parameters.Count - 1) {
                    postData += ",";
                }
            }
            postData += "}";
            return postData;
        }

        /// <summary>
        /// Returns the GET parameters (?a=b&c=d&e=f)
        /// </summary>
        /// <returns>The GET parameters as an HTTP encoded string</returns>
        public String GetParametersAsUrlArgs()
        {
            string parameters = "?"; 
            for (int i = 0; i < this.parameters.Count; i++)
            {
                string value = this.parameters[i].value;
                if (value.StartsWith("\""))
                {
                    value = JsonConvert.DeserializeObject<string>(value);
                }
                parameters += this.parameters[i].key + "=" + Uri.EscapeDataString(value);
                if (i < this.parameters.Count - 1)
                {
                    parameters += "&";
                }
            }
            return parameters;
        }

    }
}
