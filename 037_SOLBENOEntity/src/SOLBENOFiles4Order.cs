/*
 * Maps a row that links an order to a file, keyed by the integer FileId. It carries OrderNumber
 * and FUID as foreign-key columns behind the Order and File references. Both references are
 * excluded from binary and XML serialization, so only the two codes survive a round trip, and
 * GetOrder and GetFile resolve the objects again through the base class.
 */
using System;
using ALLATRO.Persistence;

namespace SOLBENO.Entity
{
	/// <summary>
	/// GSM订单文件
	/// </summary>
	[Serializable]
	[Table("TORLALIO","SOLBENOFiles4Order", "SOLBENOFiles4Order", "MsSqlServer",@"SOLBENOFiles4Order", false)]
	public class SOLBENOFiles4Order : PersistenceEntity
	{
		public SOLBENOFiles4Order():base()
		{
		}
		/// <summary>
		/// Sets the integer key before Retrieve is called; the other columns keep their defaults
		/// until then.
		/// </summary>
		public SOLBENOFiles4Order(int m_FileId)
		{
			FileId = m_FileId;
			Retrieve();
		}

		public  const string OBJECT_NAME = "SOLBENOFiles4Order";

		public const string SOLBENOFiles4Order_OrderNumber = "OrderNumber";
		public const string SOLBENOFiles4Order_FUID = "FUID";
		public const string SOLBENOFiles4Order_FileId = "FileId";

		private string _OrderNumber;
		[Column(2, "Other", "OrderNumber", "OrderNumber", "OrderNumber", "VarChar", 30, -1, false, true, false, false, 1, 1, false, false, false, (string)null, FieldDomainType.Other)]
		public string OrderNumber
		{
			get{return _OrderNumber;}
			set{ _OrderNumber = value;}
		}

		private string _FUID;
		[Column(3, "RowGuid", "FUID", "FUID", "FUID", "VarChar", 16, -1, false, true, false, false, 1, 1, false, false, false, (string)null, FieldDomainType.RowGuid)]
		public string FUID
		{
			get{return _FUID;}
			set{ _FUID = value;}
		}

		private int _FileId;
		[Column(1, "RowId", "FileId", "FileId", "FileId", "Int", -1, -1, true, false, true, true, 1, 1, false, false, true, (string)null, FieldDomainType.RowId)]
		public int FileId
		{
			get{return _FileId;}
			set{ _FileId = value;}
		}

        /// <summary>
        /// NonSerialized together with XmlIgnore means neither serializer carries the order object.
        /// After a round trip only OrderNumber remains, and GetOrder has to be called to get the
        /// object back.
        /// </summary>
        [NonSerialized]
        private SOLBENOOrder _Order;
        [FKColumnPair(2,"OrderNumber", "OrderNumber")]
        [System.Xml.Serialization.XmlIgnore]
        public SOLBENOOrder Order
        {
            get { return _Order; }
            set
            {
                // A null order clears the reference without touching OrderNumber.
                if (value != null)
                {
                    OrderNumber = value.OrderNumber;
                }
                _Order = value; 
            }
        }

        public SOLBENOOrder GetOrder()
        {
            _Order = (SOLBENOOrder)GetFKProperty("Order");
            return _Order;
        }

        /// <summary>
        /// Handled like Order, except the link goes through the string FUID rather than an order
        /// number.
        /// </summary>
        [NonSerialized]
        private SOLBENOFiles _File;
        [System.Xml.Serialization.XmlIgnore]
        [FKColumnPair(3,"FUID", "FUID")]
        public SOLBENOFiles File
        {
            get { return _File; }
            set
            {
                if (value != null)
                {
                    FUID = value.FUID;
                }
                _File = value; 
            }
        }

        public SOLBENOFiles GetFile()
        {
            // The cached file is overwritten with the result of GetFKProperty("File"), even when
            // that result is null.
            _File = (SOLBENOFiles)GetFKProperty("File");
            return _File;
        }

	}
}
