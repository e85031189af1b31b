/// <summary>
/// Exposes one compile-time string constant, Verison, and nothing else.
/// </summary>
public class AppInfo
{
    public const string Verison = "2014.08.07.01";
}
