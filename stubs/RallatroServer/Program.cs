// A stand-in for the metering server that ImportStatReport signs in to and uploads to, which can't
// be had here. It answers the calls of the clients in src/Rallatro/Api at their paths, from the
// accounts, equipment and measure points in data.json, and keeps the uploaded data in memory.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Rallatro.Api;

namespace RallatroServerStub
{
    /// <summary>
    /// The stand-in server: Build maps its calls, Stored holds what was uploaded to each measure
    /// point.
    /// </summary>
    public class StandInServer
    {
        private readonly Data _data = JsonConvert.DeserializeObject<Data>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data.json")))!;
        public ConcurrentDictionary<string, Account> IssuedTokens { get; } = new ConcurrentDictionary<string, Account>();
        public Dictionary<int, StoredData> Stored { get; } = new Dictionary<int, StoredData>();

        public static void Main(string[] args) => new StandInServer().Build(args).Run();

        /// <summary>
        /// Every call but version and login needs a Bearer token that this server issued or that an
        /// account of data.json holds. The version's type is "RallatroServer" unless the setting
        /// ServerType names another.
        /// </summary>
        public WebApplication Build(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            // Only the uploads that it prints and the address it listens on are shown.
            builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
            var app = builder.Build();
            var serverType = app.Configuration["ServerType"] ?? "RallatroServer";
            app.Use(async (context, next) =>
            {
                var path = context.Request.Path.Value;
                if (path != "/api/server/version" && path != "/api/login/plain" && FindAccount(context) == null)
                {
                    context.Response.StatusCode = StatusCodes.Status401Unauthorized;
                    return;
                }
                await next(context);
            });

            app.MapGet("/api/server/version", () => Json(new ServerInfo { Type = serverType, Version = "stand-in" }));
            app.MapPost("/api/login/plain", async (HttpRequest request) =>
            {
                var parameters = await ReadAsync<AuthenticatePlainRequestParameters>(request);
                var account = _data.Accounts.FirstOrDefault(x => x.Login == parameters.Login && x.Password == parameters.Password);
                if (account == null) return Results.Unauthorized();
                var token = Guid.NewGuid().ToString("N");
                IssuedTokens[token] = account;
                return Json(new AuthenticateResponseParameters { Token = token });
            });
            app.MapGet("/api/v1/login/current", (HttpContext context) =>
                Json(new GetCurrentLoginResponseParameters { Account = new PublicAccount { DisplayName = FindAccount(context)!.DisplayName } }));
            // Flags for data that data.json does not hold (nodes, accounts, settings) are taken
            // and ignored.
            app.MapGet("/api/measurepoints", (bool withEquipment, string type) => Json(new GetMeasurePointsResponseParameters
            {
                MeasurePoints = _data.MeasurePoints.Where(x => x.Type == type).Select(x => new MeasurePoint { Id = x.Id, DeviceId = x.DeviceId, FullTitle = x.FullTitle }).ToList(),
                Equipment = withEquipment ? _data.Equipment.Select(x => new Equipment { Id = x.Id, EquipmentModelId = x.EquipmentModelId, SerialNumber = x.SerialNumber }).ToList() : null
            }));
            app.MapGet("/api/equipment/{id:int}", (int id, bool withChannelBind) =>
            {
                var device = _data.Equipment.FirstOrDefault(x => x.Id == id);
                if (device == null) return Results.NotFound();
                return Json(new GetEquipmentResponseParameters { ChannelBind = withChannelBind ? device.ChannelBind : null });
            });
            app.MapPost("/api/measurepoints/{id:int}/data", async (int id, bool overwriteExisting, HttpRequest request) =>
            {
                if (_data.MeasurePoints.All(x => x.Id != id)) return Results.NotFound();
                var parameters = await ReadAsync<SaveDataRequestParams>(request);
                lock (Stored)
                {
                    if (!Stored.TryGetValue(id, out var stored))
                    {
                        stored = Stored[id] = new StoredData();
                    }
                    Console.WriteLine($"Точка учёта {id}: приём данных, перезапись {(overwriteExisting ? "включена" : "выключена")}.");
                    Keep(stored.Consumption, parameters.Consumption?.Consumption, x => x.DateTime, x => x.Values, "потребление", overwriteExisting);
                    Keep(stored.Totals, parameters.Totals, x => x.DateTime, x => x.Values, "итоговые показания", overwriteExisting);
                    foreach (var unit in parameters.UnitsOfMeasurement ?? new List<UnitOfMeasurementObject>())
                    {
                        stored.Units[unit.Category] = unit.Unit;
                        Console.WriteLine($"  единица измерения {unit.Category}: {unit.Unit}");
                    }
                }
                return Results.Ok();
            });
            return app;
        }

