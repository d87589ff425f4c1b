/*
 * Shows each entity of Liste as a checkbox node labelled by its DisplayProperty value. ListName
 * names a property of DataSource.Current that holds a list of link entities, and the inherited
 * FieldName is the link property that points at a listed entity. ListeleriEsitle ticks the nodes
 * that already have a link. Checking a node adds a new link entity and unchecking removes the
 * matching one.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Core.Model;
using CoreControls.Controls;

namespace CoreForms.Controls
{
    [System.ComponentModel.DesignTimeVisible(true)]
    public partial class ZCheckedBoxList : zBindingControl
    {
        public ZCheckedBoxList()
        {
            InitializeComponent();
        }

        private IEntityList liste;
        [System.ComponentModel.Browsable(false), System.ComponentModel.Category("Contoso")]
        public IEntityList Liste
        {
            get { return this.liste; }
            set
            {
                // Assigning the list loads the nodes at once, so DisplayProperty, ListName and
                // DataSource must already be set, and DisplayProperty must not be null because it
                // is trimmed.
                this.liste = value;
                ListeYukle(liste);
            }
        }

        string listName;
        [System.ComponentModel.Browsable(true), System.ComponentModel.Category("Contoso")]
        public string ListName
        {
            get { return listName; }
            set { listName = value; }
        }

        string displayProperty;
        [System.ComponentModel.Browsable(true), System.ComponentModel.Category("Contoso")]
        public string DisplayProperty
        {
            get { return displayProperty; }
            set { displayProperty = value; }
        }



        public void ListeYukle(IEntityList list)
        {
            // On an empty list or a blank DisplayProperty, the existing nodes are kept untouched.
            if (list == null || list.Count == 0 || displayProperty.Trim() == "")
            {
                return;
            }

            treeViewControl.Nodes.Clear();

            foreach (object entity in list)
            {
                String text = Service.GetPropertyValue(entity, displayProperty).ToString();
                TreeNode node = new TreeNode(text);
                node.Tag = entity;

                treeViewControl.Nodes.Add(node);
            }


            ListeleriEsitle();
        }

        IEntityList list;


        bool isiInitializeing;
        private void ListeleriEsitle()
        {
            // The flag stops treeViewControl_AfterCheck from adding or removing links while the
            // nodes are ticked here.
            isiInitializeing = true;

            if (this.DataSource.Current == null || listName.Trim() == "")
            {
                return;
            }

            list = Service.GetPropertyValue(this.DataSource.Current, listName) as IEntityList;

            foreach (TreeNode node in treeViewControl.Nodes)
            {
                Entity entity = node.Tag as Entity;
                Filtre filtre = new Filtre(FieldName + ".ID", FiltreTipleri.Esit, entity.ID);
                list.Filtrele(filtre);
                // The list is filtered to links whose FieldName.ID equals this node's entity ID,
                // and exactly one match ticks the node.
                if (list.Count == 1)
                {
                    node.Checked = true;
                }
                else
                {
                    node.Checked = false;
                }
            }

            list.Filtrele(null);
            isiInitializeing = false;
        }

        private string EntityName
        {
            get
            {
                if (entityName == null && list != null)
                {
                    entityName = list.GetType().Name;
                }
                return this.entityName;
            }
        }

        string entityName;
        private void treeViewControl_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (isiInitializeing)
            {
                return;
            }
            BaseEntity entity = e.Node.Tag as BaseEntity;

            // Unchecking removes the first link matching the node's ID, if there is one. The
            // filter is then reset with null.
            if (!e.Node.Checked)
            {
                if (list != null)
                {
                    Filtre filtre = new Filtre(FieldName + ".ID", FiltreTipleri.Esit, (e.Node.Tag as Entity).ID);
                    list.Filtrele(filtre);
                    if (list.Count > 0)
                    {
                        list.Sil(list[0] as BaseEntity);
                    }

                    list.Filtrele(null);
                }
            }
            else
            {
                // Checking creates an entity of the list's EntityFullName, points its FieldName
                // property at the node's entity and adds it to the list.
                BaseEntity itemDT = Service.CreateEntity(list.EntityFullName, false);
                Service.SetPropertyValue(itemDT, FieldName, entity);
                list.Ekle(itemDT);
            }            
        }

        private void treeViewControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Raises this control's own KeyDown, so handlers attached to the list also receive
            // keys pressed in the tree.
            this.OnKeyDown(e);
        }
    }
}
