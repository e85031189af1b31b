/*
 * Holds one vehicle model record as a PersistenceEntity: thirty column-mapped properties, four
 * references to related brand, series, category and engine records, and a child list of product
 * records. Every column setter returns early on an unchanged value. Otherwise it calls
 * OnPropertyValueChanging, stores the field, then calls OnPropertyValueChanged, so the base class
 * sees each edit with both old and new values. Reference setters copy the related record's code
 * into the matching column through that same setter path, and the Get...Ref methods ask the base
 * class for a reference only while none is held. The keyed constructor assigns TorlalioModels
 * before calling Retrieve, so that key is in place when loading starts.
 */
using System;
using ALLATRO.Persistence;
using System.Data.SqlClient;
using System.Xml.Serialization;
namespace BRAMENEX.Entity
{
	/// <summary>
	///摩托 车车型
	/// </summary>
	[Serializable]
	[Table( "TORLALIO","MTTorlalioModels","MTTorlalioModels","MsSqlServer","摩托 车车型",true )]
	public class  MTTorlalioModels:PersistenceEntity 
	{
		#region ** 属性名称定义 **

		/**<summary>对象名称</summary>*/
		public const string OBJECT_NAME="MTTorlalioModels";
        /**<summary>车型代码</summary>*/
		public const string MTTorlalioModels_TorlalioModels = "TorlalioModels";
		/**<summary>ModelsId</summary>*/
		public const string MTTorlalioModels_ModelsId = "ModelsId";
		/**<summary>车型名称</summary>*/
		public const string MTTorlalioModels_ModelsName = "ModelsName";
		/**<summary>品牌</summary>*/
		public const string MTTorlalioModels_TorlalioBrand = "TorlalioBrand";
		/**<summary>车型类别</summary>*/
		public const string MTTorlalioModels_TorlalioCategory = "TorlalioCategory";
		/**<summary>系列</summary>*/
		public const string MTTorlalioModels_TorlalioSeries = "TorlalioSeries";
		/**<summary>发动机类别</summary>*/
		public const string MTTorlalioModels_EngineModels = "EngineModels";
		/**<summary>档次</summary>*/
		public const string MTTorlalioModels_GradesType = "GradesType";
		/**<summary>包装类型</summary>*/
		public const string MTTorlalioModels_PackageType = "PackageType";
		/**<summary>车体类别</summary>*/
		public const string MTTorlalioModels_FrameType = "FrameType";
		/**<summary>发动机排量</summary>*/
		public const string MTTorlalioModels_EngineType = "EngineType";
		/**<summary>市场主推性</summary>*/
		public const string MTTorlalioModels_SalesGrade = "SalesGrade";
		/**<summary>配置</summary>*/
		public const string MTTorlalioModels_Configuration = "Configuration";
		/**<summary>产品主要特点说明</summary>*/
		public const string MTTorlalioModels_Properties = "Properties";
		/**<summary>产品主要卖点</summary>*/
		public const string MTTorlalioModels_SellingPoint = "SellingPoint";
		/**<summary>油箱容量(L)</summary>*/
		public const string MTTorlalioModels_FuelCapacity = "FuelCapacity";
		/**<summary>经济油耗(L/100KM)</summary>*/
		public const string MTTorlalioModels_FuelEconomy = "FuelEconomy";
		/**<summary>投放市场时间</summary>*/
		public const string MTTorlalioModels_MarketTime = "MarketTime";
		/**<summary>停产时间</summary>*/
		public const string MTTorlalioModels_CutOffTime = "CutOffTime";
		/**<summary>是否使用</summary>*/
		public const string MTTorlalioModels_IsActivity = "IsActivity";
		/**<summary>是否是新车型</summary>*/
		public const string MTTorlalioModels_IsNewTorlalioModels = "IsNewTorlalioModels";
		/**<summary>备注</summary>*/
		public const string MTTorlalioModels_Remark = "Remark";
		/**<summary>创建用户</summary>*/
		public const string MTTorlalioModels_CreateUser = "CreateUser";
		/**<summary>创建日期</summary>*/
		public const string MTTorlalioModels_CreateDatetime = "CreateDatetime";
		/**<summary>修改用户</summary>*/
		public const string MTTorlalioModels_LastUpdateUser = "LastUpdateUser";
		/**<summary>修改日期</summary>*/
		public const string MTTorlalioModels_LastUpdateDatetime = "LastUpdateDatetime";
		/**<summary>数据时间戳</summary>*/
		public const string MTTorlalioModels_DataTimeStamp = "DataTimeStamp";
		#endregion
		
