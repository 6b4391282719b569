using Newtonsoft.Json.Linq;
using System;
using System.Net;

namespace Define.RestApi
{
    public class DefineApi
    {
        private const string API_URL = "https://api.workbench.example/dev/";
        const string VERSIONS_ENDPOINT = "versions/workbench";

        private readonly string apiUrl = API_URL;

        public DefineApi()
        {
        }

        /// <param name="apiUrl">Base address of the service, in place of API_URL</param>
        public DefineApi(string apiUrl)
        {
            this.apiUrl = apiUrl;
        }

        /// <summary>
        /// Gets the debug or release workbench version. 
        /// </summary>
        /// <param name="isDebug">True if using a debug version of the workbench, false otherwise</param>
        /// <param name="version">Workbench version</param>
        /// <returns>True if successful, false otherwise</returns>
        public bool GetWorkbenchVersion(bool isDebug, ref Version version)
        {
            // 1. Query for the latest workbench version
            var client = new WebClient();
            string json = "";
            
            var restClient = new RestClient(apiUrl);
            var request = new RestRequest(VERSIONS_ENDPOINT, Method.GET);
            if (!restClient.Execute(request, ref json)) {
                return false;
            }

            var jsonObject = JObject.Parse(json);
            var versionString = jsonObject["define"][isDebug ? "debug" : "release"].ToString();
            version = new Version(versionString);
            return true;
        }

    }
}
