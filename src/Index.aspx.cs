/*
 * Writes a versioned link tag for the single theme stylesheet into the page literal at PreInit.
 * The file's last-write timestamp becomes the query string, so editing the file changes the URL.
 */
using System;

namespace BUSKER
{
    public class Index : System.Web.UI.Page
    {
        protected System.Web.UI.WebControls.Literal myLiteral;
        protected System.Web.UI.HtmlControls.HtmlForm form1;

        protected void Page_PreInit(object sender, EventArgs e)
        {
            string[] cssFiles = new string[] { "css/myTheme.css" };
            string myLinks = "";

            for (int i = 0; i < cssFiles.Length; i++)
            {
                string path = System.Web.HttpContext.Current.Server.MapPath(cssFiles[i]);
                // If the file is absent, no tag is written and the literal is set to an empty
                // string.
                if (System.IO.File.Exists(path))
                {
                    string lastMod = System.IO.File.GetLastWriteTime(path).ToString("yyyyMMddHHmmss");
                    // The query value changes only when the file's write time changes, so an
                    // unchanged file keeps the same URL.
                    myLinks += "<link type='text/css' rel='stylesheet' href='" + cssFiles[i] + "?v=" + lastMod + "' />";

                }

            }
            myLiteral.Text = myLinks;

        }
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
