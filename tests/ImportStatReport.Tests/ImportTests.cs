/*
 * Each test starts a StandInServer on a free port, runs the tool's entry point with command-line
 * arguments while capturing the console, and checks the exit code and what the server received.
 * The server's Stored map is keyed by measure point id, with each day's consumption and totals
 * records keyed by date. Tests reuse one server instance per test, since xUnit creates the class
 * anew for each test method.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Rallatro.Api;
using RallatroServerStub;
using Xunit;

namespace ImportStatReport.Tests
{
    /// <summary>
    /// Runs the tool's Main, as dotnet does, against the stand-in server on a free loopback port.
    /// </summary>
    public class ImportTests
    {
        /// <summary>
        /// The mask * takes every file in the Reports folder; FailuresEndTheRun turns it into
        /// *.csv, for which Main returns 1.
        /// </summary>
        private static readonly string s_Reports = Path.Combine(AppContext.BaseDirectory, "Data", "Reports", "*");
        private static readonly DateTime s_FirstDay = new DateTime(2026, 12, 1);
        private readonly StandInServer _server = new StandInServer();

        [Fact]
        public async Task ImportsWithLoginAndPassword()
        {
            await using var app = await StartAsync(_server);
            var (code, output) = RunMain("--infile", s_Reports, "--server", app.Urls.First(), "--login", "operator", "--password", "teplo2026");

            Assert.Equal(0, code);
            // A report whose device and circuit have no bound point only prints a message; the run
            // still ends with 0.
            Assert.Contains("Не найдена точка учёта, связанная с прибором с серийным номером 205001 (контур 3).", output);
            // Only the point bound to serial 205001, circuit 1, of a regular point of model 0x137.
            var stored = Assert.Single(_server.Stored);
            Assert.Equal(1, stored.Key);
            // Three days were stored, matching the three dated rows of the sample report.
            Assert.Equal(new[] { 1, 2, 3 }, stored.Value.Consumption.Keys.Select(x => x.Day));
            Assert.Equal(new[] { "Q_delta = 1.25", "M_in = 40.5", "M_out = 39.75", "T_in = 70.5", "P_in = 0.62", "NormalOperationDuration = 24" }, Describe(stored.Value.Consumption[s_FirstDay].Values));
            Assert.Equal(new[] { "Q_delta = 101.25", "M_in = 4040.5", "M_out = 3960.75", "V_in = 4100" }, Describe(stored.Value.Totals[s_FirstDay].Values));
            Assert.Equal(3, stored.Value.Totals.Count);
            // Only categories named by the report's headers reach the server: tons for mass and
            // megapascals for pressure.
            Assert.Equal(new Dictionary<DataParameterCategory, Unit> { [DataParameterCategory.Mass] = Unit.Ton, [DataParameterCategory.Pressure] = Unit.MegaPascal }, stored.Value.Units);
        }

        [Fact]
        public async Task ImportsWithToken()
        {
            await using var app = await StartAsync(_server);
            var (code, output) = RunMain("--infile", s_Reports, "--server", app.Urls.First(), "--token", "operator-token-7f3a9c");

            Assert.Equal(0, code);
            Assert.Contains("как Оператор теплосети", output);
            Assert.Equal(3, _server.Stored[1].Consumption.Count);
        }

        [Fact]
        public async Task MissingOnlyKeepsHeldRecords()
        {
            await using var app = await StartAsync(_server);
            var args = new[] { "--infile", s_Reports, "--server", app.Urls.First(), "--token", "operator-token-7f3a9c" };
            RunMain(args);
            var held = _server.Stored[1].Consumption;
            // Replaces the first day with a different value so the next runs show whether existing
            // records are overwritten.
            held[s_FirstDay] = new MeasurePointDataConsumptionRecord { DateTime = s_FirstDay, Values = new List<DataParameterValue> { new DataParameterValue { DataParameter = DataParameter.Q_delta, Value = 9 } } };

            // With --missingonly the held value 9 survives; without it, the next run puts back
            // 1.25.
            Assert.Equal(0, RunMain(args.Append("--missingonly").ToArray()).Code);
            Assert.Equal(new[] { "Q_delta = 9" }, Describe(held[s_FirstDay].Values));

            Assert.Equal(0, RunMain(args).Code);
            Assert.Equal("Q_delta = 1.25", Describe(held[s_FirstDay].Values).First());
        }

        [Fact]
        public async Task FailuresEndTheRun()
        {
            await using var app = await StartAsync(_server);
            var server = app.Urls.First();
            Assert.Equal(1, RunMain("--infile", Path.ChangeExtension(s_Reports, "csv"), "--server", server, "--token", "operator-token-7f3a9c").Code);
            // No credentials and a wrong password each end with -1, and the checks before them
            // leave the server with nothing stored.
            Assert.Equal(-1, RunMain("--infile", s_Reports, "--server", server).Code);
            Assert.Equal(-1, RunMain("--infile", s_Reports, "--server", server, "--login", "operator", "--password", "wrong").Code);
            Assert.Empty(_server.Stored);

            // A server of another type gets no login.
            var foreign = new StandInServer();
            // The ServerType setting makes the server report another type. The empty IssuedTokens
            // shows the tool stopped before logging in.
            await using var foreignApp = await StartAsync(foreign, "--ServerType=OtherServer");
            Assert.Equal(-1, RunMain("--infile", s_Reports, "--server", foreignApp.Urls.First(), "--login", "operator", "--password", "teplo2026").Code);
            Assert.Empty(foreign.IssuedTokens);
        }

        private static async Task<WebApplication> StartAsync(StandInServer server, params string[] settings)
        {
            // Port 0 lets the system pick a free port; app.Urls gives the bound address once
            // StartAsync has run.
            var app = server.Build(new[] { "--urls", "http://127.0.0.1:0" }.Concat(settings).ToArray());
            await app.StartAsync();
            return app;
        }

        private static (int Code, string Output) RunMain(params string[] args)
        {
            var previous = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                // Invokes the entry point the way dotnet does, with args wrapped as the single
                // argument. The cast requires it to return an int.
                var code = (int)typeof(Program).Assembly.EntryPoint!.Invoke(null, new object[] { args })!;
                return (code, output.ToString());
            }
            finally
            {
                // Restores the console even when Main throws, since later tests write to it.
                Console.SetOut(previous);
            }
        }

        private static IEnumerable<string> Describe(IEnumerable<DataParameterValue> values)
        {
            // Invariant formatting keeps the decimal point a dot in any culture. Doubles print in
            // shortest form, so 24 appears as 24.
            return values.Select(x => FormattableString.Invariant($"{x.DataParameter} = {x.Value}"));
        }
    }
}
