/*
 * Maps one message body row to an entity with three columns: message ID, RTF body and its plain
 * text. Each setter ignores an equal value, otherwise raising a changing notification, storing the
 * value, then raising a changed notification with old and new values. The one-argument constructor
 * assigns the ID, then loads the row via Retrieve. SetContentX keeps both body columns in step,
 * while assigning Content directly leaves TextContent unchanged.
 */
using System;

using ALLATRO.Utils;

namespace MC.Entity
{
	/// <summary>
	/// MCBody对象，视图 - 正文数据
	/// </summary>

	[Serializable]
	[ALLATRO.Persistence.Table("BMS", "MCBody", "MCBodyX", "MsSqlServer", "消息内容", false)]
	public class MCBodyX : ALLATRO.Persistence.PersistenceEntity
	{
	#region 常量
		public const string OBJECT_NAME = "MCBodyX";
		
		public const string MCBodyO_MessageID = "MessageID";
		public const string MCBodyO_Content = "Content";
		public const string MCBodyO_TextContent = "TextContent";
	#endregion
		private string m_MessageID;
		private string m_Content;
		private string m_TextContent;

	#region 构造函数
		public MCBodyX()
		{
		}
	#endregion

	#region 属性方法
		[ALLATRO.Persistence.ColumnAttribute(1, "RowGuid", "MessageID", "MessageID", "消息ID", "VarChar", 50, -1, true, false, false, false, 1, 1, true, false, false, null, ALLATRO.Persistence.FieldDomainType.String) ]
		public string MessageID
		{
			get
			{
				// An unset ID is filled from NewID straight into the field, not through the
				// setter, so no notifications fire and later reads return the same value.
				if(m_MessageID == null) m_MessageID = (string)NewID();
				return m_MessageID;
			}		
			set
			{
			    // Equal assignments return here, so notifications fire only on a real change.
			    if (m_MessageID == value) return;
				string old = m_MessageID;
				this.OnPropertyValueChanging(this, MCBodyO_MessageID, old, value);
				m_MessageID=value;
				this.OnPropertyValueChanged(this, MCBodyO_MessageID, old, value);
			}
		}
		
		[ALLATRO.Persistence.ColumnAttribute(2, "", "Content", "Content", "正文", "NText", 18, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.XmlDocument) ]
		public string Content
		{
			set
			{
			    if (m_Content == value) return;
				string old = m_Content;
				this.OnPropertyValueChanging(this, MCBodyO_Content, old, value);
				m_Content=value;
				this.OnPropertyValueChanged(this, MCBodyO_Content, old, value);
			}			
			get
			{
				return m_Content;
			}		
		}
		
		[ALLATRO.Persistence.ColumnAttribute(3, "", "TextContent", "TextContent", "文本内容", "NText", 18, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.XmlDocument) ]
		public string TextContent
		{
			get
			{
				return m_TextContent;
			}		
			set
			{
			    if (m_TextContent == value) return;
				string old = m_TextContent;
				this.OnPropertyValueChanging(this, MCBodyO_TextContent, old, value);
				m_TextContent=value;
				this.OnPropertyValueChanged(this, MCBodyO_TextContent, old, value);
			}			
		}
		#endregion

	#region 自定义
        #region 构造函数-一个参数
        public MCBodyX(string msgId)
        {
            // Goes through the setter, so notifications fire and the key is set before Retrieve
            // runs.
            this.MessageID = msgId;

            //加载数据
            this.Retrieve();
        }
        #endregion

        /// <summary>
        /// The body as RTF (MCMessage reply, forward and receipt texts). Setting it also keeps
        /// TextContent, the plain text of the same body, which the notice check reads.
        /// </summary>
        public string GetContentX()
        {
            return this.Content;
        }

        public void SetContentX(string rtf)
        {
            this.Content = rtf;
            // Content is already updated here, so if the RTF conversion throws, TextContent keeps
            // its old value; the using block disposes the converter once Text is read.
            using (RtfControll c = new RtfControll(rtf))
            {
                this.TextContent = c.Text;
            }
        }
	#endregion
	}
}
