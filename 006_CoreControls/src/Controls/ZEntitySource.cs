using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Core.Model;

namespace CoreControls.Controls
{
    /// <summary>
    /// The binding source of the form layer: it holds one entity or an entity list for bound
    /// controls and grids. An entity list is bound through its BindingList, so rows added or removed
    /// here reach the list.
    /// </summary>
    public class ZEntitySource : BindingSource
    {
        object dataSource;

        public ZEntitySource()
        {
            kuruldu = true;
        }

        public ZEntitySource(IContainer container)
            : base(container)
        {
            kuruldu = true;
        }

        /// <summary>A source holding the given entity (or list).</summary>
        public ZEntitySource(object dataSource)
        {
            kuruldu = true;
            DataSource = dataSource;
        }

        /// <summary>The entity, list or source set here; what is bound is its bindable form (see Bindable).</summary>
        [AttributeProvider(typeof(IListSource))]
        [RefreshProperties(RefreshProperties.Repaint)]
        [DefaultValue(null)]
        public new object DataSource
        {
            get { return dataSource; }
            set
            {
                EklenenGeriAl();
                dataSource = value;
                base.DataSource = Bindable(value);
                Izle();
            }
        }

        /// <summary>
        /// The row the grid's new-row line added, left with nothing typed, is taken back before the list
        /// is swapped, as .NET's grid cancels it; Mono's left it in the old list.
        /// </summary>
        internal void EklenenGeriAl()
        {
            if (eklenen != null)
                ((ICancelAddNew)this).CancelNew(IndexOf(eklenen));
        }

        INotifyPropertyChanged izlenen;
        bool kuruldu;

        /// <summary>
        /// A property of the current entity changed by code (a calculation, a query): the boxes bound
        /// to it read it again. .NET's BindingSource passes the current item's changes on; Mono's does not.
        /// </summary>
        public event PropertyChangedEventHandler AlanDegisti;

        protected override void OnCurrentChanged(EventArgs e)
        {
            base.OnCurrentChanged(e);
            Izle();
        }

        /// <summary>True while this source tells its grids of a change of its list (a row added, a reset).</summary>
        internal bool ListeBildiriliyor { get; private set; }

        protected override void OnListChanged(ListChangedEventArgs e)
        {
            // A new list (DataSource): Mono's CurrencyManager passes its new properties on to the grid
            // before it brings its position within the list, and the grid fails on a position past
            // the end; a reset brings it there first, as .NET's does.
            if (kuruldu && e.ListChangedType == ListChangedType.PropertyDescriptorChanged && Position >= Count)
                CurrencyManager.Refresh();
            // A list that makes its new rows itself (a BindingList set as the DataSource, the admission
            // monitors) gives the row it added only with this change.
            if (ekleniyor && eklenen == null && e.ListChangedType == ListChangedType.ItemAdded)
                eklenen = List[e.NewIndex];
            bool onceki = ListeBildiriliyor;
            ListeBildiriliyor = true;
            try { base.OnListChanged(e); }
            finally { ListeBildiriliyor = onceki; }
            Izle();
        }

        void Izle()
        {
            // The base constructor already reports changes, before the source can give its current item.
            if (!kuruldu)
                return;
            object current = Position >= 0 && Position < Count ? List[Position] : null;
            if (izlenen == current)
                return;
            if (izlenen != null)
                izlenen.PropertyChanged -= izlenen_PropertyChanged;
            izlenen = current as INotifyPropertyChanged;
            if (izlenen != null)
                izlenen.PropertyChanged += izlenen_PropertyChanged;
        }

        void izlenen_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (AlanDegisti != null)
                AlanDegisti(sender, e);
        }

        /// <summary>An entity list gives its BindingList; anything else is bound as it is.</summary>
        internal static object Bindable(object value)
        {
            if (value is IEntityList)
            {
                System.Reflection.PropertyInfo pi = value.GetType().GetProperty("BindingList");
                if (pi != null)
                    return pi.GetValue(value, null);
            }
            return value;
        }

