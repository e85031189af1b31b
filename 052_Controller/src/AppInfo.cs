/// <summary>
/// Exposes the application's fixed version string as the constant Verison.
/// </summary>
public class AppInfo
{
	public const string Verison = "2019.02.26.02";
}
