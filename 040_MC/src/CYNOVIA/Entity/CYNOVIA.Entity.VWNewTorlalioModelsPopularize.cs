/*
 * Maps one database record, named by the Table attribute, onto a serializable entity whose fifteen
 * Column-tagged properties each wrap a private field. Every setter follows the same pattern. It
 * returns early when the new value equals the stored one. Otherwise it keeps the old value, raises
 * OnPropertyValueChanging, stores the value and then raises OnPropertyValueChanged, passing the
 * matching name constant. MessageID differs from the rest in its getter, which fills an empty
 * field with an identifier from NewID the first time it is read.
 */
using System;

using G2;
using ALLATRO.Persistence;
namespace CYNOVIA.Entity 
{
	/// <summary>
	///VWNewTorlalioModelsPopularize  
	/// </summary>
	[Table("BMS","VWNewTorlalioModelsPopularize", "VWNewTorlalioModelsPopularize", "MsSqlServer", "新车型推广" ,false)]
	[Serializable()]
	public class VWNewTorlalioModelsPopularize : PersistenceEntity
	{
	
	
	
		/// <summary>
		/// Holds the same text as the class name and the name given in the Table attribute, so keep
		/// the three in step if any of them changes.
		/// </summary>
		public const string OBJECT_NAME = "VWNewTorlalioModelsPopularize";
		public VWNewTorlalioModelsPopularize()
		{
		}
		
		
		
		/// <summary>
		/// Each constant holds its property's exact name and is what the change hooks receive, so
		/// handlers can tell which property changed. If a property is renamed and its constant is
		/// not, events will report a name that no property has.
		/// </summary>
		public const string VWNewTorlalioModelsPopularize_MessageID = "MessageID"; 
		public const string VWNewTorlalioModelsPopularize_TorlalioModels = "TorlalioModels"; 
		public const string VWNewTorlalioModelsPopularize_WithAttachment = "WithAttachment"; 
		public const string VWNewTorlalioModelsPopularize_Priority = "Priority"; 
		public const string VWNewTorlalioModelsPopularize_Contacter = "Contacter"; 
		public const string VWNewTorlalioModelsPopularize_ContacterName = "ContacterName"; 
		public const string VWNewTorlalioModelsPopularize_Subject = "Subject"; 
		public const string VWNewTorlalioModelsPopularize_MessageTime = "MessageTime"; 
		public const string VWNewTorlalioModelsPopularize_SendStatus = "SendStatus"; 
		public const string VWNewTorlalioModelsPopularize_ReceiptStatus = "ReceiptStatus"; 
		public const string VWNewTorlalioModelsPopularize_Sender = "Sender"; 
		public const string VWNewTorlalioModelsPopularize_SenderName = "SenderName"; 
		public const string VWNewTorlalioModelsPopularize_SendCompany = "SendCompany"; 
		public const string VWNewTorlalioModelsPopularize_SendDepartment = "SendDepartment"; 
		public const string VWNewTorlalioModelsPopularize_ReceipterName = "ReceipterName"; 
		
		
	
		/// <summary>
		/// Stays null until it is either read or set; the getter fills it on demand.
		/// </summary>
		private string m_MessageID ;
		
		[Column(1, "RowGuid", "MessageID", "MessageID", "消息", "VarChar", 50, -1, true, false, false, false, 1, 1, true, false, false, null, ALLATRO.Persistence.FieldDomainType.SysID)]
		public string MessageID
		{
			get
			{
				// On the first read while the field is null, the ID from NewID is written straight
				// to the field and bypasses the setter, so no change events fire for it. The cast
				// requires NewID to yield a string. For example, reading a new entity's MessageID
				// twice returns the same value both times, because the second read finds the field
				// already filled.
				if (m_MessageID == null)
					this.m_MessageID = (string)this.NewID();
				return m_MessageID;
			}
			set
			{
			    // String == compares contents, so assigning an equal string, even a different
			    // instance, raises no events. Setting null on a filled field does raise both
			    // events, and the next read then generates a fresh ID.
			    if (m_MessageID == value) return;
			    
			    string oldValue = this.m_MessageID;
			    // Raised before the field changes, so a handler reading the property still sees
			    // the old value. If a handler throws, the assignment and the Changed event are
			    // both skipped.
			    OnPropertyValueChanging(this, VWNewTorlalioModelsPopularize_MessageID, oldValue, value);
				this.m_MessageID = value;
		
			    // Raised only after the field holds the new value, with the old value passed
			    // alongside for comparison or undo.
			    OnPropertyValueChanged(this, VWNewTorlalioModelsPopularize_MessageID, oldValue, value);
			}
		}
		
	
		private string m_TorlalioModels ;
		
