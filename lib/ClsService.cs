/*
 * Turns query rows into model lists through CDBUtil; in both queries a product-level ID of 0 means
 * no filter.
 */
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using POSMySQL.POSControl;
using ClsModel;

namespace ClsService
{
    public class MenuGroupService
    {
        public List<ClsMenuGroupModel> getMenuGroupByProductLevel(CDBUtil db, MySqlConnection conn, int productLevelId)
        {
            List<ClsMenuGroupModel> listMenuGroup = new List<ClsMenuGroupModel>();
            // The test "id IN (0, ProductLevelID)" is true for every row when id is 0 and
            // otherwise only for that level; the left join keeps groups with no level, whose
            // DBNull name ToString turns into an empty string, and ordering by MenuGroupID keeps
            // page slices stable.
            foreach (DataRow row in db.List(conn, "SELECT * FROM MenuGroup LEFT JOIN ProductLevel USING (ProductLevelID) WHERE " + productLevelId + " IN (0, ProductLevelID) ORDER BY MenuGroupID").Rows)
            {
                ClsMenuGroupModel menuGroup = new ClsMenuGroupModel();
                menuGroup.MenuGroupName = row["MenuGroupName"].ToString();
                menuGroup.ProductLevelName = row["ProductLevelName"].ToString();
                listMenuGroup.Add(menuGroup);
            }
            return listMenuGroup;
        }
    }

    public class ProductLevelService
    {
        public List<ClsProductLevelModel> getProductLevel(CDBUtil db, MySqlConnection conn, int productLevelId)
        {
            List<ClsProductLevelModel> listProductLevel = new List<ClsProductLevelModel>();
            foreach (DataRow row in db.List(conn, "SELECT * FROM ProductLevel WHERE " + productLevelId + " IN (0, ProductLevelID)").Rows)
            {
                ClsProductLevelModel productLevel = new ClsProductLevelModel();
                // The unboxing cast needs the column to come back as an int; any other numeric
                // type throws InvalidCastException.
                productLevel.ProductLevelID = (int)row["ProductLevelID"];
                listProductLevel.Add(productLevel);
            }
            return listProductLevel;
        }
    }
}
