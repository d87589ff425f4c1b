/*
 * Edits a report whose items form a tree. InitForm builds one TreeView node per item, and each
 * node's Tag holds its item. The add commands create an item in CurrentEntity.Items and a matching
 * node, and delete removes a node together with the items of its whole subtree. Selecting a node
 * binds its item to the item text boxes and its Items to the grid. A PropertyChanged subscription
 * on that one item keeps the node's label current.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NordeZa;
using Core.Model;
using static ZaltaRio.FenromexTools;
using NordeZa.Entity.Muhasebe.Raporlama;

namespace ZaltaRio.Forms.Muhasebe.Tanimlama.HesapPlaniRaporTanimi
{
    public partial class HPRaporEditForm : CoreControls.Forms.EditForm
    {
        public HPRaporEditForm()
        {
            InitializeComponent();
        }

        public HPDinamikRapor CurrentEntity
        {
            get { return (HPDinamikRapor)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        protected override string Caption
        {
            get { return CurrentEntity.Adi; }
        }

        public override void InitForm()
        {
            base.InitForm();
            PrepairTreeView(CurrentEntity.RootItems, null);
        }

        /// <summary>
        /// Works depth-first. Each item becomes a node labelled "Adi ( FormulKey )", added at the
        /// top level when treeNode is null and under treeNode otherwise. Its SubItems then recurse
        /// under the new node, so a root A with sub-item B yields node A holding child B.
        /// </summary>
        private void PrepairTreeView(IEntityList entityList, TreeNode treeNode)
        {
            TreeNode t;
            foreach (HPDinamikRaporItem item in entityList)
            {
                t = new TreeNode(item.Adi+" ( "+item.FormulKey+" )");
                t.Tag = item;

                if (treeNode == null)
                {
                    zTreeView.Nodes.Add(t);
                }
                else
                {
                    treeNode.Nodes.Add(t);
                }
                PrepairTreeView(item.SubItems, t);
            }
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            zCommandEkle.Execute += new EventHandler(zCommandEkle_Execute);
            zCommandSil.Execute += new EventHandler(zCommandSil_Execute);
            zCommandBaslikEkle.Execute += new EventHandler(zCommandBaslikEkle_Execute);
        }

        /// <summary>
        /// Always adds a top-level item with no UstItem, whatever is selected. Selecting the new
        /// node raises AfterSelect, which binds it for editing.
        /// </summary>
        void zCommandBaslikEkle_Execute(object sender, EventArgs e)
        {
            HPDinamikRaporItem item = Service.CreateEntity<HPDinamikRaporItem>(false);
            item.HPRapor = CurrentEntity;
            CurrentEntity.Items.Ekle(item);

            TreeNode t = new TreeNode("<< Yeni Kayıt >>");
            t.Tag = item;

            zTreeView.Nodes.Add(t);
            zTreeView.SelectedNode = t;
        }

        void zCommandSil_Execute(object sender, EventArgs e)
        {
            TreeNode t = zTreeView.SelectedNode;
            if (t == null)
            {
                Araclar.ShowMessage("Lütfen Önce Satır Seçiniz.");
                return;
            }

            if (Araclar.ShowMessageSoru("Silmek İstediğinize Eminmisiniz ?") == DialogResult.Yes)
            {
                // Root nodes have no Parent, so they must be removed through zTreeView.Nodes
                // instead.
                if (t.Parent != null)
                {
                    t.Parent.Nodes.Remove(t);
                }
                else
                {
                    zTreeView.Nodes.Remove(t);
                }
                // Removes this item and all its sub-items from Items.
                RemoveItems(t);
            }            
        }

        /// <summary>
        /// Post-order: the items of child nodes are removed from Items before their parent's, each
        /// read from its node's Tag. The detached node still keeps its own Nodes, so the whole
        /// subtree is reached.
        /// </summary>
        private void RemoveItems(TreeNode node)
        {
            foreach (TreeNode child in node.Nodes)
            {
                RemoveItems(child);
            }
            CurrentEntity.Items.Remove((HPDinamikRaporItem)node.Tag);
        }


        /// <summary>
        /// Gives the item text boxes bound to zEntitySourceItem an entity before any node is
        /// selected; AfterSelect replaces it.
        /// </summary>
        public override void BeforeInitialize()
        {
            base.BeforeInitialize();
            zEntitySourceItem.Add(new HPDinamikRaporItem());
        }

        /// <summary>
        /// The selected node's item becomes UstItem, making the new item its child. With no
        /// selection, the new item is a root item.
        /// </summary>
        void zCommandEkle_Execute(object sender, EventArgs e)
        {
            HPDinamikRaporItem ustItem = null;
            TreeNode t = zTreeView.SelectedNode;
            if (t != null)
            {
                ustItem = (HPDinamikRaporItem)t.Tag;                
            }

            HPDinamikRaporItem item = Service.CreateEntity<HPDinamikRaporItem>(false);
            item.HPRapor = CurrentEntity;
            item.UstItem = ustItem;
            CurrentEntity.Items.Ekle(item);

            TreeNode _t = new TreeNode("<< Yeni Kayıt >>");
            _t.Tag = item;
            if (t != null)
            {
                t.Nodes.Add(_t);
            }
            else
            {
                zTreeView.Nodes.Add(_t);
            }
            zTreeView.SelectedNode = _t;
        }

        /// <summary>
        /// The item currently bound for editing, kept so its PropertyChanged handler can be
        /// detached on the next selection and only one subscription is ever active.
        /// </summary>
        HPDinamikRaporItem item;
        private void zTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (item != null)
            {
                // Removing a newly built delegate works because delegate equality compares the
                // target and the method.
                item.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(item_PropertyChanged);
            }

            item = (HPDinamikRaporItem)e.Node.Tag;
            item.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(item_PropertyChanged);

            zEditGridHesapPlanlari.SetBingingList<HPDinamikRaporItemItem>(item.Items);
            // Cleared first so the source holds only the selected item.
            zEntitySourceItem.Clear();
            zEntitySourceItem.Add(item);
            
        }

        void item_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only the selected node is relabelled; it is the node whose item was bound. The label
            // uses the same format as PrepairTreeView.
            if (zTreeView.SelectedNode != null && (e.PropertyName == "Adi" || e.PropertyName == "FormulKey"))
            {
                zTreeView.SelectedNode.Text = item.Adi + " ( " + item.FormulKey + " )"; 
            }
        }


    }
}
