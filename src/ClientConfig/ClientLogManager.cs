using System;
using System.IO;

namespace pos.ClientConfig
{
    /// <summary>
    /// Appends errors to ClientError.log beside the running program.
    /// </summary>
    public class ClientLogManager
    {
        public static void WriteError(Exception exp)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ClientError.log");
            File.AppendAllText(file, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + exp.ToString() + Environment.NewLine);
        }
    }
}
