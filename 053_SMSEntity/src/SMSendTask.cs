/*
 * Models one SMS send task as a persistence entity. CreateTask fills it from a user and a message,
 * and the verify methods write a return code and text onto its TaskReport. CreateTaskReport splits
 * the comma-separated DestAddr, classifies each number, counts numbers and billable segments per
 * carrier, and appends one SMResult per recognised number to SendList. Fee turns those counts into
 * an SMCharge, so CreateTaskReport must run before VerifySendAfterSplitMessage and Fee, which read
 * what it fills. The task shares its TaskID with a lazily created report, and each column setter
 * raises changing and changed notifications around the assignment.
 */
namespace SMS.Entity
{
	using System;
	using System.Xml.Serialization;
  using ALLATRO.Persistence;
  using G2.Glob;
  using G2.Session;
  using SMS.Common;

	/// <summary>
	/// Entity mapped by its TableAttribute to the SMSendTask table; the three navigation properties
	/// near the end (UserAccount, TaskReport, SendList) are tied to columns through FKColumnPair.
	/// </summary>
	[Serializable()]
	[TableAttribute( "BIMS", "SMSendTask", "SMSendTask", "MsSqlServer", "发送任务", true )]
	public class SMSendTask : PersistenceEntity 
	{
    /// <summary>
    /// Holds the SMessage that CreateTask built the task from; it carries no ColumnAttribute,
    /// unlike the column properties below.
    /// </summary>
    private SMS.Common.SMessage _message;
		#region Constant fields
    /// <summary>
    /// The SMSendTask_ constants are the property-name keys passed to the change notifications;
    /// MessageId, AccountCode, BizType, SmCount and RefNo pass string literals instead.
    /// </summary>
    public const string OBJECT_NAME = "SMSendTask";
    public const string SMSendTask_TaskID = "TaskID";
    public const string SMSendTask_UserCode = "UserCode";
    public const string SMSendTask_DestAddr = "DestAddr";
    public const string SMSendTask_SM_Content = "SM_Content";
    public const string SMSendTask_SendTime = "SendTime";
    public const string SMSendTask_ServiceID = "ServiceID";
    public const string SMSendTask_SubTime = "SubTime";
    public const string SMSendTask_TaskStatus = "TaskStatus";
    public const string SMSendTask_SendLevel = "SendLevel";
    public const string SMSendTask_SendState = "SendState";
    public const string SMSendTask_CreateUser = "CreateUser";
    public const string SMSendTask_CreateDatetime = "CreateDatetime";
    public const string SMSendTask_LastUpdateUser = "LastUpdateUser";
    public const string SMSendTask_LastUpdateDatetime = "LastUpdateDatetime";
    public const string SMSendTask_DataTimeStamp = "DataTimeStamp";
    
    #endregion 
    #region Class Members
    private int m_TaskID;
    private string m_UserCode;
    private string m_DestAddr;
    private string m_SM_Content;
    private DateTime m_SendTime;
    private string m_ServiceID;
    private DateTime m_SubTime;
    private int m_TaskStatus;
    private int m_SendLevel;
    private int m_SendState;
    /// <summary>
    /// Copied from the message's SmCount in CreateTask; CreateTaskReport keeps its own segment
    /// counts on TaskReport and does not read or update this field.
    /// </summary>
    private int m_SmCount;
    private string m_CreateUser;
    private DateTime m_CreateDatetime;
    private string m_LastUpdateUser;
    private DateTime m_LastUpdateDatetime;
    private byte[] m_DataTimeStamp;

