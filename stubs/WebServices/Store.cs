// Stand-in for the online store's REST API and its media library, under /store. It keeps products,
// categories, tags, brands, attribute terms and uploaded media while it runs; its users, media
// logins, attributes and shipping classes come from the store-data file (--store-data, by default
// stubs/WebServices/store-data.json). Text fields arrive URL-encoded and are stored decoded.
using System.Globalization;
using System.Net;
using System.Text.Json.Nodes;

/// <summary>
/// Serves an in-memory store API whose state lives in static fields shared by every request, with
/// each handler doing its work inside Locked so that only one runs at a time. Map must run first:
/// it loads the store-data file, stores each attribute with its terms moved into a separate list
/// keyed by the attribute's new id, and registers the /store group, whose filter checks the
/// UserName and ApiKey headers against the file's users. Products, terms, attributes, shipping
/// classes and media all take ids from one counter, so no two items share an id. The media routes
/// and the front page are mapped on the app outside that group, so they skip the header check. The
/// media search and upload instead need a bearer token handed out by the token login.
/// </summary>
public static class Store
{
    static readonly object Sync = new();
    static int nextId = 1;
    static JsonObject data;
    static readonly Dictionary<string, List<JsonObject>> Lists = new()
    {
        ["products"] = new(), ["categories"] = new(), ["tags"] = new(), ["brands"] = new(), ["attributes"] = new(), ["shipping_classes"] = new()
    };
    static readonly Dictionary<int, List<JsonObject>> Terms = new();
    static readonly List<(int Id, string Name, string Type, byte[] Bytes)> Media = new();
    static readonly HashSet<string> Tokens = new();

    public static void Map(WebApplication app, IConfiguration config)
    {
        data = JsonNode.Parse(File.ReadAllText(config["store-data"] ?? "stubs/WebServices/store-data.json")).AsObject();
        foreach (JsonObject attribute in data["attributes"].AsArray())
        {
            var terms = attribute["terms"]?.AsArray() ?? new JsonArray();
            var stored = Add(Lists["attributes"], attribute);
            stored.Remove("terms");
            Terms[(int)stored["id"]] = terms.Select(t => Add(new List<JsonObject>(), t.AsObject())).ToList();
        }
        foreach (JsonObject shippingClass in data["shipping_classes"].AsArray())
            Add(Lists["shipping_classes"], shippingClass);

        var api = app.MapGroup("/store").AddEndpointFilter(async (context, next) =>
        {
            var headers = context.HttpContext.Request.Headers;
            bool known = data["users"].AsArray().Any(u => (string)u["UserName"] == headers["UserName"] && (string)u["ApiKey"] == headers["ApiKey"]);
            return known ? await next(context) : Fail(401, "Invalid API key or user name.");
        });

        api.MapGet("/products", () => Locked(() => Ok("allProducts", Listed("products"))));
        api.MapGet("/products/{id:int}", (int id) => Locked(() => Find("products", id) is JsonObject p ? Ok("product", p.DeepClone()) : NotFound()));
        api.MapPost("/products", (JsonObject body) => Locked(() =>
        {
            string sku = Decode(body["sku"]);
            if (string.IsNullOrEmpty(sku) || Lists["products"].Any(p => (string)p["sku"] == sku))
                return Fail(400, "Invalid or duplicated SKU.");
            return Ok("product", Add(Lists["products"], body).DeepClone());
        }));
        api.MapPut("/products/{id:int}", (int id, JsonObject body) => Locked(() =>
            Find("products", id) is JsonObject p ? Ok("product", Merge(p, body).DeepClone()) : NotFound()));
        api.MapDelete("/products/{id:int}", (int id) => Locked(() =>
            Find("products", id) is JsonObject p && Lists["products"].Remove(p) ? Ok("product", p) : NotFound()));

        foreach (var (list, one) in new[] { ("categories", "category"), ("tags", "tag"), ("brands", "brand") })
        {
            api.MapGet("/" + list, () => Locked(() => Ok(list, Listed(list))));
            api.MapPost("/" + list, (JsonObject body) => Locked(() => AddTerm(Lists[list], body, one)));
            api.MapPut("/" + list + "/{id:int}", (int id, JsonObject body) => Locked(() =>
                Find(list, id) is JsonObject t ? Ok(one, Merge(t, body).DeepClone()) : NotFound()));
            api.MapDelete("/" + list + "/{id:int}", (int id) => Locked(() =>
                Find(list, id) is JsonObject t && Lists[list].Remove(t) ? Ok(one, t) : NotFound()));
        }

        api.MapGet("/attributes", () => Locked(() => Ok("productAttributes", Listed("attributes"))));
        api.MapGet("/attributes/{id:int}/terms", (int id) => Locked(() =>
            Terms.TryGetValue(id, out var terms) ? Ok("productAttributeTerms", new JsonArray(terms.Select(t => t.DeepClone()).ToArray())) : NotFound()));
        api.MapPost("/attributes/{id:int}/terms", (int id, JsonObject body) => Locked(() =>
            Terms.TryGetValue(id, out var terms) ? AddTerm(terms, body, "productAttributeTerm") : NotFound()));
        api.MapGet("/shipping_classes", () => Locked(() => Ok("productShippingClasses", Listed("shipping_classes"))));

        api.MapGet("/branches/selling_oh", (string item_code) => Locked(() => Ok("branchItems", new JsonArray(Lists["products"]
            .Where(p => (string)p["sku"] == item_code)
            .Select(p => (JsonNode)new JsonObject { ["ItemCode"] = item_code, ["SellingPrice"] = Number(p["regular_price"]), ["OnHand"] = Number(p["stock_quantity"]) })
            .ToArray()))));

        MapMedia(app);
    }

