using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Logistik.Tests
{
    /// <summary>Issue 10: start-up, server settings, log in and out, settings screens, About, update check.</summary>
    public class StartupTests
    {
        [Fact]
        public void HarnessSmoke()
        {
            using var app = new AppHarness();
            Assert.Contains("[Login]", app.Screen);
            Assert.True(File.Exists(Path.Combine(app.DataFolder, "data", "logistik", "files", "Logistik.db")));
        }
    }
}
