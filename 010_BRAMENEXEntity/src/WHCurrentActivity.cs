/*
 * Maps one row of the WHCurrentActivity table in the TORLALIO schema onto a persistence entity,
 * holding the current activity of a vehicle identified by chassis number. Each column property
 * setter returns early on an unchanged value and otherwise places the assignment between the base
 * class's changing and changed notifications, passing the matching name constant. Five cached
 * reference properties link to company, slot, vehicle master and two activity-type records.
 * Setting a reference copies its key values into the local columns, and the Get methods fill an
 * empty cache through GetFKProperty. A second constructor loads a record by chassis number, Route
 * and Torlalio derive values from loaded columns, and Cancel deletes matching history rows before
 * reloading this record.
 */
using System;
using System.Xml.Serialization;

using G2;
using G2.Glob;
using ALLATRO.Persistence;

namespace BRAMENEX.Entity
{
#region WHCurrentActivity
    /// <summary>
    /// TORLALIO Schema 中的表 WHCurrentActivity 实体类
    /// 表说明：机车当前动态
    /// </summary>
    [Serializable()]
    [Table("TORLALIO", "WHCurrentActivity", "WHCurrentActivity", "MsSqlServer", "机车当前动态", false)]
    public class WHCurrentActivity : PersistenceEntity
    {
        #region 构造函数

        /// <summary>
        /// Builds an empty record without touching storage. Every string field starts as null,
        /// every DateTime field as DateTime.MinValue and every reference cache as null until values
        /// are assigned or loaded.
        /// </summary>
        public WHCurrentActivity()
        {
        }

        #endregion
        #region 物理属性名称定义
        /// <summary>
        /// Holds the same text as the table name given in the Table attribute above the class.
        /// </summary>
        public const string OBJECT_NAME = "WHCurrentActivity";
        /// <summary>
        /// Each constant equals the name of the property it belongs to and is passed as the
        /// property name to both change notifications. Cancel also uses four of these strings as
        /// column names in its history query, so renaming one changes the notifications and that
        /// query together.
        /// </summary>
        public const string WHCurrentActivity_ChassisNumber = "ChassisNumber";
        public const string WHCurrentActivity_AuthorizationNo = "AuthorizationNo";
        public const string WHCurrentActivity_ControlCompany = "ControlCompany";
        public const string WHCurrentActivity_ControlWarehouse = "ControlWarehouse";
        public const string WHCurrentActivity_Slot = "Slot";
        public const string WHCurrentActivity_BookingNo = "BookingNo";
        public const string WHCurrentActivity_WarehouseFrom = "WarehouseFrom";
        public const string WHCurrentActivity_WarehouseTo = "WarehouseTo";
        public const string WHCurrentActivity_CardID = "CardID";
        public const string WHCurrentActivity_EngineNumber = "EngineNumber";
        public const string WHCurrentActivity_TorlalioBrand = "TorlalioBrand";
        public const string WHCurrentActivity_TorlalioSeries = "TorlalioSeries";
        public const string WHCurrentActivity_TorlalioCategory = "TorlalioCategory";
        public const string WHCurrentActivity_TorlalioModels = "TorlalioModels";
        public const string WHCurrentActivity_ModelsName = "ModelsName";
        public const string WHCurrentActivity_ProductId = "ProductId";
        public const string WHCurrentActivity_ProductName = "ProductName";
        public const string WHCurrentActivity_GradesType = "GradesType";
        public const string WHCurrentActivity_ColorCode = "ColorCode";
        public const string WHCurrentActivity_Configuration = "Configuration";
        public const string WHCurrentActivity_TorlalioColor = "TorlalioColor";
        public const string WHCurrentActivity_PackageNumber = "PackageNumber";
        public const string WHCurrentActivity_CertificationNumber = "CertificationNumber";
        public const string WHCurrentActivity_WarehouseDate = "WarehouseDate";
        public const string WHCurrentActivity_OutgoingDate = "OutgoingDate";
        public const string WHCurrentActivity_SaleDate = "SaleDate";
        public const string WHCurrentActivity_ActivityCode = "ActivityCode";
        public const string WHCurrentActivity_ActivityDate = "ActivityDate";
        public const string WHCurrentActivity_NextActivity = "NextActivity";
        public const string WHCurrentActivity_InventoryStatus = "InventoryStatus";
        public const string WHCurrentActivity_InBookingNo = "InBookingNo";
        public const string WHCurrentActivity_OutBookingNo = "OutBookingNo";
        public const string WHCurrentActivity_BuyersCode = "BuyersCode";
        public const string WHCurrentActivity_BuyersName = "BuyersName";
        public const string WHCurrentActivity_Remark = "Remark";
        public const string WHCurrentActivity_LastUpdateUser = "LastUpdateUser";
        public const string WHCurrentActivity_LastUpdateDatetime = "LastUpdateDatetime";
        public const string WHCurrentActivity_CreateUser = "CreateUser";
        public const string WHCurrentActivity_CreateDatetime = "CreateDatetime";
        public const string WHCurrentActivity_OriginalCompany = "OriginalCompany";
        public const string WHCurrentActivity_DeliveryCompany = "DeliveryCompany";
        public const string WHCurrentActivity_ControlWarehouseOUID = "ControlWarehouseOUID";
        public const string WHCurrentActivity_WarehouseFromOUID = "WarehouseFromOUID";
        public const string WHCurrentActivity_WarehouseToOUID = "WarehouseToOUID";
        #endregion

        #region 默认属性

        #region 存储字段

