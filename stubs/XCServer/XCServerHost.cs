// Stands in for the back end: the company's gateway and its API (token endpoint, auth, data, e-CMR,
// GCU and push installation routes), as XCService, OIDCTokenService and XCPNService call it.
// Accounts, settings and missions come from the project's own XCServiceMock; references, trailers,
// documents, the GCU, the e-CMR settings and the settings the mock leaves out from data/; what the
// app sends is kept in memory and each request is printed on one line.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DorvaLin.Models.Metiers.Wrappers;
using DorvaLin.Models.Settings;
using DorvaLin.Models.Settings.Connections;
using DorvaLin.Service.Consumer;

namespace DorvaLin.XCServer
{
    /// <summary>
    /// Builds and starts the server where "--urls" says.
    /// </summary>
    public static class XCServerHost
    {
        public static Task Main(string[] args)
        {
            return Create(args).RunAsync();
        }

        /// <summary>
        /// Starts a server on url (port 0 picks a free one); its address is then app.Urls.First().
        /// </summary>
        public static async Task<WebApplication> StartAsync(string url = "http://127.0.0.1:0")
        {
            var app = Create(new[] { "--urls", url });
            await app.StartAsync();
            return app;
        }

        public static WebApplication Create(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
            var state = new ServerState(Path.Combine(AppContext.BaseDirectory, "data"));
            builder.Services.AddSingleton(state);
            var app = builder.Build();

            // OIDC token endpoint: a password grant for "user@company" that the mock accepts.
            app.MapPost("auth", async (HttpContext ctx) =>
            {
                var form = await ctx.Request.ReadFormAsync();
                string username = form["username"];
                if (form["grant_type"] != "password" || username == null)
                {
                    return state.Print(ctx, username, "refused: unsupported_grant_type", Results.Json(new { error = "unsupported_grant_type" }, statusCode: 400));
                }
                int at = username.LastIndexOf('@');
                var auth = new ConnectionAuth { UserId = at < 0 ? username : username.Substring(0, at), GatewayCode = at < 0 ? string.Empty : username.Substring(at + 1), Password = form["password"] };
                var result = await new XCServiceMock(auth.GatewayCode, auth.UserId).AuthConnectAsync(auth);
                if (state.Passwords.TryGetValue(username, out var password) && password != auth.Password)
                {
                    result.ErrorCode = "Utilisateur ou mot de passe inconnu";
                }
                if (!string.IsNullOrEmpty(result.ErrorCode))
                {
                    return state.Print(ctx, username, "refused: " + result.ErrorCode, Results.Json(new { error = "invalid_grant", error_description = result.ErrorCode }, statusCode: 400));
                }
                var token = Guid.NewGuid().ToString("N");
                state.Sessions[token] = new Session(auth.GatewayCode, auth.UserId, DateTime.Now.AddHours(1));
                return state.Print(ctx, username, "token issued", Results.Json(new { access_token = token, token_type = "Bearer", expires_in = 3600 }));
            });

            app.MapPost("auth/connect", async (HttpContext ctx) =>
            {
                var auth = await ServerState.ReadAsync<ConnectionAuth>(ctx);
                var result = await new XCServiceMock(auth.GatewayCode, auth.UserId).AuthConnectAsync(auth);
                // An empty ErrorCode tells the app that the login succeeded.
                result.ErrorCode ??= string.Empty;
                if (result.userMenuWrap != null) state.Complete(result.userMenuWrap);
                return state.Print(ctx, auth.UserId + "@" + auth.GatewayCode, result.ErrorCode == string.Empty ? "connected" : "error: " + result.ErrorCode, ServerState.Json(result));
            });

            app.MapPost("auth/disconnect", (HttpContext ctx) =>
            {
                var session = state.Authorized(ctx);
                state.Sessions.TryRemove(ServerState.BearerToken(ctx) ?? string.Empty, out _);
                return state.Print(ctx, session?.Name, "disconnected", ServerState.Json(true));
            });

            app.MapGet("api/minversion", (HttpContext ctx) => state.Print(ctx, null, "", ServerState.Json("1.0.0.0")));
            app.MapGet("api/version", (HttpContext ctx) => state.Print(ctx, null, "", ServerState.Json("1.4.0.0")));

            state.Data(app, "GET", "data/missions", async (ctx, s) =>
            {
                // The user's set is made once, so its missions keep their sync date from one download to the next.
                var held = state.MissionSets.GetOrAdd(s.Name, _ => new XCServiceMock(s.Company, s.User).DataMissionsAsync(null).GetAwaiter().GetResult());
                var wrap = new MissionWrap { Missions = held.Missions.ToList(), Orders = held.Orders.ToList(), Trips = held.Trips.ToList() };
                foreach (var added in state.AddedMissions.Where(a => (a.Company == null || a.Company == s.Company) && (a.User == null || a.User == s.User)))
                {
                    wrap.Missions.AddRange(added.Wrap.Missions ?? new List<DorvaLin.Models.Metiers.Missions.Mission>());
                    wrap.Orders.AddRange(added.Wrap.Orders ?? new List<DorvaLin.Models.Metiers.Missions.TransportationOrder>());
                    wrap.Trips.AddRange(added.Wrap.Trips ?? new List<DorvaLin.Models.Metiers.Missions.Trip>());
                }
                return ("sinceTimestamp=" + ctx.Request.Query["sinceTimestamp"] + " missions=" + string.Join(",", wrap.Missions.Select(m => m.Id)), ServerState.Json(wrap));
            });

            state.Data(app, "GET", "data/settings", async (ctx, s) => ("", ServerState.Json(state.Complete(await new XCServiceMock(s.Company, s.User).DataSettingsAsync()))));

            state.Data(app, "POST", "data/missionevents", async (ctx, s) => state.ReceiveEvents(s, "data/missionevents", (await ServerState.ReadAsync<JObject>(ctx))["MissionEvents"], null));
            state.Data(app, "POST", "data/scanevents", async (ctx, s) => state.ReceiveEvents(s, "data/scanevents", (await ServerState.ReadAsync<JObject>(ctx))["ScanEvents"], null));
            state.Data(app, "POST", "data/missionevent", async (ctx, s) =>
            {
                var form = await ctx.Request.ReadFormAsync();
                return state.ReceiveEvents(s, "data/missionevent", new JArray(JObject.Parse(form["missionEvent"])), form.Files);
            });
            state.Data(app, "POST", "data/scanevent", async (ctx, s) =>
            {
                var form = await ctx.Request.ReadFormAsync();
                return state.ReceiveEvents(s, "data/scanevent", new JArray(JObject.Parse(form["scanEvent"])), form.Files);
            });

            state.Data(app, "POST", "data/positions", async (ctx, s) =>
            {
                var positions = (await ServerState.ReadAsync<JObject>(ctx))["LocationsList"] as JArray ?? new JArray();
                state.Keep(s, "data/positions", positions, null);
                return ("positions=" + positions.Count, ServerState.Json(true));
            });

            state.Data(app, "GET", "data/reference", (ctx, s) =>
            {
                string entityName = ctx.Request.Query["entityName"], id = ctx.Request.Query["Id"];
                if (!(state.ReadData("references.json")[entityName ?? string.Empty] is JArray references))
                {
                    return Task.FromResult(("unknown entity " + entityName, Results.Text("Unknown entity '" + entityName + "'", statusCode: 400)));
                }
                var data = references.Where(r => string.IsNullOrEmpty(id) || (string)r["Id"] == id || (string)r["Code"] == id).ToList();
                return Task.FromResult(("entity=" + entityName + " count=" + data.Count, ServerState.Json(new { Data = data })));
            });

            state.Data(app, "GET", "data/trailers", (ctx, s) =>
            {
                string id = ctx.Request.Query["Id"];
                var data = ((JArray)state.ReadData("trailers.json")["Trailers"]).Where(t => string.IsNullOrEmpty(id) || (string)t["Code"] == id).ToList();
                return Task.FromResult(("count=" + data.Count, ServerState.Json(new { Data = data })));
            });

            // A document not changed since "date" is answered with no content.
            state.Data(app, "GET", "data/documents", (ctx, s) =>
            {
                string id = ctx.Request.Query["documentId"], date = ctx.Request.Query["date"];
                var document = ((JArray)state.ReadData("documents.json")["Documents"]).FirstOrDefault(d => (string)d["Id"] == id);
                if (document == null)
                {
                    return Task.FromResult(("unknown document " + id, Results.NotFound()));
                }
                if (!string.IsNullOrEmpty(date) && (DateTime)document["ModifiedDate"] <= DateTime.Parse(date, null, System.Globalization.DateTimeStyles.RoundtripKind))
                {
                    return Task.FromResult(("document=" + id + " unchanged", Results.NoContent()));
                }
                return Task.FromResult(("document=" + id, ServerState.Json(document)));
            });

            state.Data(app, "GET", "ecmr/settings", (ctx, s) =>
            {
                var ecmr = state.ReadData("ecmr.json");
                return Task.FromResult(("", ServerState.Json(ecmr["Users"]?[s.Name] ?? ecmr["Settings"])));
            });

            state.Data(app, "POST", "ecmr/freightDocument/{id}/issue", (ctx, s) =>
            {
                state.Keep(s, "ecmr/freightDocument/issue", (string)ctx.Request.RouteValues["id"], null);
                return Task.FromResult(("freightDocument=" + ctx.Request.RouteValues["id"], ServerState.Json(true)));
            });

            // The GCU must be accepted until the user has accepted the current version.
            state.Data(app, "GET", "gcu", (ctx, s) =>
            {
                var gcu = state.ReadData("gcu.json");
                state.GcuAccepted.TryGetValue(s.Name, out var accepted);
                bool required = accepted != (string)gcu["Version"];
                return Task.FromResult(("version=" + ctx.Request.Query["version"] + " required=" + required, ServerState.Json(new { Required = required, Version = gcu["Version"], Text = gcu["Text"] })));
            });
            state.Data(app, "POST", "gcu/accept", async (ctx, s) =>
            {
                var version = (string)(await ServerState.ReadAsync<JObject>(ctx))["Version"];
                state.GcuAccepted[s.Name] = version;
                state.Keep(s, "gcu/accept", version, null);
                return ("version=" + version, Results.Ok());
            });
            state.Data(app, "POST", "gcu/reject", async (ctx, s) =>
            {
                var version = (string)(await ServerState.ReadAsync<JObject>(ctx))["Version"];
                state.GcuAccepted.TryRemove(s.Name, out _);
                state.Keep(s, "gcu/reject", version, null);
                return ("version=" + version, Results.Ok());
            });

            state.Data(app, "PUT", "api/installation", async (ctx, s) =>
            {
                var installation = await ServerState.ReadAsync<JObject>(ctx);
                state.Installations[(string)installation["InstallationId"] ?? string.Empty] = installation;
                state.Keep(s, "api/installation", installation, null);
                return ("installation=" + installation["InstallationId"], Results.Ok());
            });
            state.Data(app, "DELETE", "api/installation/{id}", (ctx, s) =>
            {
                state.Installations.TryRemove((string)ctx.Request.RouteValues["id"], out _);
                return Task.FromResult(("installation=" + ctx.Request.RouteValues["id"], Results.Ok()));
            });
            state.Data(app, "GET", "api/installation/show", (ctx, s) => Task.FromResult(("count=" + state.Installations.Count, ServerState.Json(state.Installations.Values))));
            state.Data(app, "POST", "api/push", async (ctx, s) =>
            {
                state.Keep(s, "api/push", await ServerState.ReadAsync<JToken>(ctx), null);
                return ("", Results.Ok());
            });
            state.Data(app, "POST", "api/push/{companyId}/{userId}/missions", async (ctx, s) =>
            {
                state.Keep(s, "api/push/missions", await ServerState.ReadAsync<JToken>(ctx), null);
                return ("to=" + ctx.Request.RouteValues["userId"] + "@" + ctx.Request.RouteValues["companyId"], Results.Ok());
            });

            // Adds missions on the server's side, for the user (and company) given, or for everyone.
            app.MapPost("admin/missions", async (HttpContext ctx) =>
            {
                var wrap = await ServerState.ReadAsync<MissionWrap>(ctx);
                string company = ctx.Request.Query["company"], user = ctx.Request.Query["user"];
                state.AddedMissions.Add(new AddedMissions(company, user, wrap));
                return state.Print(ctx, user + "@" + company, "missions=" + string.Join(",", (wrap.Missions ?? new List<DorvaLin.Models.Metiers.Missions.Mission>()).Select(m => m.Id)), Results.Ok());
            });

            // Changes a user's password on the server's side, as when it is changed elsewhere.
            app.MapPost("admin/password", (HttpContext ctx) =>
            {
                string name = ctx.Request.Query["user"] + "@" + ctx.Request.Query["company"];
                state.Passwords[name] = ctx.Request.Query["password"];
                return state.Print(ctx, name, "password changed", Results.Ok());
            });

            return app;
        }
    }

