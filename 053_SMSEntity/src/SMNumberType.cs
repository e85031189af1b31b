/*
 * Classifies phone numbers by their first three digits against prefix lists stored as SMNumberType
 * rows, and decides whether a number of that class may be sent through a given SMServer. A private
 * static collection is loaded on first use and then shared by every caller of GetNoTypes.
 * AllowSend and EffectiveNumber both go through GetNoTypes, so they see the same cached rows. The
 * instance properties ignore an equal value; otherwise change notifications wrap the assignment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALLATRO.Persistence;
using System.Text.RegularExpressions;
using SMS.Common;
using G2.Session;


namespace SMS.Entity
{
    [ALLATRO.Persistence.TableAttribute("BIMS", "SMNumberType", "SMNumberType", "MsSqlServer", "号码类型", false)]
    [Serializable]
    public class SMNumberType : PersistenceEntity
    {
        public const string OBJECT_NAME = "SMNumberType";
        public const string SMNumberType_NumberType = "NumberType";
        public const string SMNumberType_Prefix = "Prefix";
        public const string SMNumberType_Description = "Description";
        private string m_NumberType;
        private string m_Prefix;
        private string m_Description;

        /// <summary>
        /// Assigned only inside NumberTypes, so rows read on first access stay in use for the rest
        /// of the AppDomain, and later table edits are not seen by GetNoTypes.
        /// </summary>
        private static PersistenceCollection<SMNumberType> numberTypes = null;
        public SMNumberType(MobileNoTypes mt)
        {
            // NumberType is set before Retrieve, so Retrieve runs with the enum member's name as
            // the type value.
            NumberType = mt.ToString();
            Retrieve();
        }
        // 号码类型
        static PersistenceCollection<SMNumberType> NumberTypes
        {
            get
            {
                if (numberTypes == null)
                {
                    numberTypes = new PersistenceCollection<SMNumberType>();
                    numberTypes.Retrieve();
                }
                return numberTypes;
            }
        }


        public static bool AllowSend(string no)
        {
            // Takes the company code from the current G2UserSession, so this overload needs a
            // session to be present.
            return AllowSend(no, G2.Session.G2UserSession.Current.CompanyCode);
        }
        // 号码是否允许发送
        public static bool AllowSend(string no, string companyCode)
        {
            // When no server is found for the company, serverInfo is null and the overload below
            // returns false.
            SMServer serverInfo = SMServer.GetServerbySendUser(companyCode);
            MobileNoTypes mntype = GetNoTypes(no);
            return AllowSend(mntype, serverInfo);
        }
        public static bool AllowSend(MobileNoTypes mt, SMServer s)
        {
            bool allowSend = false;
            // Only the three listed classes can pass, and only with a non-null server; a limit
            // above zero enables sending, e.g. YDMaxchars 70 gives true for 移动 and 0 gives false.
            if (mt != MobileNoTypes.其他 && s != null)
            {
                if (mt == MobileNoTypes.移动)
                    allowSend = s.YDMaxchars > 0;
                else if (mt == MobileNoTypes.联通)
                    allowSend = s.LTMaxchars > 0;
                else if (mt == MobileNoTypes.电信)
                    allowSend = s.DXMaxchars > 0;
            }
           
            return allowSend;
        }
        // 号码的调用用户名
        public static string GetCeller(MobileNoTypes mt, SMServer s)
        {
            // Returns null for 其他 without reading s; for the three listed classes s is
            // dereferenced, so it must not be null.
            string caller = null;
            if (mt == MobileNoTypes.移动)
                caller = s.YDCaller;
            else if (mt == MobileNoTypes.联通)
                caller = s.LTCaller;
            else if (mt == MobileNoTypes.电信)
                caller = s.DXCaller;
           
            return caller;
        }

        // 查询号码的类型
        public static MobileNoTypes GetNoTypes(string no)
        {
            MobileNoTypes mt = MobileNoTypes.其他;
            // The pattern needs exactly eleven digits starting with 1, so "13912345678" passes
            // while a leading +86, spaces or a ten-digit value leave the result at 其他.
            if (!string.IsNullOrEmpty(no) && Regex.IsMatch(no, @"^1\d{10}$"))
            {
                string no3 = no.Substring(0, 3); // 取出前3位字符
                // The first row whose Prefix text contains the three digits wins, so row order
                // decides when two rows list the same prefix; e.g. Prefix "135,139" matches no3
                // "139".
                foreach (SMNumberType numberType in NumberTypes)
                {
                    // 找到对应的类型
                    if (numberType.Prefix.Contains(no3))
                    {
                        try
                        {
                            // The stored NumberType must spell an enum member exactly; any other
                            // text makes Parse throw and the number falls back to 其他.
                            mt = (MobileNoTypes)Enum.Parse(typeof(MobileNoTypes), numberType.NumberType);
                        }
                        catch
                        {
                            mt = MobileNoTypes.其他;
                        }

                        // The search stops at the first matching row even when its parse failed,
                        // so a later valid row for the same prefix is not tried.
                        break;
                    }
                }
            }

            return mt;
        }
        // 分类计算出有效号码数量
        public static Dictionary<MobileNoTypes, int> EffectiveNumber(string dest)
        {
            Dictionary<MobileNoTypes, int> dict = new Dictionary<MobileNoTypes, int>();
            // Empty or padded entries fail the pattern and are not counted;
            // "13912345678,x,13912345678" gives one key with count 2, as duplicates count each
            // time, and a null dest throws.
            string[] noArray = dest.Split(new char[]{','});
            foreach (string no in noArray)
            {
                MobileNoTypes mt = GetNoTypes(no);
                if (mt != MobileNoTypes.其他)
                {
                    if (dict.ContainsKey(mt))
                        dict[mt] = dict[mt] + 1;
                    else
                        dict.Add(mt, 1);
                }
            }

            return dict;
        }
        public SMNumberType()
        {
        }
        /// <summary>
        ///		号码类型 
        /// </summary>
        [ColumnAttribute(1, "", "NumberType", "NumberType", "号码类型", "VarChar", 10, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.短文本)]
        public string NumberType
        {
            get
            {
                return m_NumberType;
            }
            set
            {
                // Returning on an equal value keeps unchanged assignments from raising change
                // notifications.
                if (m_NumberType == value) return;
                string oldValue = m_NumberType;
                OnPropertyValueChanging(SMNumberType_NumberType, oldValue, value);
                m_NumberType = value;
                OnPropertyValueChanged(SMNumberType_NumberType, oldValue, value);
            }
        }
        /// <summary>
        ///		号码段 
        /// </summary>
        [ColumnAttribute(2, "", "Prefix", "Prefix", "号码段", "VarChar", 2000, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.短文本)]
        public string Prefix
        {
            get
            {
                return m_Prefix;
            }
            set
            {
                if (m_Prefix == value) return;
                string oldValue = m_Prefix;
                OnPropertyValueChanging(SMNumberType_Prefix, oldValue, value);
                m_Prefix = value;
                OnPropertyValueChanged(SMNumberType_Prefix, oldValue, value);
            }
        }
        /// <summary>
        /// 描述  
        /// </summary>
        [ColumnAttribute(3, "", "Description", "Description", "描述", "NVarChar", 2000, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.短文本)]
        public string Description
        {
            get
            {
                return m_Description;
            }
            set
            {
                if (m_Description == value) return;
                string oldValue = m_Description;
                OnPropertyValueChanging(SMNumberType_Description, oldValue, value);
                m_Description = value;
                OnPropertyValueChanged(SMNumberType_Description, oldValue, value);
            }
        }
    }
}
