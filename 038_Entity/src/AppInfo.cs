/// <summary>
/// Holds the application's version string as a compile-time constant.
/// </summary>
public class AppInfo
{
    public const string Verison = "2014.08.07.01";
}
