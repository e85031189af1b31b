namespace BELRELIO.Entity
{
    /// <summary>
    /// 所有实体类的接口
    /// </summary>
    public interface IEntity
    {
        /// <summary>
        /// 转换成可读的字符串
        /// </summary>
        /// <returns>返回可读的字符串</returns>
        string ToString();
        /// <summary>
        /// 将字符串转换成实体类的实例
        /// </summary>
        /// <param name="str">要解析的字符串</param>
        /// <returns>实体类的实例</returns>
        IEntity Parse(string str);
    }
}
