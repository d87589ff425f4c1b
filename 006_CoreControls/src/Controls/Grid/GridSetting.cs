/*
 * Holds one named display configuration for a grid as a persisted entity: search and footer-total
 * flags, a default flag, the owning grid and its column settings. Public setters never write the
 * backing fields directly; each passes the new value to Setting().NotifyPropertyChanged. The
 * column list and the owning grid are loaded lazily on first read and cached. Changes to
 * Varsayilan go through the overridden NotifyPropertyChanged, which touches the grid's other
 * settings.
 */
using Core.Model;
using System.ComponentModel;
using static Core.Model.Utility;
namespace CoreControls.Controls.Grid
{
    using CoreControls.Controls.Grid.GridSettingTool;

    [ClassSetting(true, "", true, false)]
    public class GridSetting : Entity
    {
        public bool aramaYapilsin;
        public bool dipToplamlariGoster;
        public EntityList<GridColumnSetting> kolonlar;
        public Grid grid;
        public long grid_ID;
        public string settingName;
        public bool varsayilan;

        public override void NotifyPropertyChanged(string propertyName)
        {
            // Only a "Varsayilan" change with the field currently false triggers the loop, which
            // sets Varsayilan to false on every entry of the owning grid's Ayarlar list. Reading
            // Grid here may load the grid first.
            if (propertyName == "Varsayilan")
            {
                if (varsayilan == false)
                    foreach (var item in Grid.Ayarlar)
                        item.Varsayilan = false;
            }
            // The base notification runs after the loop in every case, including property names
            // other than "Varsayilan".
            base.NotifyPropertyChanged(propertyName);
        }
        [Description("Grid'de Arama Bilgisinin Gösterilmesini Sağlar.")]
        [FieldSetting(true, true, "", "")]
        public bool AramaYapilsin
        {
            get { return aramaYapilsin; }
            // The field is not assigned here; the value is handed to Setting() under the property
            // name, as in the other setters.
            set { Setting().NotifyPropertyChanged("AramaYapilsin", value, false); }
        }
        [Description("Grid'de Dip Toplam Bilgisinin Gösterilmesini Sağlar.")]
        [FieldSetting(true, true, "", "")]
        public bool DipToplamlariGoster
        {
            get { return dipToplamlariGoster; }
            set { Setting().NotifyPropertyChanged("DipToplamlariGoster", value, false); }
        }
        [Browsable(false)]
        [FieldSetting(true, true)]
        public EntityList<GridColumnSetting> Kolonlar
        {
            get
            {
                // The list is created once, keyed by "GridSetting" with this entity as owner, and
                // filled by Oku(true). Later reads return the same cached list.
                if (kolonlar == null)
                {
                    kolonlar = new EntityList<GridColumnSetting>("GridSetting", this);
                    kolonlar.Oku(true);
                }
                return kolonlar;
            }
        }
        [Browsable(false)]
        [FieldSetting(true, true, "Grid i Boş Geçemezsiniz!", JoinType.InnerJoin, "", false, false)]
        public Grid Grid
        {
            get
            {
                // Reads the grid by grid_ID in the current session only while no instance is
                // cached, so a later change to grid_ID does not reload it.
                if (grid == null)
                    grid = Utility.Service.ReadEntity<Grid>(grid_ID, true, Setting().CurrentSession);
                return grid;
            }
            set { Setting().NotifyPropertyChanged("Grid", value, true); }
        }
        [Browsable(true)]
        [FieldSetting(true, false, "Ayar Başlığı'nı Boş Geçemezsiniz.", "")]
        [Description("Ayarlar İçin Başlık Belirtmelisiniz.")]
        public string SettingName
        {
            get
            {
                return settingName;
            }
            set
            {
                Setting().NotifyPropertyChanged("SettingName", value, false);
            }
        }
        [Browsable(true)]
        [Description("Grid için Kullanılacak Varsayılan Alan Bilgisidir.")]
        [FieldSetting(true, true, "", "")]
        public bool Varsayilan
        {
            get
            {
                return varsayilan;
            }
            set
            {
                Setting().NotifyPropertyChanged("Varsayilan", value, false);
            }
        }
    }
}
