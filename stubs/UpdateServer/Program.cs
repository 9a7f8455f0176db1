// Stand-in for the vendor's update service, which can't be had. A console program that listens
// on 127.0.0.1:8765 and answers the SOAP call ObraTo(version) of ObraTo.UpdateTaxLord.UpdateService
// with "<latest version>|<download URL>", both given on its command line.
using System;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;

namespace UpdateServer
{
    /// <summary>
    /// Starts an HttpListener on a background thread and gives every call the same "version|URL"
    /// text; the version sent is only printed, and a body without exactly one ObraTo element in the
    /// tempuri.org namespace gets HTTP 500 with a SOAP Client fault.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: mono UpdateServer.exe <latest version> <download URL>");
                Environment.Exit(2);
            }
            Start("http://127.0.0.1:8765/", args[0], args[1]);
            Console.WriteLine("update service stand-in on 127.0.0.1:8765, latest version {0}", args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Listens on prefix and answers each call on a background thread until the listener stops.
        /// </summary>
        public static HttpListener Start(string prefix, string latestVersion, string downloadUrl)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Thread thread = new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try
                    {
                        context = listener.GetContext();
                    }
                    catch (HttpListenerException)
                    {
                        return;
                    }
                    answer(context, latestVersion + "|" + downloadUrl);
                }
            });
            thread.IsBackground = true;
            thread.Start();
            return listener;
        }

        private static void answer(HttpListenerContext context, string result)
        {
            XmlDocument request = new XmlDocument();
            try
            {
                request.Load(context.Request.InputStream);
            }
            catch (XmlException)
            {
            }
            XmlNodeList calls = request.GetElementsByTagName("ObraTo", "http://tempuri.org/");
            string body;
            if (calls.Count == 1)
            {
                Console.WriteLine("ObraTo({0}) -> {1}", calls[0].InnerText, result);
                body = "<ObraToResponse xmlns=\"http://tempuri.org/\"><ObraToResult>" + SecurityElement.Escape(result) + "</ObraToResult></ObraToResponse>";
            }
            else
            {
                context.Response.StatusCode = 500;
                body = "<soap:Fault><faultcode>soap:Client</faultcode><faultstring>only ObraTo(version) is served</faultstring></soap:Fault>";
            }
            byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + body + "</soap:Body></soap:Envelope>");
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            using (Stream output = context.Response.OutputStream)
            {
                output.Write(bytes, 0, bytes.Length);
            }
        }
    }
}
