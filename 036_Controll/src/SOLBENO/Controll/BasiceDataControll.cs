/*
 * Holds the static save and check routines for suppliers, warehouses, categories, models and
 * products. Each check routine returns a list of messages, and an empty list means nothing was
 * found. Save routines fill in any missing serial number from SerialControll, then persist the
 * entity through its own SaveAll or Save. The existence checks run single-row queries against the
 * "SOLBENO" database and treat any non-null scalar as a match. The product list is filled by a
 * stored procedure that takes the condition's XML and writes paging totals back into that same
 * condition object.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ALLATRO.Persistence;
using ALLATRO.Utils;
using G2.Session;
using SOLBENO.Entity;
using SOLBENO.Entity.Condition;
using SOLBENO.Common;

namespace SOLBENO.Controll
{
    public class BasiceDataControll
    {
        #region 供应商

        /// <summary>
        /// Returns false when the company save fails; otherwise the result is whatever saving the
        /// organizational entry returns.
        /// </summary>
        public static bool VenderSave(SOLBENOCompany v)
        {
            bool rst = false;
            if (string.IsNullOrEmpty(v.CompanyCode))
            {
                // A code is generated only when none was given, so a caller-supplied code is kept.
                v.CompanyCode = SerialControll.BuildSerial(SerialType.CompanyCode);
            }
            if (v.SaveAll())
            {
                //如果保存成功，应该将自己放到组织机构中去
                SOLBENOOrganizational org = new SOLBENOOrganizational();
                org.CompanyCode = v.CompanyCode;
                org.Organizational = Entity.Enum.OrganizationalType.Chain.ToString();
                // Retrieve runs after the code and the Chain type are set, and the parent is
                // cleared afterwards, so the saved entry always has a null ParentCompany.
                org.Retrieve();
                org.ParentCompany = null;
                rst = org.Save();
            }
            return rst;
        }

        public static List<String> VenderVerify(SOLBENOCompany v)
        {
            List<String> rst = new List<string>();
            if (v == null)
                rst.Add("客户资料为空！");
            else
            {
                if (string.IsNullOrEmpty(v.CompanyCode))
                {
                    rst.Add("客户代码不能为空");
                }
                else
                {
                    // The duplicate-code check applies only to records not yet persisted, so
                    // editing an existing company does not match its own code.
                    if (!v.IsPersistent) // 新增
                    {
                        if (v.CompanyCodeExists())
                        {
                            rst.Add("客户代码在系统内已存在");
                        }
                    }
                }
                if (string.IsNullOrEmpty(v.CompanyName))
                {
                    rst.Add("客户名称不能为空");
                }
            }
            return rst;
        }

        #endregion

        #region 仓库

        public static List<string> WarehouseVerify(SOLBENOWarehouse w)
        {
            List<String> rst = new List<string>();
            if (w == null)
            {
                rst.Add("空对象引用。");
            }
            else
            {
                if (string.IsNullOrEmpty(w.WarehouseName))
                {
                    rst.Add("仓库名称不能为空。");
                }
                else
                {
                    // As with suppliers, the same-name check is skipped for persisted warehouses
                    // so that a record does not collide with itself.
                    if (!w.IsPersistent && WarehouseExists(w.WarehouseName))
                        rst.Add("系统内已存在同名仓库资料。");
                }
                if (w.LocationList.Count > 0)
                {
                    // Every pair of locations is compared once, so a value listed three times
                    // gives three messages, for the pairs 0-1, 0-2 and 1-2.
                    for (int i = 0; i < w.LocationList.Count; i++)
                    {
                        for (int j = i + 1; j < w.LocationList.Count; j++)
                        {
                            if (w.LocationList[i] == w.LocationList[j])
                            {
                                rst.Add(string.Format("同一仓库存在相同库位号：{0}", w.LocationList[i]));
                            }
                        }
                    }
                }
            }
            return rst;
        }

        public static bool WarehouseSave(SOLBENOWarehouse w)
        {
            if (string.IsNullOrEmpty(w.WarehouseCode))
            {
                // The company code is set only together with a newly generated warehouse code, so
                // an existing warehouse keeps its company.
                w.WarehouseCode = SerialControll.BuildSerial(SerialType.WarehouseCode);
                w.CompanyCode = G2UserSession.Current.CompanyCode;
            }
            return w.SaveAll();
        }

        #endregion

        #region 仓库验证

        /// <summary>
        /// 仓库名称验证
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static bool WarehouseExists(string name)
        {
            if (!string.IsNullOrEmpty(name))
            {
                // The name is trimmed and its single quotes are doubled before it is put into the
                // SQL literal, so O'Neil becomes O''Neil; an empty name returns false without any
                // query.
                return SqlProcedureBroker.SqlExcuteScalar("SOLBENO", string.Format("select 1 from SOLBENOWarehouse where WarehouseName='{0}'", name.Trim().Replace("'", "''"))) != null;
            }
            return false;
        }

        /// <summary>
        /// 查询库位是否存在
        /// </summary>
        /// <param name="warehouseCode"></param>
        /// <param name="loc"></param>
        /// <returns></returns>
        public static bool SlotExists(string warehouseCode, string loc)
        {
            // Both the warehouse code and the location must be non-empty, or the method returns
            // false without querying.
            if (!string.IsNullOrEmpty(warehouseCode) && !string.IsNullOrEmpty(loc))
            {
                return SqlProcedureBroker.SqlExcuteScalar("SOLBENO", string.Format("select 1 from SOLBENOLocation where Warehouse='{0}' and Loc='{1}'", warehouseCode.Trim().Replace("'", "''"), loc.Trim().Replace("'", "''"))) != null;
            }
            return false;
        }

        #endregion

        #region 种类

        /// <summary>
        /// 种类验证
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static bool CategoryExists(string name)
        {
            if (!string.IsNullOrEmpty(name))
            {
                return SqlProcedureBroker.SqlExcuteScalar("SOLBENO", string.Format("select 1 from SOLBENOCategory where CategoryName='{0}'", name.Trim().Replace("'", "''"))) != null;
            }
            return false;
        }

        /// <summary>
        /// 型号验证
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static bool ModelsExists(string name)
        {
            if (!string.IsNullOrEmpty(name))
            {
                return SqlProcedureBroker.SqlExcuteScalar("SOLBENO", string.Format("select 1 from SOLBENOModel where ModelName='{0}'", name.Trim().Replace("'", "''"))) != null;
            }
            return false;
        }

        #endregion

        #region 商品

        /// <summary>
        /// 读取商品清单
        /// </summary>
        /// <param name="condtion"></param>
        /// <returns></returns>
        public static PersistenceCollection<SOLBENOProduct> LoadProuctView(ProductCondition condtion)
        {
            PersistenceCollection<SOLBENOProduct> rst = new PersistenceCollection<SOLBENOProduct>();
            DateTime start = DateTime.Now;
            // A missing company filter defaults to the session's company and is written back into
            // the caller's condition.
            if (string.IsNullOrEmpty(condtion.ControlCompanyCode))
                condtion.ControlCompanyCode = G2UserSession.Current.CompanyCode;
            DataSet ds = SqlProcedureBroker.ExecuteSPAsDataSet("SOLBENO", "SP_SOLBENO_PRODUCT_LIST", new object[] { condtion.GetXml() });
            if (ds != null && ds.Tables.Count > 0)
            {
                // The DataSet and table are renamed to the entity names, presumably so that
                // Deserialize can map the rows onto SOLBENOProduct.
                ds.DataSetName = "SOLBENOProductList";
                ds.Tables[0].TableName = "SOLBENOProduct";
                if (ds.Tables[0].Rows.Count > 0)
                {
                    rst = PersistenceCollection<SOLBENOProduct>.Deserialize<SOLBENOProduct>(ds);
                    rst.ForEach(t => { t.IsPersistent = true; });
                    //查询符合条件的商品总数
                    condtion.RecordCount = Convert.ToInt32(ds.Tables[0].Rows[0]["RecordCount"]);
                    //分页的总页数
                    condtion.PageCount = Convert.ToInt32(ds.Tables[0].Rows[0]["PageCount"]);
                }
                else
                {
                    condtion.RecordCount = 0;
                    condtion.PageCount = 0;
                }
            }
            DateTime end = DateTime.Now;
            // Only the whole-seconds component of the elapsed TimeSpan is stored.
            condtion.ExcutedTime = (end - start).Seconds;
            return rst;
        }

        /// <summary>
        /// 停止商品
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public static bool ProductFinished(SOLBENOProduct p)
        {
            // Products that were never persisted are left unchanged and return false.
            if (p.IsPersistent)
            {
                p.Finished = true;
                // The discontinued date comes from the server clock, not the local one.
                p.DiscontinuedDate = p.GetServerDatetime();
                return p.Save();
            }
            return false;
        }

        /// <summary>
        /// 保存商品
        /// </summary>
        /// <param name="p"></param>
        public static bool ProductSave(SOLBENOProduct p)
        {
            bool rst = false;
            if (string.IsNullOrEmpty(p.ProductId))
            {
                p.ProductId = SerialControll.BuildSerial(SerialType.ProductID);
            }

            if (string.IsNullOrEmpty(p.RetrievalCode))
            {
                // Retrieval codes are derived from the product name by SpellUtils only when none
                // has been entered.
                p.RetrievalCode = SpellUtils.GetSpell(p.ProductName);
            }

            if (string.IsNullOrEmpty(p.PrimaryPhoto) && p.ProductPhotos.Count > 0)
            {
                // The first attached photo becomes the primary photo when none is set.
                p.PrimaryPhoto = p.ProductPhotos[0].PhotoID;
            }
            // Only the tables in ProdSaveTables are saved with the product; the List constructor
            // copies the static array.
            if (p.SaveAll(new System.Collections.Generic.List<string>(ProdSaveTables)))
            {
                // True once the product saved, also when it has no rate yet (a new product from the product screen).
                rst = true;
                if (p.CurrentRate != null)
                {
                    // The rate is copied into a fresh SOLBENORate. Reusing RateId for a persisted
                    // rate ties the save to the existing record, and afterwards the new id and
                    // persistent flag are written back to CurrentRate. A failed rate save does not
                    // change the returned value.
                    SOLBENORate r = new SOLBENORate();
                    r.SetColumnsValue(p.CurrentRate);
                    // The rate belongs to this product, also when its number was only given above.
                    r.ProductId = p.ProductId;
                    if (p.CurrentRate.IsPersistent)
                    {
                        r.RateId = p.CurrentRate.RateId;
                    }
                    if (r.Save())
                    {
                        p.CurrentRate.RateId = r.RateId;
                        p.CurrentRate.IsPersistent = true;
                    }
                }
            }
            return rst;
        }

        /// <summary>
        /// Lists the table names passed to SaveAll for product saves.
        /// </summary>
        private static string[] ProdSaveTables = new string[] { "SOLBENOProduct", "SOLBENOProductPhoto", "SOLBENOProductDocument" };

        public static SOLBENOProduct LoadProd(string productid)
        {
            SOLBENOProduct tmp = new SOLBENOProduct(productid, true);
            if (string.IsNullOrEmpty(tmp.RetrievalCode) && !string.IsNullOrEmpty(tmp.ProductName))
                tmp.RetrievalCode = SpellUtils.GetSpell(tmp.ProductName);
            return tmp;
        }

        public static List<string> ProductVerify(SOLBENOProduct prod)
        {
            // Validation is delegated entirely to the entity's FieldValidity.
            return prod.FieldValidity();
        }

        #endregion
    }
}
