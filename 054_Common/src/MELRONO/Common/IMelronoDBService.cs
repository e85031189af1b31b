using System.Collections.Generic;

namespace MELRONO.Common
{
    /// <summary>
    /// 表字典接口
    /// </summary>
    public interface IMelronoDBService
    {
        /// <summary>
        /// SYN存储过程列表
        /// </summary>
        List<DataEntity> MELRONOStoreProcedureList();

        /// <summary>
        /// 表列表
        /// </summary>
        List<DataEntity> TableList();

        /// <summary>
        /// 列列表
        /// </summary>
        /// <param name="tableName">表名</param>
        List<DataEntity> ColumnList(string tableName);
    }
}
