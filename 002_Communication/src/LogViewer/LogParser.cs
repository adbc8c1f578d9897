using System;
using System.Collections.Generic;

namespace LogViewer
{
  public class LogParser
  {

    /// <summary>
    /// "$W tag text" splits into Type "$W", Tag "tag" and Message "text". "$W text" gives an empty
    /// Tag with Message "text". A "$" line with no space, or a non-"$" line, becomes only Message.
    /// </summary>
    public static Log parse(string line)
    {
      Log logger = new Log();

      logger.Source = line;

      // "$"始まりの書式 ($I $E $W ****)
      if (line.StartsWith("$"))
      {
        int pStart = line.IndexOf(" ");

        if (pStart > 0)
        {
          string pType = line.Substring(0, pStart);
          logger.Type = pType ;

          string pRest = line.Substring(pStart + 1);
          pStart = pRest.IndexOf(" ");
          if (pStart < 0)
          {
                    logger.Tag = "";
          }
          else
          {
                    logger.Tag = pRest.Substring(0, pStart);
          }
          // When no second space exists pStart is -1, so Substring(0) keeps the whole rest as
          // Message.
          logger.Message = pRest.Substring(pStart + 1);

        }
        else
        {
          logger.Message = line;
        }

      }
      else
      {
        logger.Message = line;
      }

      return logger;
    }


    /// <summary>
    /// Joins Source lines with CRLF, each line followed by one. String concatenation makes this
    /// quadratic for large lists.
    /// </summary>
    public static string ToString(IList<Log> logs)
    {

      string rtn = "";
      foreach(Log log in logs)
      {
        rtn += log.Source + "\r\n";
      }


      return rtn;

    }
  }
}
