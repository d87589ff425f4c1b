/*
 * Hosts an edit form in a split container, with a task pane in Panel1 and the main content in
 * Panel2. SubPanelEkle embeds a borderless, maximized child form in Panel2 and gives it the
 * parent's FormState. The EditForm overload also saves the splitter distance, sets it to 130 and
 * swaps Panel1's pane for one built from the child's general and special command lists.
 * AsilPaneleGeriDon puts the original controls back and restores that saved distance.
 */
using System.Windows.Forms;
using System.Drawing;
using CoreControls.Controls.Comm;

namespace CoreControls.Forms
{
    public partial class EditFormExpando : EditForm
    {
        private Control AsilSagPanel;
        private Control AsilSolPanel;
        private int backupSpliterDistance;
        #region Constructors
        public EditFormExpando()
        {
            InitializeComponent();

            // Keeps the designer's controls so AsilPaneleGeriDon can put them back after
            // Controls.Clear has taken them out of the panels.
            AsilSolPanel = panelMainControl;
            AsilSagPanel = taskPanelControl;
        }
  
        #endregion

        public override void AsilPaneleGeriDon()
        {
            // Both panels are cleared before the saved controls go back in, so whatever a
            // SubPanelEkle call placed there is removed.
            splitContainer.Panel2.Controls.Clear();
            splitContainer.Panel2.Controls.Add(AsilSolPanel);
            splitContainer.Panel1.Controls.Clear();
            splitContainer.Panel1.Controls.Add(AsilSagPanel);
            splitContainer.SplitterDistance = backupSpliterDistance;
        }

        /// <summary>
        /// Unlike the EditForm overload, this one neither saves the splitter distance nor touches
        /// Panel1, so the current task pane stays in place.
        /// </summary>
        public void SubPanelEkle(EditFormExpandoSub subPanel,Core.Model.Entity entity)
        {
            subPanel.CurrentEntity = entity;
            subPanel.ParentExpandoForm = this;
            subPanel.ShowInTaskbar = false;
            subPanel.FormBorderStyle = FormBorderStyle.None;
            subPanel.WindowState = FormWindowState.Maximized;
            subPanel.FormState = this.FormState;
            splitContainer.Panel2.Controls.Clear();
            
            
            splitContainer.Panel2.Controls.Add(subPanel);
            subPanel.Show();
        }

        public void SubPanelEkle(EditForm subPanel, Core.Model.Entity entity)
        {
            // Saved before the distance becomes 130 so AsilPaneleGeriDon can restore it.
            backupSpliterDistance = splitContainer.SplitterDistance;
            subPanel.CurrentEntity = entity;
            subPanel.ParentExpandoForm = this;
            subPanel.ControlBox = false;
            subPanel.ShowInTaskbar = false;
            subPanel.FormBorderStyle = FormBorderStyle.None;
            subPanel.WindowState = FormWindowState.Maximized;
            subPanel.FormState = this.FormState;
            splitContainer.Panel2.Controls.Clear();
            splitContainer.Panel2.Controls.Add(subPanel);
            splitContainer.Panel1.Controls.Clear();
            splitContainer.SplitterDistance = 130;
            CoreControls.Controls.Expando.TaskPane taskpan = new CoreControls.Controls.Expando.TaskPane();
            taskpan.CustomSettings.TaskPane.Width = 15;
            // The new pane then takes the designer pane's CustomSettings, so the width of 15 set
            // just before is replaced.
            taskpan.CustomSettings = taskPanelControl.CustomSettings;
            taskpan.Dock = DockStyle.Fill;

            if (subPanel.zKomutlarGenel.Komutlar.Count > 0)
            {
                CoreControls.Controls.Expando.Expando groupGenel = new CoreControls.Controls.Expando.Expando();
                groupGenel.SpecialGroup = true;
                groupGenel.Text = "Genel Komutlar";
                
                // Links stack 30 px apart from y=30: with three commands they sit at 30, 60 and
                // 90, and yer ends at 120, which becomes the group's ExpandedHeight.
                int yer = 30;
                foreach (ZCommand comm in subPanel.zKomutlarGenel.Komutlar)
                {
                    CoreControls.Controls.Label.ZLinkLabel lin = new CoreControls.Controls.Label.ZLinkLabel();
                    lin.Location = new Point(5, yer);
                    lin.Width = groupGenel.Width-10;
                    yer += 30;
                    lin.Command = comm;
                    groupGenel.Items.Add(lin);
                   

                }
                taskpan.Expandos.Add(groupGenel);
                groupGenel.ExpandedHeight = yer;
            }

            if (subPanel.zKomutlarOzel.Komutlar.Count > 0)
            {
                Controls.Expando.Expando groupOzel = new CoreControls.Controls.Expando.Expando();
                groupOzel.SpecialGroup = true;
                groupOzel.Text = "Özel Komutlar";
                int yer = 30;
                foreach (ZCommand comm in subPanel.zKomutlarOzel.Komutlar)
                {
                    Controls.Label.ZLinkLabel lin = new Controls.Label.ZLinkLabel();
                    lin.Location = new Point(5, yer);
                    lin.Width = groupOzel.Width - 10;
                    yer += 30;
                    lin.Command = comm;
                    // Only links in the special group get right alignment.
                    lin.TextAlign = ContentAlignment.MiddleRight;
                    groupOzel.Items.Add(lin);
                }
                taskpan.Expandos.Add(groupOzel);
                groupOzel.ExpandedHeight = yer;

            }

            // Panel1 was cleared earlier, so the original pane is now reachable only through
            // AsilSagPanel.
            splitContainer.Panel1.Controls.Add(taskpan);

            subPanel.Show();
        }
    }
}