        /// <summary>
        /// String columns hold null until assigned or loaded. ChassisNumber is the value the
        /// chassis-number constructor sets before loading, and the TorlalioMasterRef setter
        /// overwrites it.
        /// </summary>
        private string m_ChassisNumber;                    // 车架号
        private string m_AuthorizationNo;                    // 作业流水号
        private string m_ControlCompany;                    // 责任公司
        private string m_ControlWarehouse;                    // 责任仓库
        private string m_Slot;                    // 库位编码
        private string m_BookingNo;                    // 单证号
        private string m_WarehouseFrom;                    // 仓库(起)
        private string m_WarehouseTo;                    // 仓库(至)
        private string m_CardID;                    // E卡号
        private string m_EngineNumber;                    // 发动机号
        private string m_TorlalioBrand;                    // 品牌
        private string m_TorlalioSeries;                    // 系列
        private string m_TorlalioCategory;                    // 车型类别
        private string m_TorlalioModels;                    // 车型代码
        private string m_ModelsName;                    // 车型名称
        private string m_ProductId;                    // 产品编码
        private string m_ProductName;                    // 产品名称
        private string m_GradesType;                    // 档次
        private string m_ColorCode;                    // 颜色代码
        private string m_Configuration;                    // 配置
        private string m_TorlalioColor;                    // 颜色
        private string m_PackageNumber;                    // 包装箱号
        private string m_CertificationNumber;                    // 合格证号
        /// <summary>
        /// DateTime is a value type, so an unset date reads as DateTime.MinValue (0001-01-01)
        /// rather than null. The date setters compare against that value like any other.
        /// </summary>
        private DateTime m_WarehouseDate;                    // 入库日期
        private DateTime m_OutgoingDate;                    // 出厂日期
        private DateTime m_SaleDate;                    // 销售日期
        private string m_ActivityCode;                    // 动态代码
        private DateTime m_ActivityDate;                    // 动态时间
        private string m_NextActivity;                    // 下一个动态
        private string m_InventoryStatus;                    // 库存状态
        private string m_Remark;                    // 备注
        private string m_LastUpdateUser;                    // 修改用户
        private DateTime m_LastUpdateDatetime;                    // 修改日期
        private string m_CreateUser;                    // 创建用户
        private DateTime m_CreateDatetime;                    // 创建日期
        /// <summary>
        /// Reference caches behind the foreign-key properties. Each stays null until its property
        /// setter assigns it or its Get method's lookup fills it. Clearing one through its setter
        /// leaves the matching key columns unchanged.
        /// </summary>
        private OGCompany m_ControlCompanyRef;
        private WHSlots m_SlotsRef;
        private MTTorlalioMaster m_TorlalioMasterRef;
        private WHActivityType m_ActivityTypeRef;
        private WHActivityType m_NextActivityRef;
        /// <summary>
        /// These five string columns take part in no FKColumnPair and no query in this class. Only
        /// loading or direct assignment gives them values.
        /// </summary>
        private string m_OriginalCompany;
        private string m_DeliveryCompany;
        private string m_ControlWarehouseOUID;
        private string m_WarehouseFromOUID;
        private string m_WarehouseToOUID;
        #endregion
        #region 字段属性定义

        /// <summary>
        /// 编号
        /// </summary>
        [Column(1, "编号", "ChassisNumber", "ChassisNumber", "车架号", "VarChar", 50, -1, true, true, false, false, 0, 0, false, false, false, null, FieldDomainType.BizKey)]
        public string ChassisNumber
        {
            // Returns the stored field as is and starts no load. On an instance from the
            // parameterless constructor this is null until assigned.
            get { return this.m_ChassisNumber; }
            set
            {
                // The early return means assigning the value already held, including null over
                // null, raises no notification at all. String == compares content, so "A1"
                // replacing an equal "A1" built elsewhere is also skipped.
                if (this.m_ChassisNumber == value) return;
                string oldValue = this.m_ChassisNumber;
                // The changing notification runs while the field still holds the old value and the
                // changed notification runs after the write. Both receive the old and new values,
                // so handlers on either side can see both.
                OnPropertyValueChanging(this, WHCurrentActivity_ChassisNumber, oldValue, value);
                this.m_ChassisNumber = value;
                OnPropertyValueChanged(this, WHCurrentActivity_ChassisNumber, oldValue, value);
            }
        }

        /// <summary>
        /// A plain string column. No reference property, constructor or method in this class reads
        /// or writes AuthorizationNo, so it changes only through this setter or a load.
        /// </summary>
        [Column(2, "", "AuthorizationNo", "AuthorizationNo", "作业流水号", "NVarChar", 50, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.BizKey)]
        public string AuthorizationNo
        {
            get { return this.m_AuthorizationNo; }
            set
            {
                if (this.m_AuthorizationNo == value) return;
                string oldValue = this.m_AuthorizationNo;
                OnPropertyValueChanging(this, WHCurrentActivity_AuthorizationNo, oldValue, value);
                this.m_AuthorizationNo = value;
                OnPropertyValueChanged(this, WHCurrentActivity_AuthorizationNo, oldValue, value);
            }
        }

        /// <summary>
        /// Code
        /// </summary>
        [Column(3, "Code", "ControlCompany", "ControlCompany", "责任公司", "NVarChar", 30, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.BizKey)]
        public string ControlCompany
        {
            // Besides direct assignment, the ControlCompanyRef and SlotsRef setters both write
            // here through this property, so assigning either reference can change this value.
            // Cancel also filters history rows on it.
            get { return this.m_ControlCompany; }
            set
            {
                // Because reference setters go through this setter, a change made by assigning
                // ControlCompanyRef or SlotsRef raises the same notifications as a direct
                // assignment, and a reference whose code matches the current value raises none.
                if (this.m_ControlCompany == value) return;
                string oldValue = this.m_ControlCompany;
                OnPropertyValueChanging(this, WHCurrentActivity_ControlCompany, oldValue, value);
                this.m_ControlCompany = value;
                OnPropertyValueChanged(this, WHCurrentActivity_ControlCompany, oldValue, value);
            }
        }

        [Column(4, "", "ControlWarehouse", "ControlWarehouse", "责任仓库", "NVarChar", 20, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.BizKey)]
        public string ControlWarehouse
        {
            // The SlotsRef setter writes WarehouseCode here. The FKColumnPair ordinal 4 on
            // SlotsRef matches this column's ordinal in its Column attribute. Cancel uses it as
            // one of its four history filters.
            get { return this.m_ControlWarehouse; }
            set
            {
                if (this.m_ControlWarehouse == value) return;
                string oldValue = this.m_ControlWarehouse;
                OnPropertyValueChanging(this, WHCurrentActivity_ControlWarehouse, oldValue, value);
                this.m_ControlWarehouse = value;
                OnPropertyValueChanged(this, WHCurrentActivity_ControlWarehouse, oldValue, value);
            }
        }

