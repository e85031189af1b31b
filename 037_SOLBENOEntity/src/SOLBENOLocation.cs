/*
 * Describes one storage location, named by a Loc code inside a Warehouse code, with an int
 * capacity MaxStock. It links to its parent SOLBENOWarehouse through the Warehouse column. The
 * two-argument constructor fills the key and calls Retrieve, while the three-argument one only
 * sets the three values in memory.
 */
namespace SOLBENO.Entity
{
	using System;
	using System.Xml.Serialization;
	using ALLATRO.Persistence;
	using System.Runtime.Remoting;
	using G2.Session;
	
	
	/// <summary>
	/// 库位信息
	/// </summary>
	[Serializable(),	
	Table("TORLALIO", "SOLBENOLocation", "SOLBENOLocation", "MsSqlServer", "SOLBENOLocation", false)]
	public  class SOLBENOLocation : PersistenceEntity
	{

        /// <summary>
        /// string，对象名称
        /// </summary>
		public const string OBJECT_NAME = "SOLBENOLocation";

        /// <summary>
        /// 库位
        /// string
        /// SOLBENOLocation_Loc
        /// </summary>
		public const string SOLBENOLocation_Loc = "Loc";

        /// <summary>
        /// 仓库
        /// string
        /// SOLBENOLocation_Warehouse
        /// </summary>
		public const string SOLBENOLocation_Warehouse = "Warehouse";

        /// <summary>
        /// 库容
        /// string
        /// SOLBENOLocation_MaxStock
        /// </summary>
		public const string SOLBENOLocation_MaxStock = "MaxStock";
		
		//Fields
		
		private string _Loc;
		private string _Warehouse;
		private int _MaxStock;
		private SOLBENOWarehouse _ParentWarehouse;

		/// <summary>
		/// 构造方法
		/// </summary>
		public SOLBENOLocation(){
		}
		
		/// <summary>
		/// 构造方法
		/// </summary>
		
		/// <param name="m_Loc">库位</param>
		
		/// <param name="m_Warehouse">仓库</param>

		public SOLBENOLocation(string 
			m_Loc,
			string 
			m_Warehouse){
			// Both key parts are set before Retrieve, which takes no arguments and works from this
			// object's state.
			this.Loc=m_Loc;
			this.Warehouse=m_Warehouse;

			this.Retrieve();
		}


		/// <summary>
		/// 库位
		/// </summary>
		[Column(2, "Other", "Loc", "Loc", "Loc", "NVarChar" , 20, -1, true, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Varchar_30)]
		
		public string Loc{
			get{return _Loc;}
			set{_Loc=value;}
		}
		
		/// <summary>
		/// 仓库
		/// </summary>
		[Column(1, "Other", "Warehouse", "Warehouse", "WarehouseCode", "NVarChar" , 20, -1, true, true, true, false, 1, 1, false, false, false, null, FieldDomainType.Varchar_30)]
		
		public string Warehouse{
			get{return _Warehouse;}
			set{_Warehouse=value;}
		}
		
		/// <summary>
		/// 库容
		/// </summary>
		[Column(3, "Other", "MaxStock", "MaxStock", "MaxStock", "Int" , -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Varchar_30)]
		
		public int MaxStock{
			// A plain int; nothing here compares it with quantities stored at this location.
			get{return _MaxStock;}
			set{_MaxStock=value;}
		}

		/// <summary>
		/// 所属仓库
		/// </summary>
		[FKColumnPair(1, "WarehouseCode", "Warehouse")]
		[XmlIgnore()]
		public SOLBENOWarehouse ParentWarehouse{
		get{
			if (_ParentWarehouse!=null)
			{
				// Overwrites PropertyNameAsChild with "ParentWarehouse" on every non-null read.
				_ParentWarehouse.PropertyNameAsChild="ParentWarehouse";
			}
			return _ParentWarehouse;
		}
		set{
			// Copies the parent's WarehouseCode into this object's Warehouse; a null assignment
			// leaves Warehouse unchanged while clearing the cached parent.
			if (value!=null)
				Warehouse=value.WarehouseCode;
			_ParentWarehouse=value;}
		}
		public SOLBENOWarehouse GetParentWarehouse()
		{
			// The result replaces the cached parent even when it is null; a result of another type
			// makes the cast throw InvalidCastException.
			_ParentWarehouse=(SOLBENOWarehouse)GetFKProperty("ParentWarehouse");
			return _ParentWarehouse;
		}
		
		/// <summary>
		/// 数据展现代码字段
		/// </summary>
		public override string XLCodeField
		{
			// XLCodeField and XLNameField both return the Loc column name, so the location code
			// serves as both the code and the name.
			get { return SOLBENOLocation_Loc; }
		}

		/// <summary>
		/// 数据展现代码字段
		/// </summary>
		public override string XLNameField
		{
			get { return SOLBENOLocation_Loc; }
		}

		/// <summary>
		/// The parameter order is warehouse, loc, max, the reverse of the two-argument
		/// constructor's loc, warehouse. No Retrieve is called, so nothing is read back and the
		/// object holds only these three values.
		/// </summary>
		public SOLBENOLocation(string warehouse,string loc,int max) {
			this.Warehouse = warehouse;
			this.Loc = loc;
			this.MaxStock = max;
		}
	}
}
