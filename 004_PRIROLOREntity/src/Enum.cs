/*
 * Integer-coded kinds of organization, document and stock activity, each member given an explicit
 * value from zero so stored numbers stay fixed.
 */
namespace PRIROLOR.Entity
{
	public enum OrganizationTypes
	{
		
		地区 = 0,
		
		经销商 = 1,
		
		仓库 = 2,
	}
	
	public enum DocumentTypes
	{
		
		发货单 = 0,
		
		采购单 = 1,
		
		要货单 = 2,
		
		销售单 = 3,
		
		盘点表 = 4,
		
		申请单 = 5,
		
		退货单 = 6,
		
		调拨单 = 7,
		
		其他单据 = 8,
	}
	
	public enum ActivitiesType
	{
		
		预提入库 = 0,
		
		预提出库 = 1,
		
		采购入库 = 2,
		
		销售出库 = 3,
		
		分销入库 = 4,
		
		调拨出库 = 5,
		
		调拨入库 = 6,
		
		零售出库 = 7,
		
		退货入库 = 8,
		
		退货出库 = 9,
		
		盘盈入库 = 10,
		
		盘亏出库 = 11,
		
		工厂退货 = 12,
		
		无 = 13,
	}
	
}
