/// <summary>
/// 成员类型
/// </summary>
namespace MS.Entity.Types {
/// <summary>
/// Member account kinds. Values follow declaration order starting at zero, so reordering them
/// changes stored numbers.
/// </summary>
public enum MSMemberCategoryType {
	/// <summary>
    /// 乡镇用户
    /// </summary>
	乡镇用户, // ##0
	/// <summary>
    /// 市县用户
    /// </summary>
	市县用户, // ##1
	/// <summary>
    /// 经销商
    /// </summary>
	经销商, // ##2
}
}