		[Column(2, "车型代码", "TorlalioModels", "TorlalioModels", "车型代码", "NVarChar", 50, -1, false, false, false, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.STHeadCat)]
		public string TorlalioModels
		{
			// Plain getter. Unlike MessageID, this returns null until a value is set.
			get{ return m_TorlalioModels;}
			set
			{
			    if (m_TorlalioModels == value) return;
			    
			    string oldValue = this.m_TorlalioModels;
			    OnPropertyValueChanging(this, VWNewTorlalioModelsPopularize_TorlalioModels, oldValue, value);
				this.m_TorlalioModels = value;
		
			    OnPropertyValueChanged(this, VWNewTorlalioModelsPopularize_TorlalioModels, oldValue, value);
			}
		}
		
	
		/// <summary>
		/// A non-nullable bool starts as false, so a new entity reports no attachment until it is
		/// set.
		/// </summary>
		private bool m_WithAttachment ;
		
		[Column(3, "", "WithAttachment", "WithAttachment", "附件标示", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.STHeadCat)]
		public bool WithAttachment
		{
			get{ return m_WithAttachment;}
			set
			{
			    // Setting false on a new entity returns here without events, since false is
			    // already the default.
			    if (m_WithAttachment == value) return;
			    
			    bool oldValue = this.m_WithAttachment;
			    OnPropertyValueChanging(this, VWNewTorlalioModelsPopularize_WithAttachment, oldValue, value);
				this.m_WithAttachment = value;
		
			    OnPropertyValueChanged(this, VWNewTorlalioModelsPopularize_WithAttachment, oldValue, value);
			}
		}
		
	
		/// <summary>
		/// Starts at 0 on a new entity. Assigning 0 before any other value therefore raises no
		/// events.
		/// </summary>
		private  int  m_Priority ;
		
		[Column(4, "", "Priority", "Priority", "优先级", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.STHeadCat)]
		public int Priority
		{
			get{ return m_Priority;}
			set
			{
			    if (m_Priority == value) return;
			    
			    int oldValue = this.m_Priority;
			    OnPropertyValueChanging(this, VWNewTorlalioModelsPopularize_Priority, oldValue, value);
				this.m_Priority = value;
		
			    OnPropertyValueChanged(this, VWNewTorlalioModelsPopularize_Priority, oldValue, value);
			}
		}
		
	
		private string m_Contacter ;
		
