using System;
using System.IO;
using CoTime.ServiceContracts;

namespace CoTime.ServiceImpl
{
    public class Logger : ILogger
    {
        // append one line, the time and the message, to CoTime.log
        public void Log(string message)
        {
            // The trailing newline keeps one message per line, which a test counts.
            File.AppendAllText(Path.Combine(Config.AppPath, "CoTime.log"),
                string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}{2}", DateTime.Now, message, Environment.NewLine));
        }
    }
}
