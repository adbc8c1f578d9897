/*
 * Holds one log line: the raw text in Source and the Time, Type, Tag and Message parts split from
 * it, all but Source starting as empty strings.
 */
using System;

namespace LogViewer
{
  public class Log
  {
    public string Source;/// 元の文字列
    public string Time; // yyyy/mm/dd 00:00:00.000 (23)
    public string Type; // $I $W $E 
    public string Tag;
    public string Message; 

    public Log()
    {
      Time = "";
      Type = "";
      Tag = "";
      Message = "";
    }
  }
}
