/*
 * Maps a two-column row, ClassCode as key and ClassName as its text, onto a PersistenceEntity
 * whose table and columns are described by the Table and Column attributes. The keyed constructor
 * fills the key and then calls the inherited Retrieve(). The XLCodeField and XLNameField overrides
 * report, as strings, which properties hold the code and the name.
 */
using System;
using System.Data.SqlClient;
using ALLATRO.Persistence;
using System.Xml.Serialization;
namespace SOLBENO.Entity
{
	[Serializable()]
	[Table ("TORLALIO", "SOLBENOClass", "SOLBENOClass", "MsSqlServer", "SOLBENOClass", false)]
	public class SOLBENOClass : PersistenceEntity
	{
		#region Class members
public const string OBJECT_NAME = "SOLBENOClass";
public const string SOLBENOClass_ClassCode = "ClassCode";
public const string SOLBENOClass_ClassName = "ClassName";

		#endregion

		#region Construction and Finalization
	    public SOLBENOClass()
		{
		}
		
		public SOLBENOClass(string m_ClassCode)
		{
		ClassCode = m_ClassCode;
		    // The code is assigned before the inherited Retrieve() call, so that call runs with
		    // the key already in place. The parameterless constructor leaves both properties null.
		    Retrieve();
		}
		#endregion

		#region Properties
        private string _ClassCode;
        [Column (1, "Other", "ClassCode", "ClassCode", "ClassCode", "NVarChar", 20, -1, true, false, true, false, 1, 1, false, false, false, null, (FieldDomainType)10)]
        public string ClassCode
        {
			get
			{
				return this._ClassCode;
			}
			set
			{
				this._ClassCode = value;
			}
        }
        private string _ClassName;
        [Column (2, "Other", "ClassName", "ClassName", "ClassName", "NVarChar", 255, -1, false, false, false, false, 1, 1, false, false, false, null, (FieldDomainType)10)]
        public string ClassName
        {
			get
			{
				return this._ClassName;
			}
			set
			{
				this._ClassName = value;
			}
        }
		#endregion
		
		#region Property --- XLCodeField
        /// <summary>
        /// Returns the constant rather than a literal, so renaming the ClassCode property means
        /// changing SOLBENOClass_ClassCode to match.
        /// </summary>
        public override string XLCodeField
        {
            get
            {
                return SOLBENOClass_ClassCode;
            }
        }
        #endregion

        #region Property --- XLNameField
        public override string XLNameField
        {
            get
            {
                // Hands back "ClassName" through the constant, pairing with XLCodeField, so the
                // string must keep matching the property name.
                return SOLBENOClass_ClassName;
            }
        }
        #endregion
	}
}