		#region ** 变量定义 **
		/// <summary>
		/// Backing field for the TorlalioModels key; it stays null on an object made with the
		/// parameterless constructor until something assigns it.
		/// </summary>
		private string m_TorlalioModels;
		/// <summary>
		/// Each string field starts as null; because the setters compare with ==, the first
		/// assignment of any non-null string, even an empty one, counts as a change and raises both
		/// events.
		/// </summary>
		private string m_ModelsId;
		private string m_ModelsName;
		private string m_TorlalioBrand;
		private string m_TorlalioCategory;
		private string m_TorlalioSeries;
		private string m_EngineModels;
		private string m_GradesType;
		private string m_PackageType;
		private string m_FrameType;
		private string m_EngineType;
		private string m_SalesGrade;
		private string m_Configuration;
		private string m_Properties;
		private string m_SellingPoint;
		/// <summary>
		/// The two decimal fields start at 0, so a record whose fuel values were never assigned
		/// reports 0 rather than an empty value; assigning 0 to a fresh object is seen as no change
		/// and raises no events.
		/// </summary>
		private decimal    m_FuelCapacity;
		private decimal    m_FuelEconomy;
		/// <summary>
		/// The DateTime fields start at DateTime.MinValue; assigning MinValue to a fresh object is
		/// skipped by the equality check, while any other date raises the events.
		/// </summary>
		private DateTime    m_MarketTime;
		private DateTime    m_CutOffTime;
		/// <summary>
		/// Both flags start false, so setting false on a fresh object raises no change events.
		/// </summary>
		private bool    m_IsActivity;
		private bool    m_IsNewTorlalioModels;
		private string m_Remark;
		private string m_CreateUser;
		private DateTime    m_CreateDatetime;
		private string m_LastUpdateUser;
		private DateTime    m_LastUpdateDatetime;
		/// <summary>
		/// Starts null; the DataTimeStamp setter compares arrays by reference, not by content.
		/// </summary>
		private byte[] m_DataTimeStamp;
		/// <summary>
		/// The four reference fields start null and are set by the matching Ref setters; the
		/// Get...Ref methods return them after asking the base class for one only while it is null.
		/// Setting a code property such as TorlalioBrand directly leaves these fields untouched.
		/// </summary>
		private MTTorlalioBrand m_TorlalioBrandRef;
		private MTTorlalioSeries m_TorlalioSeriesRef;
		private MTTorlalioCategory m_TorlalioCategoryRef;
		private MTEngineModels m_EngineModelsRef;
		/// <summary>
		/// Not created here; the TorlalioProductList getter builds it on first read.
		/// </summary>
		private PersistenceCollection<MTTorlalioProduct> m_TorlalioProductList;
		#endregion ** 变量定义 **
		#region ** 构造函数 **

		/// <summary>
		/// Passing null as model leaves the key null without raising events, since null equals the
		/// initial null, yet Retrieve still runs. Retrieve takes no argument, so anything it needs
		/// to find the record must already be on the object, which is why the key is assigned
		/// first.
		/// </summary>
		public MTTorlalioModels ( string model )
		{
			// On a new object m_TorlalioModels is null, so any non-null code passes the equality check
			// and raises the change events.
			TorlalioModels = model;
			// load data from database
			this.Retrieve( );
		}
		// default constructor
		public MTTorlalioModels ( )
		{
		}

		#endregion 
		
		#region ** 公共属性 **

		/// <summary>
		///车型代码
		/// </summary>
		[Column(1,"","TorlalioModels","TorlalioModels","车型代码","VarChar",50 ,-1,true,false,false,false,1 ,1 ,false,false,false,null, FieldDomainType.AutoIdentify)]
		public string TorlalioModels
		{
			get
			{
				return m_TorlalioModels ;
			}
			set
			{
				// String == compares contents, so reassigning an equal string, or null over null,
				// returns before either event is raised.
				if( m_TorlalioModels==value)
				{
					return;
				}
				// 属性值改变前的处理事件
				string oldvalue=m_TorlalioModels;
				// The changing call runs while the field still holds the old value, so handlers
				// reading the property see oldvalue; if a handler throws, the field is never
				// updated and the changed call never happens.
				OnPropertyValueChanging(this,MTTorlalioModels_TorlalioModels,oldvalue,value );
				//设置属性的新值
				m_TorlalioModels=value;
				//属性值改变后的处理事件
				OnPropertyValueChanged(this,MTTorlalioModels_TorlalioModels,oldvalue,value);
			}
		}

