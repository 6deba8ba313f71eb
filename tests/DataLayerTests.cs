/*
 * Exercises the data layer end to end: each test adds rows through an engine, a business class or
 * ComService, reads them back by id or by a raw SQL condition string, modifies and deletes them,
 * and asserts on returned ids, booleans and field values. The engines are instance fields, so
 * xUnit gives each test fresh ones, but MappingConfig and DBConfig are process-wide singletons.
 * Tests that change those singletons put them back before leaving: the probe mapping is deleted,
 * and the config is reloaded from cfgdb.dll in a finally block. Mapping_EveryEntityRoundTrips
 * relies on this, since it expects the loaded mapping count to equal the number of mapfiles. Names
 * come from Unique so that repeated runs against the same database do not trip the duplicate-name
 * rules.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using org.quanora.comservice;
using org.quanora.db;
using org.quanora.db.connection;
using org.quanora.helper;
using org.quanora.mapping;
using org.quanora.persister;
using Xunit;

namespace TransServer.Tests
{
    // The data layer (org.quanora pools, mappings, persister; 007 business through LocalService.engine)
    // against the MariaDB that db/setup.sh makes, with the cfgdb.dll and mapfile/ copied beside the tests.
    // Used by the SQL generation test: mapped in-test with its last property insert/update="false".
    public class GenProbe { public int id; public string name; public string note; }

    public class DataLayerTests : AppTest
    {
        /// <summary>
        /// Appends the first 8 hex digits of a new GUID; the "N" format has no hyphens, so
        /// Unique("u") yields "u" plus 8 hex characters.
        /// </summary>
        static string Unique(string s) { return s + Guid.NewGuid().ToString("N").Substring(0, 8); }

        readonly LocalService.engine.UserEngine users = new LocalService.engine.UserEngine();
        readonly LocalService.engine.CustomerEngine customers = new LocalService.engine.CustomerEngine();
        readonly LocalService.engine.ProjectEngine projects = new LocalService.engine.ProjectEngine();
        readonly LocalService.engine.DocumentEngine documents = new LocalService.engine.DocumentEngine();

        [Fact]
        public void User_AddFindModifyDelete()
        {
            // The non-ASCII trueName checks that Chinese text survives the store and read round
            // trip unchanged.
            var u = new model.User { name = Unique("u"), trueName = "测试", password = "pw1" };
            int id = users.AddUser(u);
            Assert.True(id > 1);
            var found = users.GetUserById(id);
            Assert.Equal("测试", found.trueName);
            found.trueName = "改名"; found.password = "pw2";
            Assert.True(users.ModifyUser(found));
            // Only one row may match both the new trueName and the unique login name, which shows
            // that ModifyUser wrote the change and did not add a row.
            Assert.Single(users.GetUserByCondition("trueName='改名' and name='" + u.name + "'"));
            Assert.True(users.AddUserRight(new model.Right { userId = id, rightCode = "R1", rightValue = 1 }));
            Assert.True(users.IsUserHasRight(id, "R1"));                       // [Right] table
            Assert.True(users.DeleteUser(found));
            // After DeleteUser, a lookup by id returns null rather than an empty object, and the
            // next line checks that the user's rights rows were removed with it.
            Assert.Null(users.GetUserById(id));
            Assert.Empty(users.GetUserRightsByUserId(id));
        }

        [Fact]
        public void Customer_WithContacterAndGroup()
        {
            // The address holds a backslash and a single quote, the two characters most likely to
            // be mangled when values are built into SQL text.
            var c = new model.Customer { name = Unique("客户"), address = @"C:\dir\x'y" };
            int cid = customers.AddCustomer(c);
            Assert.True(cid > 0);
            var found = customers.GetCustomerById(cid);
            Assert.Equal(@"C:\dir\x'y", found.address);                           // backslash and quote kept
            found.phone = "123";
            Assert.True(customers.ModifyCustomer(found));
            Assert.Equal("123", customers.GetCustomerById(cid).phone);
            // The first argument is the row count for the "select top" query; the unique name
            // should match exactly one customer.
            Assert.Single(business.CustomerBusiness.GetTopCustomersByCondition(1, "name='" + c.name + "'")); // select top

            Assert.True(customers.AddCustomerContacter(new model.CustomerContacter { trueName = "张三", customerId = cid }));
            var contacter = customers.GetCustomerContacterByCondition("customerId=" + cid).Single();
            var g = new model.CustomerGroup { name = Unique("组"), condition = "types=1" };
            Assert.True(customers.AddCustomerGroup(g));
            var group = customers.GetCustomerGroupByCondition("name='" + g.name + "'").Single();
            Assert.Equal("types=1", group.condition);
            // SetGroupCustomers takes the customer's name, not its id; GetGroupCustomers then must
            // return that one customer by id.
            Assert.True(customers.SetGroupCustomers(group.id, c.name));
            Assert.Equal(cid, customers.GetGroupCustomers(group.id).Single().id);

            // Cleanup runs in this order: group, contacter, then the customer they refer to.
            Assert.True(customers.DeleteCustomerGroup(group));
            Assert.True(customers.DeleteCustomerContacter(contacter));
            Assert.True(customers.DeleteCustomer(found));
            Assert.Null(customers.GetCustomerById(cid));
        }

        [Fact]
        public void CustomerContacter_SameNameAtAnotherCustomer_IsModified()
        {
            string name = Unique("王五");
            // Two customers each get a contacter with the same trueName, and both adds succeed, so
            // the duplicate check on contacters is scoped to one customer.
            int c1 = customers.AddCustomer(new model.Customer { name = Unique("客户") }), c2 = customers.AddCustomer(new model.Customer { name = Unique("客户") });
            Assert.True(customers.AddCustomerContacter(new model.CustomerContacter { trueName = name, customerId = c1 }));
            Assert.True(customers.AddCustomerContacter(new model.CustomerContacter { trueName = name, customerId = c2 }));
            var contacter = customers.GetCustomerContacterByCondition("customerId=" + c2).Single();
            contacter.phone = "456";
            // The modify must succeed even though a contacter of the same name exists under c1.
            Assert.True(customers.ModifyCustomerContacter(contacter));
            Assert.Equal("456", customers.GetCustomerContacterById(contacter.id).phone);
            // Cleanup without asserts, so a failed delete here does not fail the test.
            customers.DeleteCustomerContacter(contacter);
            customers.DeleteCustomerContacter(customers.GetCustomerContacterByCondition("customerId=" + c1).Single());
            customers.DeleteCustomer(customers.GetCustomerById(c1)); customers.DeleteCustomer(customers.GetCustomerById(c2));
        }

        [Fact]
        public void Order_AddFindModifyDelete()
        {
            // beginDate is kept as a "yyyy-MM-dd HH:mm:ss" string, not a DateTime.
            var p = new model.Project { name = Unique("项目"), beginDate = "2024-01-01 08:00:00", price = 1.5f };
            int id = projects.AddProject(p);
            Assert.True(id > 0);
            var found = projects.GetProjectById(id);
            Assert.Equal("2024-01-01 08:00:00", found.beginDate);
            // 19 is the length of a "yyyy-MM-dd HH:mm:ss" value, e.g. "2024-01-01 08:00:00", so
            // createDate was filled in although the test never set it.
            Assert.Equal(19, found.createDate.Length);                              // set at insert
            found.remark = "改";
            Assert.True(projects.ModifyProject(found));
            // begindate is compared as text in SQL; the fixed-width format makes string order
            // match date order.
            Assert.Single(projects.GetProjectByCondition("remark='改' and begindate >= '2024-01-01 00:00:00' and id=" + id));
            Assert.Single(business.ProjectBusiness.GetTopProjectsByCondition(1, "id=" + id));
            Assert.Equal(0, projects.GetKProjectByCondition("id=" + id).Length); // KProject keeps its own table
            Assert.True(projects.DeleteProject(found));
            Assert.Null(projects.GetProjectById(id));
        }

        [Fact]
        public void Payment_AddFindModifyDelete()
        {
            var pay = new model.Payment { title = Unique("收款"), price = 12.5f, exDateD = "2024-01-02 00:00:00" };
            Assert.True(customers.AddPayment(pay));
            var found = customers.GetPaymentByCondition("title='" + pay.title + "'").Single();
            // 12.5 and 20 are exactly representable as floats, so exact equality after the round
            // trip is a fair check.
            Assert.Equal(12.5f, found.price);
            Assert.Equal("2024-01-02 00:00:00", found.exDateD);
            found.price = 20f;
            Assert.True(customers.ModifyPayment(found));
            Assert.Equal(20f, customers.GetPaymentById(found.id).price);
            Assert.Empty(projects.GetPaymentByCondition("title='" + pay.title + "'")); // TPayment keeps its own table
            Assert.True(customers.DeletePayment(found));
            Assert.Null(customers.GetPaymentById(found.id));
        }

        [Fact]
        public void DocumentAndRecord_AddFindModifyDelete()
        {
            var d = new model.Document { docName = Unique("a") + ".doc", docPosition = @"D:\docs\", projectId = 7 };
            Assert.True(documents.AddDocument(d));
            var doc = documents.GetDocumentByCondition("docName='" + d.docName + "'").Single();
            Assert.Equal(@"D:\docs\", doc.docPosition);
            doc.docSize = 5;
            Assert.True(documents.ModifyDocument(doc));
            Assert.Equal(5, documents.GetDocumentById(doc.id).docSize);
            Assert.True(documents.DeleteDocument(doc));

            var r = new model.Record { title = Unique("回访"), content = "内容" };
            Assert.True(customers.AddRecord(r));
            var rec = customers.GetRecordByCondition("title='" + r.title + "'").Single();
            Assert.Equal("", rec.exDateB);                                       // unset dates stay empty
            rec.content = "改";
            Assert.True(customers.ModifyRecord(rec));
            Assert.Equal("改", customers.GetRecordById(rec.id).content);
            Assert.True(customers.DeleteRecord(rec));
        }

        [Fact]
        public void Setting_ReadWrite()
        {
            // "100" is the value the setup data stores for MaxTransFileSize; the first argument 0
            // and the empty last argument are passed the same way in every settings call here.
            Assert.Equal("100", business.SettingBusiness.GetSettingValue(0, "MaxTransFileSize", ""));
            // Both the key and the values carry a quote, and the values end in a backslash.
            string key = "DataLayerTests'key";
            Assert.True(business.SettingBusiness.SetSettingValue(0, key, @"v'1\", ""));
            Assert.True(business.SettingBusiness.IsHasKey(key));
            // Setting an existing key again must overwrite it, so the read returns the second
            // value.
            Assert.True(business.SettingBusiness.SetSettingValue(0, key, @"v'2\", ""));
            Assert.Equal(@"v'2\", business.SettingBusiness.GetSettingValue(0, key, ""));
        }

        [Fact]
        public void CheckUser_RightAndWrongPassword()
        {
            var net = new LocalService.engine.NetEngine();
            string msg = "";
            // Right credentials give 1, and both a wrong password and an unknown name give -1, so
            // the result does not say which part failed.
            Assert.Equal(1, net.CheckUser("admin", "admin123", ref msg));
            Assert.Equal(-1, net.CheckUser("admin", "wrong", ref msg));
            Assert.Equal(-1, net.CheckUser("nobody", "admin123", ref msg));
        }

        // Every mapfile is loaded, names a model class, and stores and reads back every mapped member.
        [Fact]
        public void Mapping_EveryEntityRoundTrips()
        {
            // Every *.map.xml in the output's mapfile folder must correspond to exactly one loaded
            // mapping.
            var files = Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mapfile"), "*.map.xml");
            Assert.Equal(files.Length, MappingConfig.getInstance().getMappingInfoCount());
            // The pure name is taken after the last separator, with both '/' and '\' accepted.
            Assert.Equal("kk.jpg", MappingConfig.GetPureNameFromFileName("/a/b/kk.jpg"));
            Assert.Equal("kk.jpg", MappingConfig.GetPureNameFromFileName(@"c:\abc\kk.jpg"));
            foreach (var f in files)
            {
                // Strips the suffix, e.g. "Domain.map.xml" gives the entity name "Domain".
                string ent = Path.GetFileName(f).Replace(".map.xml", "");
                // The mapped class name is resolved to a Type and built with its parameterless
                // constructor.
                var type = ObjectHelper.getClassTypeByClassName(MappingHelper.getClassName(ent));
                object o = Activator.CreateInstance(type);
                string[] props = MappingHelper.getPropertyStr(ent).Split(',');
                foreach (var n in props)
                {
                    string t = MappingHelper.getColumnTypeByProperty(ent, n);
                    // The value follows the mapped column type. int gets "7", boolean "True",
                    // float "1.5". A date type, or any name ending in "date" in any case, gets a
                    // full timestamp. Everything else gets a string with a quote, a backslash and
                    // a Chinese character.
                    string v = t == "int" ? "7" : t == "boolean" ? "True" : t == "float" ? "1.5"
                        : (t == "date" || n.ToLower().EndsWith("date")) ? "2024-01-02 03:04:05" : @"s'\中";
                    Set(o, n, v);
                }
                Assert.True(ComService.addObjectEx(o, "AppMain"), ent);
                // The row is read back as the one with the largest id in AppMain, so the
                // just-added row is taken to hold the maximum id.
                object back = ComService.findObjectByIdEx(ent, ComService.getMaxIdEx(ent, "AppMain"), "AppMain");
                foreach (var n in props)
                    Assert.True(Get(o, n) == Get(back, n), ent + "." + n + ": " + Get(o, n) + " / " + Get(back, n));
                // The read-back object is modified and deleted so each table ends as it began.
                Assert.True(ComService.modifyObjectEx(back, "AppMain"), ent);
                Assert.True(ComService.deleteObjectEx(back, "AppMain"), ent);
            }
        }

        /// <summary>
        /// Looks for a field first; only when none is found is the name treated as a property,
        /// matching Get below.
        /// </summary>
        static void Set(object o, string n, string v)
        {
            var fi = ObjectHelper.getObjectField(o.GetType(), n, true);
            if (fi != null) ObjectHelper.setObjectFieldValueWithString(o, fi, v);
            else ObjectHelper.setObjectPropertyValueWithString(o, n, true, v);
        }

        /// <summary>
        /// Reads a member as a string the same way Set writes it, field first and then property.
        /// </summary>
        static string Get(object o, string n)
        {
            var fi = ObjectHelper.getObjectField(o.GetType(), n, true);
            return fi != null ? ObjectHelper.getObjectFieldValueWithString(o, fi) : ObjectHelper.getObjectPropertyValueWithString(o, n, true);
        }

        [Fact]
        public void SqlGeneration_PerDbType()
        {
            // The single quote in the name is doubled ('a''b') in every generated statement below.
            var dom = new model.Domain { id = 3, name = "a'b" };
            Assert.StartsWith("insert into [Domain]([id],[name],", PersisterUtil.getAddSQL(dom, "MSSQL", null));
            Assert.Contains("values(3,N'a''b',", PersisterUtil.getAddSQL(dom, "MSSQL", null));
            Assert.StartsWith("insert into Domain(id,name,", PersisterUtil.getAddSQL(dom, "MYSQL", null));
            Assert.Contains("values(3,'a''b',", PersisterUtil.getAddSQL(dom, "MYSQL", null));
            Assert.StartsWith("update [Domain] set [id]=3,[name]=N'a''b',", PersisterUtil.getModifySQL(dom, "MSSQL"));
            Assert.Equal("delete from Domain where id=3", PersisterUtil.getDeleteSQL(dom, "MYSQL"));
            // The [%model.Domain%] and [%Domain.Name%] placeholders become the table and column
            // names, with the table bracketed only for MSSQL.
            Assert.Equal("select * from [Domain] where name=''", PersisterUtil.eqlToSQL("select * from [%model.Domain%] where [%Domain.Name%]=''", "MSSQL"));
            Assert.Equal("select * from Domain where name=''", PersisterUtil.eqlToSQL("select * from [%model.Domain%] where [%Domain.Name%]=''", "MYSQL"));
            // For a new Record, MYSQL gets a quoted literal starting with today's date, while
            // MSSQL gets getdate().
            Assert.Contains("'" + DateTime.Now.ToString("yyyy-MM-dd"), PersisterUtil.getAddSQL(new model.Record(), "MYSQL", null));
            Assert.Contains("getdate()", PersisterUtil.getAddSQL(new model.Record(), "MSSQL", null));

            var map = new XmlDocument();
            // The class name resolves to GenProbe above; note is mapped but marked insert='false'
            // and update='false'.
            map.LoadXml("<mapping><class name='TransServer.Tests.GenProbe' table='GenProbe'/><id name='id' column='id' type='int'/>"
                + "<property><name column='name' type='string'/><note column='note' type='string' insert='false' update='false'/></property></mapping>");
            MappingConfig.getInstance().addMappingInfo("GenProbe.map.xml", map);
            var probe = new GenProbe { id = 1, name = "n", note = "x" };
            // note appears in neither the insert nor the update, while id and name do.
            Assert.Equal("insert into GenProbe(id,name)values(1,'n')", PersisterUtil.getAddSQL(probe, "MYSQL", null));
            Assert.Equal("update GenProbe set id=1,name='n' where id=1", PersisterUtil.getModifySQL(probe, "MYSQL"));
            MappingConfig.getInstance().deleteMappingInfoByName("GenProbe.map.xml");   // Mapping_ counts the mapfiles

            var con = DBUtil.getConnection("System");                            // select top on MariaDB
            // Exactly two rows must come back, so the top count limits the result and Language
            // holds at least two rows.
            Assert.Equal(2, DBUtil.getDataSetRecordCount(DBUtil.getDataSet(con, "select top 2 * from Language where 1=1 and 1=1 order by id")));
            DBUtil.closeConnection(con);
        }

        [Fact]
        public void IncrementId_OfAnUnreachableDatabaseIsNotTheStartId()
        {
            // the max id query fails: the add gets no SQL, not the start id of an empty table
            var con = DBUtil.open("MYSQL", "Server=127.0.0.1;Port=1;Database=transserver;Uid=transserver;Pwd=x;SslMode=None");
            // getAddSQL is given this connection, so the next id has to come from it; the empty
            // result shows the failed query produces no statement at all.
            Assert.Equal("", PersisterUtil.getAddSQL(new model.Domain { name = "d" }, "MYSQL", con));
        }

        [Fact]
        public void DBConfig_Parsing()
        {
            var cfg = DBConfig.getInstance();
            // Every listed source in cfgdb.dll is a MYSQL pool pointing at the local server.
            foreach (var name in new[] { "AppMain", "Company", "Customer", "Device", "Document", "KProject", "Log", "Meeting", "Message",
                "Online", "Payment", "ProEvent", "ProFeedback", "Project", "ProjectEx", "ProSummary", "Record", "System", "TPayment",
                "UserEx", "DictDBSource", "TermDBSource", "MemDBSource" })
            {
                Assert.Equal("MYSQL", cfg.getPoolTypeByName(name));
                Assert.Equal("MYSQL", DBUtil.getDBType(name));
                Assert.Contains("Server=127.0.0.1", DBUtil.getDBConnectString(name));
            }
            Assert.Equal("appmain", DBUtil.getDBSourceName(0).ToLower());          // unnamed calls take the first name
            // KProject's connection string names its own database, unlike the others.
            Assert.Contains("transserver_kproject", DBUtil.getDBConnectString("KProject"));

            var xml = new XmlDocument();
            // " Main " has padding and "main" differs only in case, so the two count as one name;
            // "b" is a third, distinct source.
            xml.LoadXml("<config><dbsource><name> Main </name><pooltype>MSSQL</pooltype></dbsource>"
                + "<dbsource><name>main</name><pooltype>OLE</pooltype></dbsource><dbsource><name>b</name><pooltype>ODBC</pooltype></dbsource></config>");
            try
            {
                cfg.loadConfigFromXml(xml);
                // With " Main " and "main" treated as one, three entries give a count of 2, and
                // the lookup by "MAIN" returns the first entry's MSSQL.
                Assert.Equal(2, cfg.getConfigCount());                            // same name: first one wins
                Assert.Equal("MSSQL", cfg.getPoolTypeByName("MAIN"));
                // Index 0 holds "b", so the surviving entries are not kept in document order.
                Assert.Equal("b", cfg.getNameByIndex(0));
                // The "main" lookup finds the MSSQL entry, and the factory turns that pool type
                // into an SQLDBConnectionPool.
                Assert.IsType<SQLDBConnectionPool>(DBConnectionPoolFactory.newPool(cfg.getConfigInfoByName("main")));
            }
            finally
            {
                // Reloads the real configuration, since every other test reads the same DBConfig
                // instance.
                cfg.loadConfigFromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cfgdb.dll"));
            }
        }

        [Fact]
        public void DBConfig_PasswordWithAmpersandAndComment()
        {
            var cfg = DBConfig.getInstance();
            var xml = new XmlDocument();
            // The XML comment inside dbsource must be skipped, and &amp; must arrive as a plain
            // '&' in the password.
            xml.LoadXml("<config><dbsource><!-- 本地库 --><name>amp</name><pooltype>MYSQL</pooltype><dbtype>MYSQL</dbtype>"
                + "<connectstring>Server=127.0.0.1;Pwd=a&amp;b</connectstring></dbsource></config>");
            try
            {
                cfg.loadConfigFromXml(xml);
                Assert.Equal(1, cfg.getConfigCount());
                Assert.Equal("MYSQL", cfg.getPoolTypeByName("amp"));
                // The pool built from the entry exposes the decoded string, with "Pwd=a&b" intact.
                Assert.Equal("Server=127.0.0.1;Pwd=a&b", DBConnectionPoolFactory.newPool(cfg.getConfigInfoByName("amp")).getDBConnectString());
            }
            finally
            {
                // Restores the shared configuration even when an assert above fails.
                cfg.loadConfigFromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cfgdb.dll"));
            }
        }

        [Fact]
        public void DuplicateNames_AreRefused()
        {
            var u1 = new model.User { name = Unique("dup"), password = "p" };
            var u2 = new model.User { name = Unique("dup"), password = "p" };
            int id1 = users.AddUser(u1), id2 = users.AddUser(u2);
            // Adding a user whose name is already taken returns -1 instead of a new id.
            Assert.Equal(-1, users.AddUser(new model.User { name = u1.name, password = "p" }));
            var other = users.GetUserById(id2);
            other.name = u1.name;
            // Renaming user 2 to user 1's name is refused as well, so the check also covers
            // modify.
            Assert.False(users.ModifyUser(other));
            users.DeleteUser(users.GetUserById(id1)); users.DeleteUser(users.GetUserById(id2));

            var c = new model.Customer { name = Unique("dup") };
            int cid = customers.AddCustomer(c);
            // Customers follow the same rule and return -1 on a duplicate name.
            Assert.Equal(-1, customers.AddCustomer(new model.Customer { name = c.name }));
            var cc = new model.CustomerContacter { trueName = "李四", customerId = cid };
            Assert.True(customers.AddCustomerContacter(cc));
            // A second add of the same contacter, same trueName under the same customer, returns
            // false.
            Assert.False(customers.AddCustomerContacter(cc));
            customers.DeleteCustomerContacter(customers.GetCustomerContacterByCondition("customerId=" + cid).Single());
            customers.DeleteCustomer(customers.GetCustomerById(cid));

            // A language named "英语" is refused, because a language with that name already exists.
            Assert.False(business.LanguageBusiness.addLanguage(0, new model.Language { name = "英语" }, ""));
            var d = new model.Document { docName = Unique("ok"), docPosition = @"D:\p\" };
            Assert.True(documents.AddDocument(d));
            Assert.False(documents.AddDocument(d));                              // same position and name
            var d2 = new model.Document { docName = Unique("ok"), docPosition = @"D:\p\" };
            // The same position with a different name is accepted.
            Assert.True(documents.AddDocument(d2));
            var doc2 = documents.GetDocumentByCondition("docName='" + d2.docName + "'").Single();
            doc2.docName = d.docName;
            Assert.False(documents.ModifyDocument(doc2));                        // renamed to a name taken at the same position
            documents.DeleteDocument(documents.GetDocumentByCondition("docName='" + d2.docName + "'").Single());
            documents.DeleteDocument(documents.GetDocumentByCondition("docName='" + d.docName + "'").Single());
            var g = new model.CustomerGroup { name = Unique("dup") };
            Assert.True(customers.AddCustomerGroup(g));
            // A second group with the same name is refused.
            Assert.False(customers.AddCustomerGroup(g));
            customers.DeleteCustomerGroup(customers.GetCustomerGroupByCondition("name='" + g.name + "'").Single());
        }
    }
}
