/*
 * Maps one workflow record of an order. WorkflowID is the RowId column, OrderNumber links to
 * SOLBENOOrder, and OrderType with WorkSeq links to a SOLBENOFlow row. Process, OptionUser,
 * OptionDatetime, CriticalStatus, FunctionID and ProcessAssembly are stored as given. Order and
 * Flow each cache their parent and fill their key columns when set to a non-null value, and
 * GetOrder and GetFlow refetch them through GetFKProperty. The int constructor assigns WorkflowID
 * before calling Retrieve.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace SOLBENO.Entity
{
	/// <summary>
	/// SOLBENOWorkflow	
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "SOLBENOWorkflow", "SOLBENOWorkflow", "MsSqlServer", "SOLBENOWorkflow", false)]
	public class SOLBENOWorkflow : PersistenceEntity 
	{
		public const string OBJECT_NAME = "SOLBENOWorkflow";
		public const string SOLBENOWorkflow_OrderNumber = "OrderNumber";
		public const string SOLBENOWorkflow_WorkflowID = "WorkflowID";
		public const string SOLBENOWorkflow_Process = "Process";
		public const string SOLBENOWorkflow_OptionUser = "OptionUser";
		public const string SOLBENOWorkflow_OptionDatetime = "OptionDatetime";
		public const string SOLBENOWorkflow_OrderType = "OrderType";
		public const string SOLBENOWorkflow_WorkSeq = "WorkSeq";
		public const string SOLBENOWorkflow_CriticalStatus = "CriticalStatus";
		public const string SOLBENOWorkflow_FunctionID = "FunctionID";
		public const string SOLBENOWorkflow_ProcessAssembly = "ProcessAssembly";
		

		/// <summary>
		/// OrderNumber is Column 2 and 30 characters wide, the same width as
		/// SOLBENOOrderPurchase.OrderNumber.
		/// </summary>
		private string _OrderNumber;
		/// <summary>
		/// @Prop:OrderNumber@OrderNumber@VarChar@Length[30|0]@False|True|True
		/// </summary>
		[Column(2, "Other", "OrderNumber", "OrderNumber", "OrderNumber", "VarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
		public string OrderNumber
		{
			get  { return _OrderNumber; }  
			set { _OrderNumber = value; }
		}
		
		private int _WorkflowID;
		/// <summary>
		/// @Prop:WorkflowID@WorkflowID@Int@RPType.R
		/// </summary>
		[Column(1, "RowId", "WorkflowID", "WorkflowID", "WorkflowID", "Int", -1, -1, true, false, true, true, 1, 1, false, false, true, null, FieldDomainType.RowId)]
		public int WorkflowID
		{
			get  { return _WorkflowID; }  
			set { _WorkflowID = value; }
		}
		
		private string _Process;
		/// <summary>
		/// @Prop:Process@Process@NVarChar@Length[255|0]
		/// </summary>
		[Column(5, "Other", "Process", "Process", "Process", "NVarChar", 255, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
		public string Process
		{
			get  { return _Process; }  
			set { _Process = value; }
		}
		
		private string _OptionUser;
		/// <summary>
		/// @Prop:OptionUser@OptionUser@NVarChar@Length[20|0]
		/// </summary>
		[Column(6, "Other", "OptionUser", "OptionUser", "OptionUser", "NVarChar", 20, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
		public string OptionUser
		{
			get  { return _OptionUser; }  
			set { _OptionUser = value; }
		}
		
		/// <summary>
		/// The SmallDateTime column keeps only whole minutes and has a much narrower range than
		/// DateTime, so the unset default, DateTime.MinValue, lies outside it; give OrderDatetime a
		/// value in range before saving.
		/// </summary>
		private DateTime _OptionDatetime;
		/// <summary>
		/// @Prop:OptionDatetime@OptionDatetime@SmallDateTime@Length[-1|-1]
		/// </summary>
		[Column(7, "Other", "OptionDatetime", "OptionDatetime", "OptionDatetime", "SmallDateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
		public DateTime OptionDatetime
		{
			get  { return _OptionDatetime; }  
			set { _OptionDatetime = value; }
		}
		
		/// <summary>
		/// OrderType and WorkSeq together form the link to SOLBENOFlow. The Flow setter sets both, and
		/// the Order setter sets neither.
		/// </summary>
		private string _OrderType;
		/// <summary>
		/// @Prop:OrderType@OrderType@NVarChar@Length[20|0]@False|True|False
		/// </summary>
		[Column(3, "Other", "OrderType", "OrderType", "OrderType", "NVarChar", 20, -1, false, true, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
		public string OrderType
		{
			get  { return _OrderType; }  
			set { _OrderType = value; }
		}
		
		/// <summary>
		/// WorkSeq is a non-nullable int, so an unset step reads 0 in its key pair with OrderType.
		/// </summary>
		private int _WorkSeq;
		/// <summary>
		/// @Prop:WorkSeq@WorkSeq@Int@Length[-1|-1]@False|True|False
		/// </summary>
		[Column(4, "Other", "WorkSeq", "WorkSeq", "WorkSeq", "Int", -1, -1, false, true, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
		public int WorkSeq
		{
			get  { return _WorkSeq; }  
			set { _WorkSeq = value; }
		}
		
		private string _CriticalStatus;
		/// <summary>
		/// @Prop:CriticalStatus@CriticalStatus@NVarChar@Length[20|0]
		/// </summary>
		[Column(8, "Other", "CriticalStatus", "CriticalStatus", "CriticalStatus", "NVarChar", 20, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
		public string CriticalStatus
		{
			get  { return _CriticalStatus; }  
			set { _CriticalStatus = value; }
		}
		
		private string _FunctionID;
		/// <summary>
		/// @Prop:FunctionID@FunctionID@VarChar@Length[50|0]
		/// </summary>
		[Column(9, "Other", "FunctionID", "FunctionID", "FunctionID", "VarChar", 50, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
		public string FunctionID
		{
			get  { return _FunctionID; }  
			set { _FunctionID = value; }
		}
		
		private string _ProcessAssembly;
		/// <summary>
		/// @Prop:ProcessAssembly@ProcessAssembly@VarChar@Length[255|0]
		/// </summary>
		[Column(10, "Other", "ProcessAssembly", "ProcessAssembly", "ProcessAssembly", "VarChar", 255, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
		public string ProcessAssembly
		{
			get  { return _ProcessAssembly; }  
			set { _ProcessAssembly = value; }
		}
		
		
		/// <summary>
		/// Binary serialization includes this cache, while _Flow is [NonSerialized]; XmlIgnore
		/// keeps both out of XML.
		/// </summary>
		private SOLBENOOrder _Order;
		/// <summary>
		/// 父主体
		/// </summary>
		[XmlIgnore]
		[FKColumnPair(2, "OrderNumber", "OrderNumber")]
		public SOLBENOOrder Order
		{
			get  
			{ 
				// Each read sets the cached order's PropertyNameAsChild to "Order"; the Flow
				// getter sets nothing.
				if (_Order != null)
				{ 
					_Order.PropertyNameAsChild = "Order"; 
				}
				return _Order; 
			}
			set 
			{
				// A null value drops the cached order and leaves OrderNumber as it was.
				if(value!=null)
				{ this.OrderNumber = value.OrderNumber; }
				_Order = value; 
			}
		}
		
		/// <summary>
		/// 获取父主体
		/// </summary>
		public SOLBENOOrder GetOrder()
		{
			// Overwrites the cache with the result for the name Order, null included; an object of
			// another type makes the cast throw InvalidCastException.
			_Order = (SOLBENOOrder)GetFKProperty("Order");
			return _Order;
		}
		
		/// <summary>
		/// The FKColumnPair attributes on Flow pair WorkSeq as 4 and OrderType as 3, matching their
		/// Column positions; this field is left out of binary serialization.
		/// </summary>
		[NonSerialized]
		private SOLBENOFlow _Flow;
		/// <summary>
		/// 父主体
		/// </summary>
		[XmlIgnore]
		[FKColumnPair(4, "WorkSeq", "WorkSeq")]
		[FKColumnPair(3, "OrderType", "OrderType")]
		public SOLBENOFlow Flow
		{
			get  
			{
				return _Flow; 
			}
			set 
			{
				if(value!=null)
				{
					// For a flow row with OrderType PO and WorkSeq 2, both columns become PO and 2
					// together; null leaves both as they were.
					this.OrderType = value.OrderType;
					this.WorkSeq = value.WorkSeq;
				}
				_Flow = value; 
			}
		}
		
		/// <summary>
		/// 获取父主体
		/// </summary>
		public SOLBENOFlow GetFlow()
		{
			// Refetches by the name Flow and overwrites the cache, even with null.
			_Flow = (SOLBENOFlow)GetFKProperty("Flow");
			return _Flow;
		}
		
		
		public SOLBENOWorkflow()
		{
		}
		
		/// <summary>
		/// Construct
		/// </summary>
		/// <param name="m_WorkflowID"></param>
		public SOLBENOWorkflow(int m_WorkflowID)
		{
			// WorkflowID is assigned before Retrieve so the call sees the requested id; until then
			// the other fields keep their defaults.
			WorkflowID = m_WorkflowID;
			this.Retrieve();
		}
	}
}
