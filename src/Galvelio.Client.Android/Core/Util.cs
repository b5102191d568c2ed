/*
 * Holds the shared plumbing of the core. It posts MCMessage envelopes to the MCS or the global
 * server over one HttpClient, and it reads and writes the files the core shares with the web app.
 * Content files under ContentPath are scripts of the form "var Name = json;", and ReadContent cuts
 * the JSON back out of them. Settings under JsonPath are indented JSON. Every write goes through
 * SaveFile, which creates the directory and calls DeviceAdapter, so DeviceAdapter must be set
 * before anything is saved.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.ServiceModel;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using MCUtilities;
using MCUtilities.Model.Response;
using Newtonsoft.Json;

namespace Galvelio.Client.Core
{
    public static class Util
    {
        public static readonly string TAG = "GALVELIO.CROSS.UTIL";
        private const string ConfigFile = "_config.json";
        /// <summary>
        /// A single client with a 10-second timeout serves every post and every image download.
        /// </summary>
        private static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };

        public static IDeviceController DeviceAdapter { get; set; }

        /// <summary>
        /// The web app's handler for the event: galvelio.onEvent("T", arguments);
        /// </summary>
        public static string GetJSFunction<T>(GalvelioJSEvent<T> jsEvent)
        {
            // For T named Foo and Arguments new { a = 1 }, this gives galvelio.onEvent("Foo",
            // {"a":1});
            return string.Format("galvelio.onEvent(\"{0}\", {1});", typeof(T).Name, JsonConvert.SerializeObject(jsEvent.Arguments));
        }

        #region MCS Requests
        public static string MakeWebRequest(MCMessage message)
        {
            return Post(GalvelioContext.MCSIPAddress, message, true);
        }

        public static string MakeGlobalWebRequest(MCMessage message)
        {
            return Post(GalvelioContext.GSIPAddress, message, true);
        }

        /// <summary>
        /// Differs from MakeWebRequest only in leaving out the no-cache header.
        /// </summary>
        public static string MakeWebRequestCached(MCMessage message)
        {
            return Post(GalvelioContext.MCSIPAddress, message, false);
        }

        /// <summary>
        /// Posts the message to the server and returns the answer's data, null when the server reports no success
        /// </summary>
        private static string Post(string address, MCMessage message, bool noCache)
        {
            var request = new HttpRequestMessage(HttpMethod.Post, "http://" + address + "/");
            request.Content = new StringContent(JsonConvert.SerializeObject(message), Encoding.UTF8, "application/json");
            if (noCache)
            {
                request.Headers.CacheControl = new CacheControlHeaderValue { NoCache = true };
            }

            HttpResponseMessage response;
            try
            {
                // A timeout is rethrown as TimeoutException and a connection failure as
                // EndpointNotFoundException, each with the address in the message and the original
                // as the inner exception.
                response = client.Send(request);
            }
            catch (TaskCanceledException ex)
            {
                throw new TimeoutException("No answer from " + address, ex);
            }
            catch (HttpRequestException ex)
            {
                throw new EndpointNotFoundException("Server not found at " + address, ex);
            }

            // The body is read whatever the HTTP status is. Success comes from the envelope's
            // Success flag, and a false flag returns null.
            using (var reader = new StreamReader(response.Content.ReadAsStream()))
            {
                MCMessage answer = JsonConvert.DeserializeObject<MCMessage>(reader.ReadToEnd());
                return answer.Success ? answer.Data : null;
            }
        }
        #endregion

        #region Content Files
        /// <summary>
        /// Reads the master copy data/content/T.js, null when absent
        /// </summary>
        public static T ReadContent<T>()
        {
            string path = Path.Combine(GalvelioContext.ContentPath, typeof(T).Name + ".js");
            if (!File.Exists(path))
            {
                return default(T);
            }
            string script = File.ReadAllText(path);
            // Takes the text between the first '=' and the last ';', so "var X = {"a":1};" yields
            // " {"a":1}".
            int start = script.IndexOf('=') + 1;
            return JsonConvert.DeserializeObject<T>(script.Substring(start, script.LastIndexOf(';') - start));
        }

        public static bool SaveContent<T>(T content)
        {
            return SaveContent(content, null, null);
        }

        public static bool SaveContent<T>(string json)
        {
            return SaveContent<T>(json, null, null);
        }

        public static bool SaveContent<T>(T content, string option, string language)
        {
            return SaveContent<T>(JsonConvert.SerializeObject(content), option, language);
        }

        /// <summary>
        /// Saves data/content/Name[_option][_language].js as a script the web app can load
        /// </summary>
        public static bool SaveContent<T>(string json, string option, string language)
        {
            string name = typeof(T).Name;
            if (!string.IsNullOrEmpty(option))
            {
                name += "_" + option;
            }
            if (!string.IsNullOrEmpty(language))
            {
                name += "_" + language;
            }
            // Only the variable name has its non-alphanumeric characters replaced. With language
            // "en-US", the file is StatusAndInfo_en-US.js and the variable is StatusAndInfo_en_US.
            string script = string.Format("var {0} = {1};", Regex.Replace(name, "[^A-Za-z0-9]", "_"), json);
            return SaveFile(script, Path.Combine(GalvelioContext.ContentPath, name + ".js"));
        }

        public static T ReadJson<T>(string fileName = ConfigFile)
        {
            string path = Path.Combine(GalvelioContext.JsonPath, fileName);
            // A missing file gives default(T), which is null for classes.
            return File.Exists(path) ? JsonConvert.DeserializeObject<T>(File.ReadAllText(path)) : default(T);
        }

        public static void SaveJson<T>(T value, string fileName = ConfigFile)
        {
            SaveFile(JsonConvert.SerializeObject(value, Formatting.Indented), Path.Combine(GalvelioContext.JsonPath, fileName));
        }

        public static bool IsMessageDownloaded(string messageID)
        {
            return File.Exists(MessagePath(messageID));
        }

        public static void SaveMessage(string jsonData, string messageID)
        {
            SaveFile(jsonData, MessagePath(messageID));
        }

        private static string MessagePath(string messageID)
        {
            // SaveMessage writes one file per message id in the messages folder, as raw JSON
            // without the var wrapper.
            return Path.Combine(GalvelioContext.ContentPath, "messages", messageID + ".js");
        }

        /// <summary>
        /// Downloads the image to data/content/images; relative addresses are on the MCS
        /// </summary>
        public static bool DownloadImage(ContentImage image)
        {
            try
            {
                Uri url = new Uri(new Uri("http://" + GalvelioContext.MCSIPAddress + "/"), image.Url);
                byte[] data = client.GetByteArrayAsync(url).Result;
                // Only the file name is kept, so same-named images from different folders share
                // one file.
                string path = Path.Combine(GalvelioContext.ContentPath, "images", Path.GetFileName(url.LocalPath));
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllBytes(path, data);
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, including a malformed Url, is logged and reported as false instead
                // of being thrown.
                Log.Error(TAG, "Image download failed: " + image.Url, ex);
                return false;
            }
        }

        public static bool SaveFile(string content, string path)
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllText(path, content);
                // This call runs after the write. If it throws, the file stays written but
                // SaveFile returns false.
                DeviceAdapter.SetSkipBackupAttribute(path);
                return true;
            }
            catch (Exception ex)
            {
                Log.Error(TAG, "File save failed: " + path, ex);
                return false;
            }
        }
        #endregion
    }
}
