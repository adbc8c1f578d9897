/*
 * Loads a Shift-JIS log file in the form LogWriter.Save produces. Each line is split at its first
 * comma into a Time prefix and a source text, which LogParser turns into a Log.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace LogViewer
{
  public class LogReader
  {
    public static IList<Log>Read(string filePathName)
    {
      List<Log> logs = new List<Log>();

      using (StreamReader sr = new StreamReader(filePathName, Encoding.GetEncoding("shift-jis")))
      {
        while (sr.Peek() > 0)
        {
          string line = sr.ReadLine();
          int pos = line.IndexOf(",");
          string time = line.Substring(0, pos);
          string source = line.Substring(pos + 1);

          Log log = LogParser.parse(source);
          log.Time = time;

          logs.Add(log);
        }

      }
      return logs;
    }
  }
}
