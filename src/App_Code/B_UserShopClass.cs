/*
 * Stores user shop classes as rows of one XML file under App_Data. Every public method loads the
 * whole file into a typed DataTable through Load, finds rows by id or shop, and each method that
 * changes data writes the whole table back through Save. Values sets the field order for both
 * inserts and updates, so it must match the column order set up in Load.
 */
using System.Data;
using System.IO;
using System.Web;
using EvreTix.Model;

namespace EvreTix.BLL
{
    /// <summary>
    /// 聚合分类，存于 App_Data/UserShopClass.xml
    /// </summary>
    public class B_UserShopClass
    {
        /// <summary>
        /// This is resolved when an instance is constructed, so the class can only be created while
        /// HttpContext.Current is set.
        /// </summary>
        private string FilePath = HttpContext.Current.Server.MapPath("~/App_Data/UserShopClass.xml");

        private DataTable Load()
        {
            // The columns are declared before ReadXml so that id, Classid, Orderid and Shopid come
            // back as int, which the casts in GetSelect and the max(id) in GetInsert rely on.
            DataTable dt = new DataTable("UserShopClass");
            dt.Columns.Add("id", typeof(int));
            dt.Columns.Add("Classname");
            dt.Columns.Add("Classid", typeof(int));
            dt.Columns.Add("Orderid", typeof(int));
            dt.Columns.Add("Username");
            dt.Columns.Add("Shopid", typeof(int));
            dt.Columns.Add("Classinfo");
            if (File.Exists(FilePath))
            {
                dt.ReadXml(FilePath);
            }
            return dt;
        }

        private void Save(DataTable dt)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            dt.WriteXml(FilePath);
        }

        private static object[] Values(M_UserShopClass model)
        {
            return new object[] { model.id, model.Classname, model.Classid, model.Orderid, model.Username, model.Shopid, model.Classinfo };
        }

        public M_UserShopClass GetSelect(int id)
        {
            // If no row has the id, the model is returned unfilled, with id 0 and null strings. If
            // several rows share the id, the last one wins.
            M_UserShopClass model = new M_UserShopClass();
            foreach (DataRow dr in Load().Select("id=" + id))
            {
                model.id = id;
                model.Classname = dr["Classname"].ToString();
                model.Classid = (int)dr["Classid"];
                model.Orderid = (int)dr["Orderid"];
                model.Username = dr["Username"].ToString();
                model.Shopid = (int)dr["Shopid"];
                model.Classinfo = dr["Classinfo"].ToString();
            }
            return model;
        }

        /// <summary>
        /// 新分类的id为最大id加1
        /// </summary>
        public void GetInsert(M_UserShopClass model)
        {
            DataTable dt = Load();
            // For example, ids 1, 2 and 5 give a new id of 6. If 5 is then deleted, the next
            // insert gets 3, so the largest id can be handed out again.
            model.id = dt.Rows.Count == 0 ? 1 : (int)dt.Compute("max(id)", "") + 1;
            dt.Rows.Add(Values(model));
            Save(dt);
        }

        public void GetUpdate(M_UserShopClass model)
        {
            DataTable dt = Load();
            // If no row matches, the file is still rewritten, with no change to its content.
            foreach (DataRow dr in dt.Select("id=" + model.id))
            {
                dr.ItemArray = Values(model);
            }
            Save(dt);
        }

        public void DeleteByGroupID(int id)
        {
            DataTable dt = Load();
            foreach (DataRow dr in dt.Select("id=" + id))
            {
                dt.Rows.Remove(dr);
            }
            Save(dt);
        }

        /// <summary>
        /// 不属于店铺(Shopid为0)的分类
        /// </summary>
        public DataTable SelectByShopid()
        {
            // ToTable copies the matching rows into a new table, so edits to the result are not
            // saved.
            return new DataView(Load(), "Shopid=0", "", DataViewRowState.CurrentRows).ToTable();
        }
    }
}
