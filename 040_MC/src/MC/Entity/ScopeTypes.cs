/*
 * ScopeTypes has four members, numbered 0 to 3. MessageScope parses these names from stored text,
 * so renaming a member breaks that parsing.
 */
namespace MC.Entity
{
    public enum ScopeTypes
    {
        组织层次,
        部门类型,
        角色类型,
        公司范围
    }
}
