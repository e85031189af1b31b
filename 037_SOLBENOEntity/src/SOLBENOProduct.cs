/*
 * Models one catalogue product as a persistence entity: mapped columns, extra unmapped pricing and
 * stock figures, and child collections for photos, documents, pre-assignments and the current
 * rate. Products are loaded either through the constructors, which call Retrieve or RetrieveAll,
 * or through the static Load methods, which read the first row returned by a stored procedure. The
 * static Exists and Load methods and SetDefaultPhoto build their SQL or XML text here and pass
 * values through SqlText or XmlText first. Photo browsing keeps a cursor shared by NextPhoto and
 * PreviousPhoto. Attachment upload saves storage, file metadata and a product link in that order
 * before the new document joins Files.
 */
using System;
using ALLATRO.Persistence;
using System.Xml.Serialization;
using System.Collections.Generic;
using G2.MsgBox;
using System.Data;
using G2.Zip;
using System.Windows.Forms;
using System.IO;
using SOLBENO.Entity.Enum;
using System.ComponentModel;
using G2.Session;

namespace SOLBENO.Entity
{
    /// <summary>
    /// Provides a strong-typed Entity for SOLBENOProduct.
    /// </summary>
    [Serializable]
    [Table(AuthenticationName = "TORLALIO", SchemaName = "SOLBENOProduct", TableName = "SOLBENOProduct", ProviderName = "MsSqlServer", ConnectString = "SOLBENOProduct",LatestUpdateEnable=false)]
    public partial class SOLBENOProduct : PersistenceEntity
    {

        #region Variables declaration

        /// <summary>
        /// FUID of the last attachment added through AddFile; it is reset to empty at the start of
        /// each call, so after a missing file or a failed save it stays empty.
        /// </summary>
        public string LastFUID;
        public const string OBJECT_NAME = "SOLBENOProduct";
        private int _StockQty;
        private int _TradeQty;
        private decimal _StockAmount;
        private int _CurrentRateId;
        private decimal _Price;
        private decimal _BizPrice;
        private decimal _CostPrice;
        private decimal _ListPrice;
        private decimal _RetailPrice;
        private string _CategoryName;
        private string _SizeDesc;
        private string _WeightDesc;
        /// <summary>
        /// Both photo buffers are excluded from binary serialization, so a deserialized copy starts
        /// with them null; PhotoMax then reloads on first read, while PhotoX stays null until set
        /// again.
        /// </summary>
        [NonSerialized]
        private byte[] _Photo;
        [NonSerialized]
        private byte[] _PhotoMax;
        public int StockQty
        {
            get { return _StockQty; }
            set { _StockQty = value; }
        }
        public int TradeQty
        {
            get { return _TradeQty; }
            set { _TradeQty = value; }
        }
        public decimal StockAmount
        {
            get { return _StockAmount; }
            set { _StockAmount = value; }
        }
        public int CurrentRateId
        {
            get { return _CurrentRateId; }
            set { _CurrentRateId = value; }
        }
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
        public decimal BizPrice
        {
            get { return _BizPrice; }
            set { _BizPrice = value; }
        }
        public decimal CostPrice
        {
            get { return _CostPrice; }
            set { _CostPrice = value; }
        }
        public decimal ListPrice
        {
            get { return _ListPrice; }
            set { _ListPrice = value; }
        }
        public decimal RetailPrice
        {
            get { return _RetailPrice; }
            set { _RetailPrice = value; }
        }
        /// <summary>
        /// Reads and writes the _CategoryName field.
        /// </summary>
        public string ModelName
        {
            get { return _CategoryName; }
            set { _CategoryName = value; }
        }
        public string SizeDesc
        {
            get { return _SizeDesc; }
            set { _SizeDesc = value; }
        }
        public string WeightDesc
        {
            get { return _WeightDesc; }
            set { _WeightDesc = value; }
        }
        /// <summary>
        /// Raw stored photo bytes; Photo returns them after ExZip.UnZip.
        /// </summary>
        public byte[] PhotoX
        {
            get { return _Photo; }
            set
            {
                _Photo = value;
            }
        }
        public byte[] Photo
        {
            get
            {
                // A null or zero-length buffer yields null instead of being passed to UnZip.
                if (PhotoX == null || PhotoX.Length == 0) return null;
                else return ExZip.UnZip(PhotoX);
            }
        }
        /// <summary>
        /// Lazily loads and caches the media bytes of the primary photo. If PrimaryPhoto is blank
        /// the field stays null, so the load is tried again on every read until a primary photo is
        /// set.
        /// </summary>
        public byte[] PhotoMax
        {
            get
            {
                if (_PhotoMax == null)
                {
                    if (!string.IsNullOrEmpty(this.PrimaryPhoto))
                    {
                        // The media record is looked up by the PrimaryPhoto id; its MediaS bytes
                        // are cached for later reads.
                        SOLBENOMediaMini media = new SOLBENOMediaMini(this.PrimaryPhoto);
                        _PhotoMax = media.MediaS;
                    }
                }
                return _PhotoMax;
            }
        }

