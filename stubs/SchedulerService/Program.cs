// A stand-in for the scheduler's work breakdown structure web service, not the real server.
using System;
using System.Data;
using System.Net;
using System.Threading;
using System.Xml;

namespace SchedulerService {
    public static class Program {
        private const string Ns = "http://webservices.example/";

        public static void Main(string[] args) {
            Start(args[0]);
            Console.WriteLine("Listening on " + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        public static void Start(string prefix) {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(() => {
                while (true) {
                    Answer(listener.GetContext());
                }
            }) { IsBackground = true }.Start();
        }

        private static void Answer(HttpListenerContext context) {
            XmlDocument request = new XmlDocument();
            request.Load(context.Request.InputStream);
            DataSet dataSet = new DataSet("Errors");
            DataTable errors = dataSet.Tables.Add("Error");
            errors.Columns.Add("Message");
            string token = "";
            foreach (string field in new[] { "sToken", "ruleSetPath", "rulesetName" }) {
                XmlNode node = request.GetElementsByTagName(field, Ns)[0];
                if (node == null || node.InnerText == "") {
                    errors.Rows.Add(field + " is empty");
                } else if (field == "sToken") {
                    token = node.InnerText;
                }
            }
            context.Response.ContentType = "text/xml; charset=utf-8";
            using (XmlWriter writer = XmlWriter.Create(context.Response.OutputStream)) {
                writer.WriteStartElement("soap", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
                writer.WriteStartElement("Body", "http://schemas.xmlsoap.org/soap/envelope/");
                writer.WriteStartElement("InheritRulesettotaskResponse", Ns);
                writer.WriteElementString("InheritRulesettotaskResult", Ns, errors.Rows.Count.ToString());
                writer.WriteElementString("sToken", Ns, token);
                writer.WriteStartElement("roDsErrors", Ns);
                dataSet.WriteXmlSchema(writer);
                dataSet.WriteXml(writer, XmlWriteMode.DiffGram);
                writer.WriteEndElement();
                writer.WriteStartElement("rsError", Ns);
                foreach (DataRow row in errors.Rows) {
                    writer.WriteElementString("string", Ns, (string)row[0]);
                }
                writer.WriteEndDocument();
            }
            context.Response.Close();
        }
    }
}
