/*
 * Saves a CommPortSetting to an XML file and loads it back. Write produces a commport-settings
 * root holding one commport element, whose port, baud and loopback attributes carry the three
 * properties, and Read expects that same shape.
 */
using System.Xml;

namespace Communication
{
  public static class CommPortSettingStorage
  {

    static string ROOT_NAME   = "commport-settings";

    static string ELEM_COM    = "commport";
    static string ATTR_PORT   = "port";
    static string ATTR_BAUD   = "baud";
    static string ATTR_LOOPBACK= "loopback";


    public static void Write(string filePathName, CommPortSetting setting)
    {
      // A null setting returns before the file is created, so any existing file is left as it was.
      if (setting == null) return;

      XmlWriterSettings xws = new XmlWriterSettings();
      xws.Indent = true;
      xws.IndentChars = ("\t");
      xws.NewLineOnAttributes = false;

      using (XmlWriter xw = XmlWriter.Create(filePathName, xws))
      {
        xw.WriteStartElement(ROOT_NAME);  // Root

        xw.WriteStartElement(ELEM_COM);   //COM port setting
        xw.WriteAttributeString(ATTR_PORT, setting.ComPort);
        xw.WriteAttributeString(ATTR_BAUD, setting.Baudrate.ToString());
        // bool.ToString gives "True" or "False", which bool.Parse in Read accepts.
        xw.WriteAttributeString(ATTR_LOOPBACK, setting.LoopBack.ToString());
        xw.WriteEndElement();

        xw.WriteEndElement();

        xw.Flush();
      }
      return;
    }

    public static CommPortSetting Read(string filePathName)
    {

      XmlDocument document = new XmlDocument();
      // With XmlResolver set to null, Load does not resolve external resources such as DTDs.
      document.XmlResolver = null;
      document.Load(filePathName);

      XmlNode root = document.DocumentElement;

      // Read takes the root's first child node, so it relies on the commport element coming first,
      // as Write emits it; Parse throws when an attribute is not a valid int or bool.
      XmlNode commPortNode = root.ChildNodes[0];

      CommPortSetting setting = new CommPortSetting();

      setting.ComPort   = commPortNode.Attributes[ATTR_PORT].Value;
      setting.Baudrate  = int.Parse(commPortNode.Attributes[ATTR_BAUD].Value);
      setting.LoopBack  = bool.Parse(commPortNode.Attributes[ATTR_LOOPBACK].Value);

      return setting;
    }

  }
}