        /// <summary>
        /// 计算购物车物品总价
        /// </summary>
        public decimal Amount
        { get { return Convert.ToDecimal(Qty) * Price; } }

        /// <summary>
        /// 购物车数量
        /// </summary>
        private int _Qty = 1;

        /// <summary>
        ///  购物车数量
        /// </summary>
        public int Qty
        {
            get { return _Qty; }
            set { _Qty = value; }
        }

        /// <summary>
        /// Default caption texts for the two row actions; callers may replace them through Option1
        /// and Option2.
        /// </summary>
        private string _Option1 = "选购此物品";
        private string _Option2 = "查看详细信息";
        /// <summary>
        /// 操作1
        /// </summary>
        public string Option1
        {
            get { return _Option1; }
            set { _Option1 = value; }
        }
        /// <summary>
        /// 操作2
        /// </summary>
        public string Option2
        {
            get { return _Option2; }
            set { _Option2 = value; }
        } 
        /// <summary>
        /// Photo cursor shared by NextPhoto and PreviousPhoto; it starts at 0, the first photo in
        /// ProductPhotos.
        /// </summary>
        private int pidx = 0;
        #endregion

        #region Constructors
        /// <summary>
        /// ProductId is assigned before loading so the entity carries its key when Retrieve or
        /// RetrieveAll runs. With allLoad the four tables in ProdRetrieveTables are requested; a
        /// new list is built each time, so the static array is never handed out.
        /// </summary>
        public SOLBENOProduct(string id, bool allLoad)
        {
            this.ProductId = id;
            if (allLoad)
            {
                this.RetrieveAll(new List<string>(ProdRetrieveTables));
            }
            else
                this.Retrieve();
        }
        /// <summary>
        /// 翻页获取下个图片
        /// </summary>
        /// <param name="count"></param>
        /// <param name="cur"></param>
        /// <returns></returns>
        public SOLBENOProductPhoto NextPhoto(ref int count, ref int cur)
        {
            SOLBENOProductPhoto p = null;
            if (this.ProductPhotos != null && this.ProductPhotos.Count > 0)
            {
                pidx++;
                // Past the last photo the cursor wraps to the first.
                if (pidx >= this.ProductPhotos.Count)
                    pidx = 0;
                p = this.ProductPhotos[pidx];
                cur = pidx + 1;
                count = this.ProductPhotos.Count;
            }
            return p;
        }

        /// <summary>
        /// 翻页获取上个图片
        /// </summary>
        /// <param name="count"></param>
        /// <param name="cur"></param>
        /// <returns></returns>
        public SOLBENOProductPhoto PreviousPhoto(ref int count, ref int cur)
        {
            SOLBENOProductPhoto p = null;
            if (this.ProductPhotos != null && this.ProductPhotos.Count > 0)
            {
                pidx--;
                if (pidx < 0)
                    pidx = this.ProductPhotos.Count - 1;
                p = this.ProductPhotos[pidx];
                cur = pidx + 1;
                count = this.ProductPhotos.Count;
            }
            return p;
        }

        /// <summary>
        /// Sets the primary photo both in memory and directly in the SOLBENOProduct row, without a
        /// full entity save. It does nothing for a blank id or for an entity not marked persistent,
        /// so a new product only gets the value when it is saved later.
        /// </summary>
        public void SetDefaultPhoto(string photoid)
        {
            if (!string.IsNullOrEmpty(photoid) && this.IsPersistent)
            {
                this.PrimaryPhoto = photoid;
                // SqlText doubles any apostrophes in both values before they are placed inside the
                // quoted literals.
                SqlProcedureBroker.SqlExcuteNonQuery("SOLBENO", string.Format("update SOLBENOProduct set PrimaryPhoto='{0}' where ProductId='{1}'", SqlText(photoid), SqlText(this.ProductId)));
            }
        }

        /// <summary>
        /// Reloads the photo collection through RetrieveByParent; the ProductPhotos getter makes
        /// sure the collection's parent is this product first.
        /// </summary>
        public void ReloadPhoto()
        {
            this.ProductPhotos.RetrieveByParent();
        }

