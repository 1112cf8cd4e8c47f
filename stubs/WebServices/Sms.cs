// Stand-in for the SMS gateway's REST service, under /sms: a token for the configured account's Basic
// key:secret (--sms-account, --sms-secret), the balance (starting at --sms-credits) and the sends to
// bulkmessages, as a "messages" list or as a "to" list with one "content"; each 160-character part of a
// message costs one credit. A token it did not issue gets 401. Kept in memory.
using System.Collections.Concurrent;
using System.Globalization;
using System.Text;
using System.Text.Json.Nodes;

public static class Sms
{
    public static void Map(WebApplication app, IConfiguration config)
    {
        string basic = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(config["sms-account"] + ":" + config["sms-secret"]));
        double balance = double.Parse(config["sms-credits"], CultureInfo.InvariantCulture);
        int lastEvent = 0;
        var gate = new object();
        var tokens = new ConcurrentDictionary<string, bool>();

        bool Authorized(HttpRequest r)
        {
            string auth = r.Headers.Authorization.ToString();
            return auth.StartsWith("Bearer ") && tokens.ContainsKey(auth[7..]);
        }
        IResult Unauthorized() => Results.Json(new { statusCode = 401, errorMessage = "Invalid or expired token" }, statusCode: 401);

        IResult Send(List<(string destination, string content)> messages)
        {
            int parts = messages.Sum(m => Math.Max(1, (m.content.Length + 159) / 160));
            lock (gate)
            {
                balance -= parts;
                return Results.Json(new { cost = parts, remainingBalance = balance, eventId = ++lastEvent, sample = messages[0].content, messages = messages.Count, parts });
            }
        }

        app.MapGet("/sms/v1/Authentication", (HttpRequest r) =>
        {
            if (r.Headers.Authorization != basic) return Unauthorized();
            string token = Guid.NewGuid().ToString("N");
            tokens[token] = true;
            return Results.Json(new { token, expiresInMinutes = 1440 });
        });

        app.MapGet("/sms/v1/Balance", (HttpRequest r) => Authorized(r) ? Results.Json(new { balance }) : Unauthorized());

        app.MapPost("/sms/v1/bulkmessages", async (HttpRequest r) =>
        {
            if (!Authorized(r)) return Unauthorized();
            var body = await JsonNode.ParseAsync(r.Body);
            return Send(body["messages"] is JsonArray messages
                ? messages.Select(m => ((string)m["destination"], (string)m["content"])).ToList()
                : body["to"].AsArray().Select(to => ((string)to, (string)body["content"])).ToList());
        });
    }
}
