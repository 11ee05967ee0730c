// Stand-in for the app's web API (see Program.cs): token, stays, areas, views and invited guests.
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace GladApi;

public static class Server
{
    public static WebApplication Start(string url, string dataPath = null)
    {
        var data = JsonNode.Parse(File.ReadAllText(dataPath ?? Path.Combine(AppContext.BaseDirectory, "gladapi-data.json")));
        var tokens = new Dictionary<string, JsonNode>();
        var builder = WebApplication.CreateBuilder();
        builder.Logging.ClearProviders();
        var app = builder.Build();
        app.Urls.Add(url);
        var gate = new object();

        JsonNode Reservation(HttpRequest request)
        {
            var header = request.Headers.Authorization.ToString();
            if (!header.StartsWith("Bearer "))
                return null;
            lock (gate)
                return tokens.GetValueOrDefault(header.Substring(7));
        }

        JsonArray Areas() => data["areas"].AsArray();

        JsonNode Area(string id) => Areas().FirstOrDefault(a => (string)a["id"] == id);

        // A sign-in: the email of a reservation, with its check-in date as the password.
        app.MapPost("/token", async (HttpRequest request) =>
        {
            var form = await request.ReadFormAsync();
            var reservation = data["reservations"].AsArray().FirstOrDefault(r => string.Equals((string)r["email"], form["username"], StringComparison.OrdinalIgnoreCase));
            if (reservation == null)
                return Results.NotFound();
            if (!DateTime.TryParse(form["password"], out var checkin) || checkin.Date != DateTime.Parse((string)reservation["checkin"]).Date)
                return Results.Json(new { error = "invalid_grant", error_description = "The check-in date does not match the reservation." }, statusCode: 403);
            var token = Guid.NewGuid().ToString("N");
            lock (gate)
                tokens[token] = reservation;
            var area = Area((string)reservation["area"]);
            return Results.Json(new { access_token = token, token_type = "bearer", stayArea = new { id = (string)area["id"], name = (string)area["name"], district = (string)area["district"] } });
        });

        // The stay of the token's reservation; without a token, the explore stay of an area.
        app.MapGet("/api/mystay", (HttpRequest request, string area) =>
        {
            var reservation = Reservation(request);
            if (reservation != null)
                return Results.Text(reservation["stay"].ToJsonString(), "application/json");
            if (request.Headers.Authorization.Count > 0)
                return Results.Unauthorized();
            var explore = area == null ? Areas().FirstOrDefault() : Area(area);
            return explore == null ? Results.NotFound() : Results.Text(explore["stay"].ToJsonString(), "application/json");
        });

        app.MapGet("/api/areas", () => Results.Json(Areas().Select(a => new { id = (string)a["id"], name = (string)a["name"], district = (string)a["district"] })));

        // The invited-guests view of the token's reservation, a group per status in name order.
        app.MapGet("/api/views/invitedguests", (HttpRequest request) =>
        {
            var reservation = Reservation(request);
            if (reservation == null)
                return Results.Unauthorized();
            lock (gate)
            {
                var guests = reservation["guests"].AsArray();
                var groups = guests.GroupBy(g => (string)g["status"]).OrderBy(g => g.Key).Select(g => new
                {
                    title = g.Key,
                    items = g.Select(guest => new
                    {
                        title = (string)guest["firstName"] + " " + (string)guest["lastName"],
                        subTitle = (string)guest["email"],
                        email = (string)guest["email"],
                        firstName = (string)guest["firstName"],
                        lastName = (string)guest["lastName"],
                        guestId = (int)guest["id"],
                        action1 = new { type = "remove-invite", url = "api/invitedguests/" + (int)guest["id"] }
                    })
                });
                return Results.Json(new { title = "Invited Guests", guests = groups });
            }
        });

        app.MapPost("/api/invitedguests", (HttpRequest request, InvitedGuestRequest guest) =>
        {
            var reservation = Reservation(request);
            if (reservation == null)
                return Results.Unauthorized();
            lock (gate)
            {
                var guests = reservation["guests"].AsArray();
                if (guests.Any(g => string.Equals((string)g["email"], guest.Email, StringComparison.OrdinalIgnoreCase)))
                    return Results.Json(new { success = false, errorMessage = guest.Email + " is invited already." });
                var id = guests.Select(g => (int)g["id"]).DefaultIfEmpty(0).Max() + 1;
                guests.Add(new JsonObject { ["id"] = id, ["firstName"] = guest.FirstName, ["lastName"] = guest.LastName, ["email"] = guest.Email, ["status"] = "Invited" });
                return Results.Json(new { success = true });
            }
        });

        app.MapDelete("/api/invitedguests/{id:int}", (HttpRequest request, int id) =>
        {
            var reservation = Reservation(request);
            if (reservation == null)
                return Results.Unauthorized();
            lock (gate)
            {
                var guests = reservation["guests"].AsArray();
                var guest = guests.FirstOrDefault(g => (int)g["id"] == id);
                if (guest == null)
                    return Results.NotFound();
                guests.Remove(guest);
                return Results.Ok();
            }
        });

        // Any other view descriptor of the data file, by name.
        app.MapGet("/api/views/{name}", (string name) =>
        {
            var view = data["views"][name];
            return view == null ? Results.NotFound() : Results.Text(view.ToJsonString(), "application/json");
        });

        app.Start();
        return app;
    }

    public record InvitedGuestRequest(string FirstName, string LastName, string Email);
}
