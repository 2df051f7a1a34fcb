/*
 * Appends each message as one line, prefixed with the local time, to App_Data/site.log, locking so
 * concurrent requests write whole lines.
 */
using System;
using System.IO;
using System.Web;

/// <summary>Appends lines to App_Data/site.log.</summary>
public static class LogWriter
{
    static readonly object sync = new object();

    public static void WriteLog(string text)
    {
        lock (sync)
        {
            File.AppendAllText(Path.Combine(HttpRuntime.AppDomainAppPath, "App_Data", "site.log"),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + text + Environment.NewLine);
        }
    }
}
