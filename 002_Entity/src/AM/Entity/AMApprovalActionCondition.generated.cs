/*
 * Holds optional filter values for a query on approval actions, as a serializable subclass of
 * QueryCondition. Each filter lives in a private field behind a property whose setter writes only
 * when the new value differs; the class keeps no other state and needs no particular call order.
 * The two approval-date bounds are hidden from XML serialization and travel instead as text
 * through ApprovalDateFromX and ApprovalDateToX, which convert with the inherited D2Str and Str2D.
 * String constants repeat each property's name for code that refers to a filter by name.
 */
using System;
using ALLATRO.Persistence;
using AM.Entity.Types;

namespace AM.Entity
{
	/// <summary>
	/// <para>AMApprovalActionCondition  :  </para>
	/// <para>AMApprovalAction简单条件类,限定查询返回数据范围</para>
	/// </summary>
	[Serializable]
	public class AMApprovalActionCondition : QueryCondition
	{
		/// <summary>
		/// OBJECT_NAME is exactly the class's own name.
		/// </summary>
		public const string OBJECT_NAME = "AMApprovalActionCondition";

		/// <summary>
		/// Each constant below holds the exact name of the property it pairs with, so renaming a
		/// property means updating its constant too.
		/// </summary>
		public const string AMApprovalActionCondition_ApprovalActionNo = "ApprovalActionNo";
		public const string AMApprovalActionCondition_ApprovalItemCode = "ApprovalItemCode";
		public const string AMApprovalActionCondition_ApprovalSeq = "ApprovalSeq";
		public const string AMApprovalActionCondition_ApprovalLevel = "ApprovalLevel";
		public const string AMApprovalActionCondition_FunctionId = "FunctionId";
		public const string AMApprovalActionCondition_BizReferenceID = "BizReferenceID";
		public const string AMApprovalActionCondition_ApprovalUser = "ApprovalUser";
		public const string AMApprovalActionCondition_ApprovalDateFrom = "ApprovalDateFrom";
		public const string AMApprovalActionCondition_ApprovalDateTo = "ApprovalDateTo";
		public const string AMApprovalActionCondition_Status = "Status";
		public const string AMApprovalActionCondition_ApprovalType = "ApprovalType";
		public const string AMApprovalActionCondition_ExtendField1 = "ExtendField1";
		public const string AMApprovalActionCondition_ExtendField2 = "ExtendField2";
		public const string AMApprovalActionCondition_ExtendField3 = "ExtendField3";
		public const string AMApprovalActionCondition_ControlCompany = "ControlCompany";
		public const string AMApprovalActionCondition_ControlOffice = "ControlOffice";

		/// <summary>
		/// These fields start at their type defaults: 0 for the two ints, null for the strings and
		/// DateTime.MinValue for both dates.
		/// </summary>
		private int m_ApprovalActionNo;
		private string m_ApprovalItemCode;
		private int m_ApprovalSeq;
		private string m_ApprovalLevel;
		private string m_FunctionId;
		private string m_BizReferenceID;
		private string m_ApprovalUser;
		private DateTime m_ApprovalDateFrom;
		private DateTime m_ApprovalDateTo;
		private string m_Status;
		private string m_ApprovalType;
		private string m_ExtendField1;
		private string m_ExtendField2;
		private string m_ExtendField3;
		private string m_ControlCompany;
		private string m_ControlOffice;

		/// <summary>
		/// The constructor adds nothing beyond the base constructor, so every filter keeps its
		/// default until it is set.
		/// </summary>
		public AMApprovalActionCondition():base()
		{
		}
		
