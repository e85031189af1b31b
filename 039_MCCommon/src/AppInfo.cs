/// <summary>
/// Exposes the application version as a compile-time string constant.
/// </summary>
public class AppInfo
{
	public const string Verison = "2019.02.26.02";
	
}
