/*
 * Designer collection editor that creates and edits its items as web Image controls.
 */
using System;
using System.ComponentModel.Design;
using System.Web.UI.WebControls;
using System.Security.Permissions;

namespace Org.Evribex.DNJ.Ext.UI.WebControls
{
    [SecurityPermission(SecurityAction.Demand, Flags = SecurityPermissionFlag.UnmanagedCode)]
    public class ImageCollectionEditor : CollectionEditor
    {
        public ImageCollectionEditor(Type type)
            : base(type)
        {
        }

        /// <summary>
        /// Only one item can be selected at a time in the editor.
        /// </summary>
        protected override bool CanSelectMultipleInstances()
        {
            return false;
        }

        protected override Type CreateCollectionItemType()
        {
            return typeof(Image);
        }
        /// <summary>
        /// Every item may be removed, whatever its value.
        /// </summary>
        protected override bool CanRemoveInstance(object value)
        {
            return true;
        }

        /// <summary>
        /// The only item type offered when adding is Image.
        /// </summary>
        protected override Type[] CreateNewItemTypes()
        {
            return new Type[] { typeof(Image) };
        }
    }
}
