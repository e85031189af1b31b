/// <summary>
/// Holds the application version as a constant string, readable without an instance.
/// </summary>
public class AppInfo
{
    public const string Verison = "2019.02.26.02";
    public AppInfo() { 
    }
}
