/*
 * Reads the localized strings for one page and language from an XML file.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace pRoMiSeLanguage
{
    public class Language_Data
    {
        public String Lang;
    }

    public class pRoMiSeLanguage
    {
        public static List<Language_Data> ListLangInfo(int pageId, int controlId, int itemId, int langId, String path)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(path.Replace('\\', '/'));
            List<Language_Data> listLang = new List<Language_Data>();
            // Each Text node under the matching Page and Lang becomes one entry in document order,
            // so callers pick labels by position, as createMenuGroupTable does with txtLabel[0] to
            // [3].
            foreach (XmlNode node in doc.SelectNodes("//Page[@ID=" + pageId + "]/Lang[@ID=" + langId + "]/Text"))
            {
                Language_Data data = new Language_Data();
                data.Lang = node.InnerText;
                listLang.Add(data);
            }
            return listLang;
        }
    }
}
