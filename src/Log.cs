/*
 * Writes timestamped lines to a text file and rolls the file into a dated archive once it grows
 * past a size limit. A constructor creates the directory if needed, stores the settings and opens
 * an auto-flushing writer through createLog. writeLog checks the file length before each write,
 * and closeLog releases the writer. Errors opening the file go to the Windows event log, and
 * errors while writing are ignored.
 */
using System;
using System.IO;

namespace BartenderPrintConsole
{
    public class Log
    {
        /// <summary>
        /// Stays null if createLog fails or the parameterless constructor is used. writeLog and
        /// closeLog then do nothing, because createLog is private and nothing else opens the
        /// writer.
        /// </summary>
        private StreamWriter log;

        private LogType logTypeValue;
        public LogType logType
        {
            get { return logTypeValue; }
            set { logTypeValue = value; }
        }

        private String directoryPath;
        public String DirectoryPath
        {
            get { return directoryPath; }
            set { directoryPath = value; }
        }

        private String fileName;
        public String FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        private String fullPath;
        public String FullPath
        {
            get { return fullPath; }
            set { fullPath = value; }
        }

        private String extension;
        public String Extension
        {
            get { return extension; }
            set { extension = value; }
        }

        private bool appendLog;
        public Boolean AppendLog
        {
            get { return appendLog; }
            set { appendLog = value; }
        }

        /// <summary>
        /// Byte threshold checked before each write, not after it. So the file can grow past it by
        /// one entry, and the next write rolls it over.
        /// </summary>
        private long maxLogSize;
        public long MaxLogSize
        {
            get { return maxLogSize; }
            set { maxLogSize = value; }
        }

        public Log()
        {
        }

        public Log(string directory, string filename, string extension, LogType type, bool append, long maxsize)
        {
            if (!Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }
            this.DirectoryPath = directory;
            this.FileName = filename;
            this.Extension = extension;
            this.logType = type;
            this.AppendLog = append;
            this.MaxLogSize = maxsize;
            createLog();
        }

        /// <summary>
        /// Same as the full constructor, but it appends to an existing file and uses a 10000-byte
        /// limit.
        /// </summary>
        public Log(string directory, string filename, string extension, LogType type)
        {
            if (!Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }
            this.DirectoryPath = directory;
            this.FileName = filename;
            this.Extension = extension;
            this.logType = type;
            this.AppendLog = true;
            this.MaxLogSize = 10000;
            createLog();
        }

        private void createLog()
        {
            try
            {
                // Path is built as directory + name.extension by Path.Combine, e.g. C:\logs\app.log on Windows.
                this.FullPath = Path.Combine(DirectoryPath, string.Format("{0}.{1}", FileName, Extension));
                // With append false, an existing file at this path is truncated.
                this.log = new StreamWriter(this.FullPath, this.AppendLog);
                this.log.AutoFlush = true;
            }
            catch (Exception e)
            {
                // The exception text is written to the event log under a fixed source name. The
                // writer field keeps its previous value.
                System.Diagnostics.EventLog.WriteEntry("SharedGuidePage", e.ToString(), System.Diagnostics.EventLogEntryType.Error);
            }
        }

        public void writeLog(string text, LogInfoType type)
        {
            try
            {
                if (this.log != null)
                {
                    FileInfo fileInfo = new FileInfo(this.FullPath);
                    // Rollover needs a length strictly above the limit. With the 10000-byte
                    // default, a 10000-byte file is kept and a 10001-byte file is archived.
                    if (fileInfo.Length > MaxLogSize)
                    {
                        // Closing first releases the file handle so the read and delete can
                        // proceed; createLog then reopens the same path as a new file.
                        this.log.Close();
                        // Archive name takes a date suffix without zero padding, e.g.
                        // app-2024-3-7.log for app.log. The file's text is added to the end of
                        // that day's archive, so a later rollover on the same day keeps it too.
                        string archivePath = Path.Combine(DirectoryPath, string.Format("{0}{1}.{2}", FileName, "-" + DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString(), Extension));
                        File.AppendAllText(archivePath, File.ReadAllText(FullPath));
                        File.Delete(FullPath);
                        createLog();
                    }
                    // Error entries are written at any log type. Every other entry is written with
                    // the "Info" prefix, and only when logType is Debug, so at any other log type
                    // those entries are dropped.
                    if (type == LogInfoType.Error)
                    {
                        // Uses the current culture's date and time format.
                        this.log.WriteLine("Error   " + System.DateTime.Now.ToString() + "         " + text);
                    }
                    else if (logType == LogType.Debug)
                    {
                        this.log.WriteLine("Info   " + System.DateTime.Now.ToString() + "         " + text);
                    }
                }

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Closes the writer if one exists and ignores any error from closing.
        /// </summary>
        public void closeLog()
        {
            try
            {
                if (this.log != null)
                {
                    this.log.Close();
                }
            }
            catch (Exception)
            {

            }
        }

    }
}