    public record Session(string Company, string User, DateTime Expires)
    {
        public string Name => User + "@" + Company;
    }

    public record AddedMissions(string Company, string User, MissionWrap Wrap);

    /// <summary>
    /// One thing the app sent: its route, who sent it, the body (or its events) and the file parts.
    /// </summary>
    public record Received(string Route, string User, JToken Body, List<string> Files);

    /// <summary>
    /// What the server holds in memory: tokens, what it received, GCU answers, installations, each
    /// user's missions and the missions added at run time.
    /// </summary>
    public class ServerState
    {
        private readonly string _dataFolder;

        public ConcurrentDictionary<string, Session> Sessions { get; } = new ConcurrentDictionary<string, Session>();
        public ConcurrentQueue<Received> Received { get; } = new ConcurrentQueue<Received>();
        public ConcurrentDictionary<string, string> GcuAccepted { get; } = new ConcurrentDictionary<string, string>();
        public ConcurrentDictionary<string, JObject> Installations { get; } = new ConcurrentDictionary<string, JObject>();
        public ConcurrentBag<AddedMissions> AddedMissions { get; } = new ConcurrentBag<AddedMissions>();
        /// <summary>
        /// Each user's missions ("user@company"), made from the mock at the first download.
        /// </summary>
        public ConcurrentDictionary<string, MissionWrap> MissionSets { get; } = new ConcurrentDictionary<string, MissionWrap>();
        /// <summary>
        /// The files received with events (pictures, signatures), by file name.
        /// </summary>
        public ConcurrentDictionary<string, byte[]> FileContents { get; } = new ConcurrentDictionary<string, byte[]>();

