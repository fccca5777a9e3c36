/*
 * Integration tests that drive the built GoDartingService executable as a separate process over
 * basic HTTP. The constructor builds a fresh players.db from PlayerModel.sql in a per-instance
 * temp folder, launches the service there and reads the endpoint address from its first console
 * line. Each test then calls the service through a WCF channel, and Dispose stops the process and
 * deletes the folder. The tests check registration, authentication, ranking, counting and the
 * top-20 list.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using Xunit;

namespace GoDartingService.Tests
{
    // Each test starts the built service as its users do, on a fresh database made from the shipped schema.
    public class PlayerDetailServiceTests : IDisposable
    {
        /// <summary>
        /// Four directories above the test output directory, where PlayerModel.sql and the
        /// service's bin/Debug/net48 output are expected.
        /// </summary>
        static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
        /// <summary>
        /// xUnit creates a new class instance for each test, so every test gets its own empty
        /// folder and database.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        readonly Process service;
        readonly ChannelFactory<IPlayerDetailService> factory;
        readonly IPlayerDetailService client;

        public PlayerDetailServiceTests()
        {
            Directory.CreateDirectory(folder);
            // Waiting for sqlite3 to finish makes sure the schema exists before the service
            // starts.
            Run("sqlite3", "players.db \".read '" + Path.Combine(Root, "PlayerModel.sql") + "'\"").WaitForExit();
            service = Run("mono", "\"" + Path.Combine(Root, "bin/Debug/net48/GoDartingService.exe") + "\"");
            // The first line is Program's "listening at" message, so the read blocks until the
            // host is open.
            string line = service.StandardOutput.ReadLine();
            // A null line means the process ended without printing, and its standard error is
            // added to the exception.
            if (line == null || !line.Contains(" at "))
                throw new InvalidOperationException("the service did not start: " + line + service.StandardError.ReadToEnd());
            // The address is everything after " at ", which is 4 characters long.
            factory = new ChannelFactory<IPlayerDetailService>(new BasicHttpBinding(), line.Substring(line.IndexOf(" at ") + 4));
            client = factory.CreateChannel();
        }

        Process Run(string program, string arguments)
        {
            // The service and sqlite3 both run in the per-test folder, which is where the tests
            // read players.db.
            var info = new ProcessStartInfo(program, arguments)
            {
                WorkingDirectory = folder, UseShellExecute = false,
                RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true
            };
            return Process.Start(info);
        }

        public void Dispose()
        {
            // Abort drops the channel at once instead of closing it gracefully.
            factory.Abort();
            // This sends the Enter key that Program's ReadLine waits for, so the host is disposed.
            service.StandardInput.WriteLine();
            if (!service.WaitForExit(10000))
                service.Kill();
            // The folder is deleted only after the service has exited or been killed.
            Directory.Delete(folder, true);
        }

        void Register(string userName, int highestScore, string password = "secret")
        {
            client.RegisterNewPlayer(new PlayerDetail { PlayerUserName = userName, HighestScore = highestScore, Password = password });
        }

        [Fact]
        public void RegisterNewPlayer_StoresThePlayer()
        {
            client.RegisterNewPlayer(new PlayerDetail { PlayerUserName = "ann", PlayerFirstName = "Ann", EmailId = "ann@example.org", HighestScore = 120, Password = "pw" });

            PlayerDetail stored = client.AuthenticatePlayer("ann", "pw");
            Assert.Equal(new object[] { "ann", "Ann", "ann@example.org", 120 },
                new object[] { stored.PlayerUserName, stored.PlayerFirstName, stored.EmailId, stored.HighestScore });
            // The stored password must not equal the plain text that was sent.
            Assert.NotEqual("pw", Run("sqlite3", "players.db \"select Password from PlayerDetails\"").StandardOutput.ReadToEnd().Trim());
        }

        [Fact]
        public void RegisterNewPlayer_ExistingUserNameFaultsAndKeepsTheFirst()
        {
            Register("ann", 120, "first");

            // A duplicate user name must fault, and the first row must keep its password and
            // score.
            Assert.ThrowsAny<FaultException>(() => Register("ann", 999, "second"));
            Assert.Null(client.AuthenticatePlayer("ann", "second"));
            Assert.Equal(120, client.AuthenticatePlayer("ann", "first").HighestScore);
        }

        [Fact]
        public void AuthenticatePlayer_NeedsTheRightPassword()
        {
            Register("ann", 120, "pw");

            Assert.Equal("ann", client.AuthenticatePlayer("ann", "pw").PlayerUserName);
            Assert.Null(client.AuthenticatePlayer("ann", "wrong"));
            Assert.Null(client.AuthenticatePlayer("bob", "pw"));
        }

        [Fact]
        public void GetRank_FollowsHighestScoreAndIsZeroForAnUnknownPlayer()
        {
            Register("ann", 120);
            Register("bob", 300);
            Register("cat", 200);

            // Scores of 300, 200 and 120 give bob 1, cat 2 and ann 3, while the unregistered dan
            // gets 0.
            Assert.Equal(new[] { 3, 1, 2, 0 }, new[] { "ann", "bob", "cat", "dan" }
                .Select(name => client.GetRank(new PlayerDetail { PlayerUserName = name })).ToArray());
        }

        [Fact]
        public void GetTotalPlayers_CountsTheRegisteredPlayers()
        {
            Assert.Equal(0, client.GetTotalPlayers());
            Register("ann", 120);
            Register("bob", 300);

            Assert.Equal(2, client.GetTotalPlayers());
        }

        [Fact]
        public void GetTop20Players_ListsHighestFirstWithPasswordsBlanked()
        {
            Register("ann", 120);
            Register("bob", 300);

            var top = client.GetTop20Players();
            Assert.Equal(new[] { "bob", "ann" }, top.Select(p => p.PlayerUserName).ToArray());
            Assert.All(top, p => Assert.Equal(string.Empty, p.Password));
        }

        [Fact]
        public void GetTop20Players_StopsAtTwentyAndKeepsTheStoredPasswords()
        {
            for (int i = 1; i <= 21; i++)
                Register("player" + i, i * 10);

            var top = client.GetTop20Players();
            // The 21 scores run from 10 to 210. The top twenty are 210 down to 20, and player1
            // with a score of 10 is dropped.
            Assert.Equal(Enumerable.Range(2, 20).Reverse().Select(i => i * 10), top.Select(p => p.HighestScore.Value));
            // Blanking passwords in the returned list must not change the stored default password.
            Assert.NotNull(client.AuthenticatePlayer("player21", "secret"));
        }
    }
}
