/*
 * Maps one row of SOLBENOOrderContractDetail, a goods line with description, quantity, unit price
 * and amount, identified by ContractDetailID and tied to a parent SOLBENOOrderContract through
 * OrderNumber. Column properties are plain get/set over private fields. The Contract property and
 * GetContract hold the parent object, and assigning a parent copies its OrderNumber into this row.
 */
#region Directives

using System;
using ALLATRO.Persistence;
using System.Xml.Serialization;
#endregion

namespace SOLBENO.Entity
{
	/// <summary>
	/// SOLBENOOrderContractDetail business entity for table name SOLBENOOrderContractDetail
	/// </summary>
	///
	/// <Table name="SOLBENOOrderContractDetail" Domain="TORLALIO">
	/// <TableName>SOLBENOOrderContractDetail</TableName>
	/// <TableCaption>SOLBENOOrderContractDetail</TableCaption>
	/// <TableAlias>SOLBENOOrderContractDetail</TableAlias>
	/// <DBProviderName>MsSqlServer</DBProviderName>
	/// <OldName></OldName>
	/// <IsWorkflow>False</IsWorkflow>
	/// </Table>

	[Serializable]
	[TableAttribute("TORLALIO", "SOLBENOOrderContractDetail", "SOLBENOOrderContractDetail", "MsSqlServer", "SOLBENOOrderContractDetail", false)]
	public class SOLBENOOrderContractDetail : PersistenceEntity
	{
		/// <summary>
		/// Same text as the class name and the table name given in TableAttribute.
		/// </summary>
		public const string OBJECT_NAME = "SOLBENOOrderContractDetail";


		/// <summary>
		/// Each constant's value equals the name of a property below, so the two have to be renamed
		/// together.
		/// </summary>
		public const string SOLBENOOrderContractDetail_OrderNumber = "OrderNumber";
		public const string SOLBENOOrderContractDetail_GoodsDescription = "GoodsDescription";
		public const string SOLBENOOrderContractDetail_Quantity = "Quantity";
		public const string SOLBENOOrderContractDetail_UnitPrice = "UnitPrice";
		public const string SOLBENOOrderContractDetail_Amount = "Amount";
		public const string SOLBENOOrderContractDetail_ContractDetailID = "ContractDetailID";


		#region Private Members

		private string _OrderNumber;
		private string _GoodsDescription;
		private int _Quantity;
		private decimal _UnitPrice;
		private decimal _Amount;
		private int _ContractDetailID;
		/// <summary>
		/// Not marked NonSerialized, so a cached parent contract is binary-serialised together with
		/// the detail.
		/// </summary>
		private SOLBENOOrderContract _Contract;

		#endregion

		#region Constructors
		///
		/// <summary>
		/// Default Constructor
		/// </summary>
		///
		public SOLBENOOrderContractDetail() { }

		/// <summary>
		/// Assigns the id and then calls the inherited Retrieve on this instance. No result is
		/// checked here, so whether a row was found has to be read from the base class.
		/// </summary>
		public SOLBENOOrderContractDetail(int m_ContractDetailID )
		{
			this.ContractDetailID = m_ContractDetailID;
			this.Retrieve();
		}
		#endregion

		#region Public Properties

		///<summary>
		/// OrderNumber
		///</summary>
		///
		[ColumnAttribute(2, "Other", "OrderNumber", "OrderNumber", "OrderNumber", "VarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public string OrderNumber
		{
			get { return _OrderNumber; }
			set
			{ _OrderNumber = value; }
		}


		///<summary>
		/// GoodsDescription
		///</summary>
		///
		[ColumnAttribute(3, "Other", "GoodsDescription", "GoodsDescription", "GoodsDescription", "NVarChar", 512, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public string GoodsDescription
		{
			get { return _GoodsDescription; }
			set
			{ _GoodsDescription = value; }
		}


		///<summary>
		/// Quantity
		///</summary>
		///
		[ColumnAttribute(4, "Other", "Quantity", "Quantity", "Quantity", "Int", -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public int Quantity
		{
			// Stored on its own; setting it does not change Amount.
			get { return _Quantity; }
			set
			{ _Quantity = value; }
		}


		///<summary>
		/// UnitPrice
		///</summary>
		///
		[ColumnAttribute(5, "Other", "UnitPrice", "UnitPrice", "UnitPrice", "Decimal", 12, 2, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public decimal UnitPrice
		{
			get { return _UnitPrice; }
			set
			{ _UnitPrice = value; }
		}


		///<summary>
		/// Amount
		///</summary>
		///
		[ColumnAttribute(6, "Other", "Amount", "Amount", "Amount", "Decimal", 18, 2, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public decimal Amount
		{
			// Kept independently of Quantity and UnitPrice. For example, with Quantity 3 and
			// UnitPrice 2.50, Amount stays whatever was last set or loaded, because nothing in
			// this class computes 7.50.
			get { return _Amount; }
			set
			{ _Amount = value; }
		}


		///<summary>
		/// ContractDetailID
		///</summary>
		///
		[ColumnAttribute(1, "RowId", "ContractDetailID", "ContractDetailID", "ContractDetailID", "Int", -1, -1, true, false, true, true, 1, 1, false, false, true, null, FieldDomainType.Integer)]
		public int ContractDetailID
		{
			get { return _ContractDetailID; }
			set
			{ _ContractDetailID = value; }
		}



		#endregion

		#region Foreign parent
		#region Contract

		/// <summary>
		///SOLBENOOrderContract object for foreign key :
		///	OrderNumber -> Contract.OrderNumber
		///</summary>
		[FKColumnPairAttribute(2, "OrderNumber", "OrderNumber")]
		[XmlIgnore]
		public SOLBENOOrderContract Contract
		{
			get
			{

				// Does not load the parent. Each read of a cached contract tags it with
				// PropertyNameAsChild = "Contract".
				if (_Contract != null)
				{
					_Contract.PropertyNameAsChild = "Contract";
				}
				return _Contract;
			}
			set
			{
				// Only a non-null contract copies its OrderNumber. Assigning null clears the
				// cached parent and leaves OrderNumber unchanged.
				if (value != null)
				{
				this.OrderNumber = value.OrderNumber;
				}
				_Contract = value;
			}
		}

		/// <summary>
		///Get SOLBENOOrderContract object for foreign key:
		///	OrderNumber -> Contract.OrderNumber
		///</summary>
		public SOLBENOOrderContract GetContract()
		{
			// The name passed must match the Contract property that carries the FKColumnPair
			// attribute. The result is cast to SOLBENOOrderContract and replaces any previously
			// cached parent.
			_Contract = (SOLBENOOrderContract)this.GetFKProperty("Contract");
			return _Contract;
		}

		#endregion


		#endregion


	}
}
