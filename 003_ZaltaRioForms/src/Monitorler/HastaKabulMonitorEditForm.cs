/*
 * Edits one stored board-settings row and the list of schedule rows, then opens one of two display
 * forms on the chosen screen. BeforeInitialize loads the first stored settings row or builds a
 * default one. AfterInitialize binds the row list to the grid, wires the three commands and
 * preselects the screen whose device name matches the stored one. Choosing a screen copies its
 * name, size and left edge into the settings. Sending saves, closes any open board and opens the
 * requested one, held in FenromexTools static fields that MonitorleriKapat clears.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CoreControls.Forms;
using Core.Model;
using static Core.Model.Utility;
using NordeZa.Entity.Fenromex.Created;

namespace ZaltaRio.Forms.Monitorler
{
  /// <summary>
  /// Settings of the doctor schedule board (the one stored HastaKabulMonitorUser) and the schedule
  /// rows it shows (HastaKabulMonitor); sends the board (HastaKabulGosterMonitor, or the compact
  /// HastaKabulGosterMonitor2) to the chosen screen and closes it again.
  /// </summary>
  public partial class HastaKabulMonitorEditForm : EditForm
  {
    /// <summary>
    /// Schedule rows bound to zEditGrid1; Kaydet writes them after the settings row.
    /// </summary>
    private EntityList<HastaKabulMonitor> liste;

    public HastaKabulMonitorEditForm()
    {
      InitializeComponent();
    }

    public new HastaKabulMonitorUser CurrentEntity
    {
      get { return (HastaKabulMonitorUser)base.CurrentEntity; }
      set { base.CurrentEntity = value; }
    }

    public override void BeforeInitialize()
    {
      base.BeforeInitialize();
      // The boards read the first stored row, so the form edits that one or starts it.
      EntityList<HastaKabulMonitorUser> list = Service.ReadCollection<HastaKabulMonitorUser>(false, false);
      if (list.Count > 0)
        CurrentEntity = list.GetEntity<HastaKabulMonitorUser>(0);
      else
      {
        CurrentEntity = Core.Model.Service.CreateEntity<HastaKabulMonitorUser>(false);
        // Defaults for a new row: 10 for Satir and Gecis, with colours stored as ARGB integers.
        CurrentEntity.Satir = 10;
        CurrentEntity.Gecis = 10;
        CurrentEntity.Yazi = Color.Black.ToArgb();
        CurrentEntity.Desen1 = Color.White.ToArgb();
        CurrentEntity.Desen2 = Color.LightGray.ToArgb();
      }
      zEntitySourceGenel.Add(CurrentEntity);
    }

    public override void AfterInitialize()
    {
      base.AfterInitialize();
      zCommandMonitoreYolla.Execute += new EventHandler(zCommandMonitoreYolla_Execute);
      // Both send commands share one handler, which tells them apart by sender.
      zCommandMonitoreYolla2.Execute += new EventHandler(zCommandMonitoreYolla_Execute);
      zCommandMoniorKapa.Execute += new EventHandler(zCommandMoniorKapa_Execute);
      liste = Service.ReadCollection<HastaKabulMonitor>(false, false);
      zEditGrid1.DataSource.DataSource = liste.BindingList;
      // Any edit to the rows unlocks Save through liste_DataChangeState.
      liste.DataChangeState += new EventHandler(liste_DataChangeState);

      comboBox1.DataSource = Screen.AllScreens;
      comboBox1.DisplayMember = "DeviceName";
      // With no match the selection the binding set is kept; with duplicate names the last match
      // wins.
      for (int i = 0; i < comboBox1.Items.Count; i++)
      {
        if (((Screen)comboBox1.Items[i]).DeviceName == CurrentEntity.DeviceName)
          comboBox1.SelectedIndex = i;
      }
    }

    void liste_DataChangeState(object sender, EventArgs e)
    {
      Save.ReadOnly = false;
    }

    protected override void Kaydet()
    {
      base.Kaydet();
      liste.Update(null);
    }

    void comboBox1_SelectedValueChanged(object sender, EventArgs e)
    {
      Screen screen = comboBox1.SelectedItem as Screen;
      // Returns without change when nothing is selected or no settings row is loaded.
      if (screen == null || CurrentEntity == null)
        return;
      CurrentEntity.DeviceName = screen.DeviceName;
      CurrentEntity.Genislik = screen.Bounds.Width;
      CurrentEntity.Yukseklik = screen.Bounds.Height;
      // Only the X of Bounds is stored; a 1920x1080 screen whose Bounds start at X = 1920 gives
      // Genislik 1920, Yukseklik 1080 and Genislik1 1920.
      CurrentEntity.Genislik1 = screen.Bounds.X;
    }

    void zCommandMonitoreYolla_Execute(object sender, EventArgs e)
    {
      Validate(true);
      // The boards read the stored settings and rows, so they are saved first.
      Kaydet();
      // Closing first keeps at most one board open at a time.
      MonitorleriKapat();
      if (sender == zCommandMonitoreYolla)
      {
        FenromexTools.HastaKabulGosterMonitor = new HastaKabulGosterMonitor();
        FenromexTools.HastaKabulGosterMonitor.Show();
      }
      else
      {
        FenromexTools.HastaKabulGosterMonitor2 = new HastaKabulGosterMonitor2();
        FenromexTools.HastaKabulGosterMonitor2.Show();
      }
      // Unlocks the close command once a board is shown.
      zCommandMoniorKapa.ReadOnly = false;
    }

    void zCommandMoniorKapa_Execute(object sender, EventArgs e)
    {
      // Throws when both references are null, so closing twice reports an error instead of doing
      // nothing.
      if (FenromexTools.HastaKabulGosterMonitor == null && FenromexTools.HastaKabulGosterMonitor2 == null)
        throw new Core.Model.Exceptions.NullException("Monitör Zaten Kapalı");
      MonitorleriKapat();
    }

    private void MonitorleriKapat()
    {
      if (FenromexTools.HastaKabulGosterMonitor != null)
      {
        FenromexTools.HastaKabulGosterMonitor.Close();
        // Clearing the field lets the close command detect that no board is open.
        FenromexTools.HastaKabulGosterMonitor = null;
      }
      if (FenromexTools.HastaKabulGosterMonitor2 != null)
      {
        FenromexTools.HastaKabulGosterMonitor2.Close();
        FenromexTools.HastaKabulGosterMonitor2 = null;
      }
    }
  }
}