        private string _AnotherName;
        public string AnotherName
        {
            get { return this._AnotherName; }
            set { this._AnotherName = value; }
        }
        /// <summary>
        /// 物资编号存在检验，如果存在返回true
        /// </summary>
        /// <returns></returns>
        public bool ProductExistsById()
        {
            // The id is trimmed before the lookup, so an id with stray spaces still matches; a
            // null or empty id returns false without querying. Any non-null scalar counts as
            // found.
            if (!string.IsNullOrEmpty(ProductId))
            {
                return SqlProcedureBroker.SqlExcuteScalar("SOLBENO", string.Format("select 1 from SOLBENOProduct where ProductId='{0}'", SqlText(this.ProductId.Trim()))) != null;
            }
            return false;
        }
        /// <summary>
        /// 物资名称存在检验，如果存在返回true
        /// </summary>
        /// <returns></returns>
        public bool ProductExistsByName()
        {
            // Same pattern as ProductExistsById, matching on the trimmed ProductName.
            if (!string.IsNullOrEmpty(ProductName))
            {
                return SqlProcedureBroker.SqlExcuteScalar("SOLBENO", string.Format("select 1 from SOLBENOProduct where ProductName='{0}'", SqlText(this.ProductName.Trim()))) != null;
            }
            return false;
        }

        /// <summary>
        /// Runs the basic checks and then, when no primary photo is set and photos exist, picks the
        /// first photo in the collection. An empty returned list means the product passed
        /// validation.
        /// </summary>
        public override List<string> FieldValidity()
        {
            List<string> info = BasiceValidity();

            if (string.IsNullOrEmpty(PrimaryPhoto))
            {
                // ProductPhotos never returns null because its getter creates the collection on
                // demand.
                if (this.ProductPhotos.Count > 0)
                    PrimaryPhoto = this.ProductPhotos[0].PhotoID;
            }
            return info;
        }

        /// <summary>
        /// Fills in defaults and collects one message for each missing required value; the defaults
        /// are written onto the entity even when messages are returned.
        /// </summary>
        public List<string> BasiceValidity()
        {
            List<string> Validity = new List<string>();

            // Blank ControlCompany takes the current session's company code.
            if (string.IsNullOrEmpty(ControlCompany))
                ControlCompany = G2UserSession.Current.CompanyCode;
            // AnotherName falls back to ProductName; if ProductName is also blank this copies that
            // blank value.
            if (string.IsNullOrEmpty(AnotherName))
                AnotherName = ProductName;
            if (string.IsNullOrEmpty(ClassCode))
            {
                // The default class is only applied silently when prompting for the class is
                // switched off and a default class is configured; otherwise a missing class
                // becomes a validation message.
                if (!SOLBENODefault.Instance.AllowPrompt4ClassInput && !string.IsNullOrEmpty(SOLBENODefault.Instance.DefaultClass))
                    ClassCode = SOLBENODefault.Instance.DefaultClass;
                else
                    Validity.Add("必须定义物资的品种(整车/配件/服务物资)");
            }
            // A new product's blank code is numbered by BasiceDataControll.ProductSave.
            if (string.IsNullOrEmpty(this.ProductId) && this.IsPersistent)
            {
                Validity.Add("必须输入物资代码");
            }
            if (string.IsNullOrEmpty(this.ProductName))
            {
                Validity.Add("必须输入物资的名称");
            }
            // Same defaulting as at the top of the method; ControlCompany is filled by whichever
            // check first finds it empty.
            if (string.IsNullOrEmpty(this.ControlCompany))
                this.ControlCompany = G2UserSession.Current.CompanyCode;
            if (string.IsNullOrEmpty(this.ModelCode))
                Validity.Add("必须输入物资品的类别");
            return Validity;
        }
        #endregion
        #region Constructors
        public SOLBENOProduct() { }
        /// <summary>
        /// Loads a single product by key through Retrieve, without the child tables that the
        /// two-argument constructor can add.
        /// </summary>
        public SOLBENOProduct(string m_ProductId)
        {
            this.ProductId = m_ProductId;
            this.Retrieve();
        }
        #endregion

