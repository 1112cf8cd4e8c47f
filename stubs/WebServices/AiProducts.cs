// Stand-in for the AI product service, under /ai: a login gives a bearer token, with which a product
// is looked up by barcode. It answers from the folder given by --ai-products: one folder per product
// with a product.json (barcode, title, description) and the product's image files.
using System.Text.Json.Nodes;

public static class AiProducts
{
    static readonly HashSet<string> Tokens = new();

    public static void Map(WebApplication app, IConfiguration config)
    {
        string root = Path.GetFullPath(config["ai-products"]);
        var products = Directory.GetDirectories(root).ToDictionary(
            folder => (string)JsonNode.Parse(File.ReadAllText(Path.Combine(folder, "product.json")))["barcode"],
            folder => folder);

        app.MapPost("/ai/token", async (HttpRequest request) =>
        {
            var form = await request.ReadFormAsync();
            // Any non-empty username and password get a token, and tokens are never removed; a
            // real login service would refuse a wrong password.
            if (string.IsNullOrEmpty(form["username"]) || string.IsNullOrEmpty(form["password"]))
                return Results.Json(new JsonObject { ["detail"] = "Incorrect username or password" }, statusCode: 401);
            string token = Guid.NewGuid().ToString("N");
            lock (Tokens)
                Tokens.Add(token);
            return Results.Json(new JsonObject { ["access_token"] = token, ["token_type"] = "bearer" });
        });
        app.MapGet("/ai/products/{barcode}", (HttpRequest request, string barcode) => Answer(request, products, barcode, true));
        app.MapGet("/ai/products/{barcode}/images", (HttpRequest request, string barcode) => Answer(request, products, barcode, false));
        app.MapGet("/ai/images/{folder}/{file}", (string folder, string file) =>
        {
            string path = Path.GetFullPath(Path.Combine(root, folder, file));
            return path.StartsWith(root) && File.Exists(path) ? Results.File(path, "image/" + Path.GetExtension(path).TrimStart('.').Replace("jpg", "jpeg")) : Results.NotFound();
        });
    }

    static IResult Answer(HttpRequest request, Dictionary<string, string> products, string barcode, bool withText)
    {
        lock (Tokens)
            if (!Tokens.Contains(request.Headers.Authorization.ToString().Replace("Bearer ", "")))
                return Results.Json(new JsonObject { ["detail"] = "Could not validate credentials" }, statusCode: 401);
        if (!products.TryGetValue(barcode, out string folder))
            return Results.Json(new JsonObject { ["detail"] = $"No product found for barcode {barcode}" }, statusCode: 404);

        var answer = new JsonObject
        {
            ["image_urls"] = new JsonArray(Directory.GetFiles(folder).Where(f => !f.EndsWith(".json")).Order()
                .Select(f => (JsonNode)$"{request.Scheme}://{request.Host}/ai/images/{Path.GetFileName(folder)}/{Path.GetFileName(f)}").ToArray())
        };
        if (withText)
        {
            var product = JsonNode.Parse(File.ReadAllText(Path.Combine(folder, "product.json")));
            answer["title"] = (string)product["title"];
            answer["description"] = (string)product["description"];
        }
        return Results.Json(answer);
    }
}