        /// <summary>
        /// Passwords set on the server's side ("user@company" → password); a user with none here
        /// signs in with any password, as in the mock.
        /// </summary>
        public ConcurrentDictionary<string, string> Passwords { get; } = new ConcurrentDictionary<string, string>();

        public ServerState(string dataFolder)
        {
            _dataFolder = dataFolder;
        }

        public JObject ReadData(string file)
        {
            return JObject.Parse(File.ReadAllText(Path.Combine(_dataFolder, file)));
        }

        /// <summary>
        /// Adds the company settings of data/settings.json that the mock's configuration leaves out.
        /// </summary>
        public T Complete<T>(T configuration) where T : Configuration
        {
            var settings = ReadData("settings.json")["Settings"].ToObject<Configuration>();
            configuration.MissionsSortPolicy ??= settings.MissionsSortPolicy;
            configuration.EventAutoConfiguration ??= settings.EventAutoConfiguration;
            if (configuration.DetailTemplates == null || configuration.DetailTemplates.Count == 0)
            {
                configuration.DetailTemplates = settings.DetailTemplates;
            }
            // The company's list models beside the mock's own.
            configuration.Templates.AddRange(settings.Templates);
            return configuration;
        }

        public static string BearerToken(HttpContext ctx)
        {
            string header = ctx.Request.Headers.Authorization;
            return header != null && header.StartsWith("Bearer ") ? header.Substring(7) : null;
        }

