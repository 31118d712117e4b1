/*
 * Runs the program's entry point twice in a fresh working folder, once on a valid script and once
 * on a missing file, and checks that both runs append to one Logs/Program.log: two Info lines,
 * then an Error line naming the file.
 */
using System;
using System.IO;
using Xunit;

namespace BartenderPrintConsole
{
    public class ProgramTests
    {
        [Fact]
        public void StartLogsWhatTheScriptHoldsAndErrorsOnMissingFile()
        {
            string directory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            Environment.CurrentDirectory = directory;
            File.WriteAllText("script.xml", "<XMLScript Version=\"2.5\"><Command RepeatCount=\"3\"><Print/><Print/></Command></XMLScript>");
            typeof(Log).Assembly.EntryPoint.Invoke(null, new object[] { new string[] { Path.Combine(directory, "script.xml") } });
            // StreamReader throws FileNotFoundException here, whose message contains the file
            // name, giving the Error line.
            typeof(Log).Assembly.EntryPoint.Invoke(null, new object[] { new string[] { "missing.xml" } });

            string[] lines = File.ReadAllLines(Path.Combine(directory, "Logs", "Program.log"));
            Assert.Equal(3, lines.Length);
            Assert.StartsWith("Info", lines[0]);
            Assert.EndsWith("Script version 2.5", lines[0]);
            Assert.EndsWith("Command with 2 Print, RepeatCount 3", lines[1]);
            Assert.StartsWith("Error", lines[2]);
            Assert.Contains("missing.xml", lines[2]);
        }
    }
}
