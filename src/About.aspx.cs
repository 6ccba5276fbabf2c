/*
 * Builds the stylesheet link tags for this page during PreInit. Each CSS file's last-write time is
 * added as a version query, so the URL changes whenever that file is edited and browsers fetch the
 * new copy.
 */
using System;

namespace BUSKER
{
    public class About : System.Web.UI.Page
    {
        protected System.Web.UI.WebControls.Literal myLiteral;
        protected System.Web.UI.HtmlControls.HtmlForm form1;

        protected void Page_PreInit(object sender, EventArgs e)
        {
            string[] cssFiles = new string[] { "css/myTheme.css", "css/myAbout.css" };
            string myLinks = "";

            for (int i = 0; i < cssFiles.Length; i++)
            {
                string path = System.Web.HttpContext.Current.Server.MapPath(cssFiles[i]);
                // A file missing on disk is skipped without error, so if none exist the literal
                // renders empty.
                if (System.IO.File.Exists(path))
                {
                    // The stamp is fourteen digits in server local time, running from year down to
                    // second.
                    string lastMod = System.IO.File.GetLastWriteTime(path).ToString("yyyyMMddHHmmss");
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
