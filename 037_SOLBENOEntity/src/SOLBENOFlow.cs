/*
 * Describes one workflow step as a persistence entity. A row is named by the pair OrderType and
 * WorkSeq and carries descriptive process text, a critical status, a function code and an assembly
 * name, all plain strings. The two-argument constructor sets both key values and calls the
 * inherited Retrieve; the parameterless one leaves every field at its default.
 */
namespace SOLBENO.Entity
{
	using System;
	using System.Xml.Serialization;
	using ALLATRO.Persistence;
	using System.Runtime.Remoting;
	using G2.Session;
	
	
	/// <summary>
	/// 工作流程
	/// </summary>
	[Serializable(),	
	Table("TORLALIO", "SOLBENOFlow", "SOLBENOFlow", "MsSqlServer", "SOLBENOFlow", false)]
	public  class SOLBENOFlow : PersistenceEntity
	{

        /// <summary>
        /// string，对象名称
        /// </summary>
		public const string OBJECT_NAME = "SOLBENOFlow";

        /// <summary>
        /// 序号
        /// string
        /// SOLBENOFlow_WorkSeq
        /// </summary>
		public const string SOLBENOFlow_WorkSeq = "WorkSeq";

        /// <summary>
        /// 工作流程
        /// string
        /// SOLBENOFlow_Process
        /// </summary>
		public const string SOLBENOFlow_Process = "Process";

        /// <summary>
        /// 关键状态
        /// string
        /// SOLBENOFlow_CriticalStatus
        /// </summary>
		public const string SOLBENOFlow_CriticalStatus = "CriticalStatus";

        /// <summary>
        /// 订单类型
        /// string
        /// SOLBENOFlow_OrderType
        /// </summary>
		public const string SOLBENOFlow_OrderType = "OrderType";

        /// <summary>
        /// 功能编码
        /// string
        /// SOLBENOFlow_FunctionID
        /// </summary>
		public const string SOLBENOFlow_FunctionID = "FunctionID";

        /// <summary>
        /// 程序集名称
        /// string
        /// SOLBENOFlow_ProcessAssembly
        /// </summary>
		public const string SOLBENOFlow_ProcessAssembly = "ProcessAssembly";
		
		//Fields
		
		private int _WorkSeq;
		private string _Process;
		private string _CriticalStatus;
		private string _OrderType;
		private string _FunctionID;
		private string _ProcessAssembly;
		
		/// <summary>
		/// 构造方法
		/// </summary>
		public SOLBENOFlow(){
		}
		
		/// <summary>
		/// 构造方法
		/// </summary>
		
		/// <param name="m_WorkSeq">序号</param>
		
		/// <param name="m_OrderType">订单类型</param>

		public SOLBENOFlow(int 
			m_WorkSeq,
			string 
			m_OrderType){
			// Both key parts are assigned before Retrieve, which takes no arguments; if the caller
			// passed 0 or null for one of them, Retrieve would work from that value.
			this.WorkSeq=m_WorkSeq;
			this.OrderType=m_OrderType;

			this.Retrieve();
		}


		/// <summary>
		/// 序号
		/// </summary>
		[Column(2, "Other", "WorkSeq", "WorkSeq", "WorkSeq", "Int" , -1, -1, true, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Varchar_30)]
		
		public int WorkSeq{
			// WorkSeq is Column 2 and OrderType is Column 1, the reverse of the constructor's
			// parameter order.
			get{return _WorkSeq;}
			set{_WorkSeq=value;}
		}
		
		/// <summary>
		/// 工作流程
		/// </summary>
		[Column(3, "Other", "Process", "Process", "Process", "NVarChar" , 255, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Varchar_30)]
		
		public string Process{
			get{return _Process;}
			set{_Process=value;}
		}
		
		/// <summary>
		/// 关键状态
		/// </summary>
		[Column(4, "Other", "CriticalStatus", "CriticalStatus", "CriticalStatus", "NVarChar" , 20, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Varchar_30)]
		
		public string CriticalStatus{
			get{return _CriticalStatus;}
			set{_CriticalStatus=value;}
		}
		
		/// <summary>
		/// 订单类型
		/// </summary>
		[Column(1, "Other", "OrderType", "OrderType", "OrderType", "NVarChar" , 20, -1, true, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Varchar_30)]
		
		public string OrderType{
			// A string code, so steps for different order types can share the same WorkSeq
			// numbers.
			get{return _OrderType;}
			set{_OrderType=value;}
		}
		
		/// <summary>
		/// 功能编码
		/// </summary>
		[Column(5, "Other", "FunctionID", "FunctionID", "FunctionID", "VarChar" , 50, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Varchar_30)]
		
		public string FunctionID{
			// Held as a plain string up to the 50 in its Column attribute; nothing here checks it.
			get{return _FunctionID;}
			set{_FunctionID=value;}
		}
		
		/// <summary>
		/// 程序集名称
		/// </summary>
		[Column(6, "Other", "ProcessAssembly", "ProcessAssembly", "ProcessAssembly", "VarChar" , 255, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Varchar_30)]
		
		public string ProcessAssembly{
			// Held as a plain string; nothing in this class loads or validates the named assembly.
			get{return _ProcessAssembly;}
			set{_ProcessAssembly=value;}
		}
	}
}
