// Stand-in for the document provider's REST server (http://agent.docs-provider.example:10005/document/),
// which can't be had here. It serves the calls that EdiAgent Connector makes, for one account, and keeps
// the documents in a data folder: received/ (documents sent to it), outgoing/ (documents waiting for
// download, <uid>.xml) and taken/ (outgoing documents that have been confirmed).
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace DocsProviderStub
{
    public class DocsProviderServer
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string gln, uname, passwdMd5;
        private readonly string received, outgoing, taken;

        public DocsProviderServer(int port, string dataDir, string gln, string uname, string passwd)
        {
            listener.Prefixes.Add("http://+:" + port + "/");
            this.gln = gln;
            this.uname = uname;
            passwdMd5 = string.Concat(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(passwd)).Select(b => b.ToString("x2")));
            received = Directory.CreateDirectory(Path.Combine(dataDir, "received")).FullName;
            outgoing = Directory.CreateDirectory(Path.Combine(dataDir, "outgoing")).FullName;
            taken = Directory.CreateDirectory(Path.Combine(dataDir, "taken")).FullName;
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    try { ThreadPool.QueueUserWorkItem(Handle, listener.GetContext()); }
                    catch (HttpListenerException) { return; }
                    catch (ObjectDisposedException) { return; }
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Handle(object state)
        {
            var context = (HttpListenerContext)state;
            try
            {
                Answer(context);
            }
            catch (Exception e)
            {
                // A client that has gone away must not stop the server.
                Console.WriteLine(context.Request.Url.AbsolutePath + ": " + e.Message);
            }
        }

        private void Answer(HttpListenerContext context)
        {
            var request = context.Request;
            var authorized = request.HttpMethod == "POST" && request.Headers["gln"] == gln
                && request.Headers["uname"] == uname && request.Headers["passwd"] == passwdMd5;
            var uid = request.Headers["uid"];
            var document = Path.Combine(outgoing, uid + ".xml");
            string answer;
            switch (request.Url.AbsolutePath)
            {
                case "/document/":
                    if (!authorized) { answer = "Ошибка авторизации."; break; }
                    using (var file = File.Create(Path.Combine(received, DateTime.Now.ToString("yyyyMMddHHmmssfff_") + Guid.NewGuid().ToString("N") + ".xml")))
                        request.InputStream.CopyTo(file);
                    answer = "Документ принят.";
                    break;
                case "/document/get_headers":
                    if (!authorized) { answer = "Ошибка авторизации"; break; }
                    // The uid is the name less ".xml", cut by hand: under MONO_IOMAP Path.GetFileName splits at a backslash.
                    answer = new XElement("documents", Directory.GetFiles(outgoing, "*.xml").Select(f =>
                        new XElement("document", new XAttribute("uid", f.Substring(outgoing.Length + 1, f.Length - outgoing.Length - 5))))).ToString();
                    break;
                case "/document/get_doc":
                    if (!authorized) { answer = "Ошибка авторизации"; break; }
                    answer = File.Exists(document) ? File.ReadAllText(document) : "Документ не найден.";
                    break;
                case "/document/accept_doc":
                    if (!authorized) { answer = "Ошибка авторизации"; break; }
                    if (!File.Exists(document)) { answer = "Документ не найден."; break; }
                    File.Move(document, Path.Combine(taken, uid + ".xml"));
                    answer = request.Headers["accept_doc"] == "1" ? "Документ подтверждён." : "Документ отклонён: " + request.Headers["reason"];
                    break;
                default:
                    context.Response.StatusCode = 404;
                    answer = "Не найдено.";
                    break;
            }
            var body = Encoding.UTF8.GetBytes(answer);
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        /// <summary>
        /// Arguments: [port] [data folder] [gln] [user] [password]; the defaults are the shipped
        /// AuthConfig.edi's account.
        /// </summary>
        public static void Main(string[] args)
        {
            string Arg(int i, string fallback) => args.Length > i ? args[i] : fallback;
            var server = new DocsProviderServer(int.Parse(Arg(0, "10005")), Arg(1, "stub-data"), Arg(2, "2000000000720"), Arg(3, "admin2"), Arg(4, "2"));
            server.Start();
            Console.WriteLine("Сервер документов слушает порт " + Arg(0, "10005") + ", данные: " + Path.GetFullPath(Arg(1, "stub-data")));
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
