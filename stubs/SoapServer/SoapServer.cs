// Stand-in for the system's server, which is not in the repo. The Net*Engine clients (011-018) and
// com.selrelio.TranslatorService are SOAP (document/literal) clients of http://{address}:{port}/{sub/}Service/<Name>Service.asmx.
// This program answers them on 127.0.0.1 only: it reads each request with the client proxy's own
// method description (so namespaces, names and types are the clients' own) and hands the call on to
// the project's LocalService engines (Customer, DB, Project, User and main services), to the dictionary
// and memory engines (Dict, Sent) or to its own small tables (bid site, TWIN users).
// Settings (SoapServer.exe.config): Port, DBConfig (the cfgdb.dll file), DataDir.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace SoapServer
{
    public class Server
    {
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        // client proxy -> the object that does the work (one new instance per call)
        public static readonly Type[][] Services = {
            new[] { typeof(NetCustomerEngine.CustomerWebService.CustomerService), typeof(LocalService.engine.CustomerEngine) },
            new[] { typeof(NetDBEngine.DBWebService.DBService), typeof(LocalService.engine.DBEngine) },
            new[] { typeof(NetProjectEngine.ProjectWebService.ProjectService), typeof(LocalService.engine.ProjectEngine) },
            new[] { typeof(NetUserEngine.UserWebService.UserService), typeof(LocalService.engine.UserEngine) },
            new[] { typeof(NetEngine.WebService.Service), typeof(LocalService.engine.NetEngine) },
            new[] { typeof(NetDictEngine.DictWebService.DictService), typeof(DictService) },
            new[] { typeof(NetSentEngine.SentWebService.SentService), typeof(SentService) },
            new[] { typeof(NetStieEngine.TwinSiteReference.IService), typeof(SiteService) },
            new[] { typeof(com.selrelio.TranslatorService), typeof(TwinUserService) },
        };

        class Op
        {
            public MethodInfo Proxy, Target;
            public Type Type;              // the target's class
            public int[] Map;               // target parameter i takes proxy argument Map[i]
            public XmlMembersMapping In, Out;
            public XmlSerializer InS, OutS;
        }

        readonly Dictionary<string, Op> ops = new Dictionary<string, Op>();
        readonly HttpListener listener = new HttpListener();
        public readonly int Port;

        public Server(int port)
        {
            Port = port;
            foreach (Type[] s in Services)
                foreach (MethodInfo m in s[0].GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    SoapDocumentMethodAttribute a = (SoapDocumentMethodAttribute)Attribute.GetCustomAttribute(m, typeof(SoapDocumentMethodAttribute));
                    if (a == null) continue;
                    Op op = new Op { Proxy = m };
                    Bind(op, s[1]);
                    XmlReflectionImporter imp = new XmlReflectionImporter();
                    List<XmlReflectionMember> ins = new List<XmlReflectionMember>(), outs = new List<XmlReflectionMember>();
                    if (m.ReturnType != typeof(void)) outs.Add(Member(m.Name + "Result", m.ReturnType, m.ReturnTypeCustomAttributes));
                    foreach (ParameterInfo p in m.GetParameters())
                    {
                        if (!p.IsOut) ins.Add(Member(p.Name, p.ParameterType, p));
                        if (p.ParameterType.IsByRef) outs.Add(Member(p.Name, p.ParameterType, p));
                    }
                    string req = string.IsNullOrEmpty(a.RequestElementName) ? m.Name : a.RequestElementName;
                    string res = string.IsNullOrEmpty(a.ResponseElementName) ? m.Name + "Response" : a.ResponseElementName;
                    op.In = imp.ImportMembersMapping(req, a.RequestNamespace, ins.ToArray(), true);
                    op.Out = imp.ImportMembersMapping(res, a.ResponseNamespace, outs.ToArray(), true);
                    ops[a.RequestNamespace + "|" + req] = op;
                }
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        static XmlReflectionMember Member(string name, Type t, ICustomAttributeProvider attrs)
        {
            XmlReflectionMember r = new XmlReflectionMember();
            r.MemberName = name;
            r.MemberType = t.IsByRef ? t.GetElementType() : t;
            r.XmlAttributes = new XmlAttributes(attrs);
            return r;
        }

        static bool IsAuth(ParameterInfo p)
        {
            return string.Equals(p.Name, "userId", StringComparison.OrdinalIgnoreCase) || string.Equals(p.Name, "checkString", StringComparison.OrdinalIgnoreCase);
        }

        // The target method of the same name (any case) taking the proxy's arguments less userId and
        // checkString (these go to the target's UserId / CheckString), or else all of them.
        static void Bind(Op op, Type target)
        {
            ParameterInfo[] pp = op.Proxy.GetParameters();
            for (int pass = 0; pass < 2 && op.Target == null; pass++)
            {
                List<int> idx = new List<int>();
                for (int i = 0; i < pp.Length; i++) if (pass == 1 || !IsAuth(pp[i])) idx.Add(i);
                foreach (MethodInfo t in target.GetMethods(BindingFlags.Public | BindingFlags.Instance))
                {
                    ParameterInfo[] tp = t.GetParameters();
                    if (!string.Equals(t.Name, op.Proxy.Name, StringComparison.OrdinalIgnoreCase) || tp.Length != idx.Count) continue;
                    bool ok = op.Proxy.ReturnType == t.ReturnType;
                    for (int i = 0; ok && i < tp.Length; i++) ok = tp[i].ParameterType == pp[idx[i]].ParameterType;
                    if (ok) { op.Target = t; op.Type = target; op.Map = idx.ToArray(); break; }
                }
            }
        }

        /// <summary>proxy methods that have nothing to hand the call on to</summary>
        public List<string> Unserved()
        {
            List<string> r = new List<string>();
            foreach (Op op in ops.Values) if (op.Target == null) r.Add(op.Proxy.DeclaringType.Name + "." + op.Proxy.Name);
            return r;
        }

        public void Start()
        {
            listener.Start();
            Thread t = new Thread(Loop);
            t.IsBackground = true;
            t.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext c;
                try { c = listener.GetContext(); } catch { return; }
                ThreadPool.QueueUserWorkItem(delegate { Handle(c); });
            }
        }

        void Handle(HttpListenerContext c)
        {
            byte[] body;
            try
            {
                body = Call(c.Request.InputStream);
                c.Response.StatusCode = 200;
            }
            catch (Exception e)
            {
                if (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
                body = Envelope(w =>
                {
                    w.WriteStartElement("soap", "Fault", SoapNs);
                    w.WriteElementString("faultcode", "soap:Server");
                    w.WriteElementString("faultstring", e.Message);
                    w.WriteEndElement();
                });
                c.Response.StatusCode = 500;
            }
            try
            {
                c.Response.ContentType = "text/xml; charset=utf-8";
                c.Response.ContentLength64 = body.Length;
                c.Response.OutputStream.Write(body, 0, body.Length);
                c.Response.Close();
            }
            catch { }
        }

        byte[] Call(Stream input)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(input);
            XmlElement el = null;
            foreach (XmlNode n in doc.DocumentElement.GetElementsByTagName("Body", SoapNs)[0].ChildNodes)
                if (n is XmlElement) { el = (XmlElement)n; break; }
            Op op;
            if (el == null || !ops.TryGetValue(el.NamespaceURI + "|" + el.LocalName, out op))
                throw new InvalidOperationException("Server did not recognize the request element " + (el == null ? "" : el.LocalName));
            if (op.Target == null) throw new NotSupportedException(op.Proxy.Name + " is not served by this stand-in");
            lock (op)
            {
                if (op.InS == null)
                {
                    XmlSerializer[] s = XmlSerializer.FromMappings(new XmlMapping[] { op.In, op.Out });
                    op.OutS = s[1];
                    op.InS = s[0];
                }
            }
            object[] ins = (object[])op.InS.Deserialize(new XmlNodeReader(el));
            ParameterInfo[] pp = op.Proxy.GetParameters();
            object[] args = new object[pp.Length];
            for (int i = 0, k = 0; i < pp.Length; i++) if (!pp[i].IsOut) args[i] = ins[k++];

            object target = Activator.CreateInstance(op.Type);
            for (int i = 0; i < pp.Length; i++)
            {
                if (!IsAuth(pp[i])) continue;
                PropertyInfo prop = op.Type.GetProperty(pp[i].Name.Substring(0, 1).ToUpper() + pp[i].Name.Substring(1));
                if (prop != null && prop.CanWrite) prop.SetValue(target, args[i], null);
            }
            object[] targs = new object[op.Map.Length];
            for (int i = 0; i < targs.Length; i++) targs[i] = args[op.Map[i]];
            object ret = op.Target.Invoke(target, targs);
            for (int i = 0; i < targs.Length; i++) args[op.Map[i]] = targs[i];

            List<object> outs = new List<object>();
            if (op.Proxy.ReturnType != typeof(void)) outs.Add(ret);
            for (int i = 0; i < pp.Length; i++) if (pp[i].ParameterType.IsByRef) outs.Add(args[i]);
            return Envelope(w => op.OutS.Serialize(w, outs.ToArray()));
        }

        static byte[] Envelope(Action<XmlWriter> body)
        {
            MemoryStream ms = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartDocument();
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                w.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                w.WriteStartElement("soap", "Body", SoapNs);
                body(w);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            return ms.ToArray();
        }

        /// <summary>What the program itself does at start (frmMain_Load): read the DB settings, start the service.</summary>
        public static void InitData(string dbConfigFile, string dataDir)
        {
            WelteTia.Global.InitApp(dbConfigFile);
            DataDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dataDir);
            Directory.CreateDirectory(DataDir);
        }

        public static string DataDir = "soapdata";

        static void Main(string[] args)
        {
            int port = int.Parse(ConfigurationManager.AppSettings["Port"] ?? "8088");
            InitData(ConfigurationManager.AppSettings["DBConfig"] ?? "cfgdb.dll", ConfigurationManager.AppSettings["DataDir"] ?? "soapdata");
            Server s = new Server(port);
            s.Start();
            Console.WriteLine("SoapServer: http://127.0.0.1:{0}/  (not served: {1})", port, string.Join(", ", s.Unserved().ToArray()));
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
