/*
 * Describes one VIP type record as a persistence entity: a VIPTypeCode key plus company, type,
 * period kind and length, a Discount decimal, a FaceValue integer and a remark, each with a setter
 * that reports real changes to the base class around the write. It also owns a child collection of
 * VIPTerm entities. That collection is created on first read and bound to this object as its
 * parent, and a foreign-key attribute pairs the VIPTypeCode columns on both sides. The XML
 * attributes on the collection fix the element names used when XML serialization writes the list.
 */
namespace NordeTia.Entity {
[System.Serializable]
[ALLATRO.Persistence.TableAttribute("MTS", "VIPTypes", "VIPTypes", "MsSqlServer", "VIP分类", false)]
public class VIPTypes : ALLATRO.Persistence.PersistenceEntity
{
    public const string OBJECT_NAME = "VIPTypes";

    /// <summary>
    /// These constants match the property names and are passed with each change report; the mapping
    /// and XML attributes carry their own literal strings, so those must be kept in step
    /// separately.
    /// </summary>
    public const string VIPTypes_VIPTypeCode = "VIPTypeCode";
    public const string VIPTypes_ControlCompany = "ControlCompany";
    public const string VIPTypes_VIPType = "VIPType";
    public const string VIPTypes_PeriodType = "PeriodType";
    public const string VIPTypes_Period = "Period";
    public const string VIPTypes_Discount = "Discount";
    public const string VIPTypes_FaceValue = "FaceValue";
    public const string VIPTypes_Remark = "Remark";
    private string m_VIPTypeCode;

    [ALLATRO.Persistence.ColumnAttribute(1, "", "VIPTypeCode", "VIPTypeCode", "VIPTypeCode", "VarChar", 50, -1, true, false, false, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General)]
    public string VIPTypeCode
    {
        get { return this.m_VIPTypeCode; }
        set
        {
            if (this.m_VIPTypeCode!=value)
            {
                string oldValue = this.m_VIPTypeCode;
                OnPropertyValueChanging(this, VIPTypes_VIPTypeCode, oldValue, value);
                this.m_VIPTypeCode = value;
                OnPropertyValueChanged(this, VIPTypes_VIPTypeCode, oldValue, value);
            }
        }
    }

    private string m_ControlCompany;

    [ALLATRO.Persistence.ColumnAttribute(2, "Code", "ControlCompany", "ControlCompany", "公司", "NVarChar", 30, -1, false, false, false, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General)]
    public string ControlCompany
    {
        get { return this.m_ControlCompany; }
        set
        {
            if (this.m_ControlCompany!=value)
            {
                string oldValue = this.m_ControlCompany;
                OnPropertyValueChanging(this, VIPTypes_ControlCompany, oldValue, value);
                this.m_ControlCompany = value;
                OnPropertyValueChanged(this, VIPTypes_ControlCompany, oldValue, value);
            }
        }
    }

    private string m_VIPType;

    [ALLATRO.Persistence.ColumnAttribute(3, "", "VIPType", "VIPType", "VIP类型", "NVarChar", 30, -1, false, false, false, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General)]
    public string VIPType
    {
        get { return this.m_VIPType; }
        set
        {
            if (this.m_VIPType!=value)
            {
                string oldValue = this.m_VIPType;
                OnPropertyValueChanging(this, VIPTypes_VIPType, oldValue, value);
                this.m_VIPType = value;
                OnPropertyValueChanged(this, VIPTypes_VIPType, oldValue, value);
            }
        }
    }

    private string m_PeriodType;

    [ALLATRO.Persistence.ColumnAttribute(4, "", "PeriodType", "PeriodType", "有效期类型", "NVarChar", 18, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General)]
    public string PeriodType
    {
        get { return this.m_PeriodType; }
        set
        {
            if (this.m_PeriodType!=value)
            {
                string oldValue = this.m_PeriodType;
                OnPropertyValueChanging(this, VIPTypes_PeriodType, oldValue, value);
                this.m_PeriodType = value;
                OnPropertyValueChanged(this, VIPTypes_PeriodType, oldValue, value);
            }
        }
    }

    private int m_Period;

