/*
 * Emits link tags for the shared theme and the contact stylesheet before the page builds its
 * controls. Each href carries the file's modification time as a version parameter, so a changed
 * file gets a new URL.
 */
using System;

namespace BUSKER
{
    public class Contact : System.Web.UI.Page
    {
        protected System.Web.UI.WebControls.Literal myLiteral;
        protected System.Web.UI.HtmlControls.HtmlForm form1;

        protected void Page_PreInit(object sender, EventArgs e)
        {
            string[] cssFiles = new string[] { "css/myTheme.css", "css/myContact.css" };
            string myLinks = "";

            for (int i = 0; i < cssFiles.Length; i++)
            {
                // The relative path is resolved against the site's folders on disk, so the
                // existence check and timestamp refer to the real file.
                string path = System.Web.HttpContext.Current.Server.MapPath(cssFiles[i]);
                if (System.IO.File.Exists(path))
                {
                    string lastMod = System.IO.File.GetLastWriteTime(path).ToString("yyyyMMddHHmmss");
                    // Tags are appended in array order, so the theme link comes first and later
                    // sheets can override its rules.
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
