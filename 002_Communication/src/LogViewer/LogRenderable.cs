using System;
using System.Drawing;


namespace LogViewer
{
  /// <summary>
  /// ログの色情報を追加した
  /// </summary>
  public class LogRenderable
  {
    public Log _Log;
    public readonly string TypeName;
    public readonly Color ForeColor;
    public readonly Color BackColor;


    /// <summary>
    /// ログの色情報を追加するので無ければ意味無し
    /// </summary>
    public Log Log
    {
      get { return _Log; }
    }



    public LogRenderable(Log src)
    {


      _Log = src;

      // A Type that does not start with "$", including the empty Type of unparsed lines, returns
      // early and leaves TypeName null and both colors at default (Color.Empty).
      if (_Log.Type.StartsWith("$") == false) return;

      string pType = _Log.Type;

      // Matching is exact and case-sensitive: "$I", "$E", "$W", "$D", "$T" and "$L" each get fixed
      // colors.
      if(pType.Equals("$I"))
      {
        TypeName = "Information";
        ForeColor = Color.Navy;
        BackColor = Color.White;
      }
      else if (pType.Equals("$E"))
      {
        TypeName = "Error";
        ForeColor = Color.Red;
        BackColor = Color.LightSteelBlue;
      }
      else if (pType.Equals("$W"))
      {
        TypeName = "Warning";
        ForeColor = Color.Orange;
        BackColor = Color.White;
      }
      else if (pType.Equals("$D"))
      {
        //DebugやSTB戻りの値等
        TypeName = "Debug";
        ForeColor = Color.Green;
        BackColor = Color.White;
      }

//ボタン押下のタグ付け$Tを追加する

      else if (pType.Equals("$T"))
      {
        TypeName = "TestCase";
        ForeColor = Color.Magenta;
        BackColor = Color.White;
      }



//ロギングの色設定

      else if (pType.Equals("$L"))
      {
      //ロギングデータ受信
        TypeName = "Logging";
        ForeColor = Color.LightBlue;
        BackColor = Color.White;
      }





      else
      {
        // Any other "$" type, such as "$X", shows as unknown in orange on light steel blue.
        TypeName = "unknown";
        ForeColor = Color.Orange;
        BackColor = Color.LightSteelBlue;
      }


    }

  }



}
