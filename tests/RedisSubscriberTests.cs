/*
 * Runs the Redis.dll program end to end against a temporary redis-server on a free loopback port,
 * passing the address through REDIS_CONNECTION. The order matters. First the test waits for the
 * server to accept connections. Then it waits until the program has subscribed to redis-power,
 * because Redis pub/sub drops messages that have no subscriber. Only then does it publish a
 * malformed message followed by a valid report. The program must skip the bad one, print the
 * report as a JSON line, and exit with code 0 when Enter is written to its input.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using CSRedis;
using Xunit;

namespace Tests
{
    public class RedisSubscriberTests
    {
        static Process Start(string file, string args, string? redisConnection = null)
        {
            // Redirecting input and output requires UseShellExecute to be false, and so does
            // setting Environment.
            var info = new ProcessStartInfo(file, args) { RedirectStandardInput = true, RedirectStandardOutput = true, UseShellExecute = false };
            if (redisConnection != null)
                info.Environment["REDIS_CONNECTION"] = redisConnection;
            return Process.Start(info)!;
        }

        [Fact]
        public async Task ProgramPrintsEachPublishedReportPastAMalformedOneAndExitsOnEnter()
        {
            // Binding to port 0 lets the OS choose a free port, which is then released for
            // redis-server.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // Turning off snapshots and the append-only file keeps the temporary server from
            // writing data files.
            using var server = Start("redis-server", $"--port {port} --bind 127.0.0.1 --save \"\" --appendonly no");
            Process? program = null;
            try
            {
                var connection = $"127.0.0.1:{port}";
                // One deadline covers both the server startup wait and the subscription wait.
                var deadline = DateTime.UtcNow.AddSeconds(30);
                while (true)
                {
                    // The exception filter retries only until the deadline, after which the
                    // SocketException escapes and fails the test.
                    try { using var probe = new TcpClient("127.0.0.1", port); break; }
                    catch (SocketException) when (DateTime.UtcNow < deadline) { await Task.Delay(200); }
                }
                using var client = new CSRedisClient(connection);
                program = Start("dotnet", Path.Combine(AppContext.BaseDirectory, "Redis.dll"), connection);
                while (!(client.PubSubNumSub("redis-power").TryGetValue("redis-power", out long subscribers) && subscribers > 0))
                {
                    Assert.True(DateTime.UtcNow < deadline, "the program never subscribed to redis-power");
                    await Task.Delay(200);
                }
                client.PublishNoneMessageId("redis-power", "not json");
                client.PublishNoneMessageId("redis-power",
                    "{\"HotelCode\":1085,\"HostNumber\":\"011002\",\"RoomNumber\":\"8102\",\"NengHaoList\":[" +
                    "{\"address\":\"001\",\"dianya\":220.5,\"nenghao\":1.25},{\"address\":\"002\",\"dianya\":219.8,\"nenghao\":0.75}]}");

                string? line;
                // Each read times out after 30 seconds. Lines that do not start with "{" are
                // skipped, and null means the program closed its output.
                do line = await program.StandardOutput.ReadLineAsync().WaitAsync(TimeSpan.FromSeconds(30));
                while (line != null && !line.StartsWith("{"));
                Assert.NotNull(line);
                var report = JsonDocument.Parse(line).RootElement;
                Assert.Equal(1085, report.GetProperty("HotelCode").GetInt64());
                Assert.Equal("011002", report.GetProperty("HostNumber").GetString());
                Assert.Equal("8102", report.GetProperty("RoomNumber").GetString());
                var readings = report.GetProperty("NengHaoList");
                Assert.Equal(2, readings.GetArrayLength());
                // Checking values from both entries shows that the array order survived.
                Assert.Equal(219.8, readings[1].GetProperty("dianya").GetDouble());
                Assert.Equal(1.25, readings[0].GetProperty("nenghao").GetDouble());

                program.StandardInput.WriteLine();
                Assert.True(program.WaitForExit(15000), "the program kept running after Enter");
                Assert.Equal(0, program.ExitCode);
            }
            finally
            {
                // Kill(true) ends the program's whole process tree. The server is always killed so
                // a failed run leaves no process behind.
                if (program is { HasExited: false })
                    program.Kill(true);
                server.Kill();
            }
        }
    }
}
