// Stand-in for the courier's REST service, under /courier: a token for the configured API key
// (--courier-key), rates worked out from the parcels and addresses sent, and shipments booked, found by
// tracking reference and cancelled. The key or an issued token is taken as bearer. Kept in memory.
using System.Collections.Concurrent;
using System.Text.Json.Nodes;

public static class Courier
{
    public static void Map(WebApplication app, IConfiguration config)
    {
        string key = config["courier-key"];
        var tokens = new ConcurrentDictionary<string, bool>();
        var shipments = new ConcurrentDictionary<string, JsonObject>();
        int lastId = 0;

        bool Authorized(HttpRequest r)
        {
            string auth = r.Headers.Authorization.ToString();
            return auth.StartsWith("Bearer ") && (auth[7..] == key || tokens.ContainsKey(auth[7..]));
        }

        app.MapPost("/courier/token", async (HttpRequest r) =>
        {
            var body = await JsonNode.ParseAsync(r.Body);
            if ((string)body?["apiKey"] != key) return Results.Unauthorized();
            string token = Guid.NewGuid().ToString("N");
            tokens[token] = true;
            return Results.Text(token);
        });

        // Each parcel is charged on its weight or its volume (L x W x H / 5000), whichever is more, in
        // whole kg; a delivery in the collection's zone is charged at the local tariff.
        app.MapPost("/courier/v2/rates", async (HttpRequest r) =>
        {
            if (!Authorized(r)) return Results.Unauthorized();
            var body = await JsonNode.ParseAsync(r.Body);
            bool local = string.Equals((string)body["collection_address"]?["zone"], (string)body["delivery_address"]?["zone"], StringComparison.OrdinalIgnoreCase);
            var parcels = body["parcels"].AsArray();
            var weights = parcels.Select(p => (actual: (double)p["submitted_weight_kg"],
                volume: (double)p["submitted_length_cm"] * (double)p["submitted_width_cm"] * (double)p["submitted_height_cm"] / 5000)).ToList();
            var kgs = weights.Select(w => Math.Ceiling(Math.Max(w.actual, w.volume))).ToList();
            // The tariffs and the 15% VAT are fixed values here, and two missing zones compare
            // equal, so such a delivery is charged as local.
            var levels = new[]
            {
                (id: 1, code: "ECO", name: "Economy", first: local ? 60m : 90m, perKg: local ? 8m : 12m, days: local ? 2 : 4),
                (id: 2, code: "OVN", name: "Overnight", first: local ? 100m : 150m, perKg: local ? 15m : 20m, days: 1)
            };
            var rates = new JsonArray();
            foreach (var l in levels)
            {
                var perParcel = kgs.Select(kg => l.first + l.perKg * (decimal)kg).ToList();
                decimal charge = perParcel.Sum(), vat = Math.Round(charge * 0.15m, 2);
                rates.Add(new JsonObject
                {
                    ["rate"] = charge + vat,
                    ["rate_excluding_vat"] = charge,
                    ["base_rate"] = new JsonObject
                    {
                        ["charge_per_parcel"] = new JsonArray(perParcel.Select(c => (JsonNode)c).ToArray()),
                        ["charge"] = charge,
                        ["group_name"] = local ? "Local" : "National",
                        ["vat"] = vat,
                        ["vat_type"] = "standard",
                        ["vat_percentage"] = 15,
                        ["rate_formula_type"] = "per_kg",
                        ["total_calculated_weight"] = kgs.Sum()
                    },
                    ["service_level"] = new JsonObject
                    {
                        ["id"] = l.id,
                        ["code"] = l.code,
                        ["name"] = l.name,
                        ["delivery_date_from"] = DateTime.Today.AddDays(l.days),
                        ["delivery_date_to"] = DateTime.Today.AddDays(l.days + 1),
                        ["collection_date"] = DateTime.Today,
                        ["collection_cut_off_time"] = DateTime.Today.AddHours(15),
                        ["vat_type"] = "standard",
                        ["insurance_disabled"] = false
                    },
                    ["charged_weight"] = kgs.Sum(),
                    ["actual_weight"] = weights.Sum(w => w.actual),
                    ["volumatic_weight"] = Math.Round(weights.Sum(w => w.volume), 2)
                });
            }
            return Results.Json(new JsonObject
            {
                ["message"] = "",
                ["rates"] = rates,
                ["service_days"] = new JsonObject { ["collection_service_days"] = "Mon-Fri", ["delivery_service_days"] = "Mon-Fri" }
            });
        });

        app.MapPost("/courier/v2/shipments", async (HttpRequest r) =>
        {
            if (!Authorized(r)) return Results.Unauthorized();
            var shipment = (await JsonNode.ParseAsync(r.Body)).AsObject();
            // Tracking references are BT plus the booking counter in six digits, so the first
            // booking is BT000001; they restart with the process, since nothing is saved.
            int id = Interlocked.Increment(ref lastId);
            string reference = "BT" + id.ToString("D6");
            shipment["id"] = id;
            shipment["short_tracking_reference"] = reference;
            // A booked shipment stays "submitted" until it is cancelled; here its status never
            // moves on, as a real courier's would once the parcel is collected and delivered.
            shipment["status"] = "submitted";
            shipments[reference] = shipment;
            return Results.Json(shipment);
        });

        app.MapGet("/courier/v2/shipments", (HttpRequest r, string tracking_reference) =>
        {
            if (!Authorized(r)) return Results.Unauthorized();
            var found = new JsonArray();
            if (shipments.TryGetValue(tracking_reference, out var shipment)) found.Add(shipment.DeepClone());
            return Results.Json(new JsonObject { ["shipments"] = found });
        });

        app.MapPost("/courier/v2/shipments/cancel", async (HttpRequest r) =>
        {
            if (!Authorized(r)) return Results.Unauthorized();
            var body = await JsonNode.ParseAsync(r.Body);
            if (!shipments.TryGetValue((string)body["tracking_reference"], out var shipment)) return Results.NotFound();
            shipment["status"] = "cancelled";
            return Results.Json(shipment);
        });
    }
}
