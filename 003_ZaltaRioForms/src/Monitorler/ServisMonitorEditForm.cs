/*
 * Edits the monitor setup stored as a MonitorUser record for the current user group: its patient
 * rows, chosen screen, size, ward name and floor. BeforeInitialize loads or creates that record
 * and binds it to the form's entity source. AfterInitialize then wires the commands, binds the
 * grid to the record's Listeler and fills the screen list. The fetch command rebuilds the grid
 * rows from current inpatient data. The send, close and check box handlers share a single Monitor
 * window through FenromexTools.Monitor, and each closes any window already there before changing
 * it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CoreControls.Forms;
using NordeZa.Entity.Fenromex;
using static Core.Model.Utility;
using Core.Model;

namespace ZaltaRio.Forms.Monitorler
{
  public partial class ServisMonitorEditForm : EditForm
  {
    public ServisMonitorEditForm()
    {
      InitializeComponent();
    }

    public new NordeZa.Entity.Fenromex.MonitorUser CurrentEntity
    {
      get { return (MonitorUser)base.CurrentEntity; }
      set { base.CurrentEntity = value; }
    }

    /// <summary>
    /// This must run before AfterInitialize, which reads CurrentEntity.Listeler and DeviceName.
    /// When no record matches the group, a new one is created and given the same group id that the
    /// lookup used.
    /// </summary>
    public override void BeforeInitialize()
    {
      base.BeforeInitialize();
      CurrentEntity = Core.Model.Utility.Service.ReadEntity<MonitorUser>(new Filtre("GrupID", FiltreTipleri.Esit, NordeZa.Entity.Bellek.KullaniciGrupId));

      if (CurrentEntity == null || CurrentEntity.IsNull)
      {
        CurrentEntity = Core.Model.Service.CreateEntity<MonitorUser>(false);
        CurrentEntity.GrupID = NordeZa.Entity.Bellek.KullaniciGrupId;
      }
      zEntitySourceGenel.Add(CurrentEntity);
    }

    /// <summary>
    /// The close command starts enabled here. It becomes read-only only after a close succeeds, and
    /// the send command enables it again.
    /// </summary>
    public override void AfterInitialize()
    {
      base.AfterInitialize();
      zCommandMonitoreYolla.Execute += new EventHandler(zCommandMonitoreYolla_Execute);
      zCommandMoniorKapa.Execute += new EventHandler(zCommandMoniorKapa_Execute);
      zCommandYatısdanHastaAl.Execute += new EventHandler(zCommandYatısdanHastaAl_Execute);
      zCommandSil.Execute += new EventHandler(zCommandSil_Execute);
      zCommandMoniorKapa.ReadOnly = false;
      zEditGrid1.SetBingingList(CurrentEntity.Listeler);

      // With no ValueMember set, SelectedValue and SelectedItem both return the Screen object
      // itself, which the handlers below rely on.
      Screen[] sekranlar = Screen.AllScreens;
      comboBox1.DataSource = sekranlar;
      comboBox1.DisplayMember = "DeviceName";

      if (!CurrentEntity.IsNull)
      {
        for (int i = 0; i < comboBox1.Items.Count; i++)
        {
          // Matches on the first 17 characters of the saved device name (all of a shorter one, as
          // Mono's names are). No break, so if several screens match, the last match wins.
          if (((Screen)comboBox1.Items[i]).DeviceName.Contains(CurrentEntity.DeviceName.Substring(0, Math.Min(17, CurrentEntity.DeviceName.Length))))
          {
            // Changing the index raises comboBox1_SelectedValueChanged. That handler sets Genislik
            // and Yukseklik to the full bounds of the matched screen.
            comboBox1.SelectedIndex = i;
          }
        }
      }
    }

    /// <summary>
    /// Validates the form first, then runs the query. The query keeps only service stays with no
    /// exit date, sorted by first and last name.
    /// </summary>
    void zCommandYatısdanHastaAl_Execute(object sender, EventArgs e)
    {
      Validate(true);

      string sql = @"SELECT 	
                                Durumu = ' ',
                                HastaId = H.HASTA_ID,
                                FormId = HF.FORM_ID, 
                                Hasta = CASE WHEN ISNULL(HFY.FORM_ID,0) > 0 THEN CONVERT(VARCHAR(10),HFY.KACINCI_BEBEK) +'. BEBEK' ELSE  '' END + ' ' + H.ADI + ' ' + H.SOYADI,
                                Doktor = P.ADI + ' ' + P.SOYADI,
                                Oda = Y.ODA,
                                Etiket = Y.ETIKET,
                                Servis = S.SERVIS_ADI,
                                Kat = Y.KAT
                            FROM 
                                HASTA H(NOLOCK),
                                HASTA_FORM  HF(NOLOCK)
                                 LEFT OUTER JOIN HASTA_FORM_YENI_DOGAN HFY (NOLOCK)
                                  ON HFY.FORM_ID = HF.FORM_ID,
                                SERVIS_HASTA SHMAX (NOLOCK)
	                               LEFT OUTER JOIN CIKIS_NEDENLERI CN (NOLOCK)
	                               ON SHMAX.CIKIS_NEDENI_ID = CN.CIKIS_ID ,				
                                SERVIS S (NOLOCK),
                                YATAKLAR Y (NOLOCK),
                                PERSONEL P (NOLOCK)
                                WHERE
                                Y.YATAK_ID = SHMAX.YATAK_ID AND
                                P.PERSONEL_ID = HF.SON_DOKTOR_ID AND
                                H.HASTA_ID = HF.HASTA_ID AND			
                                S.SERVIS_ID	  = SHMAX.SERVIS_ID AND
                                HF.FORM_ID   = SHMAX.FORM_ID AND				
                                HF.SH_MAX_ID = SHMAX.SH_ID AND				
                                SHMAX.CIKIS_TARIHI IS NULL
                                ORDER BY H.ADI, H.SOYADI ";
      // The Hasta value gets a newborn prefix when a newborn form row exists. For example,
      // KACINCI_BEBEK 2 gives "2. BEBEK ADI SOYADI". Without one it gives " ADI SOYADI", with a
      // leading space.
      EntityList<ServisteYatanHasta> data = Core.Model.Service.RunCustomQuery<ServisteYatanHasta>(sql);
      ((BindingSource)zEditGrid1.DataSource).Clear();

      // Kata Göre Filtreme
      Filtre filter = null;
      // A floor filter is built only when Kat is filled in.
      if (!string.IsNullOrEmpty(CurrentEntity.Kat))
      {
        if (filter == null)
          filter = new Filtre("Kat", FiltreTipleri.Esit, CurrentEntity.Kat);
        else
          filter.Ve("Kat", FiltreTipleri.Esit, CurrentEntity.Kat);
      }

      data.Filtrele(filter);

      // Datagrid'e aktar
      foreach (ServisteYatanHasta hasta in data)
      {
        // Each new row copies Doktor, Hasta and Servis. Its Oda is taken from the bed's Etiket
        // rather than its Oda, and Kat and Durumu are not copied.
        ServisMonitor newRow = Core.Model.Service.CreateEntity<ServisMonitor>(false);
        newRow.Doktor = hasta.Doktor;
        newRow.Hasta = hasta.Hasta;
        newRow.Oda = hasta.Etiket;
        newRow.Servis = hasta.Servis;
        ((BindingSource)zEditGrid1.DataSource).Add(newRow);
      }
    }

    /// <summary>
    /// Throws when no monitor window is open. Otherwise it closes the window, clears the shared
    /// reference and disables this command until the next send.
    /// </summary>
    void zCommandMoniorKapa_Execute(object sender, EventArgs e)
    {
      if (FenromexTools.Monitor == null) throw new Core.Model.Exceptions.NullException("Monitör Zaten Kapalı");
      FenromexTools.Monitor.Close();
      FenromexTools.Monitor = null;
      zCommandMoniorKapa.ReadOnly = true;
    }

    /// <summary>
    /// DeviceName is set before Kaydet so that the chosen screen is saved together with the rest of
    /// the record. After the new window is shown, this form minimizes itself.
    /// </summary>
    void zCommandMonitoreYolla_Execute(object sender, EventArgs e)
    {
      Screen newScreen = comboBox1.SelectedItem as Screen;
      CurrentEntity.DeviceName = newScreen.DeviceName;
      Kaydet();

      // Only one monitor window is kept in FenromexTools.Monitor; any existing one is closed before
      // a new one replaces it.
      if (FenromexTools.Monitor != null)
      {
        FenromexTools.Monitor.Close();
        FenromexTools.Monitor = null;
      }

      FenromexTools.Monitor = new Monitor();
      FenromexTools.Monitor.CurrentEntity = CurrentEntity;
      FenromexTools.Monitor.Show();
      zCommandMoniorKapa.ReadOnly = false;

      WindowState = FormWindowState.Minimized;
    }

    void zCommandSil_Execute(object sender, EventArgs e)
    {
      // Removes each item from CurrentEntity.Listeler. Resetting the bindings afterwards makes the
      // grid redraw without the removed rows.
      foreach (ServisMonitor item in zEditGrid1.Currents<ServisMonitor>())
        CurrentEntity.Listeler.Sil(item);
      ((BindingSource)zEditGrid1.DataSource).ResetBindings(true);
    }

    /// <summary>
    /// Refuses to act while the record has unsaved changes. The new Monitor is always created but
    /// only shown when the box is checked; otherwise it is closed at once.
    /// </summary>
    void zCheckBox1_CheckedChanged(object sender, EventArgs e)
    {
      if (CurrentEntity.Setting().ChangeState == Core.Model.ChangeState.Changed)
        throw new Core.Model.Exceptions.NullException("Önce Kaydediniz");

      Monitor newForm = new Monitor();

      Screen selectedScreen = comboBox1.SelectedValue as Screen;
      newForm.CurrentEntity = CurrentEntity;

      // The shown window is kept in FenromexTools.Monitor, as the send command keeps it: the one
      // shown before is closed, and only a checked box shows a new one in its place.
      if (FenromexTools.Monitor != null)
        FenromexTools.Monitor.Close();
      FenromexTools.Monitor = null;
      if (zCheckBox1.Checked == true)
      {
        // The window is sized from the stored Genislik and Yukseklik and placed at the top-left
        // corner of the selected screen's working area.
        newForm.Size = new Size(CurrentEntity.Genislik, CurrentEntity.Yukseklik);
        newForm.Location = new Point(selectedScreen.WorkingArea.X, selectedScreen.WorkingArea.Y);
        newForm.Show();
        FenromexTools.Monitor = newForm;
      }
      else
      {
        newForm.Close();
      }
    }

    /// <summary>
    /// Uses the screen's full bounds, not its working area. For example, a 1920 by 1080 screen sets
    /// Genislik to 1920 and Yukseklik to 1080.
    /// </summary>
    void comboBox1_SelectedValueChanged(object sender, EventArgs e)
    {
      Screen selectedScreen = comboBox1.SelectedValue as Screen;
      CurrentEntity.Genislik = selectedScreen.Bounds.Width;
      CurrentEntity.Yukseklik = selectedScreen.Bounds.Height;
    }
  }
}