		[Column(5, "", "Contacter", "Contacter", "联系人", "VarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.STHeadCat)]
		public string Contacter
		{
			get{ return m_Contacter;}
			set
			{
			    // On a new entity the field is null, so assigning null returns here and raises no
			    // events. Any non-null string passes the check.
			    if (m_Contacter == value) return;
			    
			    string oldValue = this.m_Contacter;
			    OnPropertyValueChanging(this, VWNewTorlalioModelsPopularize_Contacter, oldValue, value);
				this.m_Contacter = value;
		
			    OnPropertyValueChanged(this, VWNewTorlalioModelsPopularize_Contacter, oldValue, value);
			}
		}
		
	
		private string m_ContacterName ;
		
		[Column(6, "", "ContacterName", "ContacterName", "联系人名称", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.STHeadCat)]
		public string ContacterName
		{
			get{ return m_ContacterName;}
			set
			{
			    if (m_ContacterName == value) return;
			    
			    string oldValue = this.m_ContacterName;
			    OnPropertyValueChanging(this, VWNewTorlalioModelsPopularize_ContacterName, oldValue, value);
				this.m_ContacterName = value;
		
			    OnPropertyValueChanged(this, VWNewTorlalioModelsPopularize_ContacterName, oldValue, value);
			}
		}
		
	
		private string m_Subject ;
		
		[Column(7, "", "Subject", "Subject", "主题", "NVarChar", 1024, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.STHeadCat)]
		public string Subject
		{
			get{ return m_Subject;}
			set
			{
			    if (m_Subject == value) return;
			    
			    string oldValue = this.m_Subject;
			    OnPropertyValueChanging(this, VWNewTorlalioModelsPopularize_Subject, oldValue, value);
				this.m_Subject = value;
		
			    OnPropertyValueChanged(this, VWNewTorlalioModelsPopularize_Subject, oldValue, value);
			}
		}
		
	
		/// <summary>
		/// Starts as DateTime.MinValue on a new entity, not as a null or missing value.
		/// </summary>
		private System.DateTime m_MessageTime ;
		
		[Column(8, "", "MessageTime", "MessageTime", "公告时间", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.STHeadCat)]
		public System.DateTime MessageTime
		{
			get{ return m_MessageTime;}
			set
			{
			    // DateTime equality compares ticks only. A value with the same ticks but a
			    // different Kind, such as Utc versus Local, counts as equal, so it is not stored
			    // and its Kind is lost.
			    if (m_MessageTime == value) return;
			    
			    System.DateTime oldValue = this.m_MessageTime;
			    // Handlers receive the two DateTime values boxed as objects, as the value-type
			    // properties do for their own values.
			    OnPropertyValueChanging(this, VWNewTorlalioModelsPopularize_MessageTime, oldValue, value);
				this.m_MessageTime = value;
		
			    OnPropertyValueChanged(this, VWNewTorlalioModelsPopularize_MessageTime, oldValue, value);
			}
		}
		
	
		private string m_SendStatus ;
		
		[Column(9, "", "SendStatus", "SendStatus", "发送状态", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.STHeadCat)]
		public string SendStatus
		{
			get{ return m_SendStatus;}
			set
			{
			    // Status text is compared by contents, so re-assigning the current status string,
			    // in any instance, raises no events.
			    if (m_SendStatus == value) return;
			    
			    string oldValue = this.m_SendStatus;
			    OnPropertyValueChanging(this, VWNewTorlalioModelsPopularize_SendStatus, oldValue, value);
				this.m_SendStatus = value;
		
			    OnPropertyValueChanged(this, VWNewTorlalioModelsPopularize_SendStatus, oldValue, value);
			}
		}
		
	
		private string m_ReceiptStatus ;
		
		[Column(10, "", "ReceiptStatus", "ReceiptStatus", "接收状态", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.STHeadCat)]
		public string ReceiptStatus
		{
			get{ return m_ReceiptStatus;}
			set
			{
			    if (m_ReceiptStatus == value) return;
			    
			    string oldValue = this.m_ReceiptStatus;
			    OnPropertyValueChanging(this, VWNewTorlalioModelsPopularize_ReceiptStatus, oldValue, value);
				this.m_ReceiptStatus = value;
		
			    OnPropertyValueChanged(this, VWNewTorlalioModelsPopularize_ReceiptStatus, oldValue, value);
			}
		}
		
	
		private string m_Sender ;
		
		[Column(11, "", "Sender", "Sender", "发件人", "VarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.STHeadCat)]
		public string Sender
		{
			get{ return m_Sender;}
			set
			{
			    // The same early return as the other string setters: only a change in text, or
			    // between null and non-null, reaches the hooks.
			    if (m_Sender == value) return;
			    
			    string oldValue = this.m_Sender;
			    OnPropertyValueChanging(this, VWNewTorlalioModelsPopularize_Sender, oldValue, value);
				this.m_Sender = value;
		
			    OnPropertyValueChanged(this, VWNewTorlalioModelsPopularize_Sender, oldValue, value);
			}
		}
		
	
		private string m_SenderName ;
		
		[Column(12, "", "SenderName", "SenderName", "发件人名称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.STHeadCat)]
		public string SenderName
		{
			get{ return m_SenderName;}
			set
			{
			    // Example: if the field holds "A" and "A" is assigned again, the method returns
			    // here. Assigning "B" raises Changing with ("A", "B"), stores "B", then raises
			    // Changed with the same pair.
			    if (m_SenderName == value) return;
			    
			    string oldValue = this.m_SenderName;
			    OnPropertyValueChanging(this, VWNewTorlalioModelsPopularize_SenderName, oldValue, value);
				this.m_SenderName = value;
		
			    OnPropertyValueChanged(this, VWNewTorlalioModelsPopularize_SenderName, oldValue, value);
			}
		}
		
	
		private string m_SendCompany ;
		
		[Column(13, "公司", "SendCompany", "SendCompany", "发布公司", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.STHeadCat)]
		public string SendCompany
		{
			get{ return m_SendCompany;}
			set
			{
			    if (m_SendCompany == value) return;
			    
			    string oldValue = this.m_SendCompany;
			    OnPropertyValueChanging(this, VWNewTorlalioModelsPopularize_SendCompany, oldValue, value);
				this.m_SendCompany = value;
		
			    OnPropertyValueChanged(this, VWNewTorlalioModelsPopularize_SendCompany, oldValue, value);
			}
		}
		
	
		private string m_SendDepartment ;
		
		[Column(14, "", "SendDepartment", "SendDepartment", "发布部门", "NVarChar", 30, -1, false, false, true, false, 0, 0, false, false, false, null, ALLATRO.Persistence.FieldDomainType.STHeadCat)]
		public string SendDepartment
		{
			get{ return m_SendDepartment;}
			set
			{
			    // Follows the same check-notify-store-notify order as every other setter in the
			    // class.
			    if (m_SendDepartment == value) return;
			    
			    string oldValue = this.m_SendDepartment;
			    OnPropertyValueChanging(this, VWNewTorlalioModelsPopularize_SendDepartment, oldValue, value);
				this.m_SendDepartment = value;
		
			    OnPropertyValueChanged(this, VWNewTorlalioModelsPopularize_SendDepartment, oldValue, value);
			}
		}
		
	
		private string m_ReceipterName ;
		
		[Column(15, "", "ReceipterName", "ReceipterName", "收件人", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.STHeadCat)]
		public string ReceipterName
		{
			get{ return m_ReceipterName;}
			set
			{
			    // Null-to-null and equal-text assignments end here, so ReceipterName raises events
			    // only on a real change.
			    if (m_ReceipterName == value) return;
			    
			    string oldValue = this.m_ReceipterName;
			    OnPropertyValueChanging(this, VWNewTorlalioModelsPopularize_ReceipterName, oldValue, value);
				this.m_ReceipterName = value;
		
			    // This is the last hook in the class. Handlers that track dirty state see this
			    // property's change only here, after the new value is already stored.
			    OnPropertyValueChanged(this, VWNewTorlalioModelsPopularize_ReceipterName, oldValue, value);
			}
		}
		
	
	}
	
}
