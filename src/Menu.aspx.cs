/*
 * Adds link tags for the theme and menu stylesheets to the page, each tagged with its file's
 * modification time. The URL stays the same until a file is rewritten, then changes on the next
 * request.
 */
using System;

namespace BUSKER
{
    public class Menu : System.Web.UI.Page
    {
        protected System.Web.UI.WebControls.Literal myLiteral;
        protected System.Web.UI.HtmlControls.HtmlForm form1;

        protected void Page_PreInit(object sender, EventArgs e)
        {
            string[] cssFiles = new string[] { "css/myTheme.css", "css/myMenu.css" };
            string myLinks = "";

            for (int i = 0; i < cssFiles.Length; i++)
            {
                // Server.MapPath turns the relative CSS path into a physical file path for the
                // checks below.
                string path = System.Web.HttpContext.Current.Server.MapPath(cssFiles[i]);
                if (System.IO.File.Exists(path))
                {
                    string lastMod = System.IO.File.GetLastWriteTime(path).ToString("yyyyMMddHHmmss");
                    myLinks += "<link type='text/css' rel='stylesheet' href='" + cssFiles[i] + "?v=" + lastMod + "' />";

                }

            }
            // Assigned once after the loop, so the literal holds the whole concatenated set of
            // tags.
            myLiteral.Text = myLinks;

        }
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
