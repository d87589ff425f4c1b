/*
 * Holds one grid's saved layout record: the user, grid and parent-control names, plus its list of
 * GridSetting rows, which is loaded on first read. AyarVarsayilan picks one of those rows, so
 * reading it also triggers that load.
 */
using System.ComponentModel;
using Core.Model;

namespace CoreControls.Controls.Grid.GridSettingTool
{
    [ClassSetting(true, "", true, false)]
    public class Grid : Entity
    {
        public string userName;
        public string gridName;
        public string parentControlName;
        public EntityList<GridSetting> ayarlar;
        public GridSetting ayarVarsayilan;

        /// <summary>
        /// The setter never writes userName itself; it hands the value to
        /// Setting().NotifyPropertyChanged under the property's name, while the getter reads only
        /// the field.
        /// </summary>
        [FieldSetting(true, false, "Kullanıcı Adını Boş Geçemezsiniz.", "")]
        [Browsable(false)]
        public string UserName
        {
            get { return userName; }
            set { Setting().NotifyPropertyChanged("UserName", value, false); }
        }

        [Browsable(false)]
        [FieldSetting(true, false, "Grid Adını Boş Geçemezsiniz.", "")]
        public string GridName
        {
            get { return gridName; }
            set { Setting().NotifyPropertyChanged("GridName", value, false); }
        }

        [Browsable(false)]
        [FieldSetting(true, false, "Üst Kontrol Adını Boş Geçemezsiniz.", "")]
        public string ParentControlName
        {
            get { return parentControlName; }
            set { Setting().NotifyPropertyChanged("ParentControlName", value, false); }
        }

        [Browsable(false)]
        [FieldSetting(true, true)]
        public EntityList<GridSetting> Ayarlar
        {
            get
            {
                // The list is built and filled with Oku(true) only on the first read, and later
                // reads return the same list without reading again.
                if (ayarlar == null)
                {
                    ayarlar = new EntityList<GridSetting>("Grid", this);
                    ayarlar.Oku(true);
                }

                return ayarlar;
            }
        }

        [FieldSetting(false, true)]
        [Browsable(false)]
        public GridSetting AyarVarsayilan
        {
            get
            {
                // With exactly one row, that row is returned whatever its Varsayilan flag;
                // otherwise the first row with Varsayilan set is returned. If no row has it, or
                // the list is empty, the field keeps what it held before, which is null on a first
                // read.
                if (Ayarlar.Count == 1)
                {
                    ayarVarsayilan = Ayarlar.GetEntity<GridSetting>(0);
                }
                else
                {
                    foreach (GridSetting item in Ayarlar)
                    {
                        if (item.Varsayilan)
                        {
                            ayarVarsayilan = item;
                            break;
                        }
                    }
                }

                return ayarVarsayilan;
            }
        }
    }
}
