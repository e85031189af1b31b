using System;
using ALLATRO.Persistence;

namespace SOLBENO.Entity
{
    /// <summary>
    /// 多语言支持: a record's name in another language (its ForeignDescription) is kept by SP_SOLBENO_LANGUAGE_SAVE in
    /// the SOLBENO database under the record's table and code (035's GISPaser adds the English names of places).
    /// </summary>
    public static class MultiLanguage
    {
        public static void AddMultiLanguageSupport(this PersistenceEntity entity, string language)
        {
            Type type = entity.GetType();
            object code = type.GetProperty(entity.XLCodeField).GetValue(entity, null);
            object name = type.GetProperty("ForeignDescription").GetValue(entity, null);
            SqlProcedureBroker.ExecuteScalar("SOLBENO", "SP_SOLBENO_LANGUAGE_SAVE", type.Name, Convert.ToString(code), language, Convert.ToString(name));
        }
    }
}