        #region Public Properties
        private string _ProductId;
        /// <summary>
        /// Primary key column, up to 30 characters; the first argument of each Column attribute is
        /// the column's ordinal, not its order in this file.
        /// </summary>
        [Column(1, FKName = "Other", Name = "ProductId", AliasName = "ProductId", Description = "ProductId", DataType = System.Data.SqlDbType.NVarChar, Length = 30, ApproveTimes = -1, PrimaryKey = true, DomainType = FieldDomainType.None)]
        public string ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        } //row 1
        private string _ProductName;
        [Column(3, FKName = "Other", Name = "ProductName", AliasName = "ProductName", Description = "ProductName", DataType = System.Data.SqlDbType.NVarChar, Length = 255, ApproveTimes = -1, DomainType = FieldDomainType.None)]
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        } //row 2
        private string _LastUpdateUser;
        [Column(16, FKName = "LastUpdateUser", Name = "LastUpdateUser", AliasName = "LastUpdateUser", Description = "LastUpdateUser", DataType = System.Data.SqlDbType.NVarChar, Length = 20, ApproveTimes = -1, DomainType = FieldDomainType.CPDUser)]
        public string LastUpdateUser
        {
            get { return _LastUpdateUser; }
            set { _LastUpdateUser = value; }
        } //row 3
        private DateTime _LastUpdateDatetime;
        [Column(15, FKName = "LastUpdateDatetime", Name = "LastUpdateDatetime", AliasName = "LastUpdateDatetime", Description = "LastUpdateDatetime", DataType = System.Data.SqlDbType.DateTime, ApproveTimes = -1, DomainType = FieldDomainType.CPDDatetime)]
        public DateTime LastUpdateDatetime
        {
            get { return _LastUpdateDatetime; }
            set { _LastUpdateDatetime = value; }
        } //row 4
        private string _CreateUser;
        [Column(13, FKName = "CreateUser", Name = "CreateUser", AliasName = "CreateUser", Description = "CreateUser", DataType = System.Data.SqlDbType.NVarChar, Length = 20, ApproveTimes = -1, DomainType = FieldDomainType.User)]
        public string CreateUser
        {
            get { return _CreateUser; }
            set { _CreateUser = value; }
        } //row 5
        private DateTime _CreateDatetime;
        [Column(14, FKName = "CreateDatetime", Name = "CreateDatetime", AliasName = "CreateDatetime", Description = "CreateDatetime", DataType = System.Data.SqlDbType.DateTime, ApproveTimes = -1, DomainType = FieldDomainType.Date)]
        public DateTime CreateDatetime
        {
            get { return _CreateDatetime; }
            set { _CreateDatetime = value; }
        } //row 6
        private string _Color;
        [Column(5, FKName = "Other", Name = "Color", AliasName = "Color", Description = "Color", DataType = System.Data.SqlDbType.NVarChar, Length = 10, ApproveTimes = -1, DomainType = FieldDomainType.None)]
        public string Color
        {
            get { return _Color; }
            set { _Color = value; }
        } //row 7
        private string _Unit;
        [Column(9, FKName = "Other", Name = "Unit", AliasName = "Unit", Description = "Unit", DataType = System.Data.SqlDbType.NVarChar, Length = 10, ApproveTimes = -1, DomainType = FieldDomainType.None)]
        public string Unit
        {
            get { return _Unit; }
            set { _Unit = value; }
        } //row 8
        private string _RetrievalCode;
        [Column(4, FKName = "Other", Name = "RetrievalCode", AliasName = "RetrievalCode", Description = "RetrievalCode", DataType = System.Data.SqlDbType.NVarChar, Length = 20, ApproveTimes = -1, DomainType = FieldDomainType.None)]
        public string RetrievalCode
        {
            get { return _RetrievalCode; }
            set { _RetrievalCode = value; }
        } //row 9
        private string _ControlCompany;
        [Column(2, FKName = "Other", Name = "ControlCompany", AliasName = "ControlCompany", Description = "ControlCompany", DataType = System.Data.SqlDbType.NVarChar, Length = 30, ApproveTimes = -1, DomainType = FieldDomainType.None)]
        public string ControlCompany
        {
            get { return _ControlCompany; }
            set { _ControlCompany = value; }
        } //row 10
        private string _Remark;
        [Column(12, FKName = "Other", Name = "Remark", AliasName = "Remark", Description = "Remark", DataType = System.Data.SqlDbType.NVarChar, Length = 255, ApproveTimes = -1, DomainType = FieldDomainType.None)]
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        } //row 11
        private string _ModelCode;
        /// <summary>
        /// AutoStore is set on ModelCode and ClassCode only, the two codes that the Model and Class
        /// setters also write.
        /// </summary>
        [Column(8, FKName = "Other", Name = "ModelCode", AliasName = "ModelCode", Description = "ModelCode", DataType = System.Data.SqlDbType.NVarChar, Length = 50, ApproveTimes = -1, AutoStore = true, DomainType = FieldDomainType.None)]
        public string ModelCode
        {
            get { return _ModelCode; }
            set { _ModelCode = value; }
        } //row 12
        private bool _Finished;
        /// <summary>
        /// Stored as a bit with a default value of "0", so a new row is unfinished unless set.
        /// </summary>
        [Column(10, FKName = "Other", Name = "Finished", AliasName = "Finished", Description = "Finished", DataType = System.Data.SqlDbType.Bit, Length = 1, DefaultValueString = "0", ApproveTimes = -1, DomainType = FieldDomainType.None)]
        public bool Finished
        {
            get { return _Finished; }
            set { _Finished = value; }
        } //row 13
        private DateTime _DiscontinuedDate;
        [Column(11, FKName = "Other", Name = "DiscontinuedDate", AliasName = "DiscontinuedDate", Description = "DiscontinuedDate", DataType = System.Data.SqlDbType.DateTime, ApproveTimes = -1, DomainType = FieldDomainType.None)]
        public DateTime DiscontinuedDate
        {
            get { return _DiscontinuedDate; }
            set { _DiscontinuedDate = value; }
        } //row 14
        private string _ClassCode;
        [Column(7, FKName = "Other", Name = "ClassCode", AliasName = "ClassCode", Description = "ClassCode", DataType = System.Data.SqlDbType.NVarChar, Length = 20, ApproveTimes = -1, AutoStore = true, DomainType = FieldDomainType.None)]
        public string ClassCode
        {
            get { return _ClassCode; }
            set { _ClassCode = value; }
        } //row 15
        private string _PrimaryPhoto;
        /// <summary>
        /// Holds a photo id; PhotoMax, FieldValidity and SetDefaultPhoto all read or write this
        /// value.
        /// </summary>
        [Column(6, FKName = "Other", Name = "PrimaryPhoto", AliasName = "PrimaryPhoto", Description = "PrimaryPhoto", DataType = System.Data.SqlDbType.VarChar, Length = 50, ApproveTimes = -1, DomainType = FieldDomainType.None)]
        public string PrimaryPhoto
        {
            get { return _PrimaryPhoto; }
            set { _PrimaryPhoto = value; }
        } //row 16
        #endregion


        #region Foreign Key Properties
        private PersistenceCollection<SOLBENOProductPhoto> _ProductPhotos = new PersistenceCollection<SOLBENOProductPhoto>();
        [FKColumnPair(2, ColName = "ProductId", RefName = "ProductId")]
        public PersistenceCollection<SOLBENOProductPhoto> ProductPhotos
        {
            // The getter recreates a missing collection and attaches it to this product under the
            // name "ProductPhotos", so any collection assigned through the setter is linked on its
            // next read.
            get
            {
                if (_ProductPhotos == null) _ProductPhotos = new PersistenceCollection<SOLBENOProductPhoto>();
                if (_ProductPhotos.Parent == null) _ProductPhotos.Parent = this;
                if (_ProductPhotos.PropertyNameAsChild == null) _ProductPhotos.PropertyNameAsChild = "ProductPhotos";
                return _ProductPhotos;

            }
            set
            {
                _ProductPhotos = value;
            }
        }//row2
        /// <summary>
        /// The setter copies this product's current ProductId onto the assigned rate; a later
        /// change of ProductId is not carried over to a rate already assigned.
        /// </summary>
        private SOLBENOCurrentRate _CurrentRate = null;
        [FKColumnPair(2, ColName = "ProductId", RefName = "ProductId")]
        public SOLBENOCurrentRate CurrentRate
        {
            get
            {
                // Parent links are filled in only when a rate exists and they are still unset; a
                // null rate is returned as is.
                if (_CurrentRate != null)
                {
                    if (_CurrentRate.ParentObject == null) _CurrentRate.ParentObject = this;
                    if (_CurrentRate.PropertyNameAsChild == null) _CurrentRate.PropertyNameAsChild = "CurrentRate";
                }
                return _CurrentRate;
            }
            set
            {
                if (value != null)
                {
                    value.ProductId = this.ProductId;
                }
                _CurrentRate = value;
            }
        }//row3
        private PersistenceCollection<SOLBENOProductDocument> _Files = new PersistenceCollection<SOLBENOProductDocument>();
        [FKColumnPair(2, ColName = "ProductId", RefName = "ProductId")]
        public PersistenceCollection<SOLBENOProductDocument> Files
        {
            get
            {
                // Same lazy creation and parent linking as ProductPhotos, under the name "Files";
                // DeleteAttr and AddFile change this collection.
                if (_Files == null) _Files = new PersistenceCollection<SOLBENOProductDocument>();
                if (_Files.Parent == null) _Files.Parent = this;
                if (_Files.PropertyNameAsChild == null) _Files.PropertyNameAsChild = "Files";
                return _Files;

            }
            set
            {
                _Files = value;
            }
        }//row4
        private PersistenceCollection<SOLBENOProductPreAssigned> _PAS = new PersistenceCollection<SOLBENOProductPreAssigned>();
        [FKColumnPair(2, ColName = "ProductId", RefName = "ProductId")]
        public PersistenceCollection<SOLBENOProductPreAssigned> PAS
        {
            get
            {
                // Same lazy creation and parent linking, under the name "PAS".
                if (_PAS == null) _PAS = new PersistenceCollection<SOLBENOProductPreAssigned>();
                if (_PAS.Parent == null) _PAS.Parent = this;
                if (_PAS.PropertyNameAsChild == null) _PAS.PropertyNameAsChild = "PAS";
                return _PAS;

            }
            set
            {
                _PAS = value;
            }
        }//row5

        /// <summary>
        /// Excluded from XML serialization; the setter copies the model's ModelCode onto this
        /// product so the foreign key column follows the assigned object.
        /// </summary>
        private SOLBENOModel _Model = null;
        [XmlIgnore]
        [FKColumnPair(8, ColName = "ModelCode", RefName = "ModelCode")]
        public SOLBENOModel Model
        {
            get
            {
                if (_Model != null)
                {
                    // Unlike the child collections, the name is written on every read, not only
                    // when unset.
                    _Model.PropertyNameAsChild = "Model";
                }
                return _Model;
            }
            set
            {
                if (value != null)
                {
                    this.ModelCode = value.ModelCode;
                }
                _Model = value;
            }
        }


        /// <summary>
        /// Loads the model through GetFKProperty and caches it in _Model, replacing any value set
        /// earlier, including with null.
        /// </summary>
        public SOLBENOModel GetModel()
        {
            _Model = (SOLBENOModel)GetFKProperty("Model");
            return _Model;
        }

        /// <summary>
        /// Assigning a class copies its ClassCode onto this product; the backing field is kept out
        /// of binary serialization and the property out of XML.
        /// </summary>
        [FKColumnPair(7, ColName = "ClassCode", RefName = "ClassCode")]
        [XmlIgnore]
        public SOLBENOClass Class
        {
            get { return _Class; }
            set
            {
                if (value != null)
                {
                    ClassCode = value.ClassCode;
                }
                _Class = value;
            }
        }

        /// <summary>
        /// Loads the class through GetFKProperty and overwrites the cached _Class with the result.
        /// </summary>
        public SOLBENOClass GetClass()
        {
            _Class = (SOLBENOClass)GetFKProperty("Class");
            return _Class;
        }
        [NonSerialized]
        private SOLBENOClass _Class;

        #endregion

        /// <summary>
        /// Reports ProductId as the code column and ProductName as the name column by returning
        /// their column-name constants.
        /// </summary>
        public override string XLCodeField
        {
            get { return SOLBENOProduct_ProductId; }
        }

        public override string XLNameField
        {
            get { return SOLBENOProduct_ProductName; }
        }

        /// <summary>
        /// Column names as strings, matching the Name values of the Column attributes above.
        /// </summary>
        public const string SOLBENOProduct_ProductId = "ProductId";
        public const string SOLBENOProduct_ProductName = "ProductName";
        public const string SOLBENOProduct_LastUpdateUser = "LastUpdateUser";
        public const string SOLBENOProduct_LastUpdateDatetime = "LastUpdateDatetime";
        public const string SOLBENOProduct_CreateUser = "CreateUser";
        public const string SOLBENOProduct_CreateDatetime = "CreateDatetime";
        public const string SOLBENOProduct_Color = "Color";
        public const string SOLBENOProduct_Unit = "Unit";
        public const string SOLBENOProduct_RetrievalCode = "RetrievalCode";
        public const string SOLBENOProduct_ControlCompany = "ControlCompany";
        public const string SOLBENOProduct_Remark = "Remark";
        public const string SOLBENOProduct_ModelCode = "ModelCode";
        public const string SOLBENOProduct_Finished = "Finished";
        public const string SOLBENOProduct_DiscontinuedDate = "DiscontinuedDate";
        public const string SOLBENOProduct_ClassCode = "ClassCode";
        public const string SOLBENOProduct_PrimaryPhoto = "PrimaryPhoto";

        /// <summary>
        /// 通过零件编号判断是否存在
        /// </summary>
        /// <param name="partNo">零件编号</param>
        /// <returns></returns>
        public static bool ExistsByNo(string partNo)
        {
            object r = SqlProcedureBroker.SqlExcuteScalar("SOLBENO", string.Format("select top 1 ProductId from SOLBENOProduct where PartNo='{0}'", SqlText(partNo)));
            return r != null && r != DBNull.Value;
        }
        /// <summary>
        /// 通过零件名称判断是否存在
        /// </summary>
        /// <param name="partName">零件名称</param>
        /// <returns></returns>
        public static bool ExistsByName(string partName)
        {
            object r = SqlProcedureBroker.SqlExcuteScalar("SOLBENO", string.Format("select top 1 ProductId from SOLBENOProduct where ProductName='{0}'", SqlText(partName)));
            return r != null && r != DBNull.Value;
        }
        /// <summary>
        /// 通过编号装载零件
        /// </summary>
        /// <param name="partId">零件编号</param>
        /// <returns></returns>
        public static SOLBENOProduct LoadById(string partId)
        {
            SOLBENOProduct p = null;
            if (!string.IsNullOrEmpty(partId))
            {
                // The condition is passed as an XML fragment; XmlText escapes markup characters,
                // so an id such as "A&B" is sent as "A&amp;B".
                System.Data.DataSet partDs = SqlProcedureBroker.ExecuteSPAsDataSet("SOLBENO", "SP_SOLBENO_PRODUCT_LIST", string.Format("<ProductCondition><ProductId>{0}</ProductId></ProductCondition>", XmlText(partId)));
                if (partDs != null && partDs.Tables.Count > 0 && partDs.Tables[0].Rows.Count > 0)
                {
                    p = new SOLBENOProduct();
                    p.ImportRow(partDs.Tables[0].Rows[0]);
                    // The imported entity is flagged persistent, which the IsPersistent checks in
                    // SetDefaultPhoto and BasiceValidity read.
                    p.IsPersistent = true;
                }
            }
            return p;
        }
        /// <summary>
        /// 通过零件编号装载零件
        /// </summary>
        /// <param name="partNo">零件编号</param>
        /// <returns></returns>
        public static SOLBENOProduct LoadByNo(string partNo)
        {
            SOLBENOProduct p = null;
            if (!string.IsNullOrEmpty(partNo))
            {
                // Same flow as LoadById, with the condition element PartNo.
                System.Data.DataSet partDs = SqlProcedureBroker.ExecuteSPAsDataSet("SOLBENO", "SP_SOLBENO_PRODUCT_LIST", string.Format("<ProductCondition><PartNo>{0}</PartNo></ProductCondition>", XmlText(partNo)));
                if (partDs != null && partDs.Tables.Count > 0 && partDs.Tables[0].Rows.Count > 0)
                {
                    p = new SOLBENOProduct();
                    p.ImportRow(partDs.Tables[0].Rows[0]);
                    p.IsPersistent = true;
                }
            }
            return p;
        }

        /// <summary>
        /// 通过零件名称装载零件
        /// </summary>
        /// <param name="partName">零件名称</param>
        /// <returns></returns>
        public static SOLBENOProduct LoadByName(string partName)
        {
            SOLBENOProduct p = null;
            if (!string.IsNullOrEmpty(partName))
            {
                // Same flow as LoadById, with the condition element ProductName; if several rows
                // match, the first one is used.
                System.Data.DataSet partDs = SqlProcedureBroker.ExecuteSPAsDataSet("SOLBENO", "SP_SOLBENO_PRODUCT_LIST", string.Format("<ProductCondition><ProductName>{0}</ProductName></ProductCondition>", XmlText(partName)));
                if (partDs != null && partDs.Tables.Count > 0 && partDs.Tables[0].Rows.Count > 0)
                {
                    p = new SOLBENOProduct();
                    p.ImportRow(partDs.Tables[0].Rows[0]);
                    p.IsPersistent = true;
                }
            }
            return p;
        }

        /// <summary>
        /// Doubles every apostrophe so the value stays inside a quoted SQL literal; for example
        /// O'Neil becomes O''Neil. Null passes through as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Uses SecurityElement.Escape, which replaces &lt;, &gt;, &amp;, double and single quotes
        /// with XML entities; null passes through.
        /// </summary>
        private static string XmlText(string value)
        {
            return value == null ? null : System.Security.SecurityElement.Escape(value);
        }

        /// <summary>
        /// Table names handed to RetrieveAll by the constructor that takes allLoad.
        /// </summary>
        private static string[] ProdRetrieveTables = new string[] { "SOLBENOProduct", "SOLBENOProductPhoto", "SOLBENOProductDocument", "SOLBENOCurrentRate" };

        public decimal GetPrice(PriceTypes priceType)
        {
            // Maps the price type to its matching price field; any other enum value returns 0.
            if (priceType == PriceTypes.Cost)
                return CostPrice;
            else if (priceType == PriceTypes.Biz)
                return BizPrice;
            else if (priceType == PriceTypes.List)
                return ListPrice;
            else if (priceType == PriceTypes.Retail)
                return RetailPrice;
            else
                return 0;
        }

        #region virtual method
        /// <summary>
        /// 删除附件
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        public bool DeleteAttr(SOLBENOProductDocument file)
        {
            bool r = true;
            if (file != null)
            {
                r = (int)SqlProcedureBroker.ExecuteScalar("SOLBENO", "SP_SOLBENO_DELETE_ATTACHMENT", file.FUID) > 0;
                if (r)
                {
                    this.Files.Remove(file);
                }
            }
            return r;
        }

        #region 添加附件
        /// <summary>
        /// Shows a modal waiting dialog with AddFile as its background handler, passing the given
        /// file into the dialog; the call returns when the dialog closes.
        /// </summary>
        public void AddAttachmentByBackground(FileClass file)
        {
            UploadWaitingDialog dlg = new UploadWaitingDialog(file);
            dlg.BackgroundHandle = new WaitingHandle(this.AddFile);
            dlg.ShowDialog();
        }

        /// <summary>
        /// Takes an object so it fits the WaitingHandle delegate, and expects a FileClass. A path
        /// that does not exist returns at once with LastFUID empty.
        /// </summary>
        public void AddFile(object file)
        {
            LastFUID = string.Empty;
            if (!File.Exists((file as FileClass).FullName))
                return;
            // AddAttach returns null if any of its three saves fails, in which case nothing is
            // added to Files.
            SOLBENOFiles att = AddAttach((file as FileClass));
            if (att != null)
            {
                LastFUID = att.FUID;
                SOLBENOProductDocument var = new SOLBENOProductDocument();
                var.FUID = att.FUID;
                var.FileName = att.FileName;
                var.MediaLenght = att.MediaLenght;
                var.MediaType = att.MediaType;
                var.ProductId = this.ProductId;
                var.SubmitUser = att.SubmitUser;
                var.SubmitTime = att.SubmitTime;
                // Marked persistent because AddAttach has already saved the link between product
                // and file.
                var.IsPersistent = true;
                this.Files.Add(var);
            }
        }

        /// <summary>
        /// Saves the content first, then the file metadata, then the product link, each only if the
        /// previous save succeeded; the metadata is returned only when all three succeed. Any
        /// failure returns null.
        /// </summary>
        private SOLBENOFiles AddAttach(FileClass file)
        {
            FileInfo f = new FileInfo(file.FullName);
            SOLBENOFiles attachment = new SOLBENOFiles();
            // The new id is shared by the storage record, the metadata and the product link, which
            // ties the three together.
            attachment.FUID = attachment.NewID().ToString();
            attachment.FileName = f.Name;
            attachment.MediaType = file.Type;
            // Size is recorded in megabytes: for example, 2,621,440 bytes divided by 1,048,576
            // gives 2.5.
            attachment.MediaLenght =Convert.ToDecimal(f.Length) / (1024 * 1024);
            attachment.SubmitTime = attachment.GetServerDatetime();
            attachment.SubmitUser = G2UserSession.Current.UserCode;

            //添加附件内容
            SOLBENOStorage doc = new SOLBENOStorage();
            doc.AttachmentID = attachment.FUID;
            // The whole file is read into one buffer sized from FileInfo.Length, so the length is
            // also converted to Int32 for the read.
            byte[] b = new byte[f.Length];
            using (FileStream fs = f.OpenRead())
            {
                fs.Read(b, 0, Convert.ToInt32(f.Length));
                fs.Close();
            }
            doc.SetMediaX(b);
            if (doc.Save())
            {
                if (attachment.Save())
                {
                    SOLBENOFiles4Product product = new SOLBENOFiles4Product();
                    product.ProductId = this.ProductId;
                    product.FUID = attachment.FUID;
                    if (product.Save())
                        return attachment;
                }
            }

            return null;
        }
        #endregion
        #endregion

    }//end of class

}//end of namespace
