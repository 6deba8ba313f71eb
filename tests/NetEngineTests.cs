using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using com.selrelio;
using Xunit;

namespace TransServer.Tests
{
    /// <summary>The stand-in server (stubs/SoapServer) on a free localhost port, over the database of db/setup.sh.</summary>
    public class SoapServerFixture : IDisposable
    {
        public readonly int Port;
        public readonly SoapServer.Server Server;
        /// <summary>
        /// Filled by the one login in the constructor and copied into each engine by Init, so every
        /// test shares this session.
        /// </summary>
        public int UserId;
        public string CheckString = "";

        public SoapServerFixture()
        {
            TestEnv.Start();
            // Port 0 makes the OS pick a free port; the listener is stopped at once so the server
            // can bind that port.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            Port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            // Each file is rewritten on every run with source language 1 and target language 2, so
            // values changed by earlier runs, such as Description, are reset.
            foreach (string db in new[] { "dict/NetEngineTest.did", "term/NetEngineTest.tmd", "mem/NetEngineTest.mem" })
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(baseDir, "data/" + db)));
                File.WriteAllText(Path.Combine(baseDir, "data/" + db), "<db><info key=\"SourceLanguage\" value=\"1\"/><info key=\"TargetLanguage\" value=\"2\"/></db>");
            }
            // InitApp (as the server's start) loads the data folder's dictionaries, term bases and memories
            SoapServer.Server.InitData("cfgdb.dll", Path.Combine(Path.GetTempPath(), "soapserver-test-" + Port));
            // The users are saved with carol first, yet TWin_ReadsTheSiteUsers expects alice,bob
            // for positions 1 and 2 and a count of 3.
            SoapServer.TwinUserService.Save(new[] { TwinUser(3, "carol", "Carol"), TwinUser(1, "alice", "Alice"), TwinUser(2, "bob", "Bob") });
            // The server must be running before the login below, or CheckUser gets no answer.
            Server = new SoapServer.Server(Port);
            Server.Start();
            NetEngine.NetEngine ne = new NetEngine.NetEngine();
            ne.Init("127.0.0.1", Port, "TServer");
            // CheckUser returns the user id and fills CheckString through ref; the first test
            // expects id 1 for admin.
            UserId = ne.CheckUser("admin", "admin123", ref CheckString);
        }

        static ExUserInfo TwinUser(int id, string name, string trueName)
        {
            ExUserInfo u = new ExUserInfo { UserId = id, LoginName = name, SSOAccount = new SSOAccountInfo { Email = name + "@site.example" } };
            u.Member = new TwinUserMemberInfo { TrueName = trueName, Verified = true, VerifiedSpecified = true };
            return u;
        }

        /// <summary>
        /// Finds Init(string, int, string) and the UserId and CheckString properties by reflection,
        /// so it works with any engine that has these members. GetMethod or GetProperty returns
        /// null for a missing member, and the call then throws. Returns the same engine so a call
        /// can follow.
        /// </summary>
        public T Init<T>(T engine)
        {
            Type t = engine.GetType();
            t.GetMethod("Init", new[] { typeof(string), typeof(int), typeof(string) }).Invoke(engine, new object[] { "127.0.0.1", Port, "TServer" });
            t.GetProperty("UserId").SetValue(engine, UserId, null);
            t.GetProperty("CheckString").SetValue(engine, CheckString, null);
            return engine;
        }

        /// <summary>
        /// Removes only the temporary DataDir; the seeded files under the base directory stay and
        /// are rewritten on the next run.
        /// </summary>
        public void Dispose()
        {
            Server.Stop();
            Directory.Delete(SoapServer.Server.DataDir, true);
        }
    }

    public class NetEngineTests : IClassFixture<SoapServerFixture>
    {
        readonly SoapServerFixture f;

        public NetEngineTests(SoapServerFixture f)
        {
            this.f = f;
        }

        [Fact]
        public void NetEngine_LogsInThroughTheServer()
        {
            Assert.Equal(1, f.UserId);
            Assert.True(f.Init(new NetEngine.NetEngine()).CheckServer());
            Assert.NotEmpty(f.Init(new NetEngine.NetEngine()).GetAllLanguage());
        }

        [Fact]
        public void NetUserEngine_ListsTheUsers()
        {
            Assert.Contains(f.Init(new NetUserEngine.NetUserEngine()).GetAllUser(), u => u.name == "admin");
        }

        [Fact]
        public void NetCustomerEngine_AddsReadsAndDeletesACustomer()
        {
            NetCustomerEngine.NetCustomerEngine e = f.Init(new NetCustomerEngine.NetCustomerEngine());
            model.Customer c = new model.Customer();
            // A Guid in the name keeps reruns from colliding with rows left by earlier runs.
            c.name = "NetEngineTest " + Guid.NewGuid().ToString("N");
            c.id = e.AddCustomer(c);
            Assert.True(c.id > 0);
            Assert.Equal(c.name, e.GetCustomerById(c.id).name);
            Assert.True(e.DeleteCustomer(c));
            // After deletion the customer reads back as null, not as an empty object.
            Assert.Null(e.GetCustomerById(c.id));
        }

        [Fact]
        public void NetProjectEngine_CountsProjects()
        {
            // The condition "1=1" matches every project, so this only checks that the count comes
            // back.
            Assert.True(f.Init(new NetProjectEngine.NetProjectEngine()).GetProjectCountByCondition("1=1") >= 0);
        }

        [Fact]
        public void NetDBEngine_ListsTheDatabasesTheServerHasLoaded()
        {
            NetDBEngine.NetDBEngine db = f.Init(new NetDBEngine.NetDBEngine());
            // The server runs in this process, so the engine's answer can be compared with
            // DBServices read directly.
            Assert.Equal(WelteTia.DBServices.GetAllLoadedDictDatabaseNames(), db.GetAllLoadedDictDatabaseNames());
            Assert.Contains("NetEngineTest.did", db.GetAllPreLoadedPossibleDictDatabaseNames());
            Assert.Contains("NetEngineTest.tmd", db.GetAllPreLoadedPossibleTermDatabaseNames());
        }

        [Fact]
        public void NetDictEngine_ReadsAndWritesDictionaryInfo()
        {
            NetDictEngine.NetDictEngine e = f.Init(new NetDictEngine.NetDictEngine());
            // "1" is the SourceLanguage value the fixture wrote into the seed file.
            Assert.Equal("1", e.GetDictDBInfoValue("NetEngineTest.did", "SourceLanguage"));
            Assert.True(e.SetDictDBInfoValue("NetEngineTest.did", "Description", "net test"));
            Assert.Equal("net test", e.GetDictDBInfoValue("NetEngineTest.did", "Description"));
        }

        [Fact]
        public void NetDictEngine_AddsSearchesModifiesAndDeletesAWordAndATerm()
        {
            NetDictEngine.NetDictEngine e = f.Init(new NetDictEngine.NetDictEngine());
            model.Word w = new model.Word { Name = "net" + Guid.NewGuid().ToString("N"), Meaning = "one", SourceLanguage = 1, TargetLanguage = 2 };
            w.Id = e.AddWord(w, "NetEngineTest.did");
            Assert.True(w.Id > 0);
            // The upper-cased name still finds exactly one word; the empty database name searches
            // all loaded dictionaries.
            Assert.Equal("one", Assert.Single(e.SearchWord(w.Name.ToUpper(), 1, 2, false, false, "", "")).Meaning);
            w.Meaning = "two";
            Assert.True(e.ModifyWord(w, "NetEngineTest.did"));
            Assert.Equal("two", Assert.Single(e.SearchWord(w.Name, 1, 2, false, false, "NetEngineTest.did", "")).Meaning);
            Assert.True(e.AddTerm(w, "NetEngineTest.tmd") > 0);
            Assert.Single(e.SearchTerm(w.Name, 1, 2, ""));
            // With the fifth argument true, the search also covers term bases, so it finds the
            // word and the term: 2 results.
            Assert.Equal(2, e.SearchWord(w.Name, 1, 2, false, true, "", "").Length);
            Assert.True(e.DeleteWord(w, "NetEngineTest.did"));
            // Deleting the word from the dictionary leaves no result when term bases are not
            // searched.
            Assert.Empty(e.SearchWord(w.Name, 1, 2, false, false, "", ""));
        }

        [Fact]
        public void NetSentEngine_AddsFindsModifiesAndDeletesASentInTheLoadedMemory()
        {
            NetSentEngine.NetSentEngine e = f.Init(new NetSentEngine.NetSentEngine());
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data/mem/NetEngineTest.mem");
            Assert.True(e.IsMemDBExists("NetEngineTest.mem"));
            Assert.True(e.SetMemDBInfoValue("NetEngineTest.mem", "Description", "net test"));
            NetDBEngine.NetDBEngine db = f.Init(new NetDBEngine.NetDBEngine());
            Assert.Equal("net test", db.GetMemDBInfoValue("NetEngineTest.mem", "Description"));
            Assert.Contains("NetEngineTest.mem", db.GetAllPreLoadedPossibleMemDatabaseNames());
            model.Sent s = new model.Sent { Source = "the cat sat on the mat " + Guid.NewGuid().ToString("N"), Meaning = "one", SourceLanguage = 1, TargetLanguage = 2 };
            s.Id = e.AddSent(s, "NetEngineTest.mem");
            Assert.True(s.Id > 0);
            // The query is one character longer than the stored source, so the match must come
            // back with a similarity under 100.
            Assert.Contains(e.GetMatchSents(s.Source + "x", 1, 2, 50, 5, false, "NetEngineTest.mem"), m => m.Id == s.Id && m.Similarity < 100);
            s.Meaning = "two";
            Assert.True(e.ModifySent(s, "NetEngineTest.mem"));
            // Checks the memory file on disk, so the change must be written through to the file,
            // not kept only in memory.
            Assert.Contains("Meaning=\"two\"", File.ReadAllText(file));
            Assert.True(e.DeleteSent(s, "NetEngineTest.mem"));
            Assert.DoesNotContain(s.Source, File.ReadAllText(file));
        }

        [Fact]
        public void NetSiteEngine_StartsACheckedBid()
        {
            NetSiteEngine.NetSiteEngine e = new NetSiteEngine.NetSiteEngine();
            // This engine takes a full service URL, not an address, port and folder.
            e.Init("http://127.0.0.1:" + f.Port + "/siteapi/interface/service.asmx");
            model.Bid_ProjectInfo p = new model.Bid_ProjectInfo();
            p.Name = "bid";
            p.StatusID = 1002;
            p.Reserved6 = "77";
            string id = e.AddBidProjectInfo(p);
            Assert.Equal("1002", e.FindForString("StatusID from Bid_Project", "[ID]='" + id + "'"));
            // Starting the bid returns the string "true" and moves its status from 1002 to 1004.
            Assert.Equal("true", e.StartBidProject(id));
            Assert.Equal(1004, e.GetBidProjectInfoById(id).StatusID);
            Assert.Contains(id, e.FindForStrings("ID from Bid_Project", "Reserved6='77'"));
        }

        [Fact]
        public void TWin_ReadsTheSiteUsers()
        {
            // TWinEngine is static, so this setting stays in place after the test.
            TWin.TWinEngine = new TranslatorService();
            TWin.TWinEngine.Url = "http://127.0.0.1:" + f.Port + "/twinapi/TranslatorService.svc";
            Assert.Equal(3, TWin.GetExUserCount());
            Assert.Equal("alice,bob", TWin.GetExUserNames(1, 2));
            model.User bob = TWin.GetExUserByName("bob");
            // The site user saved with id 2 comes back with id 1000002.
            Assert.Equal(1000002, bob.id);
            Assert.Equal("Bob", bob.trueName);
            bool exists, isReader;
            TWin.TWinEngine.IsUserExists("carol", out exists, out isReader);
            Assert.True(exists);
        }

        // Rules: Init builds http://{address}:{port}/{sub/}Service/<Name>Service.asmx, dropping a leading http://.
        [Fact]
        public void Init_BuildsTheServiceUrl()
        {
            Assert.Equal("http://srv:81/TServer/Service/CustomerService.asmx", Url(new NetCustomerEngine.NetCustomerEngine(), "http://srv", "TServer"));
            // The surrounding spaces are trimmed, and the empty folder adds no path segment.
            Assert.Equal("http://srv:81/Service/Service.asmx", Url(new NetEngine.NetEngine(), " srv ", ""));
        }

        /// <summary>
        /// Reads the private field _netService by reflection, so renaming that field breaks this
        /// helper.
        /// </summary>
        static string Url(object engine, string address, string sub)
        {
            engine.GetType().GetMethod("Init").Invoke(engine, new object[] { address, 81, sub });
            object svc = engine.GetType().GetField("_netService", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(engine);
            return ((System.Web.Services.Protocols.SoapHttpClientProtocol)svc).Url;
        }

        // Rules: with the server down every call answers its "failed" value instead of throwing.
        [Fact]
        public void ServerDown_CallsAnswerTheirFailedValue()
        {
            // Nothing listens on this port once the listener stops, so every call below fails to
            // connect.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            NetCustomerEngine.NetCustomerEngine c = new NetCustomerEngine.NetCustomerEngine();
            c.Init("127.0.0.1", port, "TServer");
            // A failed list call returns an empty array, and a failed id call returns -1.
            Assert.Empty(c.GetAllCustomer());
            Assert.Equal(-1, c.GetMaxCustomerId());
            NetEngine.NetEngine n = new NetEngine.NetEngine();
            n.Init("127.0.0.1", port, "TServer");
            Assert.False(n.CheckServer());
            string msg = "";
            Assert.Equal(-1, n.CheckUser("admin", "admin123", ref msg));
        }
    }
}
