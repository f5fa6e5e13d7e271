// Stands in for the head office's PosWebServices, which can't be had here: a small SOAP 1.1
// server on 127.0.0.1 that answers, at the same NAME.asmx paths, only the operations the
// download code calls, computed from a head-office data file (DataSet XML) read on each call.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace pos.HeadOfficeStub
{
    /// <summary>
    /// Serves the head-office tables of one data file. Each data row has a RowVer; the current row
    /// is the highest. TSysTrans keeps one row a store (MinRow, MaxRow, TransState, TransDate,
    /// StyleCondition, SkuCondition); the changes-only operations answer the rows whose RowVer
    /// lies in (MinRow, MaxRow] of the store.
    /// </summary>
    public class HeadOffice
    {
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string ServiceNs = "http://tempuri.org/";

        /// <summary>
        /// One table operation: the head-office table it reads, whether it keeps the store's rows
        /// only, whether it keeps the rows changed inside the store's markers only, and the table
        /// name the client reads in the answer.
        /// </summary>
        private class Operation
        {
            public string Table;
            public bool ByStore;
            public bool Incre;
            public string Answer;
        }

        private static readonly Dictionary<string, Operation> _operations = new Dictionary<string, Operation>();

        private readonly HttpListener _listener = new HttpListener();
        private readonly string _dataFile;
        private Thread _thread;

        static HeadOffice()
        {
            Add("TDefSkuPWS", "GetData_AllCon", "TDefSku", false, false);
            Add("TDefSkuPWS", "GetSku_IncreCon", "TDefSku", false, true);
            Add("TDefSkuPWS", "GetStyle_AllCon", "TDefStyle", false, false);
            Add("TDefSkuPWS", "GetStyle_IncreCon", "TDefStyle", false, true);
            Add("TDefVipPWS", "GetAllVips", "TDefVip", false, false);
            Add("TDefVipPWS", "GetTDefVipIncre", "TDefVip", false, true);
            Add("TDefVipPWS", "GetAllVipDis", "TDefVipDis", false, false);
            Add("TDefVipPWS", "GetTDefVipDisIncre", "TDefVipDis", false, true);
            Add("TDefVipPWS", "GetAllVipType", "TDefVipType", false, false);
            Add("TDefVipPWS", "GetTDefVipTypeIncre", "TDefVipType", false, true);
            Add("TDefStorePWS", "GetDataAll", "TDefStore", false, false);
            Add("TDefStorePWS", "GetDataIncre", "TDefStore", false, true);
            Add("TDefPosDisPWS", "GetDataAll", "TDefPosDis", false, false);
            Add("TDefPosDisPWS", "GetDataIncre", "TDefPosDis", false, true);
            Add("TDefPosDisNewPWS", "GetData_Store", "TDefPosDis", true, false);
            Add("TDefPosDisNewPWS", "GetData_StoreIncre", "TDefPosDis", true, true);
            Add("TDefEmpPWS", "GetDataAllSalesByStore", "TDefEmp", true, false);
            Add("TDefEmpPWS", "GetDataIncre", "TDefEmp", true, true);
            Add("TDefPayWayPWS", "GetData_All", "TDefPayWay", false, false);
            Add("TDefPayWayPWS", "GetDataIncre", "TDefPayWay", false, true);
            Add("TAccStylePricePWS", "GetDataByStore", "TAccStylePrice", true, false);
            Add("TAccStylePricePWS", "GetIncreDownData", "TAccStylePrice", true, true);
            Add("TSysUserPWS", "GetDataAllByStore", "TSysUser", true, false);
            Add("TSysUserPWS", "GetIncreDownUser", "TSysUser", true, true);
            Add("TSysTransPWS", "GetDataByStore", "TSysTrans", true, false);
            _operations["TDefPosDisNewPWS/GetData_Store"].Answer = "TableTDefPosDisData";
            _operations["TDefPosDisNewPWS/GetData_StoreIncre"].Answer = "TableTDefPosDisData";
        }

        private static void Add(string service, string operation, string table, bool byStore, bool incre)
        {
            Operation op = new Operation();
            op.Table = table;
            op.ByStore = byStore;
            op.Incre = incre;
            op.Answer = table;
            _operations[service + "/" + operation] = op;
        }

        public HeadOffice(int port, string dataFile)
        {
            _dataFile = dataFile;
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public static void Main(string[] args)
        {
            string dataFile = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HeadOffice.xml");
            HeadOffice server = new HeadOffice(int.Parse(args[0]), Path.GetFullPath(dataFile));
            server.Start();
            Console.WriteLine("Head-office stand-in on http://127.0.0.1:" + args[0] + "/PosWebServices/ serving " + Path.GetFullPath(dataFile));
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            _listener.Start();
            _thread = new Thread(Listen);
            _thread.IsBackground = true;
            _thread.Start();
        }

        public void Stop()
        {
            _listener.Close();
            _thread.Join();
        }

        private void Listen()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                Handle(context);
            }
        }

        /// <summary>
        /// The body must hold a SOAP envelope, so a GET such as a ?wsdl request gets a 500 fault
        /// here, unlike an ASP.NET .asmx service, which answers it with the service description.
        /// </summary>
        private void Handle(HttpListenerContext context)
        {
            string operation = string.Empty;
            object answer;
            try
            {
                XmlDocument request = new XmlDocument();
                request.Load(context.Request.InputStream);
                XmlNamespaceManager names = new XmlNamespaceManager(request.NameTable);
                names.AddNamespace("soap", SoapNs);
                XmlElement call = (XmlElement)request.SelectSingleNode("/soap:Envelope/soap:Body/*", names);
                operation = call.LocalName;
                Dictionary<string, string> args = new Dictionary<string, string>();
                foreach (XmlNode node in call.ChildNodes)
                {
                    if (node is XmlElement)
                    {
                        args[node.LocalName] = node.InnerText;
                    }
                }
                string service = Path.GetFileNameWithoutExtension(context.Request.Url.AbsolutePath);
                answer = Answer(service, operation, args);
                context.Response.StatusCode = 200;
            }
            catch (Exception exp)
            {
                answer = exp;
                context.Response.StatusCode = 500;
            }
            context.Response.ContentType = "text/xml; charset=utf-8";
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = new UTF8Encoding(false);
            using (XmlWriter writer = XmlWriter.Create(context.Response.OutputStream, settings))
            {
                writer.WriteStartElement("soap", "Envelope", SoapNs);
                writer.WriteStartElement("soap", "Body", SoapNs);
                if (answer is Exception)
                {
                    writer.WriteStartElement("soap", "Fault", SoapNs);
                    writer.WriteElementString("faultcode", "soap:Server");
                    // The fault string here is the bare exception message, whereas an ASP.NET
                    // .asmx service puts "Server was unable to process request. --->" in front of
                    // it.
                    writer.WriteElementString("faultstring", ((Exception)answer).Message);
                    writer.WriteEndElement();
                }
                else
                {
                    writer.WriteStartElement(operation + "Response", ServiceNs);
                    writer.WriteStartElement(operation + "Result", ServiceNs);
                    if (answer is bool)
                    {
                        writer.WriteString((bool)answer ? "true" : "false");
                    }
                    else
                    {
                        ((DataSet)answer).WriteXmlSchema(writer);
                        ((DataSet)answer).WriteXml(writer, XmlWriteMode.DiffGram);
                    }
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            context.Response.Close();
        }

        private object Answer(string service, string operation, Dictionary<string, string> args)
        {
            string store = args.ContainsKey("store") ? args["store"] : string.Empty;
            DataSet data = new DataSet();
            data.ReadXml(_dataFile);
            Operation op;
            if (_operations.TryGetValue(service + "/" + operation, out op))
            {
                return Query(data, op, store, args.ContainsKey("constring") ? args["constring"] : string.Empty);
            }
            if (service != "TSysTransPWS")
            {
                throw new InvalidOperationException("No operation " + operation + " at " + service + ".asmx");
            }
            DataRow trans = TransRow(data, store);
            if (trans == null)
            {
                return false;
            }
            switch (operation)
            {
                case "IsLastTransSuccess":
                    return trans["TransState"].ToString() == "1";
                case "UpdateMinRowFromMaxRow":
                    trans["MinRow"] = trans["MaxRow"];
                    break;
                case "UpdateMaxRowFromCurrentRow":
                    trans["MaxRow"] = CurrentRow(data);
                    break;
                case "UpdateMinMaxFromCurrentRow":
                    trans["MinRow"] = CurrentRow(data);
                    trans["MaxRow"] = trans["MinRow"];
                    break;
                case "UpdateTranStateAndDate":
                    trans["TransState"] = int.Parse(args["state"]).ToString();
                    trans["TransDate"] = args["date"];
                    break;
                default:
                    throw new InvalidOperationException("No operation " + operation + " at " + service + ".asmx");
            }
            data.WriteXml(_dataFile);
            return true;
        }

        /// <summary>
        /// The rows of op's table in the store's scope, changed inside the store's markers for a
        /// changes-only operation, and matching the condition where one is given. A table missing
        /// from the data file is missing from the answer too.
        /// </summary>
        private static DataSet Query(DataSet data, Operation op, string store, string condition)
        {
            DataSet answer = new DataSet();
            DataTable source = data.Tables[op.Table];
            if (source == null)
            {
                return answer;
            }
            DataTable result = source.Clone();
            result.TableName = op.Answer;
            answer.Tables.Add(result);
            long min = 0;
            long max = 0;
            if (op.Incre)
            {
                DataRow trans = TransRow(data, store);
                if (trans == null)
                {
                    return answer;
                }
                min = long.Parse(trans["MinRow"].ToString());
                max = long.Parse(trans["MaxRow"].ToString());
            }
            foreach (DataRow row in condition.Trim().Length == 0 ? source.Select() : source.Select(condition))
            {
                if (op.ByStore && row["Store"].ToString() != store)
                {
                    continue;
                }
                if (op.Incre)
                {
                    long version = long.Parse(row["RowVer"].ToString());
                    if (version <= min || version > max)
                    {
                        continue;
                    }
                }
                result.ImportRow(row);
            }
            return answer;
        }

        private static DataRow TransRow(DataSet data, string store)
        {
            if (data.Tables["TSysTrans"] != null)
            {
                foreach (DataRow row in data.Tables["TSysTrans"].Rows)
                {
                    if (row["Store"].ToString() == store)
                    {
                        return row;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// The highest RowVer of all data rows.
        /// </summary>
        private static string CurrentRow(DataSet data)
        {
            long current = 0;
            foreach (DataTable table in data.Tables)
            {
                if (table.Columns.Contains("RowVer"))
                {
                    foreach (DataRow row in table.Rows)
                    {
                        current = Math.Max(current, long.Parse(row["RowVer"].ToString()));
                    }
                }
            }
            return current.ToString();
        }
    }
}
