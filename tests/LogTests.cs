/*
 * Tests Log through the files it leaves in a fresh temporary folder: which lines each level keeps,
 * whether append false clears old content, and that rolling over to a dated archive loses no lines
 * and keeps their order.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace BartenderPrintConsole
{
    public class LogTests
    {
        private static string[] Write(string directory, LogType type, bool append)
        {
            Log log = new Log(directory, "app", "log", type, append, 10000);
            log.writeLog("info line", LogInfoType.Info);
            log.writeLog("error line", LogInfoType.Error);
            log.closeLog();
            return File.ReadAllLines(Path.Combine(directory, "app.log"));
        }

        [Fact]
        public void ErrorLevelDropsInfoLinesAndDebugKeepsBoth()
        {
            string directory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string[] lines = Write(directory, LogType.Error, true);
            Assert.Single(lines);
            Assert.StartsWith("Error", lines[0]);
            Assert.EndsWith("error line", lines[0]);

            // The second run appends to the same file, so its three lines are the earlier error
            // line followed by this run's info and error lines.
            lines = Write(directory, LogType.Debug, true);
            Assert.Equal(3, lines.Length);
            Assert.StartsWith("Info", lines[1]);
            Assert.EndsWith("info line", lines[1]);
        }

        [Fact]
        public void AppendFalseStartsTheFileEmpty()
        {
            string directory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Write(directory, LogType.Debug, true);
            Assert.Equal(2, Write(directory, LogType.Debug, false).Length);
        }

        [Fact]
        public void RolloverKeepsEveryLineInOrder()
        {
            string directory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // With a last argument of 50 instead of 10000, the eight lines are expected to split
            // into exactly one archive plus the current app.log.
            Log log = new Log(directory, "app", "log", LogType.Debug, true, 50);
            for (int i = 0; i < 8; i++)
            {
                log.writeLog("line " + i, LogInfoType.Info);
            }
            log.closeLog();

            string archive = Directory.GetFiles(directory, "app-*.log").Single();
            Assert.Equal("app-" + DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day + ".log", Path.GetFileName(archive));
            string[] lines = File.ReadAllLines(archive).Concat(File.ReadAllLines(Path.Combine(directory, "app.log"))).ToArray();
            Assert.Equal(Enumerable.Range(0, 8).Select(i => "line " + i), lines.Select(line => line.Substring(line.LastIndexOf("line "))));
        }
    }
}
