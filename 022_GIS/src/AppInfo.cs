/// <summary>
/// Holds the application's version string as a compile-time constant.
/// </summary>
public class AppInfo
{
    public const string Verison = "2017.03.01.01";
    public AppInfo() { }
}