		/// <summary>
		/// [Not Required] 审批流水号
		/// </summary>
		public Int32 ApprovalActionNo
		{
			get { return m_ApprovalActionNo; }
			set 
			{
				// An equal value returns before the write; because the setter does nothing else,
				// the check changes no observable result.
				if (m_ApprovalActionNo == value) return;
				m_ApprovalActionNo = value;
			}
		}
		/// <summary>
		/// [Not Required] 审批项目代码
		/// </summary>
		public String ApprovalItemCode
		{
			get { return m_ApprovalItemCode; }
			set 
			{
				// For strings, == compares contents, so a distinct but equal string is not stored
				// and the field keeps its old reference.
				if (m_ApprovalItemCode == value) return;
				m_ApprovalItemCode = value;
			}
		}
		/// <summary>
		/// [Not Required] 审批顺序
		/// </summary>
		public Int32 ApprovalSeq
		{
			get { return m_ApprovalSeq; }
			set 
			{
				if (m_ApprovalSeq == value) return;
				m_ApprovalSeq = value;
			}
		}
		/// <summary>
		/// [Not Required] 所属级别
		/// </summary>
		public String ApprovalLevel
		{
			get { return m_ApprovalLevel; }
			set 
			{
				if (m_ApprovalLevel == value) return;
				m_ApprovalLevel = value;
			}
		}
		/// <summary>
		/// [Not Required] 功能ID
		/// </summary>
		public String FunctionId
		{
			get { return m_FunctionId; }
			set 
			{
				if (m_FunctionId == value) return;
				m_FunctionId = value;
			}
		}
		/// <summary>
		/// [Not Required] 相关单据ID
		/// </summary>
		public String BizReferenceID
		{
			get { return m_BizReferenceID; }
			set 
			{
				if (m_BizReferenceID == value) return;
				m_BizReferenceID = value;
			}
		}
		/// <summary>
		/// [Not Required] 审批权限
		/// </summary>
		public String ApprovalUser
		{
			get { return m_ApprovalUser; }
			set 
			{
				if (m_ApprovalUser == value) return;
				m_ApprovalUser = value;
			}
		}
		/// <summary>
		/// [Not Required] 从
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public DateTime ApprovalDateFrom
		{
			get { return m_ApprovalDateFrom; }
			set 
			{
				// DateTime equality compares ticks and ignores Kind, so a value that differs only
				// in Kind counts as equal and is not stored.
				if (m_ApprovalDateFrom == value) return;
				m_ApprovalDateFrom = value;
			}
		}
		/// <summary>
		/// 审批时间 X (s001)
		/// </summary>
		[System.Xml.Serialization.XmlElement("ApprovalDateFrom")]
		[SqlXmlIgnore]
		public string ApprovalDateFromX
		{
			get
			{
			    // When serialized, the XML element named ApprovalDateFrom carries this string,
			    // produced by D2Str from the DateTime with the flag true.
			    return this.D2Str(this.ApprovalDateFrom, true);
			}
			set
			{
				// When deserialized, Str2D turns the element text back into a DateTime, and the
				// result goes through ApprovalDateFrom's setter, equality check included.
				this.ApprovalDateFrom = this.Str2D(value);
			}
		}
		/// <summary>
		/// [Not Required] 到
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public DateTime ApprovalDateTo
		{
			get { return m_ApprovalDateTo; }
			set 
			{
				if (m_ApprovalDateTo == value) return;
				m_ApprovalDateTo = value;
			}
		}
		/// <summary>
		/// 审批时间 X (s001)
		/// </summary>
		[System.Xml.Serialization.XmlElement("ApprovalDateTo")]
		[SqlXmlIgnore]
		public string ApprovalDateToX
		{
			get
			{
			    // This mirrors ApprovalDateFromX except that D2Str receives false here instead of
			    // true.
			    return this.D2Str(this.ApprovalDateTo, false);
			}
			set
			{
				// As with the From bound, the parsed value is stored through the DateTime
				// property, not written straight to the field.
				this.ApprovalDateTo = this.Str2D(value);
			}
		}
		/// <summary>
		/// [Not Required] 审批状态
		/// </summary>
		public String Status
		{
			get { return m_Status; }
			set 
			{
				if (m_Status == value) return;
				m_Status = value;
			}
		}
		/// <summary>
		/// [Not Required] 作业类型
		/// </summary>
		public String ApprovalType
		{
			get { return m_ApprovalType; }
			set 
			{
				if (m_ApprovalType == value) return;
				m_ApprovalType = value;
			}
		}
		/// <summary>
		/// [Not Required] 扩展字段1
		/// </summary>
		public String ExtendField1
		{
			get { return m_ExtendField1; }
			set 
			{
				if (m_ExtendField1 == value) return;
				m_ExtendField1 = value;
			}
		}
		/// <summary>
		/// [Not Required] 扩展字段2
		/// </summary>
		public String ExtendField2
		{
			get { return m_ExtendField2; }
			set 
			{
				if (m_ExtendField2 == value) return;
				m_ExtendField2 = value;
			}
		}
		/// <summary>
		/// [Not Required] 扩展字段3
		/// </summary>
		public String ExtendField3
		{
			get { return m_ExtendField3; }
			set 
			{
				if (m_ExtendField3 == value) return;
				m_ExtendField3 = value;
			}
		}
		/// <summary>
		/// [Not Required] 管理公司
		/// </summary>
		public String ControlCompany
		{
			get { return m_ControlCompany; }
			set 
			{
				if (m_ControlCompany == value) return;
				m_ControlCompany = value;
			}
		}
		/// <summary>
		/// [Not Required] 管理营业所
		/// </summary>
		public String ControlOffice
		{
			get { return m_ControlOffice; }
			set 
			{
				if (m_ControlOffice == value) return;
				m_ControlOffice = value;
			}
		}

		/// <summary>
		/// Public static field holding this class's Type, set once when the type initializes;
		/// XmlSerializer skips static members, so it is never written out.
		/// </summary>
		public static Type MyType = typeof(AMApprovalActionCondition);
	}

}
