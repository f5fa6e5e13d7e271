/*
 * Lets tests run the client's download code against a HeadOffice server that listens on a local
 * port and gets a data file in a temporary folder. HeadOfficeFixture is built once for every test
 * class in the "HeadOffice" collection. It writes ClientConfig.xml, starts the server, and on
 * Dispose stops it and deletes the folder. A test builds a HeadOfficeData, calls Write, runs the
 * client code, then checks the local SQLite tables with Local and store S001's sync row with
 * Markers. Tests run one at a time because they all share one config, port, server, database and
 * data file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Mono.Data.Sqlite;
using pos.HeadOfficeStub;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace pos.ClientTransfer.Tests
{
    /// <summary>
    /// Ties the collection name to HeadOfficeFixture, so xUnit builds one fixture and shares it
    /// with every test class in the "HeadOffice" collection.
    /// </summary>
    [CollectionDefinition("HeadOffice")]
    public class HeadOfficeCollection : ICollectionFixture<HeadOfficeFixture>
    {
    }

    /// <summary>
    /// Starts the head-office stand-in on a free 127.0.0.1 port and points the library's settings
    /// (read once a process) at it, at store S001, and at a local database in a folder of its own.
    /// </summary>
    public class HeadOfficeFixture : IDisposable
    {
        /// <summary>
        /// The Guid gives each process a folder of its own, which Dispose deletes whole.
        /// </summary>
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "pos-tests-" + Guid.NewGuid().ToString("N"));
        public static readonly string DataFile = Path.Combine(Folder, "HeadOffice.xml");
        public static readonly string DataBase = Path.Combine(Folder, "pos.db");
        private static int _port;
        private static HeadOffice _server;

        public HeadOfficeFixture()
        {
            Directory.CreateDirectory(Folder);
            // Port 0 lets the operating system pick a free loopback port; the probe is stopped at
            // once so the server can bind that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            _port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // This must happen before anything reads XmlAppConfig, whose static constructor loads
            // the file once per process; a later rewrite changes nothing.
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ClientConfig.xml"),
                "<ClientConfig><ServerURL>http://127.0.0.1:" + _port + "/PosWebServices/</ServerURL>"
                + "<StoreId>S001</StoreId><DataBase>" + DataBase + "</DataBase></ClientConfig>");
            Start();
        }

        /// <summary>
        /// Public and static so a test can stop the server and start a new one on the same port and
        /// data file.
        /// </summary>
        public static void Start()
        {
            _server = new HeadOffice(_port, DataFile);
            _server.Start();
        }

        public static void Stop()
        {
            _server.Stop();
        }

        public void Dispose()
        {
            Stop();
            // The recursive delete also removes the local database and the data file.
            Directory.Delete(Folder, true);
        }

        /// <summary>
        /// "key=value" pairs of one local table, ordered by key.
        /// </summary>
        public static string Local(string table, string key, string column)
        {
            List<string> rows = new List<string>();
            // Opens the database with its own connection, apart from the client code under test.
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + DataBase + ";Version=3"))
            {
                conn.Open();
                using (SqliteCommand cmd = new SqliteCommand("SELECT " + key + ", " + column + " FROM " + table + " ORDER BY " + key, conn))
                using (SqliteDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Example: tc_sku rows (A2, ST2) and (A1, ST1) with key sku and column
                        // style give "A1=ST1 A2=ST2"; an empty table gives "".
                        rows.Add(reader[0] + "=" + reader[1]);
                    }
                }
            }
            return string.Join(" ", rows);
        }

        /// <summary>
        /// MinRow/MaxRow/TransState of store S001 in the head-office data file, without the state
        /// where the file has none.
        /// </summary>
        public static string Markers()
        {
            DataSet data = new DataSet();
            data.ReadXml(DataFile);
            // Reads only the first TSysTrans row; the HeadOfficeData constructor adds exactly one.
            DataRow row = data.Tables["TSysTrans"].Rows[0];
            // Example: MinRow 5, MaxRow 9, TransState 1 give "5/9/1"; a file with no TransState
            // column gives "5/9".
            return row["MinRow"] + "/" + row["MaxRow"] + (row.Table.Columns.Contains("TransState") ? "/" + row["TransState"] : "");
        }
    }

    /// <summary>
    /// A test's own head-office data: store S001's sync row and the rows of some tables, each row
    /// with every column the download code reads.
    /// </summary>
    public class HeadOfficeData
    {
        /// <summary>
        /// Space-separated columns for each head-office table. Row builds a table from this list,
        /// so a table not listed throws KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<string, string> _columns = new Dictionary<string, string>();
        private readonly DataSet _data = new DataSet("HeadOffice");

        static HeadOfficeData()
        {
            _columns["TDefSku"] = "Sku Style Clr Size PName ForCode";
            _columns["TDefStyle"] = "Style StyleName Unit SizeGId ClrGId DPrice Remark SerialNo Attrib1 Attrib2 Attrib3 Attrib4 Attrib5 Attrib6 Attrib7 Attrib8 Attrib9 Attrib10 Attrib11 Attrib12 Attrib13 Attrib14 Attrib15 Attrib16 Attrib17 Attrib18 Attrib19";
            _columns["TDefVip"] = "VipNo VipType CardNo IdNo VipEName VipName Sex BirthDay Country CheckDate ValidDate";
            _columns["TDefVipDis"] = "VipType Brand NormalDis TwiceDis";
            _columns["TDefVipType"] = "VipType VipTypeName";
            _columns["TDefStore"] = "Store StoreName StoreType Fax LinkMan LockCash BuyerId Remark StoreFlag Address Phone";
            _columns["TDefPosDis"] = "FlowNo PosDisName Describe DisType VipCondition SkuCondition ExeType ExeContent Message DateBegin DateEnd Store NoVipDisc Creater CreateTime ConditionDes Abolished";
            _columns["TDefEmp"] = "EmpId EmpName Sex IdNo Address Phone Duty Post PosDis Remark Store";
            _columns["TSysUser"] = "UserId UserName Password Store";
            _columns["TDefPayWay"] = "PayWay PayWayName";
            _columns["TAccStylePrice"] = "Store Style Price FPrice Fob";
            _columns["TSysTrans"] = "Store MinRow MaxRow TransState TransDate StyleCondition SkuCondition";
        }

        /// <summary>
        /// Store S001's markers (MinRow, MaxRow], last sync state and conditions.
        /// </summary>
        public HeadOfficeData(long minRow, long maxRow, int transState, string skuCondition, string styleCondition)
        {
            // A version of -1 keeps RowVer out of TSysTrans.
            Row("TSysTrans", -1, "MinRow", minRow.ToString(), "MaxRow", maxRow.ToString(), "TransState", transState.ToString(),
                "SkuCondition", skuCondition, "StyleCondition", styleCondition);
        }

        public HeadOfficeData(long minRow, long maxRow)
            : this(minRow, maxRow, 1, string.Empty, string.Empty)
        {
        }

        /// <summary>
        /// Adds a row of the given row version from column/value pairs; Store defaults to S001,
        /// Abolished to 0, Brand to B01, other columns to empty.
        /// </summary>
        public HeadOfficeData Row(string table, long version, params string[] values)
        {
            DataTable tbData = _data.Tables[table];
            if (tbData == null)
            {
                tbData = _data.Tables.Add(table);
                foreach (string column in _columns[table].Split(' '))
                {
                    tbData.Columns.Add(column);
                }
                // The table's first row decides whether it has RowVer. A later row with a version
                // of 0 or more in a table built without it throws at row["RowVer"].
                if (version >= 0)
                {
                    tbData.Columns.Add("RowVer");
                }
            }
            DataRow row = tbData.NewRow();
            foreach (DataColumn column in tbData.Columns)
            {
                // Fills every column with its default first; the pairs below then overwrite it.
                row[column] = column.ColumnName == "Store" ? "S001" : column.ColumnName == "Abolished" ? "0" : column.ColumnName == "Brand" ? "B01" : "";
            }
            if (version >= 0)
            {
                row["RowVer"] = version.ToString();
            }
            // Values alternate column and value: ("Sku","A1","Style","ST1") sets Sku=A1 and
            // Style=ST1. An odd count throws at the last name.
            for (int i = 0; i < values.Length; i += 2)
            {
                row[values[i]] = values[i + 1];
            }
            tbData.Rows.Add(row);
            // Returning this lets calls chain, as in new HeadOfficeData(0,
            // 3).Row(...).Row(...).Write().
            return this;
        }

        public void Write()
        {
            // Replaces DataFile with this data alone and writes no schema, so readers infer the
            // columns from the elements.
            _data.WriteXml(HeadOfficeFixture.DataFile);
        }
    }
}