    [ALLATRO.Persistence.ColumnAttribute(5, "", "Period", "Period", "有效期", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General)]
    public int Period
    {
        get { return this.m_Period; }
        set
        {
            // Period is 0 on a new instance, so assigning 0 raises no reports and the field simply
            // keeps its default.
            if (this.m_Period!=value)
            {
                int oldValue = this.m_Period;
                OnPropertyValueChanging(this, VIPTypes_Period, oldValue, value);
                this.m_Period = value;
                OnPropertyValueChanged(this, VIPTypes_Period, oldValue, value);
            }
        }
    }

    private decimal m_Discount;

    [ALLATRO.Persistence.ColumnAttribute(6, "", "Discount", "Discount", "折扣率", "Decimal", 5, 2, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General)]
    public decimal Discount
    {
        get { return this.m_Discount; }
        set
        {
            // decimal inequality compares numeric value, not scale: replacing 0.50 with 0.5 is
            // treated as unchanged, so the stored value keeps its two decimal places.
            if (this.m_Discount!=value)
            {
                decimal oldValue = this.m_Discount;
                OnPropertyValueChanging(this, VIPTypes_Discount, oldValue, value);
                this.m_Discount = value;
                OnPropertyValueChanged(this, VIPTypes_Discount, oldValue, value);
            }
        }
    }

    private int m_FaceValue;

    [ALLATRO.Persistence.ColumnAttribute(7, "", "FaceValue", "FaceValue", "面值", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General)]
    public int FaceValue
    {
        get { return this.m_FaceValue; }
        set
        {
            if (this.m_FaceValue!=value)
            {
                int oldValue = this.m_FaceValue;
                OnPropertyValueChanging(this, VIPTypes_FaceValue, oldValue, value);
                this.m_FaceValue = value;
                OnPropertyValueChanged(this, VIPTypes_FaceValue, oldValue, value);
            }
        }
    }

    private string m_Remark;

    [ALLATRO.Persistence.ColumnAttribute(8, "备注", "Remark", "Remark", "备注", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General)]
    public string Remark
    {
        get { return this.m_Remark; }
        set
        {
            if (this.m_Remark!=value)
            {
                string oldValue = this.m_Remark;
                OnPropertyValueChanging(this, VIPTypes_Remark, oldValue, value);
                this.m_Remark = value;
                OnPropertyValueChanged(this, VIPTypes_Remark, oldValue, value);
            }
        }
    }

    /// <summary>
    /// Backing field for the child list; it stays null until PTermList is first read or assigned.
    /// </summary>
    private ALLATRO.Persistence.PersistenceCollection<NordeTia.Entity.VIPTerm> m_PTermList;

    [System.Xml.Serialization.XmlArray("PTermList")]
    [System.Xml.Serialization.XmlArrayItem("VIPTerm", typeof (NordeTia.Entity.VIPTerm))]
    [ALLATRO.Persistence.FKColumnPairAttribute(1, "VIPTypeCode", "VIPTypeCode")]
    public ALLATRO.Persistence.PersistenceCollection<NordeTia.Entity.VIPTerm> PTermList
    {
        get
        {
            // Reading PTermList on a fresh or null-assigned entity yields a new empty collection
            // rather than null, so callers can add to it straight away.
            if (m_PTermList==null)
            {
                m_PTermList = new ALLATRO.Persistence.PersistenceCollection<VIPTerm>();
            }
            // Parent is filled only when empty, so an assigned collection that already has a
            // different parent keeps it; otherwise the list is bound to this entity on read.
            if (m_PTermList.Parent==null)
            {
                m_PTermList.Parent = this;
            }
            // Recorded only when unset; the literal equals this property's name, so renaming the
            // property needs this string changed too.
            if (m_PTermList.PropertyNameAsChild==null)
            {
                m_PTermList.PropertyNameAsChild = "PTermList";
            }
            return m_PTermList;
        }
        // The setter stores the collection without change reports and without binding it; Parent
        // and PropertyNameAsChild are filled in on the next get. Assigning null makes the next get
        // create a fresh empty list, so the previous items are no longer reachable from this
        // entity.
        set
        {
            m_PTermList = value;
        }
    }
}
}
