/*
 * Logs one sending of booking information for an order. A row keyed by OrderNumber holds an EMSNo
 * string, a send date, an attachment marker and creation audit fields, plus a link to the
 * SOLBENOOrder with the same order number. OrderNumber is both this row's constructor key and the
 * foreign key to the order, so assigning Order also changes which log row the object refers to.
 */
namespace SOLBENO.Entity
{
	using System;
	using System.Xml.Serialization;
	using ALLATRO.Persistence;
	using System.Runtime.Remoting;
	using G2.Session;
	
	
	/// <summary>
	/// 订舱信息日志表
	/// </summary>
	[Serializable(),	
	Table("TORLALIO", "SOLBENOOceanBillLog", "SOLBENOOceanBillLog", "MsSqlServer", "SOLBENOOceanBillLog", false)]
	public  class SOLBENOOceanBillLog : PersistenceEntity
	{

        /// <summary>
        /// string，对象名称
        /// </summary>
		public const string OBJECT_NAME = "SOLBENOOceanBillLog";

        /// <summary>
        /// 订单号
        /// string
        /// SOLBENOOceanBillLog_OrderNumber
        /// </summary>
		public const string SOLBENOOceanBillLog_OrderNumber = "OrderNumber";

        /// <summary>
        /// 电子装箱单号
        /// string
        /// SOLBENOOceanBillLog_EMSNo
        /// </summary>
		public const string SOLBENOOceanBillLog_EMSNo = "EMSNo";

        /// <summary>
        /// 发送日期
        /// string
        /// SOLBENOOceanBillLog_SendDate
        /// </summary>
		public const string SOLBENOOceanBillLog_SendDate = "SendDate";

        /// <summary>
        /// 附件标记
        /// string
        /// SOLBENOOceanBillLog_AttachmentFUID
        /// </summary>
		public const string SOLBENOOceanBillLog_AttachmentFUID = "AttachmentFUID";

        /// <summary>
        /// 创建人员
        /// string
        /// SOLBENOOceanBillLog_CreateUser
        /// </summary>
		public const string SOLBENOOceanBillLog_CreateUser = "CreateUser";

        /// <summary>
        /// 创建日期
        /// string
        /// SOLBENOOceanBillLog_CreateDatetime
        /// </summary>
		public const string SOLBENOOceanBillLog_CreateDatetime = "CreateDatetime";
		
		//Fields
		
		private string _FileName;
		private string _OrderNumber;
		private string _EMSNo;
		private DateTime _SendDate;
		private string _AttachmentFUID;
		private string _CreateUser;
		private DateTime _CreateDatetime;
		private SOLBENOOrder _Order;

        /// <summary>
        /// DOC附件名称
        /// </summary>
		public string FileName{
            // This has no Column attribute, unlike the properties below, and nothing else in this
            // class reads or writes it.
            get{ return _FileName ; }
            set{ _FileName  = value ; }
        }
		
		/// <summary>
		/// 构造方法
		/// </summary>
		public SOLBENOOceanBillLog(){
		}
		
		/// <summary>
		/// 构造方法
		/// </summary>
		
		/// <param name="m_OrderNumber">订单号</param>

		public SOLBENOOceanBillLog(string 
			m_OrderNumber){
			// The key is assigned before Retrieve because Retrieve takes no arguments and works
			// from this object's state.
			this.OrderNumber=m_OrderNumber;

			this.Retrieve();
		}


		/// <summary>
		/// 订单号
		/// </summary>
		[Column(1, "Other", "OrderNumber", "OrderNumber", "OrderNumber", "VarChar" , 30, -1, true, true, true, false, 1, 1, false, false, false, null, FieldDomainType.Varchar_30)]
		
		public string OrderNumber{
			// This is the only value the constructor takes, and the Order relation's FKColumnPair
			// number 1 matches this property's Column number.
			get{return _OrderNumber;}
			set{_OrderNumber=value;}
		}
		
		/// <summary>
		/// 电子装箱单号
		/// </summary>
		[Column(2, "Other", "EMSNo", "EMSNo", "EMSNo", "VarChar" , 50, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Varchar_30)]
		
		public string EMSNo{
			get{return _EMSNo;}
			set{_EMSNo=value;}
		}
		
		/// <summary>
		/// 发送日期
		/// </summary>
		[Column(3, "Other", "SendDate", "SendDate", "SendDate", "DateTime" , -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Varchar_30)]
		
		public DateTime SendDate{
			// DateTime is a value type, so an unset SendDate reads as DateTime.MinValue rather
			// than null.
			get{return _SendDate;}
			set{_SendDate=value;}
		}
		
		/// <summary>
		/// 附件标记
		/// </summary>
		[Column(4, "Other", "AttachmentFUID", "AttachmentFUID", "AttachmentFUID", "VarChar" , 50, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Varchar_30)]
		
		public string AttachmentFUID{
			// Kept as a plain string; unlike OrderNumber, there is no related-object property here
			// that reads or writes it.
			get{return _AttachmentFUID;}
			set{_AttachmentFUID=value;}
		}
		
		/// <summary>
		/// 创建人员
		/// </summary>
		[Column(5, "CreateUser", "CreateUser", "CreateUser", "创建用户", "NVarChar" , 20, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.SequenceId)]
		
		public string CreateUser{
			get{return _CreateUser;}
			set{_CreateUser=value;}
		}
		
		/// <summary>
		/// 创建日期
		/// </summary>
		[Column(6, "CreateDatetime", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime" , -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Int_38)]
		
		public DateTime CreateDatetime{
			get{return _CreateDatetime;}
			set{_CreateDatetime=value;}
		}

		/// <summary>
		/// 订单
		/// </summary>
		[FKColumnPair(1, "OrderNumber", "OrderNumber")]
		[XmlIgnore()]
		public SOLBENOOrder Order{
		get{
			if (_Order!=null)
			{
				// Overwrites PropertyNameAsChild with "Order" on every non-null read.
				_Order.PropertyNameAsChild="Order";
			}
			return _Order;
		}
		set{
			// Because OrderNumber is also the constructor key, assigning an Order with a different
			// number points this log at another row; a null assignment keeps the old number.
			if (value!=null)
				OrderNumber=value.OrderNumber;
			_Order=value;}
		}
		public SOLBENOOrder GetOrder()
		{
			// The result replaces the cached order even when it is null; a result of another type
			// makes the cast throw InvalidCastException.
			_Order=(SOLBENOOrder)GetFKProperty("Order");
			return _Order;
		}
	}
}
