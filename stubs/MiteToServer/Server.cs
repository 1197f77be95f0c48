// Stand-in of the tracking service behind IMiteTo (http://ADDRESS/Pergomobile/miteto.svc): SOAP 1.1 over
// HttpListener on 127.0.0.1, each answer computed from the request and the data file (see data.xml).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Security;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using Calritra.Cryptor;
using MiteTo.Models;

namespace MiteToServer
{
    public class Server
    {
        private const string Ns = "MiteTo";
        private const string SessionCookie = "MiteToSession";
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";

        // The result type of each operation served; any other SOAPAction gets a fault.
        private static readonly Dictionary<string, Type> Results = new Dictionary<string, Type>
        {
            { "Login", typeof(ServiceResultOfUser0MwRnOQU) },
            { "GetCompaniesTerminals", typeof(ServiceResultOfArrayOfCompany0MwRnOQU) },
            { "GetLastPk", typeof(ServiceResultOflong) },
            { "GetLastPositions", typeof(ServiceResultOfArrayOfLastPositions0MwRnOQU) },
            { "GetTerminalDetail", typeof(ServiceResultOfTerminal0MwRnOQU) },
            { "GetUpdateLocationStatus", typeof(ServiceStatus) },
            { "UpdateDeviceLocation", typeof(ServiceStatus) },
            { "SendLocationInformation", typeof(ServiceStatus) },
            { "SendChainLocation", typeof(ServiceStatus) },
            { "StartVehicle", typeof(ServiceStatus) },
            { "StopVehicle", typeof(ServiceStatus) },
        };

        private readonly ConcurrentDictionary<string, string> sessions = new ConcurrentDictionary<string, string>();
        private HttpListener listener;
        private string dataFile;

        public TextWriter Log { get; set; } = Console.Out;

        public void Start(int port, string dataFile)
        {
            this.dataFile = dataFile;
            listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/Pergomobile/miteto.svc/", port));
            listener.Start();
            Print("MiteTo listening on http://127.0.0.1:{0}/Pergomobile/miteto.svc", port);
            Task.Run(Listen);
        }

        public void Stop()
        {
            listener.Close();
        }

        private async Task Listen()
        {
            while (true)
            {
                HttpListenerContext context;
                try { context = await listener.GetContextAsync(); }
                catch (Exception) { return; }
                _ = Task.Run(() => Handle(context));
            }
        }

        private async Task Handle(HttpListenerContext context)
        {
            string action = (context.Request.Headers["SOAPAction"] ?? "").Trim('"');
            string name = action.Substring(action.LastIndexOf('/') + 1);
            byte[] answer;
            try
            {
                if (!Results.ContainsKey(name))
                    throw new NotSupportedException(string.Format("Bu yerine geçen hizmet {0} işlemini sunmuyor.", name));
                XElement op = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Element(XName.Get(name, Ns));
                XElement data = Load();
                (string refusal, object result) = (null, null);
                if (name == "Login")
                    (refusal, result) = Login(op, data, context.Response);
                else
                {
                    Cookie cookie = context.Request.Cookies[SessionCookie];
                    string userName = null;
                    XElement user = cookie != null && sessions.TryGetValue(cookie.Value, out userName) ? data.Elements("User").FirstOrDefault(u => (string)u.Attribute("Name") == userName) : null;
                    if (user == null)
                        refusal = "Oturum açılmamış. Lütfen tekrar giriş yapınız.";
                    else
                        (refusal, result) = await Call(name, op, data, user);
                }
                answer = Envelope(name, Wrap(Results[name], refusal, result));
                context.Response.StatusCode = 200;
            }
            catch (Exception e)
            {
                answer = Encoding.UTF8.GetBytes(string.Format("<s:Envelope xmlns:s=\"{0}\"><s:Body><s:Fault><faultcode>s:Client</faultcode><faultstring>{1}</faultstring></s:Fault></s:Body></s:Envelope>", Soap, SecurityElement.Escape(e.Message)));
                context.Response.StatusCode = 500;
            }
            try
            {
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
            }
            catch (Exception) { }
        }

        private (string, object) Login(XElement op, XElement data, HttpListenerResponse response)
        {
            var credential = (UserCredential)new DataContractSerializer(typeof(UserCredential), "usercredential", Ns).ReadObject(op.Element(XName.Get("usercredential", Ns)).CreateReader());
            string name = null, password = null;
            try
            {
                name = CalritraCryptorEngine.Decrypt(credential.UserName);
                password = CalritraCryptorEngine.Decrypt(credential.Password);
            }
            catch (Exception) { }
            XElement user = data.Elements("User").FirstOrDefault(u => (string)u.Attribute("Name") == name && (string)u.Attribute("Password") == password);
            if (user == null)
                return ("Kullanıcı adı veya şifre hatalı", null);
            string token = Guid.NewGuid().ToString("N");
            sessions[token] = name;
            response.AppendHeader("Set-Cookie", SessionCookie + "=" + token + "; path=/");
            return (null, Read<User>(user));
        }

