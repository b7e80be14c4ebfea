/*
 * Typed list of web Image controls built on CollectionBase. Every member casts or forwards to the
 * inherited List, which does the storage.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel.Design;
using System.Security.Permissions;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.WebControls;

namespace Org.Evribex.DNJ.Ext.UI.WebControls
{
    using System;
    using System.Collections;

    public class ImageCollection : CollectionBase
    {
        public ImageCollection()
        { }

        public Image this[int index]
        {
            get
            {
                // The cast assumes the stored item is an Image, which holds for items added
                // through the typed Add and Insert.
                return ((Image)List[index]);
            }
            set
            {
                List[index] = value;
            }
        }

        public void Add(Image img)
        {
            List.Add(img);
        }
        public void Insert(int index, Image item)
        {
            List.Insert(index, item);
        }

        /// <summary>
        /// CollectionBase throws ArgumentException when the image is not in the list.
        /// </summary>
        public void Remove(Image img) { List.Remove(img); }

        public bool Contains(Image img) { return (List.Contains(img)); }
        public int IndexOf(Image item) { return (List.IndexOf(item)); }
        public void CopyTo(Image[] array, int index) { List.CopyTo(array, index); }
    }
}
