/*
 * Maps one cargo line of an order shipment. CargoItem is the RowId column, OrderNumber links the
 * line to the parent SOLBENOOrderShipment, and the other columns describe goods, packing, weights,
 * volumes and two flags. The properties store values as given. The first argument of each Column
 * attribute is its position, and these positions do not follow the order in which the fields are
 * declared. The Document property caches the parent, GetDocument refetches it by name through
 * GetFKProperty, and the int constructor sets CargoItem before calling Retrieve.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace SOLBENO.Entity
{
	/// <summary>
	/// SOLBENOOrderShipmentCargo	
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "SOLBENOOrderShipmentCargo", "SOLBENOOrderShipmentCargo", "MsSqlServer", "SOLBENOOrderShipmentCargo", false)]
	public class SOLBENOOrderShipmentCargo : PersistenceEntity 
	{
		/// <summary>
		/// The constant values, property names and Column names all use one spelling, including
		/// CargoDescirption and PackgeDescription, so changing a spelling in one place means
		/// changing it in the others.
		/// </summary>
		public const string OBJECT_NAME = "SOLBENOOrderShipmentCargo";
		public const string SOLBENOOrderShipmentCargo_CargoItem = "CargoItem";
		public const string SOLBENOOrderShipmentCargo_CargoGroup = "CargoGroup";
		public const string SOLBENOOrderShipmentCargo_CargoType = "CargoType";
		public const string SOLBENOOrderShipmentCargo_PackageType = "PackageType";
		public const string SOLBENOOrderShipmentCargo_CargoDescirption = "CargoDescirption";
		public const string SOLBENOOrderShipmentCargo_PackgeDescription = "PackgeDescription";
		public const string SOLBENOOrderShipmentCargo_PackageNumber = "PackageNumber";
		public const string SOLBENOOrderShipmentCargo_GrossWeight = "GrossWeight";
		public const string SOLBENOOrderShipmentCargo_NetWeight = "NetWeight";
		public const string SOLBENOOrderShipmentCargo_GrossCube = "GrossCube";
		public const string SOLBENOOrderShipmentCargo_NetCube = "NetCube";
		public const string SOLBENOOrderShipmentCargo_CubeUnit = "CubeUnit";
		public const string SOLBENOOrderShipmentCargo_WeightUnit = "WeightUnit";
		public const string SOLBENOOrderShipmentCargo_IsDangerous = "IsDangerous";
		public const string SOLBENOOrderShipmentCargo_IsReefer = "IsReefer";
		public const string SOLBENOOrderShipmentCargo_MARKS = "MARKS";
		public const string SOLBENOOrderShipmentCargo_OrderNumber = "OrderNumber";
		

		/// <summary>
		/// CargoItem is Column 1 in the RowId domain and is the key the int constructor hands to
		/// Retrieve; a new object holds 0 until it is set.
		/// </summary>
		private int _CargoItem;
		/// <summary>
		/// @Prop:CargoItem@CargoItem@Int@RPType.R
		/// </summary>
		[Column(1, "RowId", "CargoItem", "CargoItem", "CargoItem", "Int", -1, -1, true, false, true, true, 1, 1, false, false, true, null, FieldDomainType.RowId)]
		public int CargoItem
		{
			get  { return _CargoItem; }  
			set { _CargoItem = value; }
		}
		
		/// <summary>
		/// CargoGroup, CargoType and PackageType are Columns 2, 3 and 6. They are NVarChar, so they
		/// hold Unicode text, with widths of 255, 50 and 50 characters.
		/// </summary>
		private string _CargoGroup;
		/// <summary>
		/// @Prop:CargoGroup@CargoGroup@NVarChar@Length[255|0]
		/// </summary>
		/// <remarks>
		/// Ctn.Pal.Bulk
		/// </remarks>
		[Column(2, "Other", "CargoGroup", "CargoGroup", "CargoGroup", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
		public string CargoGroup
		{
			get  { return _CargoGroup; }  
			set { _CargoGroup = value; }
		}
		
		private string _CargoType;
		/// <summary>
		/// @Prop:CargoType@CargoType@NVarChar@Length[50|0]
		/// </summary>
		[Column(3, "Other", "CargoType", "CargoType", "CargoType", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
		public string CargoType
		{
			get  { return _CargoType; }  
			set { _CargoType = value; }
		}
		
		private string _PackageType;
		/// <summary>
		/// @Prop:PackageType@PackageType@NVarChar@Length[50|0]
		/// </summary>
		[Column(6, "Other", "PackageType", "PackageType", "PackageType", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
		public string PackageType
		{
			get  { return _PackageType; }  
			set { _PackageType = value; }
		}
		
		/// <summary>
		/// CargoDescirption is the widest column at 1000 NVarChar characters, and its setter does
		/// not cut longer text.
		/// </summary>
		private string _CargoDescirption;
		/// <summary>
		/// @Prop:CargoDescirption@CargoDescirption@NVarChar@Length[1000|0]
		/// </summary>
		[Column(4, "Other", "CargoDescirption", "CargoDescirption", "CargoDescirption", "NVarChar", 1000, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
		public string CargoDescirption
		{
			get  { return _CargoDescirption; }  
			set { _CargoDescirption = value; }
		}
		
		private string _PackgeDescription;
		/// <summary>
		/// @Prop:PackgeDescription@PackgeDescription@NVarChar@Length[255|0]
		/// </summary>
		/// <remarks>
		/// 箱号，封签
		/// </remarks>
		[Column(7, "Other", "PackgeDescription", "PackgeDescription", "PackgeDescription", "NVarChar", 255, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
		public string PackgeDescription
		{
			get  { return _PackgeDescription; }  
			set { _PackgeDescription = value; }
		}
		
		/// <summary>
		/// PackageNumber is a C# decimal, but its column has precision 10 and scale 0, so it holds
		/// whole counts up to 9,999,999,999; a value such as 2.5 cannot be kept exactly.
		/// </summary>
		private decimal _PackageNumber;
		/// <summary>
		/// @Prop:PackageNumber@PackageNumber@Decimal@Precision[10|0]
		/// </summary>
		[Column(8, "Other", "PackageNumber", "PackageNumber", "PackageNumber", "Decimal", 10, 0, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
		public decimal PackageNumber
		{
			get  { return _PackageNumber; }  
			set { _PackageNumber = value; }
		}
		
		/// <summary>
		/// Precision 12 with scale 3 leaves 9 digits before the point, so GrossWeight goes up to
		/// 999,999,999.999; NetWeight, at scale 4, keeps one more decimal place and one fewer whole
		/// digit, up to 99,999,999.9999.
		/// </summary>
		private decimal _GrossWeight;
		/// <summary>
		/// @Prop:GrossWeight@GrossWeight@Decimal@Precision[12|3]
		/// </summary>
		[Column(9, "Other", "GrossWeight", "GrossWeight", "GrossWeight", "Decimal", 12, 3, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
		public decimal GrossWeight
		{
			get  { return _GrossWeight; }  
			set { _GrossWeight = value; }
		}
		
		private decimal _NetWeight;
		/// <summary>
		/// @Prop:NetWeight@NetWeight@Decimal@Precision[12|4]
		/// </summary>
		[Column(10, "Other", "NetWeight", "NetWeight", "NetWeight", "Decimal", 12, 4, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
		public decimal NetWeight
		{
			get  { return _NetWeight; }  
			set { _NetWeight = value; }
		}
		
		/// <summary>
		/// GrossCube and NetCube have the same 12,3 shape as GrossWeight, and their unit is held
		/// separately in CubeUnit, not in the number.
		/// </summary>
		private decimal _GrossCube;
		/// <summary>
		/// @Prop:GrossCube@GrossCube@Decimal@Precision[12|3]
		/// </summary>
		[Column(12, "Other", "GrossCube", "GrossCube", "GrossCube", "Decimal", 12, 3, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
		public decimal GrossCube
		{
			get  { return _GrossCube; }  
			set { _GrossCube = value; }
		}
		
		private decimal _NetCube;
		/// <summary>
		/// @Prop:NetCube@NetCube@Decimal@Precision[12|3]
		/// </summary>
		[Column(13, "Other", "NetCube", "NetCube", "NetCube", "Decimal", 12, 3, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
		public decimal NetCube
		{
			get  { return _NetCube; }  
			set { _NetCube = value; }
		}
		
		private string _CubeUnit;
		/// <summary>
		/// @Prop:CubeUnit@CubeUnit@NVarChar@Length[10|0]
		/// </summary>
		[Column(14, "Other", "CubeUnit", "CubeUnit", "CubeUnit", "NVarChar", 10, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
		public string CubeUnit
		{
			get  { return _CubeUnit; }  
			set { _CubeUnit = value; }
		}
		
		/// <summary>
		/// WeightUnit is Column 11, between NetWeight (10) and GrossCube (12), although it is
		/// declared after CubeUnit (14).
		/// </summary>
		private string _WeightUnit;
		/// <summary>
		/// @Prop:WeightUnit@WeightUnit@NVarChar@Length[10|0]
		/// </summary>
		[Column(11, "Other", "WeightUnit", "WeightUnit", "WeightUnit", "NVarChar", 10, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
		public string WeightUnit
		{
			get  { return _WeightUnit; }  
			set { _WeightUnit = value; }
		}
		
		/// <summary>
		/// A C# bool has no null, so an unset IsDangerous or IsReefer reads false; they are the Bit
		/// columns 15 and 16.
		/// </summary>
		private bool _IsDangerous;
		/// <summary>
		/// @Prop:IsDangerous@IsDangerous@Bit@Nullable@True|False
		/// </summary>
		[Column(15, "Other", "IsDangerous", "IsDangerous", "IsDangerous", "Bit", 1, 0, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
		public bool IsDangerous
		{
			get  { return _IsDangerous; }  
			set { _IsDangerous = value; }
		}
		
		private bool _IsReefer;
		/// <summary>
		/// @Prop:IsReefer@IsReefer@Bit@Nullable@True|False
		/// </summary>
		[Column(16, "Other", "IsReefer", "IsReefer", "IsReefer", "Bit", 1, 0, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
		public bool IsReefer
		{
			get  { return _IsReefer; }  
			set { _IsReefer = value; }
		}
		
		/// <summary>
		/// MARKS is Column 5, between CargoDescirption (4) and PackageType (6), although it is
		/// declared near the end.
		/// </summary>
		private string _MARKS;
		/// <summary>
		/// @Prop:MARKS@MARKS@NVarChar@Length[255|0]
		/// </summary>
		/// <remarks>
		/// 唛头
		/// </remarks>
		[Column(5, "Other", "MARKS", "MARKS", "MARKS", "NVarChar", 255, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
		public string MARKS
		{
			get  { return _MARKS; }  
			set { _MARKS = value; }
		}
		
		/// <summary>
		/// This is the link to the parent SOLBENOOrderShipment. Its Column index 17 is repeated in the
		/// FKColumnPair on Document and must stay equal.
		/// </summary>
		private string _OrderNumber;
		/// <summary>
		/// @Prop:OrderNumber@OrderNumber@VarChar@Length[30|0]@False|True|True
		/// </summary>
		[Column(17, "Other", "OrderNumber", "OrderNumber", "OrderNumber", "VarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
		public string OrderNumber
		{
			get  { return _OrderNumber; }  
			set { _OrderNumber = value; }
		}
		
		
		/// <summary>
		/// This cache has no [NonSerialized], so binary serialization includes the parent;
		/// XmlIgnore on Document keeps it out of XML.
		/// </summary>
		private SOLBENOOrderShipment _Document;
		/// <summary>
		/// 父主体
		/// </summary>
		[XmlIgnore]
		[FKColumnPair(17, "OrderNumber", "OrderNumber")]
		public SOLBENOOrderShipment Document
		{
			get  
			{ 
				// Each read writes "Document" into the cached parent's PropertyNameAsChild, which
				// changes the parent object itself; with no cache it returns null and fetches
				// nothing.
				if (_Document != null)
				{ 
					_Document.PropertyNameAsChild = "Document"; 
				}
				return _Document; 
			}
			set 
			{
				// A non-null parent overwrites OrderNumber with its own number; null clears only
				// the cache, so OrderNumber keeps the old parent's number.
				if(value!=null)
				{ this.OrderNumber = value.OrderNumber; }
				_Document = value; 
			}
		}
		
		/// <summary>
		/// 获取父主体
		/// </summary>
		public SOLBENOOrderShipment GetDocument()
		{
			// Replaces the cache with the result for the name Document, null included; a result of
			// another type makes the cast throw InvalidCastException.
			_Document = (SOLBENOOrderShipment)GetFKProperty("Document");
			return _Document;
		}
		
		public SOLBENOOrderShipmentCargo()
		{
		}
		
		/// <summary>
		/// Construct
		/// </summary>
		/// <param name="m_CargoItem"></param>
		public SOLBENOOrderShipmentCargo(int m_CargoItem)
		{
			// CargoItem is set first so that Retrieve sees the requested row id: for new
			// SOLBENOOrderShipmentCargo(7), Retrieve runs with CargoItem 7 and every other field
			// still at its default.
			CargoItem = m_CargoItem;
			this.Retrieve();
		}
	}
}