    // The media library: a login gives a bearer token, which the search and the upload need.
    static void MapMedia(WebApplication app)
    {
        app.MapPost("/store/media/token", (JsonObject login) => Locked(() =>
        {
            if (!data["media_users"].AsArray().Any(u => (string)u["username"] == (string)login["username"] && (string)u["password"] == (string)login["password"]))
                return Results.Json(new JsonObject { ["code"] = "invalid_login", ["message"] = "Unknown user name or wrong password." }, statusCode: 403);
            string token = Guid.NewGuid().ToString("N");
            Tokens.Add(token);
            return Results.Json(new JsonObject { ["token"] = token });
        }));
        app.MapGet("/store/media", (HttpRequest request, string file_name) => Locked(() =>
        {
            if (!Authorized(request))
                return Results.Json(new JsonObject { ["message"] = "Invalid token." }, statusCode: 401);
            var found = Media.FirstOrDefault(m => m.Name == file_name);
            return MediaItem(request, found.Id, found.Name);
        }));
        app.MapPost("/store/media", async (HttpRequest request) =>
        {
            var body = new MemoryStream();
            await request.Body.CopyToAsync(body);
            return Locked(() =>
            {
                if (!Authorized(request))
                    return Results.Json(new JsonObject { ["message"] = "Invalid token." }, statusCode: 401);
                string name = System.Net.Http.Headers.ContentDispositionHeaderValue.TryParse(request.Headers.ContentDisposition, out var disposition)
                    ? disposition.FileName?.Trim('"') : null;
                if (string.IsNullOrEmpty(name) || body.Length == 0)
                    return Results.Json(new JsonObject { ["message"] = "No file name or no data." }, statusCode: 400);
                Media.Add((nextId, name, request.ContentType ?? "application/octet-stream", body.ToArray()));
                return MediaItem(request, nextId++, name);
            });
        });
        app.MapGet("/store/media/files/{id:int}/{name}", (int id) => Locked(() =>
            Media.FirstOrDefault(m => m.Id == id) is var m && m.Bytes != null ? Results.Bytes(m.Bytes, m.Type) : Results.NotFound()));

        // The shop's front page (what the program's View Site shows): the published products.
        app.MapGet("/store", () => Locked(() => Results.Content("<html><head><title>Online store</title></head><body><h1>Online store</h1><ul>"
            + string.Concat(Lists["products"].Where(p => (string)p["status"] == "publish")
                .Select(p => $"<li>{WebUtility.HtmlEncode((string)p["name"])} {p["regular_price"]}</li>"))
            + "</ul></body></html>", "text/html")));
    }

    static bool Authorized(HttpRequest request)
        => Tokens.Contains(request.Headers.Authorization.ToString().Replace("Bearer ", ""));

    static IResult MediaItem(HttpRequest request, int id, string name) => Results.Json(new JsonObject
    {
        ["mediaItemId"] = id.ToString(),
        ["mediaItemUrl"] = id == 0 ? "" : $"{request.Scheme}://{request.Host}/store/media/files/{id}/{Uri.EscapeDataString(name)}"
    });

    static IResult AddTerm(List<JsonObject> list, JsonObject body, string one)
    {
        string name = Decode(body["name"]);
        int parent = (int?)body["parent"] ?? 0;
        if (string.IsNullOrWhiteSpace(name))
            return Fail(400, "Missing parameter(s): name");
        if (list.Any(t => string.Equals((string)t["name"], name, StringComparison.OrdinalIgnoreCase) && ((int?)t["parent"] ?? 0) == parent))
            return Fail(400, "A term with the name provided already exists with this parent.");
        return Ok(one, Add(list, body).DeepClone());
    }

    // Stores a copy with an id, its text decoded and a slug made from the name when it has none.
    static JsonObject Add(List<JsonObject> list, JsonObject body)
    {
        var item = Merge(new JsonObject { ["id"] = nextId++ }, body);
        if (string.IsNullOrEmpty((string)item["slug"]) && item["name"] != null)
            item["slug"] = ((string)item["name"]).ToLowerInvariant().Replace(' ', '-');
        list.Add(item);
        return item;
    }

    static JsonObject Merge(JsonObject item, JsonObject body)
    {
        foreach (var (key, value) in body)
            if (key != "id")
                item[key] = value is JsonValue && value.GetValueKind() == System.Text.Json.JsonValueKind.String
                    && key is "name" or "description" or "short_description" or "slug" or "sku" ? Decode(value) : value?.DeepClone();
        return item;
    }

    static string Decode(JsonNode value) => WebUtility.UrlDecode((string)value);

    static double Number(JsonNode value) => value == null ? 0 : double.Parse(value.ToString(), CultureInfo.InvariantCulture);

    static JsonObject Find(string list, int id) => Lists[list].FirstOrDefault(t => (int)t["id"] == id);

    // A copy of the list; categories, tags and brands count the products that carry them.
    static JsonArray Listed(string list) => new(Lists[list].Select(t =>
    {
        var copy = t.DeepClone();
        if (list is "categories" or "tags" or "brands")
            copy["count"] = Lists["products"].Count(p => p[list]?.AsArray().Any(x => (int?)x?["id"] == (int)t["id"]) == true);
        return copy;
    }).ToArray());

    static IResult Locked(Func<IResult> answer)
    {
        lock (Sync)
            return answer();
    }

    static IResult Ok(string key, JsonNode value)
        => Results.Json(new JsonObject { ["CallStatusFlag"] = "Success", ["Message"] = "", [key] = value });

    static IResult Fail(int status, string message)
        => Results.Json(new JsonObject { ["CallStatusFlag"] = "Failure", ["Message"] = message }, statusCode: status);

    static IResult NotFound() => Fail(404, "Invalid ID.");
}