    private string m_MessageId;
    private string m_AccountCode;
    private string m_BizType;    
    private string m_RefNo;
    /// <summary>
    /// 加入发送结果队列
    /// </summary>
    /// <param name="mt"></param>
    /// <param name="no"></param>
    /// <param name="content"></param>
    /// <returns></returns>
    public SMResult AddSendResult(SMServer s, SMS.Common.MobileNoTypes mt, string no, string content)
    {
      // AddNew creates the result inside SendList, so it is already part of the task's result
      // collection when returned.
      SMResult sr = this.SendList.AddNew();
      sr.UserCode = UserCode; sr.SubTime = SubTime;
      sr.OrgAddr = SMNumberType.GetCeller(mt, s);
      // An unclassified (QT) number gets an empty type; any other type is stored as its enum name,
      // e.g. YD becomes "YD".
      sr.DestAddr = no; sr.DestAddrType = mt == MobileNoTypes.QT ? string.Empty : mt.ToString();

      sr.SM_Content = content;
      sr.SendTime = SendTime;
      // Valid_Time is stamped with the local time of this call, while Sent_Time copies the
      // requested SendTime.
      sr.Valid_Time = DateTime.Now;
      sr.Sent_Time = SendTime;

      sr.MsgStatus = (int)MsgStatusTypes.QT;
      return sr;
    }
    /// <summary>
    /// 是否含有禁用字符
    /// </summary>
    /// <returns></returns>
    public bool Forbiddenword()
    {
      return true;
    }
    /// <summary>
    /// 发送之前的校验
    /// </summary>
    public void VerifySendBefore()
    {
      
      
      // Starts from OK, and each failing check below overwrites both fields, so only the last
      // failure found survives. For example, an empty UserCode together with empty content leaves
      // ECONTENT. Nothing is thrown and TaskStatus is not touched here.
      TaskReport.ReturnCode = ((int)ResponseTypes.OK).ToString();
      TaskReport.ReturnInfo = ResponseTypes.OK.ToString();

      if (string.IsNullOrEmpty(UserCode))
      {
        TaskReport.ReturnCode = ((int)ResponseTypes.EUSERCODE).ToString();
        TaskReport.ReturnInfo = ResponseTypes.EUSERCODE.ToString();
      }
      if (!Forbiddenword())
      {
        TaskReport.ReturnCode = ((int)ResponseTypes.EFORBIDDEN).ToString();
        TaskReport.ReturnInfo = ResponseTypes.EFORBIDDEN.ToString();
      }
      if (string.IsNullOrEmpty(DestAddr))
      {
        TaskReport.ReturnCode = ((int)ResponseTypes.EDESTADDR).ToString();
        TaskReport.ReturnInfo = ResponseTypes.EDESTADDR.ToString();
      }
      else if (DestAddr.Split(',').Length > 200)
      {
        TaskReport.ReturnCode = ((int)ResponseTypes.ENUMLIMIT).ToString();
        TaskReport.ReturnInfo = ResponseTypes.ENUMLIMIT.ToString();
      }
      if (string.IsNullOrEmpty(SM_Content))
      {
        TaskReport.ReturnCode = ((int)ResponseTypes.ECONTENT).ToString();
        TaskReport.ReturnInfo = ResponseTypes.ECONTENT.ToString();
      }
      else if (SM_Content.Length > 250)
      {
        TaskReport.ReturnCode = ((int)ResponseTypes.ECONTENTLIMIT).ToString();
        TaskReport.ReturnInfo = ResponseTypes.ECONTENTLIMIT.ToString();
      }
    }
    /// <summary>
    /// 发送之后的校验
    /// </summary>
    public void VerifySendAfterSplitMessage()
    {
      // Both checks read counts filled by CreateTaskReport and overwrite any code left by
      // VerifySendBefore.
      if (TaskReport.Numbers == 0)
      {
        TaskReport.ReturnCode = ((int)ResponseTypes.EDESTADDR).ToString();
        TaskReport.ReturnInfo = ResponseTypes.EDESTADDR.ToString();
      }

      // With a report built by CreateTaskReport, Messages is zero exactly when Numbers is, because
      // each counted number adds at least one segment. In that case this ECONTENT code and the
      // FAIL status are what remain.
      if (TaskReport.Messages == 0)
      {
        TaskReport.ReturnCode = ((int)ResponseTypes.ECONTENT).ToString();
        TaskReport.ReturnInfo = ResponseTypes.ECONTENT.ToString();
        TaskStatus = (int)SendStatusTypes.FAIL;
      }

    }

