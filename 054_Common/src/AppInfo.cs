/// <summary>
/// Holds the application version as a compile-time string constant.
/// </summary>
public class AppInfo
{
    public const string Verison = "2014.08.07.01";
}