        /// <summary>
        /// A bound field of more than two steps ("HesapPlani.AnaHesap.KisaAciklama") asks for the
        /// manager of a dotted path, and a field of a row of a list that is still empty asks for a
        /// property Mono cannot see on an untyped list: Mono's BindingSource gives neither. The path
        /// is followed one step at a time, each step a source holding the value of the step before
        /// (an empty list of the property's type while there is none).
        /// </summary>
        public override CurrencyManager GetRelatedCurrencyManager(string dataMember)
        {
            if (string.IsNullOrEmpty(dataMember) || (dataMember.IndexOf('.') < 0 && base.GetItemProperties(null).Find(dataMember, true) != null))
                return base.GetRelatedCurrencyManager(dataMember);
            return Kaynak(dataMember).CurrencyManager;
        }

        readonly System.Collections.Generic.Dictionary<string, BindingSource> iliskiliKaynaklar = new System.Collections.Generic.Dictionary<string, BindingSource>();

        BindingSource Kaynak(string yol)
        {
            BindingSource kaynak;
            if (iliskiliKaynaklar.TryGetValue(yol, out kaynak))
                return kaynak;
            int nokta = yol.LastIndexOf('.');
            BindingSource ust = nokta < 0 ? this : Kaynak(yol.Substring(0, nokta));
            string ad = yol.Substring(nokta + 1);
            PropertyDescriptor alan = ust.GetItemProperties(null).Find(ad, true);
            if (alan == null && OgeTipi(ust.List) != null)
                alan = TypeDescriptor.GetProperties(OgeTipi(ust.List)).Find(ad, true);
            if (alan == null)
                throw new ArgumentException("dataMember", yol);
            kaynak = new BindingSource();
            EventHandler yenile = delegate
            {
                object deger = ust.Current == null ? null : alan.GetValue(ust.Current);
                kaynak.DataSource = deger ?? Activator.CreateInstance(typeof(BindingList<>).MakeGenericType(alan.PropertyType));
            };
            ust.CurrentChanged += yenile;
            ust.CurrentItemChanged += yenile;
            yenile(ust, EventArgs.Empty);
            iliskiliKaynaklar[yol] = kaynak;
            return kaynak;
        }

