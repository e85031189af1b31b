/*
 * Holds a version string as a compile-time constant that other code can read.
 */
using ALLATRO.Utils;
public class AppInfo
{
	public const string Verison = "2019.02.26.02";
}
