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
        }

        public ZEntitySource(IContainer container)
            : base(container)
        {
        }

        /// <summary>A source holding the given entity (or list).</summary>
        public ZEntitySource(object dataSource)
        {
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
            }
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
