/*
 * Carries a finished company pick to handlers: the newly chosen company and the one chosen before
 * it, both persistable company entities that have a parameterless constructor.
 */
using ALLATRO.Persistence;

using SYSATIX.Entity;

namespace SYSATIX.Client.Dialog
{
    /// <summary>
    /// 公司选择时事件
    /// </summary>
    public delegate void CompanySelectedEventHandler<T>(CompanySelectedEventArgs<T> args) where T : PersistenceEntity, IOGCompany, new();

    /// <summary>
    /// 公司选择后的参数：本次选中的公司和之前选中的公司
    /// </summary>
    public class CompanySelectedEventArgs<T> : System.EventArgs where T : PersistenceEntity, IOGCompany, new()
    {
        public T Company { get; set; }
        public T PreviousCompany { get; set; }

        /// <summary>
        /// Stores both values as given, with no null check.
        /// </summary>
        public CompanySelectedEventArgs(T company, T previous)
        {
            Company = company;
            PreviousCompany = previous;
        }
    }
}
