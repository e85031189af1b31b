/// <summary>
///     应用版本号
/// </summary>
public class AppInfo
{
    /// <summary>
    ///     应用当前的版本号
    /// </summary>
    public const string Verison = "2019.02.26.02";
}
