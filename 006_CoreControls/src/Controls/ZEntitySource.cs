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
                dataSource = value;
                base.DataSource = Bindable(value);
                Izle();
            }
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

        protected override void OnListChanged(ListChangedEventArgs e)
        {
            base.OnListChanged(e);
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
            if (value is IEntityList && !(value is IList))
            {
                System.Reflection.PropertyInfo pi = value.GetType().GetProperty("BindingList");
                if (pi != null)
                    return pi.GetValue(value, null);
            }
            return value;
        }

        /// <summary>A row begun in a grid is a new entity of the list's type (Mono's source cannot tell the type).</summary>
        protected override void OnAddingNew(AddingNewEventArgs e)
        {
            base.OnAddingNew(e);
            if (e.NewObject == null && Liste != null && !string.IsNullOrEmpty(Liste.EntityFullName))
                e.NewObject = Service.CreateEntity(Liste.EntityFullName, false);
            if (kendiliginden != null)
                kendiliginden.Add(e.NewObject);
        }

        System.Collections.Generic.List<object> kendiliginden;

        /// <summary>
        /// The first row added to an empty source: Mono's grid makes it current before it has a row
        /// for it and begins a row of its own there (AddNew), and fails. There the grid is given no
        /// row to begin meanwhile, and the rows it begins all the same are taken out.
        /// </summary>
        public override int Add(object value)
        {
            if (Type.GetType("Mono.Runtime") == null || Count > 0 || !AllowNew)
                return base.Add(value);
            kendiliginden = new System.Collections.Generic.List<object>();
            AllowNew = false;
            try { return base.Add(value); }
            finally
            {
                AllowNew = true;
                foreach (object bos in kendiliginden)
                    Remove(bos);
                kendiliginden = null;
            }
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
