/// <summary>
/// Exposes the client's version string as the compile-time constant Verison.
/// </summary>
public class AppInfo
{
    public const string Verison = "2019.02.26.02";

    public AppInfo()
    {
    }
}
