using System.IO;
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
    }
}
