/*
 * A menu node for the designer that turns itself into a WinForms ToolStripMenuItem on demand. A
 * node with a FormFullName becomes a clickable item only when it has a PUserMenuItem that is not
 * empty, and its clicks raise MenuClick with the node. A node without a FormFullName is a group,
 * shown only when at least one of its SubMenu entries yields an item. Name is kept in step with
 * the component's Site.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Core.Model.Permission;
using System.ComponentModel;

namespace Core.Model
{
    [DesignTimeVisible(false)]
    public class MenuItem : Component
    {
        private PUserMenuItem pUserMenuItem;
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PUserMenuItem PUserMenuItem
        {
            get { return pUserMenuItem; }
            set { pUserMenuItem = value; }
        }

        private string localText;
        [Category("Proce")]
        public string LocalText
        {
            get { return localText; }
            set { localText = value; }
        }

        private string formFullName;
        [Category("Proce")]
        public string FormFullName
        {
            get { return formFullName; }
            set { formFullName = value; }
        }

        private Icon icon;
        [Category("Proce")]
        public Icon Icon
        {
            get { return icon; }
            set { icon = value; }
        }

        /// <summary>
        /// Child nodes; the designer serializes their content, and ToolStripItem asks each of them
        /// when this node has no form.
        /// </summary>
        private List<MenuItem> subMenu = new List<MenuItem>();
        [Category("Proce")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<MenuItem> SubMenu
        {
            get { return subMenu; }
        }

        private ToolStripMenuItem toolStripItem;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public ToolStripMenuItem ToolStripItem
        {
            // The item is built once and cached. A null result is not cached, so each read tries
            // again.
            get
            {
                if (toolStripItem == null)
                {
                    if (formFullName == null || formFullName.Trim() == "")
                    {
                        // A node with neither a form nor children yields no item.
                        if (SubMenu.Count == 0)
                        {
                            return null;
                        }
                    }
                    toolStripItem = new ToolStripMenuItem(localText);
                    // Tag holds this node for shown items; for groups it also serves as the flag
                    // that a child was found.
                    toolStripItem.Tag = this;
                    if (Icon != null)
                    {
                        toolStripItem.Image = Icon.ToBitmap();
                    }
                    if (formFullName == null || formFullName.Trim() == "")
                    {
                        // A group's own item survives only if a child produces an item with a
                        // non-null Tag. For example, a group whose two children have forms but no
                        // PUserMenuItem gets no item.
                        toolStripItem.Tag = null;
                        foreach (MenuItem mi in SubMenu)
                        {
                            if (mi.ToolStripItem != null && mi.ToolStripItem.Tag != null)
                            {
                                toolStripItem.Tag = this;
                                break;
                            }
                        }
                        if (toolStripItem.Tag == null)
                        {
                            toolStripItem = null;
                        }
                    }
                    else if (pUserMenuItem != null && !pUserMenuItem.IsNull)
                    {
                        // A form item is clickable only with a non-empty PUserMenuItem; otherwise
                        // it is discarded.
                        toolStripItem.Click += new EventHandler(toolStripItem_Click);
                    }
                    else
                    {
                        toolStripItem = null;
                    }
                }
                return toolStripItem;
            }
        }

        public event EventHandler<MenuClickEvent> MenuClick;
        /// <summary>
        /// Raised with the ToolStripMenuItem as sender and a MenuClickEvent carrying this node;
        /// with no subscribers a click does nothing.
        /// </summary>
        private void toolStripItem_Click(object sender, EventArgs e)
        {
            if (MenuClick != null)
            {
                MenuClickEvent mc = new MenuClickEvent(this);
                MenuClick(sender, mc);
            }
        }

        private string name;

        /// <summary>
        /// Read from the Site until a name is stored; setting it also renames the Site when one
        /// exists.
        /// </summary>
        public string Name
        {
            get
            {
                if (name == null && base.Site != null)
                {
                    name = base.Site.Name;
                }
                return name;
            }
            set
            {
                name = value;
                if (base.Site != null)
                {
                    base.Site.Name = value;
                }
            }
        }

    }


    /// <summary>
    /// Event data carrying the MenuItem that was clicked.
    /// </summary>
    public class MenuClickEvent : EventArgs
    {
        private MenuItem menuItem;
        public MenuClickEvent(MenuItem item)
        {
            menuItem = item;
        }

        public MenuItem MenuItem
        {
            get { return menuItem; }
        }
    }
}
