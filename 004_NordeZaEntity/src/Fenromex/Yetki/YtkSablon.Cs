namespace NordeZa.Entity.Fenromex.Yetki
{
    using Core.Model;
    using System.Runtime.CompilerServices;

    [ClassSetting(false, "", false, false)]
    public class YtkSablon : Entity
    {
        public string adi;
        public string aciklama;
        public EntityList<YtkKontrolSablonItem> kontrolYetkileri;
        public EntityList<YtkMenuItemSablon> menuYetkileri;
        public EntityList<YtkGenelSablonItem> digerYetkileri;

        [FieldSetting(true, false, "Şablon Adını Boş Geçemezsiniz", "", false)]
        public string Adi
        {
            get
            {
                return this.adi;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Adi", value, false);
            }
        }

        [FieldSetting(true, true, "", "", false)]
        public string Aciklama
        {
            get
            {
                return this.aciklama;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Aciklama", value, false);
            }
        }

        [FieldSetting(true, false)]
        public EntityList<YtkGenelSablonItem> DigerYetkileri
        {
            get
            {
                if (this.digerYetkileri == null)
                {
                    this.digerYetkileri = new EntityList<YtkGenelSablonItem>("", this);
                    this.digerYetkileri.Oku(false);
                }
                return this.digerYetkileri;
            }
        }

        [FieldSetting(true, false)]
        public EntityList<YtkKontrolSablonItem> KontrolYetkileri
        {
            get
            {
                if (this.kontrolYetkileri == null)
                {
                    this.kontrolYetkileri = new EntityList<YtkKontrolSablonItem>("", this);
                    this.kontrolYetkileri.Oku(false);
                }
                return this.kontrolYetkileri;
            }
        }

        [FieldSetting(true, false)]
        public EntityList<YtkMenuItemSablon> MenuYetkileri
        {
            get
            {
                if (this.menuYetkileri == null)
                {
                    this.menuYetkileri = new EntityList<YtkMenuItemSablon>("", this);
                    this.menuYetkileri.Oku(false);
                }
                return this.menuYetkileri;
            }
        }
    }
}
