/// <summary>
/// Holds the application's version string as a compile-time constant.
/// </summary>
public class AppInfo
{
    /// <summary>
    /// Callers compile this value in, so rebuild them after changing it.
    /// </summary>
    public const string Verison = "2014.08.07.01";
}
