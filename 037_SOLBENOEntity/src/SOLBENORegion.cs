/*
 * Maps sales regions into a tree stored in one table, where each row's SupperRegion holds the
 * SalesRegion of its parent. The same column pair links both directions: Parent, loaded by
 * GetParent, points upward, and the Subordinates collection points downward. Both XL fields name
 * SalesRegion, so the region code also serves as its display text.
 */
using System;
using ALLATRO.Persistence;
using System.Xml.Serialization;
namespace SOLBENO.Entity
{
    [Serializable]
    [Table("TORLALIO", "SOLBENORegion", "SOLBENORegion", "MsSqlServer", "SOLBENORegion", false)]
	public class SOLBENORegion : PersistenceEntity
    {
        #region OBJECT_NAME
        public const string OBJECT_NAME = "SOLBENORegion";
        #endregion

        #region Field_Name
        public const string SOLBENORegion_SalesRegion = "SalesRegion";
		public const string SOLBENORegion_SupperRegion = "SupperRegion";
		public const string SOLBENORegion_SalesManager = "SalesManager";
		public const string SOLBENORegion_ServiceManager = "ServiceManager";
		public const string SOLBENORegion_RegionName = "RegionName";
		public const string SOLBENORegion_RegionName_EN = "RegionName_EN";
		
        
        #endregion

		#region Base_Property
		private string _SalesRegion;
		private string _SupperRegion;
		private string _SalesManager;
		private string _ServiceManager;
		private string _RegionName;
		private string _RegionName_EN;
		
		#endregion

		#region Constructor
		public SOLBENORegion()
		{
		}

		/// <summary>
		/// SalesRegion is set first so that Retrieve loads the matching row.
		/// </summary>
		public SOLBENORegion(string m_SalesRegion)
		{
			this.SalesRegion = m_SalesRegion;
			Retrieve();
		}
		
		#endregion
		
		#region Base_Property_Declare
		
		[Column(1, "Other", "SalesRegion", "SalesRegion", "SalesRegion", "NVarChar", 20, -1, true, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Memo)]
		public string SalesRegion
		{
			get { return _SalesRegion; }
			set { _SalesRegion = value; }
		}
		/// <summary>
		/// Holds the SalesRegion of the parent row. Assigning Parent fills it in.
		/// </summary>
		[Column(2, "Other", "SupperRegion", "SupperRegion", "SalesRegion", "NVarChar", 20, -1, false, true, false, false, 1, 1, false, false, false, null, FieldDomainType.Memo)]
		public string SupperRegion
		{
			get { return _SupperRegion; }
			set { _SupperRegion = value; }
		}
		[Column(3, "Other", "SalesManager", "SalesManager", "SalesManager", "NVarChar", 20, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Memo)]
		public string SalesManager
		{
			get { return _SalesManager; }
			set { _SalesManager = value; }
		}
		[Column(4, "Other", "ServiceManager", "ServiceManager", "ServiceManager", "NVarChar", 20, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Memo)]
		public string ServiceManager
		{
			get { return _ServiceManager; }
			set { _ServiceManager = value; }
		}
		[Column(5, "Other", "RegionName", "RegionName", "RegionName", "NVarChar", 50, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Memo)]
		public string RegionName
		{
			get { return _RegionName; }
			set { _RegionName = value; }
		}
		[Column(6, "Other", "RegionName_EN", "RegionName_EN", "RegionName_EN", "NVarChar", 50, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Memo)]
		public string RegionName_EN
		{
			get { return _RegionName_EN; }
			set { _RegionName_EN = value; }
		}
		
		#endregion
		
		#region Children_Declare
		
		/// <summary>
		/// Children whose SupperRegion equals this row's SalesRegion, per the FKColumnPair below.
		/// </summary>
		private PersistenceCollection<SOLBENORegion> _Subordinates = new PersistenceCollection<SOLBENORegion>();
		[FKColumnPair(2, "SalesRegion", "SupperRegion")]
		public PersistenceCollection<SOLBENORegion> Subordinates
		{
			// Never returns null: the getter recreates the collection if it was set to null, then
			// links it back to this region as Parent under the name Subordinates before returning
			// it.
			get
			{
			    if (_Subordinates == null) _Subordinates = new PersistenceCollection<SOLBENORegion>();
			    if (_Subordinates.Parent == null) _Subordinates.Parent = this;
			    if (_Subordinates.PropertyNameAsChild ==null ) _Subordinates.PropertyNameAsChild="Subordinates";
			    return _Subordinates; 
			}
			set { _Subordinates = value; }
		}
		#endregion

		#region FK_Declare
		private SOLBENORegion _Parent;
		[FKColumnPair(2, "SalesRegion", "SupperRegion")]
		[XmlIgnore]
		public SOLBENORegion Parent
		{
			get {
				if(_Parent != null)
				{
					_Parent.PropertyNameAsChild = "Parent";
				}
			return _Parent; }
			// Copies the parent's SalesRegion into SupperRegion. Assigning null clears the cached
			// parent but keeps SupperRegion.
			set {
				 if(value != null)
				{
					SupperRegion = value.SalesRegion;
				}
				_Parent = value; }
		}
		#endregion
		#region FK_Functions
		/// <summary>
		/// Fetches the parent region through the inherited GetFKProperty and caches it in _Parent
		/// for later reads of Parent.
		/// </summary>
		public SOLBENORegion GetParent()
		{
			_Parent = (SOLBENORegion)GetFKProperty("Parent");
			return _Parent;
		}
		#endregion

        #region XLName

        /// <summary>
        /// 代码内部名称
        /// </summary>
        public override string XLCodeField
        {
            get
            {
                return SOLBENORegion_SalesRegion;
            }
        }

        /// <summary>
        /// 显示名称
        /// </summary>
        public override string XLNameField
        {
            // Returns SalesRegion, the same field as XLCodeField, rather than RegionName or
            // RegionName_EN.
            get
            {
                return SOLBENORegion_SalesRegion;
            }
        }

        #endregion 
	}
}
