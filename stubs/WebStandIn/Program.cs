/*
 * Stand-in for the outside web sites the suite calls (the airline's fare site, the marketplace and
 * the 米库 login site), which cannot be reached from here. It listens on 127.0.0.1 and hands each
 * request to the part that answers that site's paths; every answer is computed from the request and
 * the small data files in data/. The programs are pointed at it by the Site: settings in App.config.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace WebStandIn
{
    public static class Program
    {
        public const string DefaultPrefix = "http://127.0.0.1:18080/";

        static void Main(string[] args)
        {
            var listener = Start(args.Length > 0 ? args[0] : DefaultPrefix);
            Console.WriteLine("WebStandIn listening on " + string.Join(",", listener.Prefixes));
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Starts listening on the prefix and answers on pool threads until the listener is closed.</summary>
        public static HttpListener Start(string prefix)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); }
                    catch { break; }
                    ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        static void Handle(HttpListenerContext ctx)
        {
            try
            {
                var path = ctx.Request.Url.AbsolutePath;
                if (path.StartsWith("/web/bookingApi/")) Airline.Handle(ctx);
                else if (path.StartsWith("/wish/")) LoginSite.Handle(ctx);
                else if (path.StartsWith("/api/")) Market.Handle(ctx);
                else Write(ctx, 404, "text/plain", "not found");
            }
            catch (Exception ex)
            {
                try { Write(ctx, 500, "text/plain", ex.Message); } catch { }
            }
        }

        /// <summary>Path of a file in the data folder beside the program.</summary>
        public static string DataFile(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name);
        }

        public static void Write(HttpListenerContext ctx, int status, string contentType, string body)
        {
            var bytes = Encoding.UTF8.GetBytes(body);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = contentType + "; charset=utf-8";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.OutputStream.Close();
        }
    }
}
