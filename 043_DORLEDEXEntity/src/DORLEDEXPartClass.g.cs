using ALLATRO.Persistence;

namespace DORLEDEX.Entity
{
	///<summary>
	///This object maps to a DORLEDEXPartClass in the database. 
	///</summary>
	public partial class DORLEDEXPartClass
	{        
		public const string OBJECT_NAME = "DORLEDEXPartClass";
        public const string DORLEDEXPartClass_ClassName = "ClassName";
        public const string DORLEDEXPartClass_PartClass = "PartClass";
        
        public DORLEDEXPartClass()
        {
        }

        public DORLEDEXPartClass(string m_PartClass)
        {
			this.PartClass = m_PartClass;
			this.Retrieve();
        }
        
        public override string XLNameField
        {
            get 
			{
                return DORLEDEXPartClass.DORLEDEXPartClass_ClassName;
            }
        }
        
        public override string XLCodeField
        {
            get 
			{
                return DORLEDEXPartClass.DORLEDEXPartClass_PartClass;
            }
        }
        
    }
}
