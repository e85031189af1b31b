/*
 * Holds rollback settings as a lazily loaded singleton. The first Instance read deserializes
 * RollbackSettting.xml from the base directory with XmlSerializer, or uses defaults when the file
 * is absent, and later reads return that same object.
 */
using System.IO;
using System.Xml.Serialization;

namespace ALLATRO.Rollback
{
public class RollbackSettting
{
  #region Fields

  private static RollbackSettting _Instance;
  private string _AppName;

  #endregion

  #region Properties

  public static RollbackSettting Instance
  {
    get
    {
      if (_Instance == null)
      {
        string configFIle = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "RollbackSettting.xml");
        if (File.Exists(configFIle))
        {
          using (var reader = System.Xml.XmlReader.Create(configFIle))
          {
            var s = new XmlSerializer(typeof(RollbackSettting));
            _Instance = (RollbackSettting)s.Deserialize(reader);
          }
        }
        else
        {
          _Instance = new RollbackSettting();
        }
      }
      return _Instance;
    }
  }

  public string AppName
  {
    get
    {
      // An empty or missing AppName falls back to "ALLATRO.Torlalio".
      return string.IsNullOrEmpty(_AppName) ? "ALLATRO.Torlalio" : _AppName;
    }
    // The setter lets XmlSerializer fill the value from the file.
    set { _AppName = value; }
  }

  #endregion
}
}
