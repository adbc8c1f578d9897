using RobotHandLib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace CyroTia
{
    public class HandDataStore
    {
        /// <summary>
        /// Read Point or connection Properties from CSV file
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="pointTable"></param>
        /// <param name="prop"></param>
        public static void ReadCsvFile(string filePath, out PointTable pointTable, out HandProperties prop)
        {
            // Both outputs stay null when the file is missing or empty, so callers must check them
            // before use.
            pointTable = null;
            prop = null;
            if (!File.Exists(filePath))
            {
                return;
            }

            PointTable table = new PointTable();
            // Must match the encoding used by WriteCsvFile so a saved file reads back the same.
            Encoding encode = Encoding.GetEncoding("Shift_JIS");
            using (StreamReader sr = new StreamReader(filePath, encode))
            {
                //Read title
                string line = sr.ReadLine();
                if (line == null)
                {
                    return;
                }
                char[] seps = new char[] { ',' };
                string[] elems = line.Split(seps);


                int paramValue = 0;
                //Read Each point param
                for (byte row = 0; row < RobotHandLib.Definitions.PointParamCount; row++)
                {
                    line = sr.ReadLine();
                    // A file with fewer point rows stops here, and the remaining rows keep the
                    // defaults from the PointTable constructor.
                    if (line == null)
                    {
                        break;
                    }
                    elems = line.Split(seps);
                    // A short row is padded with empty cells, which stay 0 as below.
                    Array.Resize(ref elems, Math.Max(elems.Length, PointParam.PARAMS + 1));
                    paramValue = 0;
                    short[] param =new short[ PointParam.PARAMS];
                    for (byte col = 0; col < PointParam.PARAMS; col++)
                    {
                        // Column 0 holds the row index written by WriteCsvFile, so parameters start at
                        // column 1. A cell that is empty or fails to parse stays 0.
                        if (int.TryParse(elems[col + 1], out paramValue))
                        {
                            // The cast keeps only the low 16 bits, e.g. 70000 becomes 4464.
                            param[col] = (short)paramValue;
                        }
                    }

                    PointParam point = new RobotHandLib.PointParam();
                    point.ReflectParamFromModbusParam(row, param);
                    table.List[row] = point;

                }

                pointTable = table;

                // Skips the blank separator line that WriteCsvFile puts before the properties block.
                line = sr.ReadLine();//Line space
           
                //Read HandProperties
                line = sr.ReadLine();//Title
                // When the file ends after the point rows, pointTable is returned but prop stays null.
                if (line!=null)
                {

                    // Any field that fails to parse keeps its constructor default.
                    HandProperties TempProp = new HandProperties();
               
                    line = sr.ReadLine();//Values
                    // A file that ends after the title keeps the defaults.
                    if (line != null)
                    {

                        elems = line.Split(seps);
                        // A short line is padded to the eight columns with empty cells.
                        Array.Resize(ref elems, Math.Max(elems.Length, 8));

                        // Column order must match the header written by WriteCsvFile. The enum cast does
                        // not check range, so an unknown number is stored as is.
                        if (int.TryParse(elems[0], out paramValue))
                        {
                            TempProp.Baudrate = (HandProperties.baudRate)paramValue;
                            System.Console.WriteLine(paramValue);
                            System.Console.WriteLine(TempProp.Baudrate);
                        }
                        if (int.TryParse(elems[1], out paramValue))
                        {
                            TempProp.Slaveid = (HandProperties.slaveId)paramValue;
                        }
                        if (int.TryParse(elems[2], out paramValue))
                        {
                            TempProp.Terminal = (HandProperties.terminal)paramValue;
                        }
                        if (int.TryParse(elems[3], out paramValue))
                        {
                            TempProp.Inputport1 = (HandProperties.InputPort)paramValue;
                        }
                        if (int.TryParse(elems[4], out paramValue))
                        {
                            TempProp.Inputport2 = (HandProperties.InputPort)paramValue;
                        }
                        if (int.TryParse(elems[5], out paramValue))
                        {
                            TempProp.IOport3 = (HandProperties.IOPort)paramValue;
                        }
                        if (int.TryParse(elems[6], out paramValue))
                        {
                            TempProp.IOport4 = (HandProperties.IOPort)paramValue;
                        }
                        if (int.TryParse(elems[7], out paramValue))
                        {
                            TempProp.EcoMode = (HandProperties.Option)paramValue;
                        }
                    }

                    prop = TempProp;


                }
            }
        }

        /// <summary>
        /// Write handProperties and pointparameter column to csv
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="table"></param>
        /// <param name="prop"></param>
        /// <returns></returns>
        public static bool WriteCsvFile(string filePath, PointTable table, HandProperties prop)
        {

            StringBuilder line = new StringBuilder();

            Encoding encode = Encoding.GetEncoding("Shift_JIS");
            StreamWriter sw = new StreamWriter(filePath, false, encode);
            
            // Every line ends with a trailing comma, which the reader ignores because it reads by
            // fixed position.
            line.Append("-,");
            for (int col = 0; col < RobotHandLib.PointParam.PARAMS; col++)
            {
                line.Append("T" + col + ",");
            }
            sw.WriteLine(line.ToString());
            line.Length = 0;
            foreach (var point in table.List)
            {
                short[] param=point.ToModbusArray();
                line.Append(point.Index + ",");
                for (int col = 0; col < param.Length; col++)
                {
                    line.Append(param[col] + ",");
                }
                sw.WriteLine(line.ToString());
                line.Length = 0;
            }
            // Without properties only the point rows are written, and ReadCsvFile then returns a
            // null prop.
            if (prop != null)
            {
                line.Length = 0;
                line.AppendLine("");
                line.AppendLine("Baudrate, Slaveid, Terminal, Inputport1, Inputport2, IOport3, IOport4, Eco");
                // Enum numbers are written, not names or rates, e.g. BR_115200 is saved as 10.
                line.AppendLine((int)(prop.Baudrate)+ ","+ (int)prop.Slaveid + "," + (int)prop.Terminal + "," +
                                (int)prop.Inputport1 + "," + (int)prop.Inputport2 + "," + (int)prop.IOport3 + "," +
                               (int)prop.IOport4 + "," + (int)prop.EcoMode  );
                sw.WriteLine(line.ToString());
            }
            sw.Close();
            // Only ever returns true; write errors surface as exceptions instead.
            return true;
        }
    }
    
}
