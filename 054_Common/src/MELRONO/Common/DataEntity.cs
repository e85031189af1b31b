/*
 * Holds an integer Seq and a string Name, each readable and writable without any checks.
 */
namespace MELRONO.Common
{
    public class DataEntity
    {
        private int _Seq;
        private string _Name;

        public int Seq { get { return _Seq; } set { _Seq = value; } }
        public string Name { get { return _Name; } set { _Name = value; } }
    }
}
