/*
 * Appends timestamped lines to one log file per month under the user's application data folder,
 * and creates that folder and file first when initializeLogFile is called.
 */
using System;
using System.IO;

namespace EdiAgentRESTConnector
{
    class Logger
    {
        public static string appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\EdiAgentRestConnector\";
        public static string appLogPath = appDataPath + @"\logs\";

        public static string getLogFilePath()
        {
            // The month is not zero-padded, so month 3 gives a file name ending in "_3.txt".
            return appLogPath
                + DateTime.Now.Year.ToString()
                + "_"
                + DateTime.Now.Month.ToString()
                + @".txt";
        }

        public static void initializeLogFile()
        {
            if (!Directory.Exists(appLogPath))
                Directory.CreateDirectory(appLogPath);
            FileInfo fileInfo = new FileInfo(getLogFilePath());
            if (!fileInfo.Exists)
                File.Create(getLogFilePath()).Close();
        }

        public static void logMessage(string message)
        {
            File.AppendAllText(getLogFilePath(), DateTime.Now + "  " + message + Environment.NewLine);
        }
    }
}
