/*
 * Maintains a four-level product classification: group types hold groups, groups hold classes, and
 * classes hold product entries, as the parent ids and the RetrieveAll table lists show. Read
 * methods forward to the service resolved in the static constructor. Add, remove and rename
 * methods work on persistence entities. They report their outcome as a return value plus a user
 * message through the ref parameter, and turn exceptions into that message. Product entries are
 * added and removed in batches by stored procedures that receive the ids or product numbers as a
 * small XML list.
 */
using CD.Common;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using G2.Factory;
using ALLATRO.Persistence;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SYSATIX.Client.Controller
{
    public class ProductController
    {
        static ICDService CDService = null;

        static ProductController()
        {
            CDService = (ICDService)ClassFactroy.Create(typeof(ICDService));
        }

        public static PersistenceCollection<MTTorlalioBrand> GetTorlalioProductList()
        {
            return CDService.GetTorlalioProductList();
        }

        public static PersistenceCollection<MTTorlalioBrand> GetTorlalioModelList()
        {
            return CDService.GetTorlalioModelList();
        }

        public static PersistenceCollection<MTGroup> GetTorlalioGroupList()
        {
            return CDService.GetTorlalioGroupList();
        }


        #region GroupType

        /// <summary>
        /// A false result from Save is reported as a duplicate name. In that case, and on an
        /// exception, the method returns null, so callers must check for null before using the
        /// entity.
        /// </summary>
        public static MTGroupType AddGroupType(string grouptypename, ref string msg)
        {
            MTGroupType t = new MTGroupType();
            t.GroupTypeName = grouptypename;
            try
            {
                if (t.Save())
                {
                    msg = "数据保存成功！";
                }
                else
                {
                    msg = "由于您输入的分组名称在系统内已经存在，无法保存数据";
                    t = null;
                }
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                t = null;
            }
            return t;
        }

        public static bool RemoveGroupType(int id, ref string msg)
        {
            bool ret = false;
            
            MTGroupType t = new MTGroupType();
            t.GroupTypeID = id;
            // Loads the group type by id together with its groups, classes and class products. If
            // no row matched, IsPersistent stays false and the method reports the data as already
            // deleted.
            t.RetrieveAll("MTGroupType", "MTGroup", "MTClass", "MTClassProd");
            if (t.IsPersistent)
            {
                try
                {
                    // DeleteAll removes the whole loaded tree. A false result is reported as the
                    // data being in use by another user.
                    if (t.DeleteAll())
                    {
                        ret = true;
                        msg = "组别数据删除成功！";
                    }
                    else
                    {
                        msg = "由于当前组别数据由其他用户在使用，无法删除当前分组数据，请稍后重试。";
                    }
                }
                catch (Exception ex)
                {
                    msg = ex.Message;
                }
            }
            else
            {
                msg = "所选择的组别数据已不在系统内，可能已被其他用户删除。";
            }

            return ret;
        }

        public static bool RenameGroupType(int id, string rename, ref string msg)
        {
            // The id constructor loads the row. When nothing was found, no save is attempted and
            // the message says the record is gone.
            MTGroupType t = new MTGroupType(id);
            bool ret = false;

            if (t.IsPersistent)
            {
                t.GroupTypeName = rename;
                try
                {
                    if (t.Save())
                    {
                        ret = true;
                        msg = "组别数据重命名成功！";
                    }
                    else
                    {
                        msg = "由于当前组别数据由其他用户在使用，无法保存当前组别数据，请稍后重试。";
                    }
                }
                catch (Exception ex)
                {
                    msg = ex.Message;
                }
            }
            else
            {
                msg = "所选择的组别数据已不在系统内，可能已被其他用户删除。";
            }

            return ret;
        }
        #endregion

        #region Group
        /// <summary>
        /// Same flow as AddGroupType, with parentid stored as the owning group type id.
        /// </summary>
        public static MTGroup AddGroup(int parentid, string groupname, ref string msg)
        {
            MTGroup t = new MTGroup();
            t.GroupName = groupname;
            t.GroupTypeID = parentid;
            try
            {
                if (t.Save())
                {
                    msg = "数据保存成功！";
                }
                else
                {
                    msg = "由于您输入的分组名称在系统内已经存在，无法保存数据";
                    t = null;
                }
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                t = null;
            }
            return t;
        }

        public static bool RemoveGroup(int id, ref string msg)
        {
            bool ret = false;

            MTGroup t = new MTGroup();
            t.GroupID = id;
            // Loads the group with its classes and class products, so a delete reaches one level
            // less deep than a group type removal.
            t.RetrieveAll("MTGroup", "MTClass", "MTClassProd");
            if (t.IsPersistent)
            {
                try
                {
                    if (t.DeleteAll())
                    {
                        ret = true;
                        msg = "分组数据删除成功！";
                    }
                    else
                    {
                        msg = "由于当前分组数据由其他用户在使用，无法删除当前分组数据，请稍后重试。";
                    }
                }
                catch (Exception ex)
                {
                    msg = ex.Message;
                }
            }
            else
            {
                msg = "所选择的分组数据已不在系统内，可能已被其他用户删除。";
            }

            return ret;
        }

        public static bool RenameGroup(int id, string rename, ref string msg)
        {
            // Same flow as RenameGroupType: only the name changes before Save, and a missing id
            // skips the save.
            MTGroup t = new MTGroup(id);
            bool ret = false;

            if (t.IsPersistent)
            {
                t.GroupName = rename;
                try
                {
                    if (t.Save())
                    {
                        ret = true;
                        msg = "分组数据重命名成功！";
                    }
                    else
                    {
                        msg = "由于当前分组数据由其他用户在使用，无法保存当前分组数据，请稍后重试。";
                    }
                }
                catch (Exception ex)
                {
                    msg = ex.Message;
                }
            }
            else
            {
                msg = "所选择的分组数据已不在系统内，可能已被其他用户删除。";
            }

            return ret;
        }
        #endregion

        #region Class
        public static MTClass AddClass(int parentid, string name, ref string msg)
        {
            MTClass t = new MTClass();
            // The new class is attached to the group given by parentid. A duplicate name or an
            // exception returns null.
            t.GroupID = parentid;
            t.ClassName = name;
            try
            {
                if (t.Save())
                {
                    msg = "数据保存成功！";
                }
                else
                {
                    msg = "由于您输入的类别名称在系统内已经存在，无法保存数据";
                    t = null;
                }
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                t = null;
            }
            return t;
        }

        public static bool RemoveClass(int id, ref string msg)
        {
            bool ret = false;

            MTClass t = new MTClass();
            t.ClassID = id;
            // Only the class and its product entries are loaded, so DeleteAll removes just those
            // two levels.
            t.RetrieveAll("MTClass", "MTClassProd");
            if (t.IsPersistent)
            {
                try
                {
                    if (t.DeleteAll())
                    {
                        ret = true;
                        msg = "分类数据删除成功！";
                    }
                    else
                    {
                        msg = "由于当前分类数据由其他用户在使用，无法删除当前分类数据，请稍后重试。";
                    }
                }
                catch (Exception ex)
                {
                    msg = ex.Message;
                }
            }
            else
            {
                msg = "所选择的分类数据已不在系统内，可能已被其他用户删除。";
            }

            return ret;
        }
        public static bool RenameClass(int id, string rename, ref string msg)
        {
            // Same flow as the other rename methods: no save if the id no longer exists.
            MTClass t = new MTClass(id);
            bool ret = false;

            if (t.IsPersistent)
            {
                t.ClassName = rename;
                try
                {
                    if (t.Save())
                    {
                        ret = true;
                        msg = "类别数据重命名成功！";
                    }
                    else
                    {
                        msg = "由于当前类别数据由其他用户在使用，无法保存当前类别数据，请稍后重试。";
                    }
                }
                catch (Exception ex)
                {
                    msg = ex.Message;
                }
            }
            else
            {
                msg = "所选择的类别数据已不在系统内，可能已被其他用户删除。";
            }

            return ret;
        }

        public static bool ClassProdExists(string prodno)
        {
            // The scalar is unboxed to int, so the procedure must return an integer count; any
            // count above zero means the product number is already classified.
            int count = (int)SqlProcedureBroker.ExecuteScalar("TORLALIO", "SP_CD_CLASS_PROD_EXISTS", prodno);
            return count > 0;
        }

        public static bool RemovePord(List<int> ids, ref string msg)
        {
            bool ret = false;

            // Builds one XML list of the ids; for example, ids 3 and 7 become
            // <L><I>3</I><I>7</I></L>.
            System.Text.StringBuilder xml = new System.Text.StringBuilder();
            xml.Append("<L>");
            foreach (int id in ids)
            {
                xml.Append(string.Format("<I>{0}</I>", id.ToString()));
            }
            xml.Append("</L>");

            int count = (int)SqlProcedureBroker.ExecuteScalar("TORLALIO", "SP_CD_BATCH_DEL_CLASSPROD", xml.ToString());
            // Compares the number of rows the procedure reports deleted with the number requested.
            // Equal counts mean success, a smaller non-zero count means a partial delete that
            // needs a refresh, and zero means the rows were already gone. An empty id list returns
            // true, because a count of 0 matches 0 and that branch is tested first.
            if (count == ids.Count)
            {
                ret = true;
                msg = "数据删除成功！";
            }
            else if (count > 0 && count < ids.Count)
            {
                msg = "部分数据删除，请从新刷新数据！";
            }
            else if (count ==0)
            {
                msg = "所选择的数据已不在系统内，可能已被其他用户删除。";
            }
            return ret;
        }

        public static List<MTClassProd> AddProds(int classid, List<string> source, ref string msg)
        {
            List<MTClassProd> result = new List<MTClassProd>();
            // Each product number goes into the list as given; for example, A1 and B2 give
            // <L><I>A1</I><I>B2</I></L>.
            StringBuilder sb = new StringBuilder();
            sb.Append("<L>");
            foreach (string s in source)
            {
                sb.Append(string.Format("<I>{0}</I>", s));
            }
            sb.Append("</L>");


            try
            {
                // The procedure returns two tables: table 1 carries problems, and table 0 holds
                // the rows that were actually added.
                System.Data.DataSet ds = SqlProcedureBroker.ExecuteSPAsDataSet("TORLALIO", "SP_CD_BATCH_ADD_CLASSPROD", classid, sb.ToString());
                if (ds != null)
                {
                    if (ds.Tables[1].Rows.Count > 0)
                    {
                        // A marker row meaning the class does not exist becomes the whole message.
                        // Otherwise each row names a product and the class it already belongs to,
                        // and all such lines are joined with line breaks.
                        if ((string)ds.Tables[1].Rows[0][0] == "分类数据不存在")
                        {
                            msg = (string)ds.Tables[1].Rows[0][0];
                            
                        }
                        else
                        {
                            List<string> messages = new List<string>();
                            foreach (System.Data.DataRow r in ds.Tables[1].Rows)
                            {
                                messages.Add(string.Format("产品【{0}】已被定义到其他类别【{1}】中，不能重复定义！", (string)r[0], (string)r[1]));
                            }
                            msg = string.Join("\r\n", messages.ToArray());
                        }
                        
                    }

                    // Added rows can come back even when table 1 reported conflicts, so the
                    // message and a non-empty result may both be set.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // The table and the data set are given the entity's names before
                        // Deserialize turns the rows into MTClassProd entities. The result is
                        // sorted by ProdId in ascending order.
                        ds.Tables[0].TableName = "MTClassProd";
                        ds.DataSetName = "MTClassProds";
                        result = PersistenceCollection<MTClassProd>.Deserialize(ds).Sort((x, y) => { if (x.ProdId > y.ProdId) return 1; else if (x.ProdId == y.ProdId) return 0; else return -1; });
                    }
                }
                else
                {
                    // A null data set leaves the result as the empty list created at the start.
                    msg = "保存数据失败，请重试！";
                }
            }
            catch (Exception ex)
            {
                // On an exception the empty result is also returned, with the error text added
                // after a fixed prefix.
                msg = "更新出错！错误消息如下：\r\n" + ex.Message;
            }

            return result;
        }

        #endregion
    }
}
