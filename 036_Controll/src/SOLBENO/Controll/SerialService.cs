using System;
using ALLATRO.Persistence;
using SOLBENO.Common;

namespace SOLBENO.Controll
{
    /// <summary>
    /// In-process number service (classFactory: SOLBENO.Common.ISerialService): the next number of a
    /// kind for a company, counted in the SOLBENO database by SP_SOLBENO_SERIAL_CREATE, so that no
    /// number is handed out twice.
    /// </summary>
    public class SerialService : ISerialService
    {
        public String SerialCreater(SerialType type, String company)
        {
            return SqlProcedureBroker.ExecuteScalar("SOLBENO", "SP_SOLBENO_SERIAL_CREATE", type.ToString(), company ?? string.Empty) as string;
        }
    }
}