    /// <summary>
    /// 要收取的金额
    /// </summary>
    /// <returns></returns>
    public SMCharge Fee(SMUser u, SMSendAccount a)
    {
      // With a null user the charge is returned as newly constructed; the account is read only in
      // the first branch.
      SMCharge sc = new SMCharge();
      if (u != null)
      {

        // For this fee type the charge is an amount: each carrier's segment count times the
        // account's per-segment fee, summed and rounded up. For example, 3 LT segments at 0.1 plus
        // 2 DX segments at 0.08 gives 0.46, which becomes 1. For any other fee type only the
        // segment count is recorded.
        if (u.FeeTypes == SMS.Common.FeeTypes.NO.ToString())
        {
          sc.Amount = Math.Ceiling(this.TaskReport.YDMessages * a.LTSMFee
              + this.TaskReport.LTMessages * a.LTSMFee
              + this.TaskReport.DXMessages * a.DXSMFee);
        }
        else
        {
          sc.SMCount = this.TaskReport.Messages;
        }

      }
      return sc;
    }

    public SMS.Common.SMessage Message
    {
      get
      {
        return _message;
      }
      set
      {
        _message = value;
      }
    }

    /// <summary>
    /// Both arguments are dereferenced, so neither may be null. SubTime is taken from the clock at
    /// creation, and the task starts in READY status, COMMON level and READY send state.
    /// </summary>
    public static SMSendTask CreateTask(SMUser u, SMS.Common.SMessage m)
    {
        SMSendTask st = new SMSendTask();
        
        st.UserCode = u.UserCode;
        st.AccountCode = u.AccountCode;
        st.BizType = m.BizType;
        st.Message = m;
        st.SmCount = m.SmCount;
        st.DestAddr = m.DestNumbers;
        st.SM_Content = m.Content;
        st.SendTime = m.SendTime;
        st.ServiceID = m.SendUser;
        st.SubTime = DateTime.Now;

        st.TaskStatus = ((int)SendStatusTypes.READY);
        st.SendLevel = ((int)SendLevelTypes.COMMON);
        st.SendState = ((int)SendStateTypes.READY);
        st.RefNo = m.RefNo;
        return st;
    }

    /// <summary>
    /// 创建报告对象
    /// </summary>
    public void CreateTaskReport(SMServer s)
    {
      // The counters are reset so a repeat call recounts from zero, but SendList is not cleared,
      // so a repeat call appends another SMResult for each counted number.
      this.TaskReport.Numbers = 0; this.TaskReport.Messages = 0;
      this.TaskReport.YDNumbers = 0; this.TaskReport.YDMessages = 0;
      this.TaskReport.LTNumbers = 0; this.TaskReport.LTMessages = 0;
      this.TaskReport.DXNumbers = 0; this.TaskReport.DXMessages = 0;
      // A null DestAddr throws here. Pieces are passed to GetNoTypes exactly as split, without
      // trimming.
      string[] nos = this.DestAddr.Split(',');
      foreach (string no in nos)
      {
        SMS.Common.MobileNoTypes mt = SMNumberType.GetNoTypes(no);
        // Numbers classified as QT are skipped entirely: they are not counted and get no SMResult.
        if (mt != MobileNoTypes.QT)
        {
          this.TaskReport.Numbers += 1;
          if (mt == MobileNoTypes.YD) this.TaskReport.YDNumbers += 1;
          if (mt == MobileNoTypes.LT) this.TaskReport.LTNumbers += 1;
          if (mt == MobileNoTypes.DX) this.TaskReport.DXNumbers += 1;

          // Every recognised number receives the same segment count, because it depends only on
          // the content length.
          int per_num = 1;
          //70个字符以内计为1条短信，超过时按每条65个字符计。
          if (this.SM_Content.Length > 70)
          {
            //生成的条数=ceil(内容长度 ÷ 每长条可用字符数)。
            per_num = (int)Math.Ceiling(this.SM_Content.Length / 65.00);
          }
          this.TaskReport.Messages += per_num;
          if (mt == MobileNoTypes.YD) this.TaskReport.YDMessages += per_num;
          if (mt == MobileNoTypes.LT) this.TaskReport.LTMessages += per_num;
          if (mt == MobileNoTypes.DX) this.TaskReport.DXMessages += per_num;

          //发送子任务
          AddSendResult(s, mt, no, this.SM_Content);
          
        }
      }
    }


