/*
 * Writes logs to Shift-JIS text files, overwriting any existing file, in three forms: Time and
 * Source joined by a comma (the form LogReader reads), only the Time and Message of "$L" logs, or
 * the bare Source lines.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace LogViewer
{
  public class LogWriter
  {
    public static void Save(string filePathName, IList<Log> logs)
    {
      using(StreamWriter sw = new StreamWriter(filePathName, false,
        Encoding.GetEncoding("shift-jis")))
      {
        foreach(Log log in logs)
        {
          sw.WriteLine(log.Time + "," + log.Source);
        }
      }

    }

    ///<summary>
    /// '無線モジュール --> ループバックコネクタ --> Shell' -> Logファイル 保存機能
    ///</summary>

    public static void SaveLoggingData(string filePathName, IList<Log> logs)
    {
      using(StreamWriter sw = new StreamWriter(filePathName, false,
        Encoding.GetEncoding("shift-jis")))
      {
        foreach(Log log in logs)
        {
          // Only logs whose Type is exactly "$L" are written, and Message already excludes the
          // type and tag.
          if(log.Type == "$L")
          {
            sw.WriteLine(log.Time + "," + log.Message);
          }
        }
      }

    }

    ///<summary>
    /// 生ログファイルを保存する
    ///</summary>
    public static void SaveSource(string filePathName, IList<Log> logs)
    {
      using(StreamWriter sw = new StreamWriter(filePathName, false,
        Encoding.GetEncoding("shift-jis")))
      {
        foreach(Log log in logs)
        {
          sw.WriteLine(log.Source);
        }
      }

    }

  }
}
