// Stand-in for the hotel's Mobile Comfort Server (MCS) and the Global Server: an HttpListener on 127.0.0.1
// that answers each MCMessage by its RequestType from the JSON files of a data folder
// (<RequestType>[_<option>][_<languageGUID>].json, else <RequestType>.json), keeps message states,
// the guest's language and device registrations in memory, serves GET /images/<name>, and prints each request.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MCServer
{
    public sealed class MCServer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        readonly string dataDir;
        readonly object sync = new object();
        readonly Dictionary<string, string> messageStates = new Dictionary<string, string>();
        readonly Dictionary<string, string> sentMessages = new Dictionary<string, string>();
        string languageCode;

        public List<JObject> Registrations { get; } = new List<JObject>();

        public MCServer(int port, string dataDir)
        {
            this.dataDir = dataDir;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public void Start()
        {
            listener.Start();
            Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = await listener.GetContextAsync(); }
                    catch (Exception) { return; }
                    _ = Task.Run(() => Serve(context));
                }
            });
        }

        public void Stop() => listener.Stop();

        public void Dispose() => listener.Close();

        void Serve(HttpListenerContext context)
        {
            try
            {
                byte[] body;
                if (context.Request.HttpMethod == "GET")
                {
                    Console.WriteLine("MCS GET " + context.Request.Url.AbsolutePath);
                    body = File.ReadAllBytes(Path.Combine(dataDir, "images", Path.GetFileName(context.Request.Url.AbsolutePath)));
                }
                else
                {
                    using (var reader = new StreamReader(context.Request.InputStream))
                        body = Encoding.UTF8.GetBytes(Answer(JObject.Parse(reader.ReadToEnd())).ToString(Formatting.None));
                    context.Response.ContentType = "application/json";
                }
                context.Response.OutputStream.Write(body, 0, body.Length);
            }
            catch (Exception ex)
            {
                Console.WriteLine("MCS error: " + ex.Message);
                context.Response.StatusCode = 404;
            }
            context.Response.Close();
        }

        JObject Answer(JObject message)
        {
            var type = (string)message["RequestType"];
            var request = JToken.Parse((string)message["Data"] ?? "null") as JObject ?? new JObject();
            var option = (string)message["RequestOption"] ?? (string)request["Option"];
            var device = (string)message["DeviceMAC"];
            Console.WriteLine("MCS {0} option={1} language={2} device={3}", type, option, message["LanguageGUID"], device);

            JToken data;
            lock (sync)
            {
                switch (type)
                {
                    case "MCUtilities.RegisterRequest":
                        request["DeviceMAC"] = device;
                        request["DeviceToken"] = message["DeviceToken"];
                        Registrations.Add(request);
                        Console.WriteLine("MCS registered: " + request.ToString(Formatting.None));
                        data = request;
                        break;
                    case "MCUtilities.UserInfoChangeRequest":
                        if (option == "changeLanguage")
                            languageCode = (string)request["Value"];
                        data = request;
                        break;
                    case "MCUtilities.StatusAndInfoRequest":
                        data = Read(type, option, message);
                        if (data != null && languageCode != null)
                            data["LanguageCode"] = languageCode;
                        break;
                    case "MCUtilities.FreshContentItemsRequest":
                        data = Read(type, option, message);
                        if (data != null && (string)data["TimeStamp"] == (string)request["TimeStamp"])
                            data["ItemList"] = new JArray();
                        break;
                    case "MCUtilities.MessagesRequest":
                        data = Messages(option, request, device);
                        break;
                    default:
                        data = Read(type, option, message);
                        break;
                }
            }
            // The answer is the request's envelope with the outcome and the data.
            var answer = (JObject)message.DeepClone();
            answer["TimeStamp"] = DateTime.Now.ToString("o");
            answer["Success"] = data != null;
            answer["Description"] = data == null ? "No data for " + type : "";
            answer["Data"] = data?.ToString(Formatting.None);
            return answer;
        }

        JToken Read(string type, string option, JObject message)
        {
            var name = type + (string.IsNullOrEmpty(option) ? "" : "_" + option) + (string.IsNullOrEmpty((string)message["LanguageGUID"]) ? "" : "_" + message["LanguageGUID"]);
            var path = new[] { name, type }.Select(n => Path.Combine(dataDir, n + ".json")).FirstOrDefault(File.Exists);
            return path == null ? null : JToken.Parse(File.ReadAllText(path));
        }

        // The message list with the states kept here; deleted messages are left out. IsDirty when the device's list changed.
        JToken Messages(string option, JObject request, string device)
        {
            var ids = (request["MessageIDList"] as JArray)?.Values<string>().ToArray() ?? new string[0];
            if (option != "getMessages" && option != "getMessageByID")
                foreach (var id in ids)
                    messageStates[id] = option == "setDeleteMessages" ? "deleted" : "read";

            var all = (JArray)Read("MCUtilities.MessagesRequest", null, new JObject())["MessageList"];
            foreach (JObject m in all)
                if (messageStates.TryGetValue((string)m["ID"], out string state))
                    m["Status"] = state;
            if (option == "getMessageByID")
                return all.FirstOrDefault(m => ids.Contains((string)m["ID"]));

            var list = new JArray(all.Where(m => (string)m["Status"] != "deleted"));
            var text = list.ToString(Formatting.None);
            bool dirty = !sentMessages.TryGetValue(device ?? "", out string sent) || sent != text;
            if (option == "getMessages")
                sentMessages[device ?? ""] = text;
            return new JObject
            {
                ["IsDirty"] = dirty,
                ["BadgeCount"] = list.Count(m => (string)m["Status"] == "new"),
                ["MessageList"] = list
            };
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8085;
            var data = args.Length > 1 ? args[1] : Path.Combine(AppContext.BaseDirectory, "data");
            using (var server = new MCServer(port, data))
            {
                server.Start();
                Console.WriteLine("MCS stand-in on 127.0.0.1:{0}, data in {1}; Enter stops it", port, data);
                Console.ReadLine();
            }
        }
    }
}
