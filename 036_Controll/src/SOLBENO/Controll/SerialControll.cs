/*
 * Creates serial numbers by type for the session's company through a single ISerialService built
 * in the static constructor by ClassFactroy.
 */
using G2.Factory;
using G2.Session;

using SOLBENO.Common;

namespace SOLBENO.Controll
{
    public class SerialControll
    {
        private static ISerialService _SerialCreater;

        static SerialControll()
        {
            _SerialCreater = ClassFactroy.Create<ISerialService>();
        }

        public static string BuildSerial(SerialType type)
        {
            return _SerialCreater.SerialCreater(type,G2UserSession.Current.CompanyCode);
        }

    }
}
