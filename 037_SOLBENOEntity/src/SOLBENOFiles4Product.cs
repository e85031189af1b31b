/*
 * Maps one SOLBENOFiles4Product row, which ties a product to a file. FileId is the RowId column,
 * and ProductId and FUID name the parent product and file. Each parent has a cached object, a
 * setter that copies the parent's key into the matching column, and a Get method that refetches it
 * through GetFKProperty. The int constructor sets FileId before calling Retrieve, so the key is in
 * place when Retrieve runs.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace SOLBENO.Entity
{
	/// <summary>
	/// SOLBENOFiles4Product	
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "SOLBENOFiles4Product", "SOLBENOFiles4Product", "MsSqlServer", "SOLBENOFiles4Product", false)]
	public class SOLBENOFiles4Product : PersistenceEntity 
	{
		public const string OBJECT_NAME = "SOLBENOFiles4Product";
		public const string SOLBENOFiles4Product_ProductId = "ProductId";
		public const string SOLBENOFiles4Product_FUID = "FUID";
		public const string SOLBENOFiles4Product_FileId = "FileId";
		

		private string _ProductId;
		/// <summary>
		/// @Prop:ProductId@ProductId@NVarChar@Length[30|0]
		/// </summary>
		[Column(3, "Other", "ProductId", "ProductId", "ProductId", "NVarChar", 30, -1, false, true, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
		public string ProductId
		{
			get  { return _ProductId; }  
			set { _ProductId = value; }
		}
		
		/// <summary>
		/// FUID is the link to SOLBENOFiles, up to 16 characters, and the File setter copies it.
		/// </summary>
		private string _FUID;
		/// <summary>
		/// @Prop:FUID@FUID@VarChar@Length[16|0]
		/// </summary>
		[Column(2, "RowGuid", "FUID", "FUID", "FUID", "VarChar", 16, -1, false, true, false, false, 1, 1, false, false, false, null, FieldDomainType.RowGuid)]
		public string FUID
		{
			get  { return _FUID; }  
			set { _FUID = value; }
		}
		
		private int _FileId;
		/// <summary>
		/// @Prop:FileId@FileId@Int@RPType.R
		/// </summary>
		[Column(1, "RowId", "FileId", "FileId", "FileId", "Int", -1, -1, true, false, true, true, 1, 1, false, false, true, null, FieldDomainType.RowId)]
		public int FileId
		{
			get  { return _FileId; }  
			set { _FileId = value; }
		}
		
		
		/// <summary>
		/// With [NonSerialized] here and [XmlIgnore] on the property, the cached product is left
		/// out of both binary and XML serialization; after deserializing, only ProductId remains
		/// and GetProduct refetches the object.
		/// </summary>
		[NonSerialized]
		private SOLBENOProduct _Product;
		/// <summary>
		/// 父主体
		/// </summary>
		[XmlIgnore]
		[FKColumnPair(3, "ProductId", "ProductId")]
		public SOLBENOProduct Product
		{
			get  
			{
				return _Product; 
			}
			set 
			{
				// A null value clears the cache and leaves ProductId as it was; a product whose
				// ProductId is P1 sets ProductId to P1 before it is cached.
				if(value!=null)
				{ this.ProductId = value.ProductId; }
				_Product = value; 
			}
		}
		
		/// <summary>
		/// 获取父主体
		/// </summary>
		public SOLBENOProduct GetProduct()
		{
			// Passes the property's own name and casts the result, which overwrites the cache even
			// when it is null; an object of another type makes the cast throw
			// InvalidCastException.
			_Product = (SOLBENOProduct)GetFKProperty("Product");
			return _Product;
		}
		
		[NonSerialized]
		private SOLBENOFiles _File;
		/// <summary>
		/// 父主体
		/// </summary>
		[XmlIgnore]
		[FKColumnPair(2, "FUID", "FUID")]
		public SOLBENOFiles File
		{
			get  
			{
				return _File; 
			}
			set 
			{
				if(value!=null)
				{ this.FUID = value.FUID; }
				_File = value; 
			}
		}
		
		/// <summary>
		/// 获取父主体
		/// </summary>
		public SOLBENOFiles GetFile()
		{
			_File = (SOLBENOFiles)GetFKProperty("File");
			return _File;
		}
		
		
		public SOLBENOFiles4Product()
		{
		}
		
		/// <summary>
		/// Construct
		/// </summary>
		/// <param name="m_FileId"></param>
		public SOLBENOFiles4Product(int m_FileId)
		{
			FileId = m_FileId;
			this.Retrieve();
		}
	}
}
