/*
 * Publishes one compile-time string constant, Verison, on an otherwise empty class.
 */
using System.Xml.Serialization;
using ALLATRO.Persistence;

public class AppInfo
{
    public const string Verison = "2014.08.16.01";
}
