/*
 * Tests the built change program end to end: Run starts it in a pseudo-terminal, sends a price,
 * and returns its output as lines for each test to filter or search.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace ChangeAlgorithm {
    public class ProgramTests {
        //Run the built program in a terminal, type the price line and one line for the key
        static string[] Run(string price) {
            // script -qec runs the command under a pseudo-terminal and sends its log to /dev/null.
            var start = new ProcessStartInfo("script", "-qec \"dotnet Program.dll\" /dev/null") {
                WorkingDirectory = AppContext.BaseDirectory,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            using var process = Process.Start(start);
            process.StandardInput.Write(price + "\nx\n");
            process.StandardInput.Close();
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            // Terminal output ends lines with carriage returns, so removing them lets lines match
            // exact strings.
            return output.Replace("\r", "").Split('\n');
        }

        [Fact]
        public void PriceUsingEveryTypeGivesOneLinePerTypeLargestFirst() {
            // Only name:count lines are kept; 187.41 is 100+50+20+10+5+1+1 plus
            // 0.25+0.10+0.05+0.01, so one appears with count 2.
            var counts = Run("187.41").Where(line => Regex.IsMatch(line, @"^[a-z]+:\d+$"));
            Assert.Equal(new[] { "hundred:1", "fifty:1", "twenty:1", "ten:1", "five:1",
                "one:2", "quarter:1", "dime:1", "nickel:1", "penny:1" }, counts);
        }

        [Fact]
        public void LineThatIsNotANumberGetsFailureMessage() {
            Assert.Contains("Price failed to parse, please enter a valid price", Run("abc"));
        }
    }
}
