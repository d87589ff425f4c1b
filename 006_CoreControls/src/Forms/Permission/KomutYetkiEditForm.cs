/*
 * Lets the user choose which commands of a form are checked for permissions, for one PGrupForm
 * entity. The tree on the left is filled from the target form's command list, and the grid on the
 * right is bound to the entity's Komutlar list. A tree node is painted yellow when its command
 * name is already in that list. The ">" command adds the selected command's PFormKomut to the list
 * and paints its node yellow. Deleting a grid row paints the matching node white again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static CoreControls.Tools;
using CoreControls.Controls.Comm;
using Core.Model.Exceptions;
using Core.Model;
using Core.Model.Permission;
namespace CoreControls.Forms.Permission {
    public partial class KomutYetkiEditForm : DialogEditForm {
        public KomutYetkiEditForm() {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the base property with a typed view; the cast throws if the base entity is not a
        /// PGrupForm.
        /// </summary>
        public new Core.Model.Permission.PGrupForm CurrentEntity {
            get { return (Core.Model.Permission.PGrupForm)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        /// <summary>
        /// The Ekle, Degistir and Incele columns are hidden unless the target form is an EditForm.
        /// </summary>
        public override void AfterInitialize() {
            base.AfterInitialize();
            this.zGrid1.DataSource.DataSource = CurrentEntity.Komutlar.BindingList;
            Yukle();
            this.zCommandYetkiyeEkle.Execute += new EventHandler(zCommandYetkiyeEkle_Execute);
            if (!(CurrentEntity.Form is EditForm)) {
                InceleClm.Visible = false;
                EkleClm.Visible = false;
                DegistirClm.Visible = false;
            }
        }
        /// <summary>
        /// Throws NullException when nothing is selected or the node has no ZCommand, so only
        /// command nodes can be added.
        /// </summary>
        void zCommandYetkiyeEkle_Execute(object sender, EventArgs e) {
            if (zTreeView1.SelectedNode == null || !(zTreeView1.SelectedNode.Tag is ZCommand)) {
                throw new NullException("Lütfen Komut Seçiniz", (BaseEntity)CurrentEntity);
            }
            CurrentEntity.Komutlar.Ekle(((ZCommand)zTreeView1.SelectedNode.Tag).PFormKomut);
            zTreeView1.SelectedNode.BackColor = Color.Yellow;
        }

        private void Yukle() {
            BaseForm form = CurrentEntity.Form as BaseForm;
            if (form == null)
                return;
            ControlleriNodeYukle(form.komutlar);
        }

        private void ControlleriNodeYukle(List<ZCommand> list) {
            IcKomutlariNodeYukle(null, list);
        }

        /// <summary>
        /// Walks the command hierarchy depth-first. A null parent places the node at the root. A
        /// command whose YetkilendirmeYapilacak flag is off is skipped together with all its child
        /// commands.
        /// </summary>
        private void IcKomutlariNodeYukle(TreeNode newNode, List<ZCommand> list) {
            TreeNode n;
            foreach (ZCommand z in list) {
                if (z.YetkilendirmeYapilacak) {
                    n = new TreeNode(z.Text);
                    n.Tag = z;
                    n.Name = z.Name;
                    if (CurrentEntity.Komutlar.Varmi("CommandName", z.Name))
                        n.BackColor = Color.Yellow;
                    if (newNode != null) newNode.Nodes.Add(n);
                    else zTreeView1.Nodes.Add(n);
                    IcKomutlariNodeYukle(n, z.Komutlar);
                }
            }
        }

        /// <summary>
        /// The add command is enabled only for command nodes. The grid row whose CommandName equals
        /// the node's Name, which is the command's Name, is then selected.
        /// </summary>
        private void zTreeView1_AfterSelect(object sender, TreeViewEventArgs e) {
            if (zTreeView1.SelectedNode.Tag is ZCommand)
                zCommandYetkiyeEkle.ReadOnly = false;
            else zCommandYetkiyeEkle.ReadOnly = true;
            zGrid1.SelectRow("CommandName", zTreeView1.SelectedNode.Name);
        }

        /// <summary>
        /// After confirmation, the node is looked up by the row's CommandName and reset to white
        /// before the row is removed.
        /// </summary>
        private void zGrid1_SilCommandExecute(object sender, EventArgs e) {
            PFormKomut pformkomut = zGrid1.Current<PFormKomut>();
            if (pformkomut != null) {
                if (Tool.ShowMessageSoru("Silmek İstediğinize Emin misiniz?") == DialogResult.No)
                    return;
                TreeNode n = NodeBul(pformkomut.CommandName, zTreeView1.Nodes);
                if (n != null)
                    n.BackColor = Color.White;
                zGrid1.DataSource.Remove(pformkomut);
            }
        }

        /// <summary>
        /// Searches depth-first and returns the first node whose Name matches, or null if no node
        /// does.
        /// </summary>
        private TreeNode NodeBul(string p, TreeNodeCollection treeNodeCollection) {
            foreach(TreeNode node in treeNodeCollection) {
                if (node.Name == p)
                    return node;
                TreeNode found = NodeBul(p, node.Nodes);
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}
