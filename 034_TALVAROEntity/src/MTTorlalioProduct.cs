using G4.Core;
using Newtonsoft.Json;
using System;

namespace TALVARO.Entity
{
    /// <summary>
    /// 车辆配置物料明細
    /// </summary>
    [Serializable]
    public class MTTorlalioProduct : TORLALIOEntity
    {
        #region 成員變數
        ///<summary>	
        ///產品物料號碼
        ///</summary>
        private string _ProductId;

        /// <summary>
        ///建立人員台號(工號)
        /// </summary>
        private string _CreateUser;

        /// <summary>
        ///建立時間
        /// </summary>
        private DateTime? _CreateDatetime;
        #endregion
        #region 建構涵數
        /// <summary>
        /// 預設建構涵數
        /// </summary>
        public MTTorlalioProduct()
        {

        }

        /// <summary>
        /// 帶入主鍵值建構涵數
        /// </summary>
        public MTTorlalioProduct(string _ProductId)
            : this()
        {
            // Only ProductId is set. XTorlalioModels stays null until loaded.
            this.ProductId = _ProductId;
        }
        #endregion

        #region 表格欄位屬性
        /// <summary>
        ///產品物料號碼
        /// </summary>
        [XKey]
        [XColumn("ProductId", 1)]
        public string ProductId
        {
            // Key column. MTTorlalioMaster.ProductId and WHActivityHistory.ProductId both join to it,
            // so a change leaves those rows pointing at the old value.
            get { return _ProductId; }
            set { this._ProductId = value; }
        }

        /// <summary>
        ///车型
        /// </summary>
        [XColumn("ProductName", 2)]
        public string ProductName { get; set; }

        /// <summary>
        ///质保代码
        /// </summary>
        [XColumn("QMSCode", 3)]
        public string QMSCode { get; set; }

        /// <summary>
        ///TorlalioModels代码
        /// </summary>
        [XForeignKey("XTorlalioModels")]
        [XColumn("TorlalioModels", 4)]
        public string TorlalioModels { get; set; }

        /// <summary>
        ///色码
        /// </summary>
        [XColumn("ColorCode", 5)]
        public string ColorCode { get; set; }

        /// <summary>
        ///颜色
        /// </summary>
        [XColumn("TorlalioColor", 6)]
        public string TorlalioColor { get; set; }

        /// <summary>
        ///是否現行
        /// </summary>
        [XColumn("IsActivity", 7)]
        public bool? IsActivity { get; set; }

        /// <summary>
        ///備註
        /// </summary>
        [XColumn("Remark", 8)]
        public string Remark { get; set; }

        /// <summary>
        ///建立人員台號(工號)
        /// </summary>
        [XColumn("CreateUser", 9)]
        public string CreateUser
        {
            // Plain field-backed accessor with no check.
            get { return _CreateUser; }
            set { this._CreateUser = value; }
        }

        /// <summary>
        ///建立時間
        /// </summary>
        [XColumn("CreateDatetime", 10)]
        public DateTime? CreateDatetime
        {
            // Plain field-backed accessor with no check.
            get { return _CreateDatetime; }
            set { this._CreateDatetime = value; }
        }

        /// <summary>
        ///最後修改人員台號(工號)
        /// </summary>
        [XColumn("LastUpdateUser", 11)]
        public string LastUpdateUser { get; set; }

        /// <summary>
        ///最後修改時間
        /// </summary>
        [XColumn("LastUpdateDatetime", 12)]
        public DateTime? LastUpdateDatetime { get; set; }

        /// <summary>
        ///TimeStamp
        /// </summary>
        [XColumn("DataTimeStamp", 13)]
        [XTimeStamp]
        public byte[] DataTimeStamp { get; set; }
        #endregion
        #region 依賴關係屬性

        /// <summary>
        /// Resolved through the TorlalioModels column, which names this property in its XForeignKey
        /// attribute. The two names must stay in step.
        /// </summary>
        [JsonIgnore]
        [XPrincipal("TorlalioModels", "TorlalioModels")]
        public MTTorlalioModels XTorlalioModels { get; set; }
        #endregion
    }
}
