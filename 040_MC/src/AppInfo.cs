/// <summary>
/// Holds the application's version string as a compile-time constant.
/// </summary>
public class AppInfo
{
    public const string Verison = "2019.02.26.02";
}
