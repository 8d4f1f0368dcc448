using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace SEWebInstall
{
    /// <summary>
    /// Writes a plain-text log to the user's temp folder.
    /// </summary>
    public class SEWebInstallLog
    {
        // this is the log file name, to create the whole path it needs to be appended by the temp path
        static string strLogFileName = "SEWebInstall.log";
        
        /// <summary>
        /// This creates the log file; an existing file is renamed with a numbered suffix first
        /// </summary>
        public static void InitiateLog()
        {
            string strTempPath = Path.GetTempPath();
            string strFileName = "";
            UInt32 i = 0;

            if (!strTempPath.EndsWith(@"\"))
                strTempPath = strTempPath + @"\";

            // Prepends the temp path to the stored name, so a second InitiateLog call would
            // prepend it again.
            strLogFileName = strTempPath + strLogFileName;

            strFileName = strLogFileName;

            // If the file exists in the temp folder, then rename it then create a new one.
            if (File.Exists(strFileName))
            {
                // Moves the old log to the first unused numbered name, e.g. SEWebInstall_0.log and
                // then SEWebInstall_1.log. Replace acts on every ".log" in the path, including any
                // in the temp folder name.
                strFileName = strLogFileName.Replace(".log", "_" + i.ToString() + ".log");
                while (File.Exists(strFileName))
                {
                    i++;
                    strFileName = strLogFileName.Replace(".log", "_" + i.ToString() + ".log");
                }
                File.Move(strLogFileName, strFileName);
            }

            // Create the file by instantiating the stream writer but close it afterwards
            StreamWriter swLog = new StreamWriter(strLogFileName);
            swLog.Close();
        }

        /// <summary>
        /// Write to the log file
        /// </summary>
        /// <param name="strToWrite">Line to append</param>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void WriteLog(string strToWrite)
        {
            // Opening in append mode for each line keeps the file closed between writes.
            // Writers on other threads (download callbacks, restarts) wait for the file in turn.
            StreamWriter swLog = new StreamWriter(strLogFileName, true);
            swLog.WriteLine(strToWrite);
            swLog.Flush();
            swLog.Close();
        }
    }
}
