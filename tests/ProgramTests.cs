/*
 * Runs the built program under dotnet and checks that it exits with 0 and prints the
 * MyConfigString setting from its own config file.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Beltarix.Configuration.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void PrintsTheSettingOfItsOwnConfigFile()
        {
            var program = Path.Combine(AppContext.BaseDirectory, "BeltarixConfiguration.dll");
            var expected = ConfigurationManager.OpenExeConfiguration(program).AppSettings.Settings["MyConfigString"].Value;

            var start = new ProcessStartInfo("dotnet", program) { RedirectStandardOutput = true };
            using var process = Process.Start(start);
            // Output is read to the end before waiting, since waiting first can block once the
            // pipe buffer fills.
            var output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();

            Assert.Equal(0, process.ExitCode);
            Assert.Equal(expected, output.Trim());
        }
    }
}
