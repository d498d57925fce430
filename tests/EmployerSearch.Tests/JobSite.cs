/*
 * Serves fixed HTML pages from an HttpListener on a free loopback port, so the search tests need
 * no network. The constructor picks the port, fills Pages keyed by absolute path, starts the
 * listener, and starts a background thread. That thread's Serve loop hands each request to the
 * thread pool. Answer records the path in Requests, waits Delay milliseconds, and then writes the
 * page or a 404. Tests may change Pages and Delay after construction, and Dispose closes the
 * listener, which ends the loop.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace EmployerSearch.Tests
{
    /// <summary>
    /// A job site on 127.0.0.1 for the search tests: a search page ("search/jjj?query=", as the
    /// default site filters 1 expect) listing three job pages and a next page with a fourth. One
    /// link is a full URL, as job sites write them too.
    /// </summary>
    sealed class JobSite : IDisposable
    {
        /// <summary>
        /// Keys are absolute request paths, all under /search/, because the program resolves the
        /// listing's links against the search page's folder. Any other path gets a 404.
        /// </summary>
        public readonly Dictionary<string, string> Pages = new Dictionary<string, string>();
        /// <summary>
        /// Added to under a lock because answers run on pool threads.
        /// </summary>
        public readonly List<string> Requests = new List<string>();
        /// <summary>
        /// Milliseconds each answer sleeps before replying, 0 unless a test sets it before the
        /// request arrives.
        /// </summary>
        public int Delay;
        public readonly string Url;
        private readonly HttpListener _listener = new HttpListener();

        public JobSite()
        {
            // Port 0 lets the system choose a free port, which is read back and released before
            // HttpListener binds it.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            Url = "http://127.0.0.1:" + port + "/";
            // The search page links three job pages, one of them by full URL, plus a next page and
            // an about link. The about link matches no entry and gets a 404.
            Pages["/search/jjj"] = Page("Jobs: plumber", "<a href=\"/1001.html\">Plumber wanted - Acme Plumbing</a>"
                + "<a href=\"" + Url + "search/1002.html\">Pipe fitter - Dallas Pipes</a><a href=\"/1003.html\">Helper</a>"
                + "<a href=\"/index2.html\">next page</a><a href=\"/about\">about us</a>");
            Pages["/search/1001.html"] = Page("Plumber wanted", "<p>Reply to: jobs@acme-plumbing.com</p><p>Call (214) 555-0134</p>");
            Pages["/search/1002.html"] = Page("Pipe fitter", "<p>Resume to hiring@dallas-pipes.com or 214.555.0188</p>");
            // The search tests expect this address to be filtered out rather than stored.
            Pages["/search/1003.html"] = Page("Helper", "<p>Write to someone@email.com, (972) 555-0199</p>");
            Pages["/search/index2.html"] = Page("Jobs: plumber, page 2", "<a href=\"/1004.html\">Drain technician</a>");
            Pages["/search/1004.html"] = Page("Drain technician", "<p>Email careers@lonestar-drains.net, 469-555-0123</p>");
            _listener.Prefixes.Add(Url);
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public static string Page(string title, string body)
        {
            return "<html><head><title>" + title + "</title></head><body>" + body + "</body></html>";
        }

        /// <summary>The SearchSites entry that points the program at this site.</summary>
        public string SiteSetting
        {
            get { return Url + "|Test Jobs|1"; }
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    // GetContext throws once Dispose closes the listener, which ends the loop and
                    // the thread.
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                // Each request is answered on the pool, so a Delay on one request does not hold up
                // the next.
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath;
            lock (Requests) Requests.Add(path);
            // Sleeping before the response keeps a request pending, giving tests time to stop or
            // time out a search.
            Thread.Sleep(Delay);
            string page;
            try
            {
                context.Response.StatusCode = Pages.TryGetValue(path, out page) ? 200 : 404;
                byte[] body = Encoding.UTF8.GetBytes(page ?? "Not Found");
                context.Response.ContentType = "text/html";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
            catch (ObjectDisposedException)
            {
                // the test is over
            }
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
