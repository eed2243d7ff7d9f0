/*
 * Field holders that the services fill from query rows.
 */
using System;

namespace ClsModel
{
    public class ClsMenuGroupModel
    {
        public String MenuGroupName;
        public String ProductLevelName;
    }

    public class ClsProductLevelModel
    {
        public int ProductLevelID;
    }
}
