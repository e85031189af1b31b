/// <summary>
/// Exposes a constant version string through Verison; instances carry no state.
/// </summary>
public class AppInfo
{
    public const string Verison = "2019.02.26.02";

    public AppInfo()
    {
    }
}
