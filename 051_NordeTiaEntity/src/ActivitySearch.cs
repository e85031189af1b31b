/*
 * Holds the criteria for an activity search as a serializable QueryCondition: chassis and engine
 * numbers, models and product, activity code, inventory status, date bounds, warehouses, booking
 * and authorization numbers, company, slot and a sub-company flag. Callers set the properties they
 * need and pass the object on as a QueryCondition. The class itself has no logic, checks nothing
 * and never relates one field to another.
 */
using System;
using ALLATRO.Persistence;

namespace NordeTia.Entity
{
	/// <summary>
	/// Thực thể tìm kiếm tử máy
	/// </summary>
	[Serializable]
	public class ActivitySearch : QueryCondition
	{
		private string chassisNumber;
		private string engineNumber;
		private string torlalioModels;
		private string modelsName;
		private string productId;
		private string productName;
		private string activityCode;
		private string inventoryStatus;
		/// <summary>
		/// The date bounds are non-nullable DateTime, so a bound that is never set reads as
		/// DateTime.MinValue, not null. Any reader that needs to tell an unset bound from a set one
		/// has to compare against that value.
		/// </summary>
		private DateTime fromProductionDate;
		private DateTime toProductionDate;
		private DateTime fromStockInDate;
		private DateTime toStockInDate;
		private DateTime fromStockOutDate;
		private DateTime toStockOutDate;
		private DateTime fromRetailDate;
		private DateTime fromActivityDate;
		private DateTime toActivityDate;
		private string controlWarehouse;
		private string fromWarehouse;
		private string toWarehouse;
		/// <summary>
		/// Range bounds are kept as strings alongside the exact ChassisNumber, and nothing here
		/// checks that the From value sorts before the To value.
		/// </summary>
		private string chassisNumberFrom;
		private string chassisNumberTo;
		private string bookingNo;
		private string authorizationNo;

		private string company;
		private string warehouse;
		private string _Slot;

		/// <summary>
		/// This is the only field with an explicit default. Strings start null and dates start at
		/// DateTime.MinValue.
		/// </summary>
		private bool includeSubCompany = false;

		/// <summary>
		/// Leaves every criterion at its default, so no field is required before use.
		/// </summary>
		public ActivitySearch()
		{

		}

		/// <summary>
		/// Each property below is a plain get and set over its field, with no validation, trimming
		/// or change notification, unlike the setters of the persistence entities.
		/// </summary>
		public string ChassisNumber
		{
			get{return chassisNumber;}
			set{chassisNumber=value;}
		}
		public string EngineNumber
		{
			get{return engineNumber;}
			set{engineNumber=value;}
		}
		public string TorlalioModels
		{
			get{return torlalioModels;}
			set{torlalioModels=value;}
		}
		public string ModelsName
		{
			get{return modelsName;}
			set{modelsName=value;}
		}
		public string ProductId
		{
			get{return productId;}
			set{productId=value;}
		}
		public string ProductName
		{
			get{return productName;}
			set{productName=value;}
		}
		public string ActivityCode
		{
			get{return activityCode;}
			set{activityCode=value;}
		}
		public string InventoryStatus
		{
			get{return inventoryStatus;}
			set{inventoryStatus=value;}
		}
		public DateTime FromProductionDate
		{
			get{return fromProductionDate;}
			set{fromProductionDate=value;}
		}
		public DateTime ToProductionDate
		{
			get{return toProductionDate;}
			set{toProductionDate=value;}
		}
		public DateTime FromStockInDate
		{
			get{return fromStockInDate;}
			set{fromStockInDate=value;}
		}
		public DateTime ToStockInDate
		{
			get{return toStockInDate;}
			set{toStockInDate=value;}
		}
		public DateTime FromStockOutDate
		{
			get{return fromStockOutDate;}
			set{fromStockOutDate=value;}
		}
		public DateTime ToStockOutDate
		{
			get{return toStockOutDate;}
			set{toStockOutDate=value;}
		}
		public DateTime FromRetailDate
		{
			get{return fromRetailDate;}
			set{fromRetailDate=value;}
		}
		public DateTime FromActivityDate
		{
			get{return fromActivityDate;}
			set{fromActivityDate=value;}
		}
		public DateTime ToActivityDate
		{
			get{return toActivityDate;}
			set{toActivityDate=value;}
		}
		public string ControlWarehouse
		{
			get{return controlWarehouse;}
			set{controlWarehouse=value;}
		}
		public string FromWarehouse
		{
			get{return fromWarehouse;}
			set{fromWarehouse=value;}
		}
		public string ToWarehouse
		{
			get{return toWarehouse;}
			set{toWarehouse=value;}
		}
		public string ChassisNumberFrom
		{
			get{return chassisNumberFrom;}
			set{chassisNumberFrom=value;}
		}
		public string ChassisNumberTo
		{
			get{return chassisNumberTo;}
			set{chassisNumberTo=value;}
		}
		public string BookingNo
		{
			get{return bookingNo;}
			set{bookingNo=value;}
		}
		public string AuthorizationNo
		{
			get{return authorizationNo;}
			set{authorizationNo=value;}
		}
		public string Warehouse
		{
			get { return warehouse; }
			set { warehouse = value; }
		}
		public string Company
		{
			get { return company; }
			set { company = value; }
		}
		public string Slot
		{
			get { return _Slot; }
			set { _Slot = value; }
		}
		/// <summary>
		/// This is the only bool criterion, so unlike the strings it can never be null and always
		/// carries a value.
		/// </summary>
		public bool IncludeSubCompany
		{
			get { return includeSubCompany; }
			set { includeSubCompany = value; }
		}
	}
}