        [Column(5, "", "Slot", "Slot", "库位编码", "VarChar", 125, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.BizKey)]
        public string Slot
        {
            // Third part of the three-column SlotsRef key. The SlotsRef setter copies value.Slot
            // here after writing ControlWarehouse and before writing ControlCompany. FKColumnPair
            // ordinal 5 matches this column's ordinal.
            get { return this.m_Slot; }
            set
            {
                if (this.m_Slot == value) return;
                string oldValue = this.m_Slot;
                OnPropertyValueChanging(this, WHCurrentActivity_Slot, oldValue, value);
                this.m_Slot = value;
                OnPropertyValueChanged(this, WHCurrentActivity_Slot, oldValue, value);
            }
        }

        [Column(6, "", "BookingNo", "BookingNo", "单证号", "VarChar", 30, -1, false,false, true, false, 1, 1, false, false, false, null, FieldDomainType.BizKey)]
        public string BookingNo
        {
            // Not read by any other member of this class. The setter follows the same pattern as
            // the others, with WHCurrentActivity_BookingNo as the reported name.
            get { return this.m_BookingNo; }
            set
            {
                if (this.m_BookingNo == value) return;
                string oldValue = this.m_BookingNo;
                OnPropertyValueChanging(this, WHCurrentActivity_BookingNo, oldValue, value);
                this.m_BookingNo = value;
                OnPropertyValueChanged(this, WHCurrentActivity_BookingNo, oldValue, value);
            }
        }

        [Column(7, "", "WarehouseFrom", "WarehouseFrom", "仓库(起)", "NVarChar", 20, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.BizKey)]
        public string WarehouseFrom
        {
            // Supplies the left side of Route. A null here gives a Route beginning with the arrow,
            // because string.Format writes a null argument as empty text.
            get { return this.m_WarehouseFrom; }
            set
            {
                if (this.m_WarehouseFrom == value) return;
                string oldValue = this.m_WarehouseFrom;
                OnPropertyValueChanging(this, WHCurrentActivity_WarehouseFrom, oldValue, value);
                this.m_WarehouseFrom = value;
                OnPropertyValueChanged(this, WHCurrentActivity_WarehouseFrom, oldValue, value);
            }
        }

        [Column(8, "", "WarehouseTo", "WarehouseTo", "仓库(至)", "NVarChar", 20, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.BizKey)]
        public string WarehouseTo
        {
            // Supplies the right side of Route. For WarehouseFrom "W1" and WarehouseTo "W2" Route
            // reads "W1-->W2".
            get { return this.m_WarehouseTo; }
            set
            {
                if (this.m_WarehouseTo == value) return;
                string oldValue = this.m_WarehouseTo;
                OnPropertyValueChanging(this, WHCurrentActivity_WarehouseTo, oldValue, value);
                this.m_WarehouseTo = value;
                OnPropertyValueChanged(this, WHCurrentActivity_WarehouseTo, oldValue, value);
            }
        }

