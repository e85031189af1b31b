/// <summary>
/// Exposes one compile-time string constant, Verison, readable without creating an instance.
/// </summary>
public class AppInfo
{
    public const string Verison = "2014.08.16.01";
}
