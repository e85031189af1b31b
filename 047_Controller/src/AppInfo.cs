/// <summary>
/// 应用程序信息
/// </summary>
public class AppInfo {
    /// <summary>
    /// 程序版本号
    /// </summary>
    public const string Verison = "2019.01.01.01";
}
