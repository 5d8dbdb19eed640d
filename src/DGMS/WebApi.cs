using System;
using System.Collections.Generic;
using System.Data;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using SolbeRio.Properties;

namespace SolbeRio.DGMS
{
    /// <summary>
    /// Posts requests as JSON to the web service and the DMG system. Every await runs on
    /// ConfigureAwait(false), because FunctionHelper blocks on .Result from the UI thread.
    /// </summary>
    public static class WebApi
    {
        internal static readonly HttpClient client = new HttpClient();

        #region Post
        /// <summary>
        /// Posts the values as a JSON object to baseurl + path and returns the answer's text.
        /// A failed status returns null when checkstatus is set.
        /// </summary>
        private static async Task<string> Post(string baseurl, string path, Dictionary<string, string> _queryString, bool checkstatus = false)
        {
            StringContent content = new StringContent(JsonConvert.SerializeObject(_queryString), Encoding.UTF8, "application/json");
            using (HttpResponseMessage response = await client.PostAsync(new Uri(new Uri(baseurl), path), content).ConfigureAwait(false))
            {
                if (checkstatus && !response.IsSuccessStatusCode)
                {
                    return null;
                }
                return await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Posts to the web service and reads the answer's rows.
        /// </summary>
        public static async Task<DataTable> Postcommanapi(string path, Dictionary<string, string> _queryString)
        {
            string json = await Post(Settings.Default.WebApiUrl, path, _queryString).ConfigureAwait(false);
            return JsonConvert.DeserializeObject<DataTable>(json);
        }

        /// <summary>
        /// Posts to the DMG system and returns its answer as JSON text.
        /// </summary>
        public static async Task<string> Postdmgapi(string path, Dictionary<string, string> _queryString)
        {
            return await Post(Settings.Default.DmgApiUrl, path, _queryString).ConfigureAwait(false);
        }

        private static async Task<DataSet> Postdataset(string path, Dictionary<string, string> _queryString, bool checkstatus)
        {
            string json = await Post(Settings.Default.WebApiUrl, path, _queryString, checkstatus).ConfigureAwait(false);
            return json == null ? null : JsonConvert.DeserializeObject<DataSet>(json);
        }
        #endregion

        #region Client
        public static Task<DataSet> Postgetclientexpiry(string path, Dictionary<string, string> _queryString, bool checkstatus)
        {
            return Postdataset(path, _queryString, checkstatus);
        }

        public static Task<DataSet> Postgetclientpermission(string path, Dictionary<string, string> _queryString, bool checkstatus)
        {
            return Postdataset(path, _queryString, checkstatus);
        }

        public static Task<DataSet> Postgetclientmenudetails(string path, Dictionary<string, string> _queryString)
        {
            return Postdataset(path, _queryString, false);
        }

        public static Task<DataTable> Postdmgpostresponsedata(string path, Dictionary<string, string> _queryString)
        {
            return Postcommanapi(path, _queryString);
        }
        #endregion
    }
}
