/*
 * Builds the page that lists the menu groups of one product level as an HTML table. Each request
 * sets a default session language, opens a MySQL connection from the DBServer and DBName app
 * settings, and loads localized label text from an XML resource. Only on the first request does it
 * read productLevelId and page from the query string, fetch menu groups and product levels, and
 * put the generated markup into the result element. callLanguageXml must run before
 * createTableMenuGroup, because the table generator reads the txtLabel entries it fills.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI.WebControls.WebParts;
using POSMySQL;
using POSMySQL.POSControl;
using MySql.Data.MySqlClient;
using ClsModel;
using ClsService;
using ClsGenTable;
using pRoMiSeLanguage;

public class MenuGroupSetting_listMenuGroup : System.Web.UI.Page
{
    protected Label Label1;
    protected HtmlGenericControl result;
    protected HtmlForm frmMenuGroup;

    CDBUtil db = new CDBUtil();
    MySqlConnection conn = new MySqlConnection();

    MenuGroupService menuGroupService = new MenuGroupService();
    ProductLevelService productLevelService = new ProductLevelService();

    genTable generate = new genTable();

    /// <summary>
    /// Filled by callLanguageXml in a fixed order and passed to the table generator, so each
    /// position holds a specific label.
    /// </summary>
    public List<String> txtLabel = new List<String>();   

    protected DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }

    protected ASP.GlobalParam ApplicationInstance
    {
        get { return (ASP.GlobalParam)Context.ApplicationInstance; }
    }

    protected void connectDB()
    {
        String server = System.Web.Configuration.WebConfigurationManager.AppSettings["DBServer"];
        String dbname = System.Web.Configuration.WebConfigurationManager.AppSettings["DBName"];
        conn = db.EstablishConnection(server, dbname);
    }

    protected void Page_Load(object sender, EventArgs e)
    {       
       // A missing language falls back to ID 2, which both the table and callLanguageXml then use.
       if (Session["LangID"] == null)
            Session["LangID"] = 2;         
            
        if (Session["LangID"] != null)
        {
            int lang = Convert.ToInt32(Session["LangID"]);
            connectDB();
            callLanguageXml();

            if (!Page.IsPostBack)
            {
                // Without productLevelId in the query the lookups use 0; a non-numeric value makes
                // Convert.ToInt32 throw FormatException.
                int productLevelId = 0;
                if (Request.QueryString.Get("productLevelId") != null)
                {
                    productLevelId = Convert.ToInt32(Request.QueryString.Get("productLevelId"));
                }
                result.InnerHtml = createTableMenuGroup(lang,productLevelId);                               
            }
          
        }     
      
    }

    protected string createTableMenuGroup(int lang,int productLevelId)
    {
        // The page number defaults to 1; for example, ?page=3 gives pageCurr 3.
        int pageCurr = 1;
        List<ClsMenuGroupModel> listMenuGroup = menuGroupService.getMenuGroupByProductLevel(db, conn, productLevelId);
        List<ClsProductLevelModel> listProductLevel = productLevelService.getProductLevel(db, conn, productLevelId);
        if (Request.QueryString.Get("page") != null)
        {
            pageCurr = Convert.ToInt32(Request.QueryString.Get("page"));
        }
        return generate.createMenuGroupTable(listMenuGroup,listProductLevel,txtLabel,lang, pageCurr);
    }

    protected void callLanguageXml()
    {
        String strLang;
        String strPath;
        int langid = Convert.ToInt32(Session["LangID"]);

        strLang = "Language05.xml";
        // *** Absolute path to POSLIGHT app
        strPath = Request.PhysicalApplicationPath;
        // The file path does not depend on langid; the language is chosen by passing langid to the
        // reader instead.
        strPath += "\\Resources\\";
        strPath += strLang;

        List<Language_Data> listLang = pRoMiSeLanguage.pRoMiSeLanguage.ListLangInfo(40002, -1, -1, langid, strPath);

        // Entry 0 goes to Label1 and entries 1 to 11 go to txtLabel positions 0 to 10, so fewer
        // than 12 entries throws ArgumentOutOfRangeException.
        Label1.Text = listLang[0].Lang;                  
        txtLabel.Insert(0, listLang[1].Lang);
        txtLabel.Insert(1, listLang[2].Lang);
        txtLabel.Insert(2, listLang[3].Lang);
        txtLabel.Insert(3, listLang[4].Lang);
        txtLabel.Insert(4, listLang[5].Lang);
        txtLabel.Insert(5, listLang[6].Lang);
        txtLabel.Insert(6, listLang[7].Lang);
        txtLabel.Insert(7, listLang[8].Lang);
        txtLabel.Insert(8, listLang[9].Lang);
        txtLabel.Insert(9, listLang[10].Lang);
        txtLabel.Insert(10, listLang[11].Lang);
    }
}
