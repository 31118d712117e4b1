/*
 * Deserializes the XML script named by the first argument and logs its version, then one line per
 * command with its Print count and RepeatCount. Any exception while reading, including a missing
 * argument or file, becomes a single Error line, and the log is closed afterwards.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace BartenderPrintConsole
{
    class Program
    {
        /// <summary>
        /// Reads the XML script named by args[0] and records what it read in Program.log in the Logs folder.
        /// </summary>
        static void Main(string[] args)
        {
            Log log = new Log("Logs", "Program", "log", LogType.Debug);
            try
            {
                XMLScript script;
                using (StreamReader reader = new StreamReader(args[0]))
                {
                    script = (XMLScript)new XmlSerializer(typeof(XMLScript)).Deserialize(reader);
                }
                log.writeLog("Script version " + script.Version, LogInfoType.Info);
                // A null Command array is replaced by an empty one, so a script without commands
                // writes only the version line.
                foreach (XMLScriptCommand command in script.Command ?? new XMLScriptCommand[0])
                {
                    int prints = command.Print == null ? 0 : command.Print.Length;
                    log.writeLog("Command with " + prints + " Print, RepeatCount " + command.RepeatCount, LogInfoType.Info);
                }
            }
            catch (Exception e)
            {
                log.writeLog(e.Message, LogInfoType.Error);
            }
            log.closeLog();
        }
    }
}
