/*
 * Splits a raw log line into Type, Tag and Message, and joins logs back into text from their
 * Source lines.
 */
using System;
using System.Collections.Generic;

namespace LogViewer
{
  public class LogParser
  {

    public static Log parse(string line)
    {
      Log log = new Log();

      log.Source = line;

      // "$"始まりの書式 ($I $E $W ****)
      if (line.StartsWith("$"))
      {
        // "$E TAG some text" gives Type "$E", Tag "TAG" and Message "some text". "$E text" gives
        // an empty Tag and Message "text", because IndexOf returns -1 and Substring(0) takes the
        // whole rest.
        int pStart = line.IndexOf(" ");

        if (pStart > 0)
        {
          log.Type = line.Substring(0, pStart);

          string pRest = line.Substring(pStart + 1);
          pStart = pRest.IndexOf(" ");
          if (pStart < 0)
          {
                    log.Tag = "";
          }
          else
          {
                    log.Tag = pRest.Substring(0, pStart);
          }
          log.Message = pRest.Substring(pStart + 1);

        }
        else
        {
          // A "$" line without any space stays whole in Message and keeps an empty Type.
          log.Message = line;
        }

      }
      else
      {
        log.Message = line;
      }

      return log;
    }


    public static string ToString(IList<Log> logs)
    {

      string rtn = "";
      foreach(Log log in logs)
      {
        // Each Source is followed by CRLF, including the last one.
        rtn += log.Source + "\r\n";
      }


      return rtn;

    }
  }
}
