/*
 * Tests for P6WebServices against a local SoapServer started for each test on a free loopback
 * port. The server serves a temporary copy of the sample schedule.json, with or without its
 * relationships. The expected tree matches the XER load, except that the root takes the project's
 * name. Activity code types, code ids per task and code values are also read through the web
 * service. xUnit builds a new instance per test, so each test gets its own server, and Dispose
 * stops it afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.Json.Nodes;
using P6WebServicesStub;
using ScheduleIntegrator.Models;
using Xunit;

namespace ScheduleIntegrator.Tests
{
    /// <summary>
    /// Schedules read from and written to the web-service stand-in, started on a free loopback port.
    /// </summary>
    public sealed class WebServicesTests : IDisposable
    {
        readonly SoapServer _server;
        internal DBLoginParams Login { get; }

        public WebServicesTests()
        {
            (_server, Login) = StartServer(true);
        }

        /// <summary>
        /// Starts the stand-in on a copy of its sample, without the relationships where they are
        /// not wanted, and gives the login to it.
        /// </summary>
        internal static (SoapServer, DBLoginParams) StartServer(bool relationships)
        {
            // Port 0 lets the OS choose a free port. The listener is stopped at once, so
            // SoapServer can bind that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string data = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");
            // Removing "Relationship" from the copy leaves the sample file itself unchanged.
            JsonObject sample = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "schedule.json"))).AsObject();
            if (!relationships)
                sample.Remove("Relationship");
            File.WriteAllText(data, sample.ToJsonString());
            // The login points at the server's /p6ws path on that port, as a CloudServer source.
            return (new SoapServer(port, data),
                    new DBLoginParams { DBType = P6DBType.CloudServer, Instance = $"http://127.0.0.1:{port}/p6ws", Username = "planner" });
        }

        public void Dispose() => _server.Dispose();

        [Fact]
        public void WebServicesLoadTheProjectSchedule()
        {
            var ws = new P6WebServices(Login);
            Assert.Equal(new[] { "100:PRJ:Sample project", "200:OTH:Other project" },
                         ws.GetPrimaveraProjects().Select(p => p.Id + ":" + p.Name).OrderBy(n => n));
            // The root is named after the project ("Sample project"); the WBS order and names
            // below it match the XER load.
            var root = Assert.Single(ws.Load(100));
            Assert.Equal("Sample project", root.TaskName);
            Assert.Equal(new[] { "Area B", "Area A" }, root.Child.Select(c => c.TaskName));
            Assert.Equal(new[] { "B050 - Prepare", "B100 - Frame" }, root.Child[0].Child.Select(c => c.TaskName));
            var level1 = (TaskDetailsEx)root.Child[1].Child.Single();
            Assert.Equal(new DateTime(2026, 1, 2), level1.AnticipatedStartDate);
            var done = (TaskDetailsEx)level1.Child[0];
            // Durations, floats, progress and status match the XER and SQLite loads for the
            // completed task.
            Assert.Equal((4.0, 5.0, 2.0, 1.0, 100.0, "Completed"),
                         (done.ActualDuration, done.OrigionalDuration, done.TotalFloat, done.FreeFloat, done.Progress, done.StatusCode));
            var started = (TaskDetailsEx)level1.Child[1];
            Assert.Equal((3.0, 4.0, true, "In Progress", (DateTime?)null),
                         (started.ActualDuration, started.RemainingDuration, started.IsCriticalPath, started.StatusCode, started.ActualFinishDate));
        }

        [Fact]
        public void WebServicesGiveActivityCodes()
        {
            var ws = new P6WebServices(Login);
            // The schedule is loaded before the activity codes are read.
            ws.Load(100);
            var types = ws.GetScheduleActivityCodeTypeIdToInstDict(100);
            Assert.Equal(new[] { "F:10", "F:11", "N:10", "N:11" }, types.Keys.OrderBy(k => k));
            Assert.Equal("First:Phase (Global)", types["F:10"].Name);
            var mappings = new List<SchToRennotorMapping>
            {
                new SchToRennotorMapping("F:10", "Phase", SchToRennotorMappingType.ActivityCode),
                new SchToRennotorMapping("N:11", "Zone", SchToRennotorMappingType.ActivityCode),
            };
            var codeIds = ws.GetScheduleActivityCodeIds(mappings, 100);
            // Task 1 has 501 and task 2 has 502 for type 10; task 2 also has 601 for type 11.
            Assert.Equal((501, 502, 601), (codeIds[1][10], codeIds[2][10], codeIds[2][11]));
            // Each value is given as code:description.
            Assert.Equal(new[] { "P1:Phase 1", "P2:Phase 2", "Z1:Zone 1" }, ws.GetActvityCodeIdToValues(mappings, 100).Values.OrderBy(v => v));
        }

    }
}
