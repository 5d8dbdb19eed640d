using System;
using System.Collections.Generic;
using System.IO;
using SolbeRio.DGMS;

namespace SolbeRio.Helper
{
    /// <summary>
    /// Writes errors to the dated log file in the folder FunctionHelper.Createerrorlogdir makes.
    /// </summary>
    public static class ErrorLog
    {
        /// <summary>
        /// Writes the error to the log file and posts it to the web service.
        /// </summary>
        public static async void Saveerrorlogexception(Exception ex, string title, string ssoid, string path)
        {
            string message = Commanexceptionmsg(ex);
            try
            {
                Dictionary<string, string> _queryString = new Dictionary<string, string>();
                _queryString.Add("SsoId", Convert.ToString(ssoid));
                _queryString.Add("Title", title);
                _queryString.Add("ErrorMessage", message);
                await WebApi.Postcommanapi(path, _queryString);
            }
            catch (Exception logex)
            {
                Commanexceptionmsg(logex);
            }
        }

        /// <summary>
        /// Appends the error to today's log file and returns the text written.
        /// </summary>
        public static string Commanexceptionmsg(Exception ex)
        {
            string message = DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") + " " + ex.ToString();
            // The folder FunctionHelper.Createerrorlogdir makes.
            string logdir = Path.GetFullPath(Path.Combine("C:\\Zenrodor\\", "ErrorLog"));
            Directory.CreateDirectory(logdir);
            File.AppendAllText(Path.Combine(logdir, "ErrorLog_" + DateTime.Today.ToString("yyyyMMdd") + ".txt"), message + Environment.NewLine);
            return message;
        }
    }
}