        private async Task<(string, object)> Call(string name, XElement op, XElement data, XElement user)
        {
            switch (name)
            {
                case "GetCompaniesTerminals":
                    return (null, Companies(data, user).ToArray());
                case "GetLastPk":
                    return (null, LastPk(data));
                case "GetLastPositions":
                    return (null, await LastPositions(op, data, user));
                case "GetUpdateLocationStatus":
                    return ((bool)user.Attribute("UpdateLocation") ? null : "Konum güncelleme izniniz bulunmamaktadır.", null);
                case "UpdateDeviceLocation":
                    if (!(bool)user.Attribute("UpdateLocation"))
                        return ("Konum güncelleme izniniz bulunmamaktadır.", null);
                    Print("UpdateDeviceLocation {0} {1} {2}", user.Attribute("Name").Value, Param(op, "lat"), Param(op, "lon"));
                    return (null, null);
            }
            string id = Param(op, "TerminalId");
            Terminal terminal = Companies(data, user).SelectMany(c => c.TerminalList).FirstOrDefault(t => t.TerminalId == id);
            if (terminal == null)
                return ("Bu araç için yetkiniz bulunmamaktadır.", null);
            if (name == "GetTerminalDetail")
                return (null, terminal);
            if ((name == "StartVehicle" || name == "StopVehicle") && !(bool)user.Attribute("VehicleOnOffAuthority"))
                return ("Aracı durdurma ve çalıştırma yetkiniz bulunmamaktadır.", null);
            Print("{0} {1} {2} {3}", name, user.Attribute("Name").Value, id, terminal.LongName);
            return (null, null);
        }

        // The user's companies, each with the terminals the user may see: Admin all, Customer and
        // Chain those of their companies, any other authority the terminal ids it holds.
        private static List<Company> Companies(XElement data, XElement user)
        {
            bool admin = (string)user.Attribute("ViewAuthority") == "Admin";
            string[] companies = Split((string)user.Attribute("Companies"));
            string[] terminals = Split((string)user.Attribute("Terminals"));
            var list = new List<Company>();
            foreach (XElement c in data.Elements("Company"))
            {
                bool whole = admin || companies.Contains((string)c.Attribute("Pk"));
                Terminal[] held = c.Elements("Terminal").Where(t => whole || terminals.Contains((string)t.Attribute("TerminalId"))).Select(Read<Terminal>).ToArray();
                if (whole || held.Length > 0)
                    list.Add(new Company { Pk = (int)c.Attribute("Pk"), CompanyName = (string)c.Attribute("CompanyName"), TerminalList = held });
            }
            return list;
        }

        // The archive's Pk when the service started (StartPk), else the highest record Pk in the file.
        private static long LastPk(XElement data)
        {
            XElement positions = data.Element("Positions");
            return (long?)positions?.Attribute("StartPk") ?? positions?.Elements("Position").Select(p => (long)p.Attribute("Pk")).DefaultIfEmpty().Max() ?? 0;
        }

        // Records above LastPk of the given companies or terminals (neither: all the user's), read
        // from the file every 500 ms for up to 10 s until there is one.
        private async Task<LastPositions[]> LastPositions(XElement op, XElement data, XElement user)
        {
            long lastPk = long.Parse(Param(op, "LastPk"), CultureInfo.InvariantCulture);
            string[] companies = Split(Param(op, "Companies"));
            string[] terminals = Split(Param(op, "Terminals"));
            bool all = companies.Length == 0 && terminals.Length == 0;
            var wanted = new HashSet<string>();
            foreach (Company c in Companies(data, user))
                foreach (Terminal t in c.TerminalList)
                    if (all || companies.Contains(c.Pk.ToString()) || terminals.Contains(t.TerminalId))
                        wanted.Add(t.TerminalId);
            DateTime until = DateTime.UtcNow.AddSeconds(10);
            while (true)
            {
                LastPositions[] found = (data.Element("Positions")?.Elements("Position") ?? Enumerable.Empty<XElement>()).Select(Read<LastPositions>)
                    .Where(p => p.Pk > lastPk && wanted.Contains(p.Terminal)).OrderBy(p => p.Pk).ToArray();
                if (found.Length > 0 || DateTime.UtcNow >= until)
                    return found;
                await Task.Delay(500);
                data = Load();
            }
        }

        // The data file, read again at each call; a file being written is retried a few times.
        private XElement Load()
        {
            for (int i = 0; ; i++)
            {
                try { return XDocument.Load(dataFile).Root; }
                catch (Exception e) when ((e is IOException || e is XmlException) && i < 5) { Thread.Sleep(100); }
            }
        }

        // Sets the properties of T named by the element's attributes.
        private static T Read<T>(XElement element) where T : new()
        {
            var o = new T();
            foreach (XAttribute a in element.Attributes())
            {
                var p = typeof(T).GetProperty(a.Name.LocalName);
                if (p == null)
                    continue;
                Type type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                p.SetValue(o, type.IsEnum ? Enum.Parse(type, a.Value)
                    : type == typeof(DateTime) ? XmlConvert.ToDateTime(a.Value, XmlDateTimeSerializationMode.RoundtripKind)
                    : Convert.ChangeType(a.Value, type, CultureInfo.InvariantCulture));
            }
            return o;
        }

        private static string Param(XElement op, string name)
        {
            XElement e = op?.Element(XName.Get(name, Ns));
            return e == null || (bool?)e.Attribute(Xsi + "nil") == true || e.Value == "" ? null : e.Value;
        }

        private static string[] Split(string list)
        {
            return (list ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
        }

        private static object Wrap(Type type, string refusal, object result)
        {
            var status = new ServiceStatus { Success = refusal == null, Message = refusal };
            if (type == typeof(ServiceStatus))
                return status;
            object o = Activator.CreateInstance(type);
            type.GetProperty("Status").SetValue(o, status);
            if (result != null)
                type.GetProperty("Result").SetValue(o, result);
            return o;
        }

        private static byte[] Envelope(string name, object result)
        {
            var stream = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartElement("s", "Envelope", Soap.NamespaceName);
                w.WriteStartElement("s", "Body", Soap.NamespaceName);
                w.WriteStartElement(name + "Response", Ns);
                new DataContractSerializer(result.GetType(), name + "Result", Ns).WriteObject(w, result);
                w.WriteEndDocument();
            }
            return stream.ToArray();
        }

        private void Print(string format, params object[] args)
        {
            lock (sessions)
                Log.WriteLine(format, args);
        }
    }
}