    /// <summary>
    /// the constructor for SMSendTask
    /// </summary>
    public SMSendTask()
    {

    }
    #endregion 

    #region Class Property Declarations
    /// <summary>
    /// Each column setter returns early when the value is unchanged; otherwise it raises changing
    /// with the old and new values, assigns, and then raises changed.
    /// </summary>
    [ColumnAttribute( 1, "RowId", "TaskID", "TaskID", "TaskID", "Int", -1, -1, true, false, false, true, 1, 1, false, false, false, null, (FieldDomainType) 9 )]
    		
    public int TaskID 
    { 
      get
      {
        return m_TaskID;
      }

      set
      {
                
        // Strings and DateTimes compare by value here, so assigning an equal value raises no
        // notification.
        if ( m_TaskID == value)
					return;
        int oldValue = m_TaskID;
        this.OnPropertyValueChanging( this, SMSendTask.SMSendTask_TaskID, oldValue, value );
        m_TaskID = value;
        this.OnPropertyValueChanged( this, SMSendTask.SMSendTask_TaskID, oldValue, value );
                
      }
    }
    [ColumnAttribute( 6, "", "MessageId", "MessageId", "发送信息编号", "VarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, (FieldDomainType) 13 )]
    		
    public string MessageId 
    { 
      get
      {
        return m_MessageId;
      }

      set
      {
                
        if ( m_MessageId == value)
					return;
        string oldValue = m_MessageId;
        this.OnPropertyValueChanging( this, "MessageId", oldValue, value );
        m_MessageId = value;
        this.OnPropertyValueChanged( this, "MessageId", oldValue, value );
                
      }
    }
    [ColumnAttribute( 1, "", "AccountCode", "AccountCode", "计费代码", "VarChar", 20, -1, false, false, false, false, 1, 1, false, false, false, null, (FieldDomainType) 13 )]
    		
    public string AccountCode 
    { 
      get
      {
        return m_AccountCode;
      }

      set
      {
                
        if ( m_AccountCode == value)
					return;
        string oldValue = m_AccountCode;
        this.OnPropertyValueChanging( this, "AccountCode", oldValue, value );
        m_AccountCode = value;
        this.OnPropertyValueChanged( this, "AccountCode", oldValue, value );
                
      }
    }
    [ColumnAttribute( 1, "", "BizType", "BizType", "业务类别", "NVarChar", 20, -1, false, false, false, false, 1, 1, false, false, false, null, (FieldDomainType) 13 )]
    		
    public string BizType 
    { 
      get
      {
        return m_BizType;
      }

      set
      {
                
        if ( m_BizType == value)
					return;
        string oldValue = m_BizType;
        this.OnPropertyValueChanging( this, "BizType", oldValue, value );
        m_BizType = value;
        this.OnPropertyValueChanged( this, "BizType", oldValue, value );
                
      }
    }
    [ColumnAttribute( 2, "", "UserCode", "UserCode", "账户名", "VarChar", 20, -1, false, true, false, false, 0, 0, false, false, false, null, (FieldDomainType) 13 )]
    		
    public string UserCode 
    { 
      get
      {
        return m_UserCode;
      }

      set
      {
                
        if ( m_UserCode == value)
					return;
        string oldValue = m_UserCode;
        this.OnPropertyValueChanging( this, SMSendTask.SMSendTask_UserCode, oldValue, value );
        m_UserCode = value;
        this.OnPropertyValueChanged( this, SMSendTask.SMSendTask_UserCode, oldValue, value );
                
      }
    }
    [ColumnAttribute( 3, "", "DestAddr", "DestAddr", "被叫号码", "VarChar", 2000, -1, false, false, true, false, 1, 1, false, false, false, null, (FieldDomainType) 13 )]
    		
    public string DestAddr 
    { 
      get
      {
        return m_DestAddr;
      }

      set
      {
                
        if ( m_DestAddr == value)
					return;
        string oldValue = m_DestAddr;
        this.OnPropertyValueChanging( this, SMSendTask.SMSendTask_DestAddr, oldValue, value );
        m_DestAddr = value;
        this.OnPropertyValueChanged( this, SMSendTask.SMSendTask_DestAddr, oldValue, value );
                
      }
    }
    [ColumnAttribute( 4, "", "SM_Content", "SM_Content", "短信内容", "VarChar", 2000, -1, false, false, true, false, 1, 1, false, false, false, null, (FieldDomainType) 13 )]
    		
    public string SM_Content 
    { 
      get
      {
        return m_SM_Content;
      }

      set
      {
                
        if ( m_SM_Content == value)
					return;
        string oldValue = m_SM_Content;
        this.OnPropertyValueChanging( this, SMSendTask.SMSendTask_SM_Content, oldValue, value );
        m_SM_Content = value;
        this.OnPropertyValueChanged( this, SMSendTask.SMSendTask_SM_Content, oldValue, value );
                
      }
    }
    [ColumnAttribute( 5, "", "SendTime", "SendTime", "要求下发时间", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, (FieldDomainType) 13 )]
    		
    public DateTime SendTime 
    { 
      get
      {
        return m_SendTime;
      }

      set
      {
                
        if ( m_SendTime == value)
					return;
        DateTime oldValue = m_SendTime;
        this.OnPropertyValueChanging( this, SMSendTask.SMSendTask_SendTime, oldValue, value );
        m_SendTime = value;
        this.OnPropertyValueChanged( this, SMSendTask.SMSendTask_SendTime, oldValue, value );
                
      }
    }
    [ColumnAttribute( 6, "", "ServiceID", "ServiceID", "业务代码", "VarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, (FieldDomainType) 13 )]
    		
    public string ServiceID 
    { 
      get
      {
        return m_ServiceID;
      }

      set
      {
                
        if ( m_ServiceID == value)
					return;
        string oldValue = m_ServiceID;
        this.OnPropertyValueChanging( this, SMSendTask.SMSendTask_ServiceID, oldValue, value );
        m_ServiceID = value;
        this.OnPropertyValueChanged( this, SMSendTask.SMSendTask_ServiceID, oldValue, value );
                
      }
    }
    [ColumnAttribute( 7, "", "SubTime", "SubTime", "提交时间", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, (FieldDomainType) 13 )]
    		
    public DateTime SubTime 
    { 
      get
      {
        return m_SubTime;
      }

      set
      {
                
        if ( m_SubTime == value)
					return;
        DateTime oldValue = m_SubTime;
        this.OnPropertyValueChanging( this, SMSendTask.SMSendTask_SubTime, oldValue, value );
        m_SubTime = value;
        this.OnPropertyValueChanged( this, SMSendTask.SMSendTask_SubTime, oldValue, value );
                
      }
    }
    [ColumnAttribute( 8, "", "TaskStatus", "TaskStatus", "任务状态", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, (FieldDomainType) 13 )]
    		
    public int TaskStatus 
    { 
      get
      {
        return m_TaskStatus;
      }

      set
      {
                
        if ( m_TaskStatus == value)
					return;
        int oldValue = m_TaskStatus;
        this.OnPropertyValueChanging( this, SMSendTask.SMSendTask_TaskStatus, oldValue, value );
        m_TaskStatus = value;
        this.OnPropertyValueChanged( this, SMSendTask.SMSendTask_TaskStatus, oldValue, value );
                
      }
    }
    [ColumnAttribute( 9, "", "SendLevel", "SendLevel", "发送级别", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, (FieldDomainType) 13 )]
    		
    public int SendLevel 
    { 
      get
      {
        return m_SendLevel;
      }

      set
      {
                
        if ( m_SendLevel == value)
					return;
        int oldValue = m_SendLevel;
        this.OnPropertyValueChanging( this, SMSendTask.SMSendTask_SendLevel, oldValue, value );
        m_SendLevel = value;
        this.OnPropertyValueChanged( this, SMSendTask.SMSendTask_SendLevel, oldValue, value );
                
      }
    }
    [ColumnAttribute(9, "", "SmCount", "SmCount", "短信数量", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, (FieldDomainType)13)]

    public int SmCount
    {
        get
        {
            return m_SmCount;
        }

        set
        {

            if (m_SmCount == value)
                return;
            int oldValue = m_SmCount;
            this.OnPropertyValueChanging(this, "SmCount", oldValue, value);
            m_SmCount = value;
            this.OnPropertyValueChanged(this, "SmCount", oldValue, value);

        }
    }
    [ColumnAttribute( 10, "", "SendState", "SendState", "发送状态", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, (FieldDomainType) 13 )]
    		
    public int SendState 
    { 
      get
      {
        return m_SendState;
      }

      set
      {
                
        if ( m_SendState == value)
					return;
        int oldValue = m_SendState;
        this.OnPropertyValueChanging( this, SMSendTask.SMSendTask_SendState, oldValue, value );
        m_SendState = value;
        this.OnPropertyValueChanged( this, SMSendTask.SMSendTask_SendState, oldValue, value );
                
      }
    }

    [ColumnAttribute(10, "", "RefNo", "RefNo", "参考号", "NVarChar", 50, -1, false, false, false, false, 1, 1, false, false, false, null, (FieldDomainType)13)]

    public string RefNo
    {
        get
        {
            return m_RefNo;
        }

        set
        {

            if (m_RefNo == value)
                return;
            string oldValue = m_RefNo;
            this.OnPropertyValueChanging(this, "RefNo", oldValue, value);
            m_RefNo = value;
            this.OnPropertyValueChanged(this, "RefNo", oldValue, value);

        }
    }
    [ColumnAttribute( 11, "CreateUser", "CreateUser", "CreateUser", "创建用户", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, (FieldDomainType) 1 )]
    		
    public string CreateUser 
    { 
      get
      {
        return m_CreateUser;
      }

      set
      {
                
        if ( m_CreateUser == value)
					return;
        string oldValue = m_CreateUser;
        this.OnPropertyValueChanging( this, SMSendTask.SMSendTask_CreateUser, oldValue, value );
        m_CreateUser = value;
        this.OnPropertyValueChanged( this, SMSendTask.SMSendTask_CreateUser, oldValue, value );
                
      }
    }
    [ColumnAttribute( 12, "CreateDatetime", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, (FieldDomainType) 0 )]
    		
    public DateTime CreateDatetime 
    { 
      get
      {
        return m_CreateDatetime;
      }

      set
      {
                
        if ( m_CreateDatetime == value)
					return;
        DateTime oldValue = m_CreateDatetime;
        this.OnPropertyValueChanging( this, SMSendTask.SMSendTask_CreateDatetime, oldValue, value );
        m_CreateDatetime = value;
        this.OnPropertyValueChanged( this, SMSendTask.SMSendTask_CreateDatetime, oldValue, value );
                
      }
    }
    [ColumnAttribute( 13, "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "修改用户", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, (FieldDomainType) 7 )]
    		
    public string LastUpdateUser 
    { 
      get
      {
        return m_LastUpdateUser;
      }

      set
      {
                
        if ( m_LastUpdateUser == value)
					return;
        string oldValue = m_LastUpdateUser;
        this.OnPropertyValueChanging( this, SMSendTask.SMSendTask_LastUpdateUser, oldValue, value );
        m_LastUpdateUser = value;
        this.OnPropertyValueChanged( this, SMSendTask.SMSendTask_LastUpdateUser, oldValue, value );
                
      }
    }
    [ColumnAttribute( 14, "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, (FieldDomainType) 6 )]
    		
    public DateTime LastUpdateDatetime 
    { 
      get
      {
        return m_LastUpdateDatetime;
      }

      set
      {
                
        if ( m_LastUpdateDatetime == value)
					return;
        DateTime oldValue = m_LastUpdateDatetime;
        this.OnPropertyValueChanging( this, SMSendTask.SMSendTask_LastUpdateDatetime, oldValue, value );
        m_LastUpdateDatetime = value;
        this.OnPropertyValueChanged( this, SMSendTask.SMSendTask_LastUpdateDatetime, oldValue, value );
                
      }
    }
    [ColumnAttribute( 15, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "数据时间戳", "TimeStamp", -1, -1, false, false, true, false, 1, 1, false, true, false, null, (FieldDomainType) 11 )]
    		
    public byte[] DataTimeStamp 
    { 
      get
      {
        return m_DataTimeStamp;
      }

      set
      {
                
        // For byte arrays == compares references, so assigning a new array with the same contents
        // still counts as a change and raises both notifications.
        if ( m_DataTimeStamp == value)
					return;
        byte[] oldValue = m_DataTimeStamp;
        this.OnPropertyValueChanging( this, SMSendTask.SMSendTask_DataTimeStamp, oldValue, value );
        m_DataTimeStamp = value;
        this.OnPropertyValueChanged( this, SMSendTask.SMSendTask_DataTimeStamp, oldValue, value );
                
      }
    }
		[FKColumnPair(2, "UserCode", "UserCode")]
    [XmlIgnore()]
		public SMUser UserAccount
		{
			get
			{
				// The child's property name is filled in lazily on read, and only when it is still
				// unset.
				if (m_UserAccount != null && m_UserAccount.PropertyNameAsChild == null)
					m_UserAccount.PropertyNameAsChild = "UserAccount";
				return m_UserAccount;
			}
			set
			{
				// Assigning a user also copies its UserCode onto this task; assigning null clears
				// the reference but leaves UserCode as it was.
				if( value != null )
				{
 						this.UserCode = value.UserCode;
 				}
				m_UserAccount = value;
			}
		}
		//Get fk object
		public SMUser GetUserAccount()
		{
			// The reference is loaded through GetFKProperty only when it is null; that call's
			// return value is not used, so the field is returned as it stands afterwards.
			if( m_UserAccount == null )
				GetFKProperty( "UserAccount" );
			return m_UserAccount;
		}
		[FKColumnPair(1, "TaskID", "TaskID")]
		public SMSendReport TaskReport
		{
			get
			{
				// A missing report is created on first read, carrying the TaskID current at that
				// moment; a later change to TaskID is not copied to an existing report.
				if ( m_TaskReport == null )
				{
					m_TaskReport = new SMSendReport();
 						m_TaskReport.TaskID = this.TaskID;
				}
				if (m_TaskReport != null)
				{
					// Parent and child name are set only while unset, so an assigned report keeps
					// any parent it already had.
					if (m_TaskReport.ParentObject == null)
						m_TaskReport.ParentObject = this;
					if (m_TaskReport.PropertyNameAsChild == null)
						m_TaskReport.PropertyNameAsChild = "TaskReport";
				}
				return m_TaskReport;
			}
			set
			{
				// An assigned report takes this task's TaskID.
				if( value != null )
				{
 						value.TaskID = this.TaskID;
 				}
				m_TaskReport = value;
			}
		}
		//Get fk object
		public SMSendReport GetTaskReport()
		{
			// Unlike GetUserAccount, this always reloads through GetFKProperty and replaces any
			// cached report, including one built by CreateTaskReport.
			m_TaskReport = (SMSendReport)GetFKProperty("TaskReport");
			return m_TaskReport;
		}
		/// <summary>
		/// fk property
		/// </summary>
		[FKColumnPair(2, "TaskID", "TaskID")]
		[XmlArray("SendList")]  
		[XmlArrayItem("SMResult", typeof(SMResult))]  
		public PersistenceCollection<SMResult> SendList
		{
			get
			{
				// The collection is created on first read and wired to this task, so AddSendResult
				// can call AddNew without a null check; after the setter stores null, the next
				// read creates an empty collection.
				if (m_SendList == null) 
					m_SendList = new PersistenceCollection<SMResult>();
				if (m_SendList.Parent == null)
					m_SendList.Parent = this;
				if (m_SendList.PropertyNameAsChild == null)
					m_SendList.PropertyNameAsChild = "SendList";
				return  m_SendList;
			}
			set
			{
				m_SendList = value;
			}
		}

    #endregion

        #region columns
        /// <summary>
        /// Backing fields for the three navigation properties; each is filled lazily by its getter
        /// or by the Get methods above.
        /// </summary>
        private PersistenceCollection<SMResult> m_SendList;
        private SMUser m_UserAccount;
        private SMSendReport m_TaskReport;
        #endregion columns

    }

}
