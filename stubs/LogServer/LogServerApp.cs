// Stand-in for the remote log service ("Log API"), which cannot be had here. It keeps records in
// memory, one list per controller, and answers each action that the clients call
// ({Controller}/{Action}, the last two path segments) from those records, so that the reply reads
// into the type the client declares. CAP messages that the broker stand-in hands on arrive at
// POST /cap/{topic} and are stored as the topic's HTTP twin stores them. Every request must carry
// "Authorization: Basic <base64 of APIAuthKey>", else it gets 401.
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace LogServer
{
    public static class LogServerApp
    {
        public static WebApplication Build(string[] args)
        {
            var app = WebApplication.CreateBuilder(args).Build();
            var expected = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(app.Configuration["APIAuthKey"] ?? string.Empty));
            var store = new LogStore();

            app.Use(async (context, next) =>
            {
                if (context.Request.Headers.Authorization != expected)
                {
                    context.Response.StatusCode = StatusCodes.Status401Unauthorized;
                    return;
                }
                await next();
            });
            app.MapPost("/cap/{topic}", async (HttpContext context, string topic) =>
            {
                var (controller, action) = LogStore.RouteOf(topic);
                await Reply(context, store.Handle(controller, action, new Dictionary<string, string>(), await ReadBody(context)));
            });
            app.Map("/{**path}", async (HttpContext context, string path) =>
            {
                var segments = (path ?? string.Empty).Split('/', StringSplitOptions.RemoveEmptyEntries);
                if (segments.Length < 2)
                {
                    context.Response.StatusCode = StatusCodes.Status404NotFound;
                    return;
                }
                var query = context.Request.Query.ToDictionary(q => q.Key, q => q.Value.ToString(), StringComparer.OrdinalIgnoreCase);
                await Reply(context, store.Handle(segments[^2], segments[^1], query, await ReadBody(context)));
            });
            return app;
        }

        private static async Task<JToken> ReadBody(HttpContext context)
        {
            var text = await new StreamReader(context.Request.Body, Encoding.UTF8).ReadToEndAsync();
            if (string.IsNullOrWhiteSpace(text))
            {
                return null;
            }
            using var reader = new JsonTextReader(new StringReader(text)) { DateParseHandling = DateParseHandling.None };
            return JToken.ReadFrom(reader);
        }

        private static Task Reply(HttpContext context, JToken result)
        {
            context.Response.ContentType = "application/json; charset=utf-8";
            return context.Response.WriteAsync(result.ToString(Formatting.None));
        }
    }
}
