/*
 * Builds the HTML for one page of menu groups: a table of ten rows, followed by numbered page
 * links that carry the product-level filter forward.
 */
using System;
using System.Collections.Generic;
using System.Web;
using ClsModel;

namespace ClsGenTable
{
    public class genTable
    {
        public String createMenuGroupTable(List<ClsMenuGroupModel> listMenuGroup, List<ClsProductLevelModel> listProductLevel, List<String> txtLabel, int lang, int pageCurr)
        {
            String html = "<table><tr><th>" + txtLabel[0] + "</th><th>" + txtLabel[1] + "</th><th>" + txtLabel[2] + "</th></tr>";
            // A page holds ten rows, so page 2 covers indexes 10 to 19 and stops early at the
            // list's end; a page past the end gives an empty table.
            for (int i = (pageCurr - 1) * 10; i < listMenuGroup.Count && i < pageCurr * 10; i++)
            {
                html += "<tr><td>" + (i + 1) + "</td><td>" + HttpUtility.HtmlEncode(listMenuGroup[i].MenuGroupName) + "</td><td>" + HttpUtility.HtmlEncode(listMenuGroup[i].ProductLevelName) + "</td></tr>";
            }
            html += "</table>" + txtLabel[3];
            // Links keep the filter only when exactly one level matched; otherwise they pass 0,
            // which the queries read as all levels.
            int productLevelId = listProductLevel.Count == 1 ? listProductLevel[0].ProductLevelID : 0;
            // (Count + 9) / 10 rounds up, so 21 groups give three links.
            for (int page = 1; page <= (listMenuGroup.Count + 9) / 10; page++)
            {
                html += " <a href='?productLevelId=" + productLevelId + "&page=" + page + "'>" + page + "</a>";
            }
            return html;
        }
    }
}