        public Session Authorized(HttpContext ctx)
        {
            var token = BearerToken(ctx);
            return token != null && Sessions.TryGetValue(token, out var session) && session.Expires > DateTime.Now ? session : null;
        }

        /// <summary>
        /// Maps a route that needs a valid token (401 without one); the handler gives the details
        /// printed on the request's line and the answer.
        /// </summary>
        public void Data(WebApplication app, string method, string route, Func<HttpContext, Session, Task<(string Details, IResult Result)>> handler)
        {
            app.MapMethods(route, new[] { method }, async (HttpContext ctx) =>
            {
                var session = Authorized(ctx);
                if (session == null)
                {
                    return Print(ctx, null, "refused: no valid token", Results.StatusCode(401));
                }
                var (details, result) = await handler(ctx, session);
                return Print(ctx, session.Name, details, result);
            });
        }

        /// <summary>
        /// Keeps the events received and answers with their ids.
        /// </summary>
        public (string, IResult) ReceiveEvents(Session session, string route, JToken events, IFormFileCollection files)
        {
            var ids = (events as JArray ?? new JArray()).Select(e => (int?)e["Id"] ?? 0).ToList();
            var fileNames = files?.Select(f => f.Name + ":" + f.FileName + ":" + f.Length).ToList();
            foreach (var file in files ?? Enumerable.Empty<IFormFile>())
            {
                using (var content = new MemoryStream())
                {
                    file.CopyTo(content);
                    FileContents[file.FileName] = content.ToArray();
                }
            }
            Keep(session, route, events, fileNames);
            var details = "ids=" + string.Join(",", ids) + (fileNames == null ? "" : " files=" + string.Join(",", fileNames));
            return (details, Json(new EventResponseWrapper { TaskResult = true, EventIds = ids }));
        }

        public void Keep(Session session, string route, JToken body, List<string> files)
        {
            Received.Enqueue(new Received(route, session.Name, body, files));
        }

        public IResult Print(HttpContext ctx, string user, string details, IResult result)
        {
            Console.WriteLine($"{ctx.Request.Method} {ctx.Request.Path.Value.TrimStart('/')} user={user ?? "-"} {details}".TrimEnd());
            return result;
        }

        public static async Task<T> ReadAsync<T>(HttpContext ctx)
        {
            using (var reader = new StreamReader(ctx.Request.Body))
            {
                return JsonConvert.DeserializeObject<T>(await reader.ReadToEndAsync());
            }
        }

        /// <summary>
        /// Answers with the body written by Newtonsoft, as the clients read it.
        /// </summary>
        public static IResult Json(object value)
        {
            return Results.Content(JsonConvert.SerializeObject(value), "application/json");
        }
    }
}