        /// <summary>
        /// Mono sees no item properties on an empty list that is not a typed list (an entity list):
        /// a grid's columns were bound to no field, and what was typed into the first row's cells
        /// reached no entity. They are the properties of the list's item type.
        /// </summary>
        public override PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            PropertyDescriptorCollection alanlar = base.GetItemProperties(listAccessors);
            if (alanlar.Count > 0 || (listAccessors != null && listAccessors.Length > 0) || OgeTipi(List) == null)
                return alanlar;
            return TypeDescriptor.GetProperties(OgeTipi(List));
        }

        static Type OgeTipi(IList liste)
        {
            if (liste != null)
                foreach (Type arayuz in liste.GetType().GetInterfaces())
                    if (arayuz.IsGenericType && arayuz.GetGenericTypeDefinition() == typeof(System.Collections.Generic.IList<>))
                        return arayuz.GetGenericArguments()[0];
            return null;
        }

        /// <summary>
        /// A row added to an entity list (a grid's new row) is an entity of the list's type, made
        /// as NewEntity makes one; the BindingSource cannot tell that type from the list.
        /// </summary>
        protected override void OnAddingNew(AddingNewEventArgs e)
        {
            base.OnAddingNew(e);
            if (e.NewObject == null && Liste != null && !string.IsNullOrEmpty(Liste.EntityFullName))
                e.NewObject = Service.CreateEntity(Liste.EntityFullName, false);
            UsteBagla(e.NewObject);
            eklenen = e.NewObject;
        }

        /// <summary>
        /// A row added here (the grid's new row, or Add) joins the list's owner.
        /// The first row added to an empty source: Mono's grid makes it current before it has a row
        /// for it (its new-row line) and begins a row of its own there. There the row is added unseen
        /// and the grid then given the list anew. (Taking the grid's new-row line away meanwhile, through
        /// AllowNew, left a ghost line: Mono's grid, given it back, keeps its last row as that line.)
        /// Mono's grid binds its columns only when it is given its source (ZGrid, on DataSourceChanged),
        /// to the properties of the list's first row, or of its item type while it is empty: a source
        /// with no list (which makes one of the row's type) or a list of BaseEntity (a picker's) showed
        /// its first row with blank cells.
        /// A list narrowed by the grid's search box is a copy of the matching rows (ZGrid): the row
        /// joins the entity list too, which the search reads again when its text changes.
        /// </summary>
        public override int Add(object value)
        {
            UsteBagla(value);
            if (AramaDisi != null)
                AramaDisi.Add(value);
            if (Type.GetType("Mono.Runtime") == null || Count > 0)
                return base.Add(value);
            RaiseListChangedEvents = false;
            try { return base.Add(value); }
            finally
            {
                RaiseListChangedEvents = true;
                ResetBindings(false);
                OnDataSourceChanged(EventArgs.Empty);
            }
        }

        /// <summary>A row removed from a list the search box narrowed leaves the entity list too (see Add).</summary>
        public override void Remove(object value)
        {
            if (AramaDisi != null)
                AramaDisi.Remove(value);
            base.Remove(value);
        }

        /// <summary>The entity list's BindingList while the grid shows another list (its search box's copy).</summary>
        IList AramaDisi
        {
            get { IList liste = Bindable(dataSource) as IList; return liste == List ? null : liste; }
        }

        /// <summary>
        /// A row reaches an entity list bound here through its untyped Add, which sets the link to
        /// the list's owner (a voucher line's voucher) without recording it; the link is set here
        /// through its property, as the list's own Ekle does, so the row is saved with it.
        /// </summary>
        void UsteBagla(object value)
        {
            BaseEntity entity = value as BaseEntity;
            IEntityList liste = Liste;
            if (entity == null || liste == null || liste.ParentEntity == null || string.IsNullOrEmpty(liste.JoinFieldName))
                return;
            string alan = liste.JoinFieldName;
            if (entity.GetType().GetProperty(alan) == null)
                alan = alan.Replace("_ID", "");
            if (entity.GetType().GetProperty(alan) != null)
                Service.SetPropertyValue(entity, alan, liste.ParentEntity);
        }

        object eklenen;
        /// <summary>The row the grid's new-row line added last (AddNew).</summary>
        internal object Eklenen { get { return eklenen; } }
        bool ekleniyor;

        /// <summary>
        /// Mono's grid, told of the row being added, asks for a new row once more before the first
        /// is in place; that second call gets the row being added instead of a second one.
        /// </summary>
        public override object AddNew()
        {
            if (ekleniyor)
                return eklenen;
            ekleniyor = true;
            try { return base.AddNew(); }
            finally { ekleniyor = false; }
        }

        /// <summary>The entity list this source holds, if it holds one.</summary>
        [Browsable(false)]
        public IEntityList Liste
        {
            get
            {
                if (dataSource is IEntityList)
                    return (IEntityList)dataSource;
                if (dataSource is ZEntitySource)
                    return ((ZEntitySource)dataSource).Liste;
                return null;
            }
        }

        /// <summary>
        /// Creates a new, unsaved entity of the type this source holds and makes it the source's
        /// only record.
        /// </summary>
        public BaseEntity NewEntity()
        {
            string entityName = null;
            if (Liste != null)
                entityName = Liste.EntityFullName;
            if (string.IsNullOrEmpty(entityName) && Current is BaseEntity)
                entityName = Current.GetType().FullName;
            if (string.IsNullOrEmpty(entityName))
                throw new CoreException("Entity Oluşturulamadı");
            BaseEntity entity = Service.CreateEntity(entityName, false);
            DataSource = entity;
            return entity;
        }
    }
}
