/*
 * Serializable holder for one image URL and the item type of Cycle's Images collection. Url gets a
 * URL picker in the designer.
 */
using System;
using System.ComponentModel;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.WebControls.WebParts;

namespace Org.Evribex.DNJ.Ext.UI.WebControls
{
    [Serializable]
    public class ImageFile
    {
        public ImageFile()
        { }

        private string _url;
        [Editor(typeof(UrlEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string Url
        {
            get { return _url; }
            set { _url = value; }
        }
    }
}
