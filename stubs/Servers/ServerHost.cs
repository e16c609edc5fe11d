// Stands in for the DPServices server that the app calls (services MainService, Logistik,
// LogistikRO, OO4Svc, AuthService, PrintService under /DPServices/<Service>/<Method>).
// A small ASP.NET Core host: JSON in and out with Newtonsoft.Json, MainService answered by the
// MainSvc class, every other service answered from the store loaded from data.json.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

namespace Servers
{
    /// <summary>
    /// The server, startable from Program (command line) or in-process from tests:
    /// <code>
    /// using (var host = ServerHost.Start("http://127.0.0.1:0", dataFile, updatesFolder))
    ///     ... host.Address ... host.Store ...
    /// </code>
    /// </summary>
    public sealed class ServerHost : IDisposable
    {
        public const string DefaultUrl = "http://127.0.0.1:8733";

        /// <summary>Service names as they stand in the path, /DPServices/&lt;Service&gt;/&lt;Method&gt;.</summary>
        public static readonly string[] ServiceNames = { "MainService", "Logistik", "LogistikRO", "OO4Svc", "AuthService", "PrintService" };

        /// <summary>Settings of the responses: Newtonsoft defaults, as the app reads them.</summary>
        public static readonly JsonSerializerSettings ResponseSettings = new JsonSerializerSettings();

        /// <summary>Settings of the requests: Newtonsoft defaults read ISO dates and /Date(ms±hhmm)/ alike.</summary>
        public static readonly JsonSerializerSettings RequestSettings = new JsonSerializerSettings
        {
            DateParseHandling = DateParseHandling.DateTime,
            MissingMemberHandling = MissingMemberHandling.Ignore
        };

        readonly WebApplication app;
        readonly Dictionary<string, Func<HttpContext, string, object>> methods = new Dictionary<string, Func<HttpContext, string, object>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The address the server listens on, e.g. http://127.0.0.1:41234 (the real port when 0 was asked).</summary>
        public string Address { get; private set; }

        public Store Store { get; }

        public global::MainSvc.MainSvc MainSvc { get; }

        /// <summary>Every service/method served, as "Service/Method" (LogistikRO serves what Logistik serves).</summary>
        public IEnumerable<string> Methods => methods.Keys.OrderBy(k => k, StringComparer.Ordinal);

        ServerHost(string url, string dataFile, string updatesFolder)
        {
            Store = Store.Load(dataFile);
            MainSvc = new global::MainSvc.MainSvc(updatesFolder);

            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
            builder.Logging.ClearProviders();
            builder.WebHost.UseUrls(url);
            app = builder.Build();
            app.Run(Handle);

            Services.Register(this);
        }

        /// <summary>
        /// Starts the server on <paramref name="url"/> (e.g. http://127.0.0.1:0) with the store read from
        /// <paramref name="dataFile"/> and MainService's update files in <paramref name="updatesFolder"/>.
        /// Address holds the bound address; Dispose stops it.
        /// </summary>
        public static ServerHost Start(string url, string dataFile, string updatesFolder)
        {
            var host = new ServerHost(url ?? DefaultUrl, dataFile, updatesFolder);
            host.app.StartAsync().GetAwaiter().GetResult();
            var addresses = host.app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses;
            host.Address = addresses.First().TrimEnd('/');
            return host;
        }

        /// <summary>Waits until the server is stopped (Ctrl+C in the console).</summary>
        public void WaitForShutdown()
        {
            app.WaitForShutdownAsync().GetAwaiter().GetResult();
        }

        public void Dispose()
        {
            app.StopAsync().GetAwaiter().GetResult();
            ((IDisposable)app).Dispose();
        }

        /// <summary>Adds a POST method whose body is a <typeparamref name="TReq"/>.</summary>
        public void Post<TReq, TResp>(string service, string method, Func<TReq, TResp> handler) where TReq : new()
        {
            methods[service + "/" + method] = (ctx, body) =>
            {
                TReq req = string.IsNullOrWhiteSpace(body) ? new TReq() : JsonConvert.DeserializeObject<TReq>(body, RequestSettings);
                if (req == null)
                    req = new TReq();
                return handler(req);
            };
        }

        /// <summary>Adds a method without a request body (GET, or a POST whose body is ignored).</summary>
        public void Get<TResp>(string service, string method, Func<TResp> handler)
        {
            methods[service + "/" + method] = (ctx, body) => handler();
        }

        async Task Handle(HttpContext ctx)
        {
            // The app may send a doubled slash (suffix "/DPServices/" + "/"): empty segments are dropped.
            var segments = (ctx.Request.Path.Value ?? "").Split('/', StringSplitOptions.RemoveEmptyEntries);
            int i = Array.FindIndex(segments, s => ServiceNames.Contains(s, StringComparer.OrdinalIgnoreCase));
            string service;
            if (i < 0 && segments.Length == 2 && string.Equals(segments[0], "json", StringComparison.OrdinalIgnoreCase))
            {
                // The app's read-only Logistik address is {server}:{Port1}/json/<Method>.
                i = 0;
                service = "Logistik";
            }
            else if (i < 0 || i + 2 != segments.Length)
            {
                await Write(ctx, 404, new ErrorAnswer { State = -1, ErrorMessage = "Unknown path " + ctx.Request.Path });
                return;
            }
            else
                service = ServiceNames.First(s => string.Equals(s, segments[i], StringComparison.OrdinalIgnoreCase));
            if (service == "LogistikRO")
                service = "Logistik";
            string key = service + "/" + segments[i + 1];

            Func<HttpContext, string, object> method;
            if (!methods.TryGetValue(key, out method))
            {
                await Write(ctx, 404, new ErrorAnswer { State = -1, ErrorMessage = "Unknown method " + key });
                return;
            }

            string body;
            using (var reader = new StreamReader(ctx.Request.Body, Encoding.UTF8))
                body = await reader.ReadToEndAsync();

            object answer;
            try
            {
                lock (Store)
                    answer = method(ctx, body);
            }
            catch (JsonException ex)
            {
                await Write(ctx, 400, new ErrorAnswer { State = -1, ErrorMessage = "Invalid request: " + ex.Message });
                return;
            }
            catch (FaultException ex)
            {
                await Write(ctx, 400, new ErrorAnswer { State = -1, ErrorMessage = ex.Message });
                return;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(key + ": " + ex);
                await Write(ctx, 500, new ErrorAnswer { State = -1, ErrorMessage = ex.Message });
                return;
            }
            await Write(ctx, 200, answer);
        }

        static Task Write(HttpContext ctx, int status, object answer)
        {
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json; charset=utf-8";
            return ctx.Response.WriteAsync(JsonConvert.SerializeObject(answer, ResponseSettings), Encoding.UTF8);
        }

        /// <summary>The answer of a failed call: a JSON object, as the app parses every body.</summary>
        public class ErrorAnswer
        {
            public int State { get; set; }
            public string ErrorMessage { get; set; }
        }
    }
}