        /// <summary>
        ///ModelsId
        /// </summary>
        [Column(2, "", "ModelsId", "ModelsId", "ModelsId", "VarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.AutoIdentify)]
        public string ModelsId
        {
            get
            {
                return m_ModelsId;
            }
            set
            {
                // Same guard and event order as TorlalioModels; the name passed to both events is
                // a constant whose text equals the property name, the pattern every setter in the
                // class follows.
                if (m_ModelsId == value)
                {
                    return;
                }
                // 属性值改变前的处理事件
                string oldvalue = m_ModelsId;
                OnPropertyValueChanging(this, MTTorlalioModels_ModelsId, oldvalue, value);
                //设置属性的新值
                m_ModelsId = value;
                //属性值改变后的处理事件
                OnPropertyValueChanged(this, MTTorlalioModels_ModelsId, oldvalue, value);
            }
        }

        /// <summary>
        ///车型名称
        /// </summary>
        [Column(3, "", "ModelsName", "ModelsName", "车型名称", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.AutoIdentify)]
        public string ModelsName
        {
            get
            {
                return m_ModelsName;
            }
            set
            {
                if (m_ModelsName == value)
                {
                    return;
                }
                // 属性值改变前的处理事件
                string oldvalue = m_ModelsName;
                OnPropertyValueChanging(this, MTTorlalioModels_ModelsName, oldvalue, value);
                //设置属性的新值
                m_ModelsName = value;
                //属性值改变后的处理事件
                OnPropertyValueChanged(this, MTTorlalioModels_ModelsName, oldvalue, value);
            }
        }

		/// <summary>
		///品牌
		/// </summary>
		[Column(4,"Code","TorlalioBrand","TorlalioBrand","品牌","NVarChar",30 ,-1,false,true,true,false,0 ,0 ,false,false,false,null, FieldDomainType.AutoIdentify)]
		public string TorlalioBrand
		{
			get
			{
				return m_TorlalioBrand ;
			}
			set
			{
				if( m_TorlalioBrand==value)
				{
					return;
				}
				// 属性值改变前的处理事件
				string oldvalue=m_TorlalioBrand;
				// Changing the code here leaves m_TorlalioBrandRef as it is; only the
				// TorlalioBrandRef setter ties the code and the reference together.
				OnPropertyValueChanging(this,MTTorlalioModels_TorlalioBrand,oldvalue,value );
				//设置属性的新值
				m_TorlalioBrand=value;
				//属性值改变后的处理事件
				OnPropertyValueChanged(this,MTTorlalioModels_TorlalioBrand,oldvalue,value);
			}
		}

		/// <summary>
		///车型类别
		/// </summary>
		[Column(5,"Code","TorlalioCategory","TorlalioCategory","车型类别","NVarChar",30 ,-1,false,true,true,false,0 ,0 ,false,false,false,null, FieldDomainType.AutoIdentify)]
		public string TorlalioCategory
		{
			get
			{
				return m_TorlalioCategory ;
			}
			set
			{
				if( m_TorlalioCategory==value)
				{
					return;
				}
				// 属性值改变前的处理事件
				string oldvalue=m_TorlalioCategory;
				// As with the brand code, a direct change here does not touch
				// m_TorlalioCategoryRef.
				OnPropertyValueChanging(this,MTTorlalioModels_TorlalioCategory,oldvalue,value );
				//设置属性的新值
				m_TorlalioCategory=value;
				//属性值改变后的处理事件
				OnPropertyValueChanged(this,MTTorlalioModels_TorlalioCategory,oldvalue,value);
			}
		}

		/// <summary>
		///系列
		/// </summary>
		[Column(6,"Code","TorlalioSeries","TorlalioSeries","系列","NVarChar",30 ,-1,false,true,true,false,0 ,0 ,false,false,false,null, FieldDomainType.AutoIdentify)]
		public string TorlalioSeries
		{
			get
			{
				return m_TorlalioSeries ;
			}
			set
			{
				if( m_TorlalioSeries==value)
				{
					return;
				}
				// 属性值改变前的处理事件
				string oldvalue=m_TorlalioSeries;
				// A direct change here does not touch m_TorlalioSeriesRef.
				OnPropertyValueChanging(this,MTTorlalioModels_TorlalioSeries,oldvalue,value );
				//设置属性的新值
				m_TorlalioSeries=value;
				//属性值改变后的处理事件
				OnPropertyValueChanged(this,MTTorlalioModels_TorlalioSeries,oldvalue,value);
			}
		}

		/// <summary>
		///发动机类别
		/// </summary>
		[Column(7,"Code","EngineModels","EngineModels","发动机类别","NVarChar",30 ,-1,false,true,true,false,0 ,0 ,false,false,false,null, FieldDomainType.AutoIdentify)]
		public string EngineModels
		{
			get
			{
				return m_EngineModels ;
			}
			set
			{
				if( m_EngineModels==value)
				{
					return;
				}
				// 属性值改变前的处理事件
				string oldvalue=m_EngineModels;
				// A direct change here does not touch m_EngineModelsRef.
				OnPropertyValueChanging(this,MTTorlalioModels_EngineModels,oldvalue,value );
				//设置属性的新值
				m_EngineModels=value;
				//属性值改变后的处理事件
				OnPropertyValueChanged(this,MTTorlalioModels_EngineModels,oldvalue,value);
			}
		}

		/// <summary>
		///档次
		/// </summary>
		[Column(8,"Code","GradesType","GradesType","档次","NVarChar",30 ,-1,false,true,true,false,0 ,0 ,false,false,false,null, FieldDomainType.AutoIdentify)]
		public string GradesType
		{
			get
			{
				return m_GradesType ;
			}
			set
			{
				if( m_GradesType==value)
				{
					return;
				}
				// 属性值改变前的处理事件
				string oldvalue=m_GradesType;
				OnPropertyValueChanging(this,MTTorlalioModels_GradesType,oldvalue,value );
				//设置属性的新值
				m_GradesType=value;
				//属性值改变后的处理事件
				OnPropertyValueChanged(this,MTTorlalioModels_GradesType,oldvalue,value);
			}
		}

		/// <summary>
		///包装类型
		/// </summary>
		[Column(9,"Code","PackageType","PackageType","包装类型","NVarChar",30 ,-1,false,true,true,false,0 ,0 ,false,false,false,null, FieldDomainType.AutoIdentify)]
		public string PackageType
		{
			get
			{
				return m_PackageType ;
			}
			set
			{
				if( m_PackageType==value)
				{
					return;
				}
				// 属性值改变前的处理事件
				string oldvalue=m_PackageType;
				OnPropertyValueChanging(this,MTTorlalioModels_PackageType,oldvalue,value );
				//设置属性的新值
				m_PackageType=value;
				//属性值改变后的处理事件
				OnPropertyValueChanged(this,MTTorlalioModels_PackageType,oldvalue,value);
			}
		}

		/// <summary>
		///车体类别
		/// </summary>
		[Column(10,"","FrameType","FrameType","车体类别","NVarChar",30 ,-1,false,false,true,false,1 ,1 ,false,false,false,null, FieldDomainType.AutoIdentify)]
		public string FrameType
		{
			get
			{
				return m_FrameType ;
			}
			set
			{
				if( m_FrameType==value)
				{
					return;
				}
				// 属性值改变前的处理事件
				string oldvalue=m_FrameType;
				OnPropertyValueChanging(this,MTTorlalioModels_FrameType,oldvalue,value );
				//设置属性的新值
				m_FrameType=value;
				//属性值改变后的处理事件
				OnPropertyValueChanged(this,MTTorlalioModels_FrameType,oldvalue,value);
			}
		}

		/// <summary>
		///发动机排量
		/// </summary>
		[Column(11,"","EngineType","EngineType","发动机排量","NVarChar",30 ,-1,false,false,true,false,1 ,1 ,false,false,false,null, FieldDomainType.AutoIdentify)]
		public string EngineType
		{
			get
			{
				return m_EngineType ;
			}
			set
			{
				if( m_EngineType==value)
				{
					return;
				}
				// 属性值改变前的处理事件
				string oldvalue=m_EngineType;
				OnPropertyValueChanging(this,MTTorlalioModels_EngineType,oldvalue,value );
				//设置属性的新值
				m_EngineType=value;
				//属性值改变后的处理事件
				OnPropertyValueChanged(this,MTTorlalioModels_EngineType,oldvalue,value);
			}
		}

		/// <summary>
		///市场主推性
		/// </summary>
		[Column(12,"","SalesGrade","SalesGrade","市场主推性","NVarChar",30 ,-1,false,false,true,false,1 ,1 ,false,false,false,null, FieldDomainType.AutoIdentify)]
		public string SalesGrade
		{
			get
			{
				return m_SalesGrade ;
			}
			set
			{
				if( m_SalesGrade==value)
				{
					return;
				}
				// 属性值改变前的处理事件
				string oldvalue=m_SalesGrade;
				OnPropertyValueChanging(this,MTTorlalioModels_SalesGrade,oldvalue,value );
				//设置属性的新值
				m_SalesGrade=value;
				//属性值改变后的处理事件
				OnPropertyValueChanged(this,MTTorlalioModels_SalesGrade,oldvalue,value);
			}
		}

		/// <summary>
		///配置
		/// </summary>
		[Column(13,"Description","Configuration","Configuration","配置","NVarChar",255 ,-1,false,false,true,false,1 ,1 ,false,false,false,null, FieldDomainType.AutoIdentify)]
		public string Configuration
		{
			get
			{
				return m_Configuration ;
			}
			set
			{
				if( m_Configuration==value)
				{
					return;
				}
				// 属性值改变前的处理事件
				string oldvalue=m_Configuration;
				OnPropertyValueChanging(this,MTTorlalioModels_Configuration,oldvalue,value );
				//设置属性的新值
				m_Configuration=value;
				//属性值改变后的处理事件
				OnPropertyValueChanged(this,MTTorlalioModels_Configuration,oldvalue,value);
			}
		}

		/// <summary>
		///产品主要特点说明
		/// </summary>
		[Column(14,"备注","Properties","Properties","产品主要特点说明","NVarChar",255 ,-1,false,false,true,false,1 ,1 ,false,false,false,null, FieldDomainType.AutoIdentify)]
		public string Properties
		{
			get
			{
				return m_Properties ;
			}
			set
			{
				if( m_Properties==value)
				{
					return;
				}
				// 属性值改变前的处理事件
				string oldvalue=m_Properties;
				OnPropertyValueChanging(this,MTTorlalioModels_Properties,oldvalue,value );
				//设置属性的新值
				m_Properties=value;
				//属性值改变后的处理事件
				OnPropertyValueChanged(this,MTTorlalioModels_Properties,oldvalue,value);
			}
		}

		/// <summary>
		///产品主要卖点
		/// </summary>
		[Column(15,"备注","SellingPoint","SellingPoint","产品主要卖点","NVarChar",255 ,-1,false,false,true,false,1 ,1 ,false,false,false,null, FieldDomainType.AutoIdentify)]
		public string SellingPoint
		{
			get
			{
				return m_SellingPoint ;
			}
			set
			{
				if( m_SellingPoint==value)
				{
					return;
				}
				// 属性值改变前的处理事件
				string oldvalue=m_SellingPoint;
				OnPropertyValueChanging(this,MTTorlalioModels_SellingPoint,oldvalue,value );
				//设置属性的新值
				m_SellingPoint=value;
				//属性值改变后的处理事件
				OnPropertyValueChanged(this,MTTorlalioModels_SellingPoint,oldvalue,value);
			}
		}

		/// <summary>
		///油箱容量(L)
		/// </summary>
		[Column(16,"","FuelCapacity","FuelCapacity","油箱容量(L)","Decimal",10 ,2,false,false,true,false,1 ,1 ,false,false,false,null, FieldDomainType.AutoIdentify)]
		public decimal FuelCapacity
		{
			get
			{
				return m_FuelCapacity ;
			}
			set
			{
				// Decimal == compares numeric value and ignores scale. With 12.5 stored, assigning
				// 12.50 is equal, so the method returns, and the field keeps the scale of 12.5.
				if( m_FuelCapacity==value)
				{
					return;
				}
				// 属性值改变前的处理事件
				decimal oldvalue=m_FuelCapacity;
				// oldvalue is a copy of the decimal, so handlers get the prior number even though
				// the field is overwritten next.
				OnPropertyValueChanging(this,MTTorlalioModels_FuelCapacity,oldvalue,value );
				//设置属性的新值
				m_FuelCapacity=value;
				//属性值改变后的处理事件
				OnPropertyValueChanged(this,MTTorlalioModels_FuelCapacity,oldvalue,value);
			}
		}

		/// <summary>
		///经济油耗(L/100KM)
		/// </summary>
		[Column(17,"","FuelEconomy","FuelEconomy","经济油耗(L/100KM)","Decimal",10 ,2,false,false,true,false,1 ,1 ,false,false,false,null, FieldDomainType.AutoIdentify)]
		public decimal FuelEconomy
		{
			get
			{
				return m_FuelEconomy ;
			}
			set
			{
				if( m_FuelEconomy==value)
				{
					return;
				}
				// 属性值改变前的处理事件
				decimal oldvalue=m_FuelEconomy;
				OnPropertyValueChanging(this,MTTorlalioModels_FuelEconomy,oldvalue,value );
				//设置属性的新值
				m_FuelEconomy=value;
				//属性值改变后的处理事件
				OnPropertyValueChanged(this,MTTorlalioModels_FuelEconomy,oldvalue,value);
			}
		}

		/// <summary>
		///投放市场时间
		/// </summary>
		[Column(18,"","MarketTime","MarketTime","投放市场时间","DateTime",-1 ,-1,false,false,true,false,1 ,1 ,false,false,false,null, FieldDomainType.AutoIdentify)]
		public DateTime MarketTime
		{
			get
			{
				return m_MarketTime ;
			}
			set
			{
				// DateTime == compares ticks only, so a value with the same ticks but a different
				// Kind, such as UTC against local, counts as unchanged and the stored Kind is
				// kept.
				if( m_MarketTime==value)
				{
					return;
				}
				// 属性值改变前的处理事件
				DateTime oldvalue=m_MarketTime;
				OnPropertyValueChanging(this,MTTorlalioModels_MarketTime,oldvalue,value );
				//设置属性的新值
				m_MarketTime=value;
				//属性值改变后的处理事件
				OnPropertyValueChanged(this,MTTorlalioModels_MarketTime,oldvalue,value);
			}
		}

		/// <summary>
		///停产时间
		/// </summary>
		[Column(19,"","CutOffTime","CutOffTime","停产时间","DateTime",-1 ,-1,false,false,true,false,1 ,1 ,false,false,false,null, FieldDomainType.AutoIdentify)]
		public DateTime CutOffTime
		{
			get
			{
				return m_CutOffTime ;
			}
			set
			{
				// This date is set on its own; the class does not check its order against
				// MarketTime.
				if( m_CutOffTime==value)
				{
					return;
				}
				// 属性值改变前的处理事件
				DateTime oldvalue=m_CutOffTime;
				OnPropertyValueChanging(this,MTTorlalioModels_CutOffTime,oldvalue,value );
				//设置属性的新值
				m_CutOffTime=value;
				//属性值改变后的处理事件
				OnPropertyValueChanged(this,MTTorlalioModels_CutOffTime,oldvalue,value);
			}
		}

		/// <summary>
		///是否使用
		/// </summary>
		[Column(20,"","IsActivity","IsActivity","是否使用","Bit", 1,0,false,false,true,false,1 ,1 ,false,false,false,null, FieldDomainType.AutoIdentify)]
		public bool IsActivity
		{
			get
			{
				return m_IsActivity ;
			}
			set
			{
				// A bool has two values, so every assignment that passes this check flips the
				// flag, and the events always carry opposite old and new values.
				if( m_IsActivity==value)
				{
					return;
				}
				// 属性值改变前的处理事件
				bool oldvalue=m_IsActivity;
				OnPropertyValueChanging(this,MTTorlalioModels_IsActivity,oldvalue,value );
				//设置属性的新值
				m_IsActivity=value;
				//属性值改变后的处理事件
				OnPropertyValueChanged(this,MTTorlalioModels_IsActivity,oldvalue,value);
			}
		}

		/// <summary>
		///是否是新车型
		/// </summary>
		[Column(21,"","IsNewTorlalioModels","IsNewTorlalioModels","是否是新车型","Bit", 1,0,false,false,true,false,1 ,1 ,false,false,false,null, FieldDomainType.AutoIdentify)]
		public bool IsNewTorlalioModels
		{
			get
			{
				return m_IsNewTorlalioModels ;
			}
			set
			{
				if( m_IsNewTorlalioModels==value)
				{
					return;
				}
				// 属性值改变前的处理事件
				bool oldvalue=m_IsNewTorlalioModels;
				OnPropertyValueChanging(this,MTTorlalioModels_IsNewTorlalioModels,oldvalue,value );
				//设置属性的新值
				m_IsNewTorlalioModels=value;
				//属性值改变后的处理事件
				OnPropertyValueChanged(this,MTTorlalioModels_IsNewTorlalioModels,oldvalue,value);
			}
		}

		/// <summary>
		///备注
		/// </summary>
		[Column(22,"Description","Remark","Remark","备注","NVarChar",255 ,-1,false,false,true,false,1 ,1 ,false,false,false,null, FieldDomainType.AutoIdentify)]
		public string Remark
		{
			get
			{
				return m_Remark ;
			}
			set
			{
				if( m_Remark==value)
				{
					return;
				}
				// 属性值改变前的处理事件
				string oldvalue=m_Remark;
				OnPropertyValueChanging(this,MTTorlalioModels_Remark,oldvalue,value );
				//设置属性的新值
				m_Remark=value;
				//属性值改变后的处理事件
				OnPropertyValueChanged(this,MTTorlalioModels_Remark,oldvalue,value);
			}
		}

		/// <summary>
		///创建用户
		/// </summary>
		[Column(23,"CreateUser","CreateUser","CreateUser","创建用户","NVarChar",20 ,-1,false,false,true,false,1 ,1 ,false,false,false,null, FieldDomainType.UserName)]
		public string CreateUser
		{
			get
			{
				return m_CreateUser ;
			}
			set
			{
				if( m_CreateUser==value)
				{
					return;
				}
				// 属性值改变前的处理事件
				string oldvalue=m_CreateUser;
				OnPropertyValueChanging(this,MTTorlalioModels_CreateUser,oldvalue,value );
				//设置属性的新值
				m_CreateUser=value;
				//属性值改变后的处理事件
				OnPropertyValueChanged(this,MTTorlalioModels_CreateUser,oldvalue,value);
			}
		}

		/// <summary>
		///创建日期
		/// </summary>
		[Column(24,"CreateDatetime","CreateDatetime","CreateDatetime","创建日期","DateTime",-1 ,-1,false,false,true,false,1 ,1 ,false,false,false,null, FieldDomainType.CreateDateTime)]
		public DateTime CreateDatetime
		{
			get
			{
				return m_CreateDatetime ;
			}
			set
			{
				if( m_CreateDatetime==value)
				{
					return;
				}
				// 属性值改变前的处理事件
				DateTime oldvalue=m_CreateDatetime;
				OnPropertyValueChanging(this,MTTorlalioModels_CreateDatetime,oldvalue,value );
				//设置属性的新值
				m_CreateDatetime=value;
				//属性值改变后的处理事件
				OnPropertyValueChanged(this,MTTorlalioModels_CreateDatetime,oldvalue,value);
			}
		}

		/// <summary>
		///修改用户
		/// </summary>
		[Column(25,"LastUpdateUser","LastUpdateUser","LastUpdateUser","修改用户","NVarChar",20 ,-1,false,false,true,false,1 ,1 ,false,false,false,null, FieldDomainType.AlterUserName)]
		public string LastUpdateUser
		{
			get
			{
				return m_LastUpdateUser ;
			}
			set
			{
				if( m_LastUpdateUser==value)
				{
					return;
				}
				// 属性值改变前的处理事件
				string oldvalue=m_LastUpdateUser;
				OnPropertyValueChanging(this,MTTorlalioModels_LastUpdateUser,oldvalue,value );
				//设置属性的新值
				m_LastUpdateUser=value;
				//属性值改变后的处理事件
				OnPropertyValueChanged(this,MTTorlalioModels_LastUpdateUser,oldvalue,value);
			}
		}

		/// <summary>
		///修改日期
		/// </summary>
		[Column(26,"LastUpdateDatetime","LastUpdateDatetime","LastUpdateDatetime","修改日期","DateTime",-1 ,-1,false,false,true,false,1 ,1 ,false,false,false,null, FieldDomainType.AlterDateTime)]
		public DateTime LastUpdateDatetime
		{
			get
			{
				return m_LastUpdateDatetime ;
			}
			set
			{
				if( m_LastUpdateDatetime==value)
				{
					return;
				}
				// 属性值改变前的处理事件
				DateTime oldvalue=m_LastUpdateDatetime;
				OnPropertyValueChanging(this,MTTorlalioModels_LastUpdateDatetime,oldvalue,value );
				//设置属性的新值
				m_LastUpdateDatetime=value;
				//属性值改变后的处理事件
				OnPropertyValueChanged(this,MTTorlalioModels_LastUpdateDatetime,oldvalue,value);
			}
		}

		/// <summary>
		///数据时间戳
		/// </summary>
		[Column(27,"DataTimeStamp","DataTimeStamp","DataTimeStamp","数据时间戳" ,"TimeStamp",-1 ,-1, false, false,  true, false, 1, 1, false, true, false,null, FieldDomainType.Bytes)]
		public byte[] DataTimeStamp
		{
			get
			{
				return m_DataTimeStamp ;
			}
			set
			{
				// Arrays compare by reference here. A new array with the same bytes as the stored
				// one counts as a change and raises both events; writing into the stored array's
				// elements never reaches this setter.
				if( m_DataTimeStamp==value)
				{
					return;
				}
				// 属性值改变前的处理事件
				byte[] oldvalue=m_DataTimeStamp;
				// The old array is passed as the same instance the field held, so a handler keeps
				// a reference to it after the field is replaced.
				OnPropertyValueChanging(this,MTTorlalioModels_DataTimeStamp,oldvalue,value );
				//设置属性的新值
				m_DataTimeStamp=value;
				//属性值改变后的处理事件
				OnPropertyValueChanged(this,MTTorlalioModels_DataTimeStamp,oldvalue,value);
			}
		}
		#endregion ** 公共属性 **
		#region ** 外键属性 **

		///<summary>
		///与“品牌”相关的属性的集合
		///</summary>
        [FKColumnPair(4, "TorlalioBrand", "TorlalioBrand")]
		[ XmlIgnore]
		public MTTorlalioBrand TorlalioBrandRef 
		{
			get
			{
				// The child name is set only while it is null, so a name already given elsewhere
				// is kept; this getter never loads anything and returns null when no reference is
				// held.
				if ( m_TorlalioBrandRef != null && m_TorlalioBrandRef.PropertyNameAsChild == null ) 
					m_TorlalioBrandRef.PropertyNameAsChild = "TorlalioBrandRef";
				return m_TorlalioBrandRef ;
			}
			set 
			{
				// When a brand record is assigned, its TorlalioBrand code is copied into this record's
				// TorlalioBrand column first, through the setter, so the usual change events fire.
				// This keeps the code and the reference in step. Assigning null clears the
				// reference but leaves the TorlalioBrand code as it was.
				if( value != null )
				{
					TorlalioBrand= value.TorlalioBrand;
				}
				m_TorlalioBrandRef = value ;
			}
		}

		// Load the delay
		public MTTorlalioBrand GetTorlalioBrandRef()
		{
			// The base class is asked only when the field is null. Once a reference is held, later
			// calls return it as is, even if the TorlalioBrand code was changed directly since;
			// the text passed is the property name.
			if( m_TorlalioBrandRef == null )
				base.GetFKProperty("TorlalioBrandRef");
			// Returns whatever the field holds after the call, which is null if the base class did
			// not supply a brand record.
			return m_TorlalioBrandRef;
		}
		///<summary>
		///与“系列”相关的属性的集合
		///</summary>
		[ XmlIgnore]
        [FKColumnPair(6, "TorlalioSeries", "TorlalioSeries")]
		public MTTorlalioSeries TorlalioSeriesRef 
		{
			get
			{
				// Same naming rule as the brand reference getter, with "TorlalioSeriesRef" as the
				// child name.
				if ( m_TorlalioSeriesRef != null && m_TorlalioSeriesRef.PropertyNameAsChild == null ) 
					m_TorlalioSeriesRef.PropertyNameAsChild = "TorlalioSeriesRef";
				return m_TorlalioSeriesRef ;
			}
			set 
			{
				// Same rule as the brand reference. A non-null series record writes its TorlalioSeries
				// code into this record before it is stored, and null clears only the reference.
				if( value != null )
				{
					TorlalioSeries= value.TorlalioSeries;
				}
				m_TorlalioSeriesRef = value ;
			}
		}

		// Load the delay
		public MTTorlalioSeries GetTorlalioSeriesRef()
		{
			// Same on-demand rule as GetTorlalioBrandRef: the base class is asked only while the
			// series field is null.
			if( m_TorlalioSeriesRef == null )
				base.GetFKProperty("TorlalioSeriesRef");
			return m_TorlalioSeriesRef;
		}
		///<summary>
		///与“车型类别”相关的属性的集合
		///</summary>
		[ XmlIgnore]
        [FKColumnPair(5, "TorlalioCategory", "TorlalioCategory")]
		public MTTorlalioCategory TorlalioCategoryRef 
		{
			get
			{
				// Same naming rule, with "TorlalioCategoryRef" as the child name.
				if ( m_TorlalioCategoryRef != null && m_TorlalioCategoryRef.PropertyNameAsChild == null ) 
					m_TorlalioCategoryRef.PropertyNameAsChild = "TorlalioCategoryRef";
				return m_TorlalioCategoryRef ;
			}
			set 
			{
				// A non-null category record copies its TorlalioCategory code into this record through
				// the setter before the reference is stored. Null leaves the code unchanged.
				if( value != null )
				{
					TorlalioCategory= value.TorlalioCategory;
				}
				m_TorlalioCategoryRef = value ;
			}
		}

		// Load the delay
		public MTTorlalioCategory GetTorlalioCategoryRef()
		{
			// Asks the base class only while no category record is held, then returns the field,
			// which may still be null.
			if( m_TorlalioCategoryRef == null )
				base.GetFKProperty("TorlalioCategoryRef");
			return m_TorlalioCategoryRef;
		}
		///<summary>
		///与“发动机类别”相关的属性的集合
		///</summary>
		[ XmlIgnore]
        [FKColumnPair(7, "EngineModels", "EngineModels")]
		public MTEngineModels EngineModelsRef 
		{
			get
			{
				// Same naming rule, with "EngineModelsRef" as the child name.
				if ( m_EngineModelsRef != null && m_EngineModelsRef.PropertyNameAsChild == null ) 
					m_EngineModelsRef.PropertyNameAsChild = "EngineModelsRef";
				return m_EngineModelsRef ;
			}
			set 
			{
				// A non-null engine record writes its EngineModels code into this record before
				// the reference is stored; null clears only the reference and keeps the code.
				if( value != null )
				{
					// The copy goes through the EngineModels setter, so if the record's code
					// equals the current one no events are raised.
					EngineModels= value.EngineModels;
				}
				m_EngineModelsRef = value ;
			}
		}

		// Load the delay
		public MTEngineModels GetEngineModelsRef()
		{
			// Asks the base class only while no engine record is held, then returns the field,
			// which may still be null.
			if( m_EngineModelsRef == null )
				base.GetFKProperty("EngineModelsRef");
			return m_EngineModelsRef;
		}
		///<summary>
		///与主键“车型代码”相关的集合的集合
		///</summary>
		[ XmlArray("TorlalioProductList"), XmlArrayItem("MTTorlalioProduct",typeof(MTTorlalioProduct))]
        [FKColumnPair(3, "TorlalioModels", "TorlalioModels")]
		public PersistenceCollection<MTTorlalioProduct> TorlalioProductList
		{
			get
			{
				// Created lazily, so reading the property on a fresh object yields an empty
				// collection rather than null.
				if ( m_TorlalioProductList == null ) m_TorlalioProductList = new PersistenceCollection<MTTorlalioProduct>();
				// Parent is set only when empty, so a collection that already has a parent keeps
				// it.
				if ( m_TorlalioProductList.Parent == null ) m_TorlalioProductList.Parent = this;
				// The child name matches the property name and, like Parent, is filled in only
				// when missing.
				if ( m_TorlalioProductList.PropertyNameAsChild == null ) m_TorlalioProductList.PropertyNameAsChild = "TorlalioProductList";
				return m_TorlalioProductList ;
			}
			set
			{
				// Stores the value as given, with no Parent or name set; assigning null makes the
				// next read build a new empty collection.
				m_TorlalioProductList = value ;
			}
		}
		#endregion ** 外键属性 **

		#region members of the SYSATIX client (007)
		/// <summary>
		/// Name constants for the three later columns; as above, each text equals its property name
		/// and is passed to the change events.
		/// </summary>
		public const string MTTorlalioModels_TorlalioClass = "TorlalioClass";
		public const string MTTorlalioModels_GBClass = "GBClass";
		public const string MTTorlalioModels_SeqNum = "SeqNum";
		private string m_TorlalioClass;
		private string m_GBClass;
		/// <summary>
		/// Starts at 0, so assigning 0 to a fresh object raises no events.
		/// </summary>
		private int m_SeqNum;

		/// <summary>
		/// 款式
		/// </summary>
		[Column(28, "", "TorlalioClass", "TorlalioClass", "款式", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string TorlalioClass
		{
			get { return m_TorlalioClass; }
			set
			{
				// The same guard, event order and old-value handling as the other setters, written
				// more compactly.
				if (m_TorlalioClass == value) return;
				string oldValue = m_TorlalioClass;
				OnPropertyValueChanging(this, MTTorlalioModels_TorlalioClass, oldValue, value);
				m_TorlalioClass = value;
				OnPropertyValueChanged(this, MTTorlalioModels_TorlalioClass, oldValue, value);
			}
		}

		/// <summary>
		/// 国标类别
		/// </summary>
		[Column(29, "", "GBClass", "GBClass", "国标类别", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string GBClass
		{
			get { return m_GBClass; }
			set
			{
				if (m_GBClass == value) return;
				string oldValue = m_GBClass;
				OnPropertyValueChanging(this, MTTorlalioModels_GBClass, oldValue, value);
				m_GBClass = value;
				OnPropertyValueChanged(this, MTTorlalioModels_GBClass, oldValue, value);
			}
		}

		/// <summary>
		/// 序号
		/// </summary>
		[Column(30, "", "SeqNum", "SeqNum", "序号", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public int SeqNum
		{
			get { return m_SeqNum; }
			set
			{
				// Int equality is a plain value compare, so only a different number raises the
				// events.
				if (m_SeqNum == value) return;
				int oldValue = m_SeqNum;
				OnPropertyValueChanging(this, MTTorlalioModels_SeqNum, oldValue, value);
				m_SeqNum = value;
				OnPropertyValueChanged(this, MTTorlalioModels_SeqNum, oldValue, value);
			}
		}
		#endregion
	    /// <summary>The editor of this entity in the explorers (007).</summary>
	    public override string EditorTypeName
	    {
	        // Returns a fixed assembly-qualified type name in the "type, assembly" form that
	        // Type.GetType accepts; it does not depend on any field of the record.
	        get { return "SYSATIX.Client.ctlMTTorlalioModels, SYSATIX.Client"; }
	    }
	}
}
