/*
 * Maps a two-column row, TransCode as key and TransName as its text, onto a PersistenceEntity
 * described by Table and Column attributes. The keyed constructor sets the code before calling the
 * inherited Retrieve(), and the XLCodeField and XLNameField overrides name, as strings, the
 * properties holding the code and the name.
 */
using System;
using System.Data.SqlClient;
using ALLATRO.Persistence;
using System.Xml.Serialization;
namespace SOLBENO.Entity
{
	[Serializable()]
	[Table ("TORLALIO", "SOLBENOTrans", "SOLBENOTrans", "MsSqlServer", "SOLBENOTrans", false)]
	public class SOLBENOTrans : PersistenceEntity
	{
		#region Class members
public const string OBJECT_NAME = "SOLBENOTrans";
public const string SOLBENOTrans_TransCode = "TransCode";
public const string SOLBENOTrans_TransName = "TransName";

		#endregion

		#region Construction and Finalization
	    public SOLBENOTrans()
		{
		}
		
		public SOLBENOTrans(string m_TransCode)
		{
		TransCode = m_TransCode;
		    // Retrieve() follows the assignment so it runs with TransCode set. Without the
		    // argument, both properties stay null.
		    Retrieve();
		}
		#endregion

		#region Properties
        private string _TransCode;
        /// <summary>
        /// TransCode is NVarChar of length 20, so longer codes exceed the declared width, while
        /// TransName allows 255.
        /// </summary>
        [Column (1, "Other", "TransCode", "TransCode", "TransCode", "NVarChar", 20, -1, true, false, true, false, 1, 1, false, false, false, null, (FieldDomainType)10)]
        public string TransCode
        {
			get
			{
				return this._TransCode;
			}
			set
			{
				this._TransCode = value;
			}
        }
        private string _TransName;
        [Column (2, "Other", "TransName", "TransName", "TransName", "NVarChar", 255, -1, false, false, false, false, 1, 1, false, false, false, null, (FieldDomainType)10)]
        public string TransName
        {
			get
			{
				return this._TransName;
			}
			set
			{
				this._TransName = value;
			}
        }
		#endregion
		
		#region Property --- XLCodeField
        /// <summary>
        /// Returns the constant rather than a literal, so renaming the TransCode property means
        /// changing SOLBENOTrans_TransCode to match.
        /// </summary>
        public override string XLCodeField
        {
            get
            {
                return SOLBENOTrans_TransCode;
            }
        }
        #endregion

        #region Property --- XLNameField
        public override string XLNameField
        {
            get
            {
                // Returns "TransName" through its constant, the name half of the pair that
                // XLCodeField starts.
                return SOLBENOTrans_TransName;
            }
        }
        #endregion
	}
}
