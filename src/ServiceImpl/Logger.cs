using System;
using System.IO;
using CoTime.ServiceContracts;

namespace CoTime.ServiceImpl
{
    public class Logger : ILogger
    {
        private static readonly object sync = new object();

        // append one line, the time and the message, to CoTime.log
        public void Log(string message)
        {
            lock (sync)
            {
                File.AppendAllText(Path.Combine(Config.AppPath, "CoTime.log"),
                    string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}{2}", DateTime.Now, message, Environment.NewLine));
            }
        }
    }
}