        /// <summary>
        /// 编号
        /// </summary>
        [Column(9, "编号", "CardID", "CardID", "E卡号", "VarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.BizKey)]
        public string CardID
        {
            // Plain column with the same guarded setter. When copying this pattern for a new
            // column, the field, the name constant and the property must be changed together, or
            // notifications report one column while another is written.
            get { return this.m_CardID; }
            set
            {
                if (this.m_CardID == value) return;
                string oldValue = this.m_CardID;
                OnPropertyValueChanging(this, WHCurrentActivity_CardID, oldValue, value);
                this.m_CardID = value;
                OnPropertyValueChanged(this, WHCurrentActivity_CardID, oldValue, value);
            }
        }

        /// <summary>
        /// 单据编号
        /// </summary>
        [Column(10, "单据编号", "EngineNumber", "EngineNumber", "发动机号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.BizKey)]
        public string EngineNumber
        {
            // Held only here and in storage. No reference property in this class is keyed on
            // EngineNumber.
            get { return this.m_EngineNumber; }
            set
            {
                if (this.m_EngineNumber == value) return;
                string oldValue = this.m_EngineNumber;
                OnPropertyValueChanging(this, WHCurrentActivity_EngineNumber, oldValue, value);
                this.m_EngineNumber = value;
                OnPropertyValueChanged(this, WHCurrentActivity_EngineNumber, oldValue, value);
            }
        }

        /// <summary>
        /// Code
        /// </summary>
        [Column(11, "Code", "TorlalioBrand", "TorlalioBrand", "品牌", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.BizKey)]
        public string TorlalioBrand
        {
            // Stored as a code string of its own. It is not copied from TorlalioMasterRef when
            // that reference is assigned; that setter copies only ChassisNumber.
            get { return this.m_TorlalioBrand; }
            set
            {
                if (this.m_TorlalioBrand == value) return;
                string oldValue = this.m_TorlalioBrand;
                OnPropertyValueChanging(this, WHCurrentActivity_TorlalioBrand, oldValue, value);
                this.m_TorlalioBrand = value;
                OnPropertyValueChanged(this, WHCurrentActivity_TorlalioBrand, oldValue, value);
            }
        }

        /// <summary>
        /// Code
        /// </summary>
        [Column(12, "Code", "TorlalioSeries", "TorlalioSeries", "系列", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.BizKey)]
        public string TorlalioSeries
        {
            // Stored independently of the vehicle master. Assigning TorlalioMasterRef does not
            // refresh this value.
            get { return this.m_TorlalioSeries; }
            set
            {
                if (this.m_TorlalioSeries == value) return;
                string oldValue = this.m_TorlalioSeries;
                OnPropertyValueChanging(this, WHCurrentActivity_TorlalioSeries, oldValue, value);
                this.m_TorlalioSeries = value;
                OnPropertyValueChanged(this, WHCurrentActivity_TorlalioSeries, oldValue, value);
            }
        }

        /// <summary>
        /// Code
        /// </summary>
        [Column(13, "Code", "TorlalioCategory", "TorlalioCategory", "车型类别", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.BizKey)]
        public string TorlalioCategory
        {
            // Same pattern as the other descriptive vehicle columns. No reference setter writes
            // it, so it keeps whatever was loaded or last assigned.
            get { return this.m_TorlalioCategory; }
            set
            {
                if (this.m_TorlalioCategory == value) return;
                string oldValue = this.m_TorlalioCategory;
                OnPropertyValueChanging(this, WHCurrentActivity_TorlalioCategory, oldValue, value);
                this.m_TorlalioCategory = value;
                OnPropertyValueChanged(this, WHCurrentActivity_TorlalioCategory, oldValue, value);
            }
        }

        [Column(14, "", "TorlalioModels", "TorlalioModels", "车型代码", "VarChar", 50, -1, false, false, true, false, 0, 0, false, false, false, null, FieldDomainType.BizKey)]
        public string TorlalioModels
        {
            // The only vehicle model column without an XML summary. It takes part in no
            // FKColumnPair of this class.
            get { return this.m_TorlalioModels; }
            set
            {
                if (this.m_TorlalioModels == value) return;
                string oldValue = this.m_TorlalioModels;
                OnPropertyValueChanging(this, WHCurrentActivity_TorlalioModels, oldValue, value);
                this.m_TorlalioModels = value;
                OnPropertyValueChanged(this, WHCurrentActivity_TorlalioModels, oldValue, value);
            }
        }

        [Column(15, "", "ModelsName", "ModelsName", "车型名称", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.BizKey)]
        public string ModelsName
        {
            // Guarded setter. Assigning the current name again raises no notifications.
            get { return this.m_ModelsName; }
            set
            {
                if (this.m_ModelsName == value) return;
                string oldValue = this.m_ModelsName;
                OnPropertyValueChanging(this, WHCurrentActivity_ModelsName, oldValue, value);
                this.m_ModelsName = value;
                OnPropertyValueChanged(this, WHCurrentActivity_ModelsName, oldValue, value);
            }
        }

        /// <summary>
        /// Code
        /// </summary>
        [Column(16, "Code", "ProductId", "ProductId", "产品编码", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.BizKey)]
        public string ProductId
        {
            // Code column held only on this record. The product name below is a separate column,
            // and nothing in this class keeps the two in step.
            get { return this.m_ProductId; }
            set
            {
                if (this.m_ProductId == value) return;
                string oldValue = this.m_ProductId;
                OnPropertyValueChanging(this, WHCurrentActivity_ProductId, oldValue, value);
                this.m_ProductId = value;
                OnPropertyValueChanged(this, WHCurrentActivity_ProductId, oldValue, value);
            }
        }

        /// <summary>
        /// Description
        /// </summary>
        [Column(17, "Description", "ProductName", "ProductName", "产品名称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.BizKey)]
        public string ProductName
        {
            // Descriptive text column, not derived from ProductId anywhere in this class.
            get { return this.m_ProductName; }
            set
            {
                if (this.m_ProductName == value) return;
                string oldValue = this.m_ProductName;
                OnPropertyValueChanging(this, WHCurrentActivity_ProductName, oldValue, value);
                this.m_ProductName = value;
                OnPropertyValueChanged(this, WHCurrentActivity_ProductName, oldValue, value);
            }
        }

        /// <summary>
        /// Code
        /// </summary>
        [Column(18, "Code", "GradesType", "GradesType", "档次", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.BizKey)]
        public string GradesType
        {
            // Plain code column with the standard early-return setter.
            get { return this.m_GradesType; }
            set
            {
                if (this.m_GradesType == value) return;
                string oldValue = this.m_GradesType;
                OnPropertyValueChanging(this, WHCurrentActivity_GradesType, oldValue, value);
                this.m_GradesType = value;
                OnPropertyValueChanged(this, WHCurrentActivity_GradesType, oldValue, value);
            }
        }

        /// <summary>
        /// Code
        /// </summary>
        [Column(19, "Code", "ColorCode", "ColorCode", "颜色代码", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.BizKey)]
        public string ColorCode
        {
            // Code column kept apart from the descriptive TorlalioColor column. Neither setter
            // touches the other.
            get { return this.m_ColorCode; }
            set
            {
                if (this.m_ColorCode == value) return;
                string oldValue = this.m_ColorCode;
                OnPropertyValueChanging(this, WHCurrentActivity_ColorCode, oldValue, value);
                this.m_ColorCode = value;
                OnPropertyValueChanged(this, WHCurrentActivity_ColorCode, oldValue, value);
            }
        }

        /// <summary>
        /// Description
        /// </summary>
        [Column(20, "Description", "Configuration", "Configuration", "配置", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.BizKey)]
        public string Configuration
        {
            // Descriptive text column. Like the others, it is written only through this setter or
            // by a load.
            get { return this.m_Configuration; }
            set
            {
                if (this.m_Configuration == value) return;
                string oldValue = this.m_Configuration;
                OnPropertyValueChanging(this, WHCurrentActivity_Configuration, oldValue, value);
                this.m_Configuration = value;
                OnPropertyValueChanged(this, WHCurrentActivity_Configuration, oldValue, value);
            }
        }

        /// <summary>
        /// Description
        /// </summary>
        [Column(21, "Description", "TorlalioColor", "TorlalioColor", "颜色", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.BizKey)]
        public string TorlalioColor
        {
            // Colour description, separate from ColorCode. Setting one leaves the other as it was.
            get { return this.m_TorlalioColor; }
            set
            {
                if (this.m_TorlalioColor == value) return;
                string oldValue = this.m_TorlalioColor;
                OnPropertyValueChanging(this, WHCurrentActivity_TorlalioColor, oldValue, value);
                this.m_TorlalioColor = value;
                OnPropertyValueChanged(this, WHCurrentActivity_TorlalioColor, oldValue, value);
            }
        }

        /// <summary>
        /// 单据编号
        /// </summary>
        [Column(22, "单据编号", "PackageNumber", "PackageNumber", "包装箱号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.BizKey)]
        public string PackageNumber
        {
            // Plain string column with the guarded setter. No member of this class reads it.
            get { return this.m_PackageNumber; }
            set
            {
                if (this.m_PackageNumber == value) return;
                string oldValue = this.m_PackageNumber;
                OnPropertyValueChanging(this, WHCurrentActivity_PackageNumber, oldValue, value);
                this.m_PackageNumber = value;
                OnPropertyValueChanged(this, WHCurrentActivity_PackageNumber, oldValue, value);
            }
        }

        /// <summary>
        /// 单据编号
        /// </summary>
        [Column(23, "单据编号", "CertificationNumber", "CertificationNumber", "合格证号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.BizKey)]
        public string CertificationNumber
        {
            // Plain string column. No reference property or query in this class uses it.
            get { return this.m_CertificationNumber; }
            set
            {
                if (this.m_CertificationNumber == value) return;
                string oldValue = this.m_CertificationNumber;
                OnPropertyValueChanging(this, WHCurrentActivity_CertificationNumber, oldValue, value);
                this.m_CertificationNumber = value;
                OnPropertyValueChanged(this, WHCurrentActivity_CertificationNumber, oldValue, value);
            }
        }

        /// <summary>
        /// 入库日期
        /// </summary>
        [Column(24, "入库日期", "WarehouseDate", "WarehouseDate", "入库日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.BizKey)]
        public DateTime WarehouseDate
        {
            // DateTime == compares ticks only and ignores Kind. A new value with the same ticks
            // but a different Kind counts as unchanged, so it is neither stored nor reported.
            get { return this.m_WarehouseDate; }
            set
            {
                if (this.m_WarehouseDate == value) return;
                DateTime oldValue = this.m_WarehouseDate;
                OnPropertyValueChanging(this, WHCurrentActivity_WarehouseDate, oldValue, value);
                this.m_WarehouseDate = value;
                OnPropertyValueChanged(this, WHCurrentActivity_WarehouseDate, oldValue, value);
            }
        }

        /// <summary>
        /// 出厂日期
        /// </summary>
        [Column(25, "出厂日期", "OutgoingDate", "OutgoingDate", "出厂日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.BizKey)]
        public DateTime OutgoingDate
        {
            // Same tick-based comparison as WarehouseDate. Assigning DateTime.MinValue to an unset
            // record is a no-op.
            get { return this.m_OutgoingDate; }
            set
            {
                if (this.m_OutgoingDate == value) return;
                DateTime oldValue = this.m_OutgoingDate;
                OnPropertyValueChanging(this, WHCurrentActivity_OutgoingDate, oldValue, value);
                this.m_OutgoingDate = value;
                OnPropertyValueChanged(this, WHCurrentActivity_OutgoingDate, oldValue, value);
            }
        }

        [Column(26, "", "SaleDate", "SaleDate", "销售日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.BizKey)]
        public DateTime SaleDate
        {
            // Value-type date with the guarded setter. An unset date reads as DateTime.MinValue,
            // not null.
            get { return this.m_SaleDate; }
            set
            {
                if (this.m_SaleDate == value) return;
                DateTime oldValue = this.m_SaleDate;
                OnPropertyValueChanging(this, WHCurrentActivity_SaleDate, oldValue, value);
                this.m_SaleDate = value;
                OnPropertyValueChanged(this, WHCurrentActivity_SaleDate, oldValue, value);
            }
        }

        [Column(27, "", "ActivityCode", "ActivityCode", "动态代码", "VarChar", 10, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.BizKey)]
        public string ActivityCode
        {
            // The ActivityTypeRef setter writes here, and its FKColumnPair ordinal 27 matches this
            // column's ordinal. Cancel filters history rows on the current value, so it must hold
            // the activity to cancel when Cancel runs.
            get { return this.m_ActivityCode; }
            set
            {
                if (this.m_ActivityCode == value) return;
                string oldValue = this.m_ActivityCode;
                OnPropertyValueChanging(this, WHCurrentActivity_ActivityCode, oldValue, value);
                this.m_ActivityCode = value;
                OnPropertyValueChanged(this, WHCurrentActivity_ActivityCode, oldValue, value);
            }
        }

        [Column(28, "", "ActivityDate", "ActivityDate", "动态时间", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.BizKey)]
        public DateTime ActivityDate
        {
            // Guarded like the other dates. No method in this class sets it automatically when
            // ActivityCode changes.
            get { return this.m_ActivityDate; }
            set
            {
                if (this.m_ActivityDate == value) return;
                DateTime oldValue = this.m_ActivityDate;
                OnPropertyValueChanging(this, WHCurrentActivity_ActivityDate, oldValue, value);
                this.m_ActivityDate = value;
                OnPropertyValueChanged(this, WHCurrentActivity_ActivityDate, oldValue, value);
            }
        }

        [Column(29, "", "NextActivity", "NextActivity", "下一个动态", "VarChar", 10, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.BizKey)]
        public string NextActivity
        {
            // The NextActivityRef setter writes the referenced WHActivityType's ActivityCode here.
            // ActivityTypeRef and NextActivityRef point at the same type and differ only in the
            // local column they fill.
            get { return this.m_NextActivity; }
            set
            {
                if (this.m_NextActivity == value) return;
                string oldValue = this.m_NextActivity;
                OnPropertyValueChanging(this, WHCurrentActivity_NextActivity, oldValue, value);
                this.m_NextActivity = value;
                OnPropertyValueChanged(this, WHCurrentActivity_NextActivity, oldValue, value);
            }
        }

        [Column(30, "", "InventoryStatus", "InventoryStatus", "库存状态", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.BizKey)]
        public string InventoryStatus
        {
            // Plain string column. No member of this class reads or writes it beyond this
            // accessor.
            get { return this.m_InventoryStatus; }
            set
            {
                if (this.m_InventoryStatus == value) return;
                string oldValue = this.m_InventoryStatus;
                OnPropertyValueChanging(this, WHCurrentActivity_InventoryStatus, oldValue, value);
                this.m_InventoryStatus = value;
                OnPropertyValueChanged(this, WHCurrentActivity_InventoryStatus, oldValue, value);
            }
        }        /// <summary>
        /// 备注
        /// </summary>
        [Column(35, "", "Remark", "Remark", "备注", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.BizKey)]
        public string Remark
        {
            // Free-text column with the standard guarded setter.
            get { return this.m_Remark; }
            set
            {
                if (this.m_Remark == value) return;
                string oldValue = this.m_Remark;
                OnPropertyValueChanging(this, WHCurrentActivity_Remark, oldValue, value);
                this.m_Remark = value;
                OnPropertyValueChanged(this, WHCurrentActivity_Remark, oldValue, value);
            }
        }

        [Column(36, "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "修改用户", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.LastUpdateUser)]
        public string LastUpdateUser
        {
            // Its Column attribute carries FieldDomainType.LastUpdateUser instead of BizKey.
            // Nothing in this class assigns it, so any value comes from a load or from outside
            // this class.
            get { return this.m_LastUpdateUser; }
            set
            {
                if (this.m_LastUpdateUser == value) return;
                string oldValue = this.m_LastUpdateUser;
                OnPropertyValueChanging(this, WHCurrentActivity_LastUpdateUser, oldValue, value);
                this.m_LastUpdateUser = value;
                OnPropertyValueChanged(this, WHCurrentActivity_LastUpdateUser, oldValue, value);
            }
        }

        [Column(37, "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.LastUpdateDatetime)]
        public DateTime LastUpdateDatetime
        {
            // Marked with FieldDomainType.LastUpdateDatetime in its attribute. It is not set by
            // Cancel or by the constructor.
            get { return this.m_LastUpdateDatetime; }
            set
            {
                if (this.m_LastUpdateDatetime == value) return;
                DateTime oldValue = this.m_LastUpdateDatetime;
                OnPropertyValueChanging(this, WHCurrentActivity_LastUpdateDatetime, oldValue, value);
                this.m_LastUpdateDatetime = value;
                OnPropertyValueChanged(this, WHCurrentActivity_LastUpdateDatetime, oldValue, value);
            }
        }

        [Column(38, "CreateUser", "CreateUser", "CreateUser", "创建用户", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CreateUser)]
        public string CreateUser
        {
            // Marked with FieldDomainType.CreateUser. It is not written by any member of this
            // class.
            get { return this.m_CreateUser; }
            set
            {
                if (this.m_CreateUser == value) return;
                string oldValue = this.m_CreateUser;
                OnPropertyValueChanging(this, WHCurrentActivity_CreateUser, oldValue, value);
                this.m_CreateUser = value;
                OnPropertyValueChanged(this, WHCurrentActivity_CreateUser, oldValue, value);
            }
        }

        [Column(39, "CreateDatetime", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CreateDatetime)]
        public DateTime CreateDatetime
        {
            // Marked with FieldDomainType.CreateDatetime. Until loaded or assigned it reads as
            // DateTime.MinValue.
            get { return this.m_CreateDatetime; }
            set
            {
                if (this.m_CreateDatetime == value) return;
                DateTime oldValue = this.m_CreateDatetime;
                OnPropertyValueChanging(this, WHCurrentActivity_CreateDatetime, oldValue, value);
                this.m_CreateDatetime = value;
                OnPropertyValueChanged(this, WHCurrentActivity_CreateDatetime, oldValue, value);
            }
        }
        [Column(40, "", "OriginalCompany", "OriginalCompany", "供货单位", "VarChar", 20, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.BizKey)]
        public string OriginalCompany
        {
            // Plain string column with the usual guarded setter and its own name constant.
            get { return this.m_OriginalCompany; }
            set
            {
                if (this.m_OriginalCompany == value) return;
                string oldValue = this.m_OriginalCompany;
                OnPropertyValueChanging(this, WHCurrentActivity_OriginalCompany, oldValue, value);
                this.m_OriginalCompany = value;
                OnPropertyValueChanged(this, WHCurrentActivity_OriginalCompany, oldValue, value);
            }
        }
        [Column(40, "", "DeliveryCompany", "DeliveryCompany", "到货单位", "VarChar", 20, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.BizKey)]
        public string DeliveryCompany
        {
            // Same guarded pattern as OriginalCompany, reporting
            // WHCurrentActivity_DeliveryCompany.
            get { return this.m_DeliveryCompany; }
            set
            {
                if (this.m_DeliveryCompany == value) return;
                string oldValue = this.m_DeliveryCompany;
                OnPropertyValueChanging(this, WHCurrentActivity_DeliveryCompany, oldValue, value);
                this.m_DeliveryCompany = value;
                OnPropertyValueChanged(this, WHCurrentActivity_DeliveryCompany, oldValue, value);
            }
        }
        [Column(41, "", "ControlWarehouseOUID", "ControlWarehouseOUID", "控制仓库编码", "VarChar", 20, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.BizKey)]
        public string ControlWarehouseOUID
        {
            // Stored independently of ControlWarehouse. The SlotsRef setter does not touch this
            // column.
            get { return this.m_ControlWarehouseOUID; }
            set
            {
                if (this.m_ControlWarehouseOUID == value) return;
                string oldValue = this.m_ControlWarehouseOUID;
                OnPropertyValueChanging(this, WHCurrentActivity_ControlWarehouseOUID, oldValue, value);
                this.m_ControlWarehouseOUID = value;
                OnPropertyValueChanged(this, WHCurrentActivity_ControlWarehouseOUID, oldValue, value);
            }
        }
        [Column(42, "", "WarehouseFromOUID", "WarehouseFromOUID", "提货仓库编码", "VarChar", 20, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.BizKey)]
        public string WarehouseFromOUID
        {
            // Separate from the WarehouseFrom column that feeds Route. Changing one leaves the
            // other and Route's use of WarehouseFrom as they were.
            get { return this.m_WarehouseFromOUID; }
            set
            {
                if (this.m_WarehouseFromOUID == value) return;
                string oldValue = this.m_WarehouseFromOUID;
                OnPropertyValueChanging(this, WHCurrentActivity_WarehouseFromOUID, oldValue, value);
                this.m_WarehouseFromOUID = value;
                OnPropertyValueChanged(this, WHCurrentActivity_WarehouseFromOUID, oldValue, value);
            }
        }
        [Column(42, "", "WarehouseToOUID", "WarehouseToOUID", "到货仓库编码", "VarChar", 20, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.BizKey)]
        public string WarehouseToOUID
        {
            // Separate from WarehouseTo. Route reads WarehouseTo, not this value.
            get { return this.m_WarehouseToOUID; }
            set
            {
                if (this.m_WarehouseToOUID == value) return;
                string oldValue = this.m_WarehouseToOUID;
                OnPropertyValueChanging(this, WHCurrentActivity_WarehouseToOUID, oldValue, value);
                this.m_WarehouseToOUID = value;
                OnPropertyValueChanged(this, WHCurrentActivity_WarehouseToOUID, oldValue, value);
            }
        }
        #endregion
        #region 外键属性定义

        #region OGCompany ControlCompanyRef
        [XmlIgnore]
        [FKColumnPair(3, "CompanyCode", "ControlCompany")]
        public OGCompany ControlCompanyRef
        {
            get
            {
                // On the first read of a non-null cache, stamps PropertyNameAsChild with this
                // property's name. A name already present is left as it is, and a null cache is
                // returned as null without starting a lookup.
                if (this.m_ControlCompanyRef != null && this.m_ControlCompanyRef.PropertyNameAsChild == null) this.m_ControlCompanyRef.PropertyNameAsChild = "ControlCompanyRef";
                return this.m_ControlCompanyRef;
            }
            set
            {
                // A non-null company's CompanyCode is copied into ControlCompany through its
                // public setter before the cache is stored. A null value skips the copy, so
                // ControlCompany keeps its old code while the cache is cleared.
                if (value != null)
                {
                    this.ControlCompany = value.CompanyCode;
                    
                }
                this.m_ControlCompanyRef = value;
            }
        }

        /// <summary>
        /// 如果没有取得子记录则自动向数据库获取
        /// </summary>
        /// <returns>OGCompany</returns>
        public OGCompany GetControlCompanyRef()
        {
            // The string must match the property name exactly. The method returns whatever the
            // field holds after the call, which can still be null, and a non-null cache is
            // returned without any lookup.
            if (this.m_ControlCompanyRef == null) this.GetFKProperty("ControlCompanyRef");
            return this.m_ControlCompanyRef;
        }
        #endregion

        #region WHSlots SlotsRef 
        [XmlIgnore]
        [FKColumnPair(4, "WarehouseCode", "ControlWarehouse")]
        [FKColumnPair(3, "CompanyCode", "ControlCompany")]
        [FKColumnPair(5, "Slot", "Slot")]
        public WHSlots SlotsRef
        {
            get
            {
                // Same lazy stamping as ControlCompanyRef, using the name "SlotsRef".
                if (this.m_SlotsRef != null && this.m_SlotsRef.PropertyNameAsChild == null) this.m_SlotsRef.PropertyNameAsChild = "SlotsRef";
                return this.m_SlotsRef;
            }
            set
            {
                // Copies the three key parts in the order warehouse, slot, company, each through
                // its setter, so up to three pairs of notifications fire. The company write can
                // change the code ControlCompanyRef is keyed on, and that cache is not touched
                // here.
                if (value != null)
                {
                    this.ControlWarehouse = value.WarehouseCode;
                    this.Slot = value.Slot;
                    this.ControlCompany = value.CompanyCode;
                }
                this.m_SlotsRef = value;
            }
        }

        /// <summary>
        /// 如果没有取得子记录则自动向数据库获取
        /// </summary>
        /// <returns>WHSlots</returns>
        public WHSlots GetSlotsRef()
        {
            // Looks up by the name "SlotsRef" only when no slot is cached. A cached slot is
            // returned even if ControlWarehouse, Slot or ControlCompany were changed directly
            // afterwards.
            if (this.m_SlotsRef == null) this.GetFKProperty("SlotsRef");
            return this.m_SlotsRef;
        }
        #endregion

        #region MTTorlalioMaster TorlalioMasterRef
        [XmlIgnore]
        [FKColumnPair(1, "ChassisNumber", "ChassisNumber")]
        public MTTorlalioMaster TorlalioMasterRef
        {
            get
            {
                // Stamps the name "TorlalioMasterRef" on first read of a non-null cache. The
                // Torlalio property reads through this getter, so that path stamps the name as
                // well.
                if (this.m_TorlalioMasterRef != null && this.m_TorlalioMasterRef.PropertyNameAsChild == null) this.m_TorlalioMasterRef.PropertyNameAsChild = "TorlalioMasterRef";
                return this.m_TorlalioMasterRef;
            }
            set
            {
                // Copies the master's ChassisNumber into this record's ChassisNumber before
                // caching. Assigning a master for a different chassis therefore changes this
                // record's own chassis number.
                if (value != null)
                {
                    this.ChassisNumber = value.ChassisNumber;
                    
                }
                this.m_TorlalioMasterRef = value;
            }
        }

        /// <summary>
        /// 如果没有取得子记录则自动向数据库获取
        /// </summary>
        /// <returns>MTTorlalioMaster</returns>
        public MTTorlalioMaster GetTorlalioMasterRef()
        {
            // Uses the name "TorlalioMasterRef" for the lookup. Unlike Torlalio, it does not
            // construct a master itself when the cache is empty.
            if (this.m_TorlalioMasterRef == null) this.GetFKProperty("TorlalioMasterRef");
            return this.m_TorlalioMasterRef;
        }
        #endregion

        #region WHActivityType ActivityTypeRef
        [XmlIgnore]
        [FKColumnPair(27, "ActivityCode", "ActivityCode")]
        public WHActivityType ActivityTypeRef
        {
            get
            {
                // Lazy name stamping with "ActivityTypeRef", only when the cache is non-null and
                // has no name yet.
                if (this.m_ActivityTypeRef != null && this.m_ActivityTypeRef.PropertyNameAsChild == null) this.m_ActivityTypeRef.PropertyNameAsChild = "ActivityTypeRef";
                return this.m_ActivityTypeRef;
            }
            set
            {
                // Writes the referenced type's ActivityCode into ActivityCode before caching. Null
                // clears only the cache, and ActivityCode keeps its value.
                if (value != null)
                {
                    this.ActivityCode = value.ActivityCode;
                    
                }
                this.m_ActivityTypeRef = value;
            }
        }

        /// <summary>
        /// 如果没有取得子记录则自动向数据库获取
        /// </summary>
        /// <returns>WHActivityType</returns>
        public WHActivityType GetActivityTypeRef()
        {
            // Lookup by the name "ActivityTypeRef" when the cache is empty. It returns the field
            // afterwards, which may still be null.
            if (this.m_ActivityTypeRef == null) this.GetFKProperty("ActivityTypeRef");
            return this.m_ActivityTypeRef;
        }
        #endregion

        #region WHActivityType NextActivityRef
        [XmlIgnore]
        [FKColumnPair(29, "ActivityCode", "NextActivity")]
        public WHActivityType NextActivityRef
        {
            get
            {
                // Same stamping logic with the name "NextActivityRef". A WHActivityType cached
                // under both references would keep whichever name it received first.
                if (this.m_NextActivityRef != null && this.m_NextActivityRef.PropertyNameAsChild == null) this.m_NextActivityRef.PropertyNameAsChild = "NextActivityRef";
                return this.m_NextActivityRef;
            }
            set
            {
                // Reads ActivityCode from the referenced type but writes it into NextActivity. For
                // example, a type whose ActivityCode is "B" sets NextActivity to "B" and leaves
                // ActivityCode alone.
                if (value != null)
                {
                    this.NextActivity = value.ActivityCode;
                    
                }
                this.m_NextActivityRef = value;
            }
        }

        /// <summary>
        /// 如果没有取得子记录则自动向数据库获取
        /// </summary>
        /// <returns>WHActivityType</returns>
        public WHActivityType GetNextActivityRef()
        {
            // Lookup by the name "NextActivityRef" when nothing is cached. A cached value is
            // returned without checking it against NextActivity.
            if (this.m_NextActivityRef == null) this.GetFKProperty("NextActivityRef");
            return this.m_NextActivityRef;
        }
        #endregion

        #endregion
        #endregion

        #region 扩展代码

        #region 构造函数
        /// <summary>
        /// Sets the key before loading, because Retrieve needs ChassisNumber to find the row. The
        /// assignment goes through the setter, so notifications fire before the load.
        /// </summary>
        public WHCurrentActivity(string chassisNumber)
        {
            this.ChassisNumber = chassisNumber;
            // The bool returned by Retrieve is not kept, so the caller has no result from the
            // constructor showing whether a row was found.
            this.Retrieve();
        }
        #endregion

        #region 业务属性
        /// <summary>
        /// Computed on each read from the two warehouse columns. It is not stored, has no field and
        /// no Column attribute.
        /// </summary>
        public string Route
        {
            get
            {
                // For WarehouseFrom "A01" and WarehouseTo "B02" this yields "A01-->B02". With both
                // columns null it yields just "-->".
                return string.Format("{0}-->{1}", this.WarehouseFrom, this.WarehouseTo);
            }
        }

        public MTTorlalioMaster Torlalio
        {
            get
            {
                // Loads the vehicle master by chassis number on first use and keeps it through the
                // TorlalioMasterRef setter. That setter writes the master's ChassisNumber back into
                // this record, so the two stay equal. The getter used in the test is the cached
                // reference, not GetTorlalioMasterRef, so a null cache triggers a constructor load
                // rather than a foreign-key fetch.
                if (this.TorlalioMasterRef == null) this.TorlalioMasterRef = new MTTorlalioMaster(this.ChassisNumber);
                // Returns through the TorlalioMasterRef getter, so the name stamping on that
                // getter also happens on this path.
                return this.TorlalioMasterRef;
            }
        }
        #endregion
        /// <summary>
        /// Returns true only when at least one history row matches, Delete on the collection
        /// reports true, and the following reload of this record also reports true. Every other
        /// path returns false.
        /// </summary>
        public bool Cancel()
        {
            // Stays false when no history row matches or when Delete reports false.
            bool isOK = false;
            // A new collection that starts empty and is filled by the Retrieve call below.
            PersistenceCollection<WHActivityHistory> his=new PersistenceCollection<WHActivityHistory>();
            // Four equality conditions on ControlCompany, ControlWarehouse, ChassisNumber and
            // ActivityCode, each taking its value from this record. The column names are this
            // class's constant strings, passed to the history query as they are.
            his.Retrieve(new QLCondition(SelectionTypes.Equal, WHCurrentActivity_ControlCompany, this.ControlCompany), new QLCondition(SelectionTypes.Equal, WHCurrentActivity_ControlWarehouse, this.ControlWarehouse)
                , new QLCondition(SelectionTypes.Equal, WHCurrentActivity_ChassisNumber, this.ChassisNumber), new QLCondition(SelectionTypes.Equal, WHCurrentActivity_ActivityCode, this.ActivityCode));
            // With no matching rows the method skips both Delete and the reload, leaving this
            // record's fields as they were.
            if (his.Count > 0)
            {
                // The reload of this record runs only after a successful delete, and its result
                // becomes the method's result. If Delete reports false, this record is not
                // reloaded.
                if (his.Delete()) isOK = this.Retrieve();
            }
            return isOK;
        }
        #endregion
    }
    #endregion
}
