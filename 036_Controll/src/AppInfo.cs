/// <summary>
/// 此为记录系统版本的类
/// </summary>
public class AppInfo
{
    //请按规则 年-月-日.版本
    public const string Verison = "2014.08.16.01";
}
