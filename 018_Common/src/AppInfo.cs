/// <summary>
/// Global application information stored in the assembly.
/// </summary>
public class AppInfo
{
    public const string Verison = "2019.02.26.02";
}