        /// <summary>
        /// Stores each record by its date; a record for a date already held replaces it only with
        /// overwriteExisting. Prints each date with the values that are held after the call.
        /// </summary>
        private static void Keep<T>(SortedDictionary<DateTime, T> held, IEnumerable<T>? records, Func<T, DateTime> getDate, Func<T, IEnumerable<DataParameterValue>> getValues, string title, bool overwriteExisting)
        {
            foreach (var record in records ?? Enumerable.Empty<T>())
            {
                var date = getDate(record);
                var kept = held.ContainsKey(date) && !overwriteExisting;
                if (!kept)
                {
                    held[date] = record;
                }
                var values = string.Join(", ", getValues(held[date]).Select(x => $"{x.DataParameter} = {x.Value}"));
                Console.WriteLine($"  {title} за {date:dd.MM.yyyy} {(kept ? "оставлено прежнее" : "сохранено")}: {values}");
            }
        }

        private Account? FindAccount(HttpContext context)
        {
            var header = context.Request.Headers.Authorization.ToString();
            if (!header.StartsWith("Bearer ")) return null;
            var token = header.Substring("Bearer ".Length);
            return IssuedTokens.TryGetValue(token, out var account) ? account : _data.Accounts.FirstOrDefault(x => x.Token == token);
        }

        private static IResult Json(object value) => Results.Content(JsonConvert.SerializeObject(value), "application/json");

        private static async System.Threading.Tasks.Task<T> ReadAsync<T>(HttpRequest request)
        {
            using var reader = new StreamReader(request.Body);
            return JsonConvert.DeserializeObject<T>(await reader.ReadToEndAsync())!;
        }
    }

    /// <summary>
    /// What one measure point holds: consumption and totals records by date, and a unit for each
    /// parameter category.
    /// </summary>
    public class StoredData
    {
        public SortedDictionary<DateTime, MeasurePointDataConsumptionRecord> Consumption { get; } = new SortedDictionary<DateTime, MeasurePointDataConsumptionRecord>();
        public SortedDictionary<DateTime, MeasurePointDataTotalsRecord> Totals { get; } = new SortedDictionary<DateTime, MeasurePointDataTotalsRecord>();
        public Dictionary<DataParameterCategory, Unit> Units { get; } = new Dictionary<DataParameterCategory, Unit>();
    }

    /// <summary>
    /// The contents of data.json.
    /// </summary>
    public class Data
    {
        public List<Account> Accounts { get; set; } = new List<Account>();
        public List<Device> Equipment { get; set; } = new List<Device>();
        public List<Point> MeasurePoints { get; set; } = new List<Point>();
    }

    public class Account
    {
        public string Login { get; set; } = string.Empty;
        public string Password { get; set; } = string.Empty;
        public string Token { get; set; } = string.Empty;
        public string DisplayName { get; set; } = string.Empty;
    }

    public class Device : Equipment
    {
        public List<EquipmentChannelBind> ChannelBind { get; set; } = new List<EquipmentChannelBind>();
    }

    public class Point : MeasurePoint
    {
        public string Type { get; set; } = string.Empty;
    }
}
