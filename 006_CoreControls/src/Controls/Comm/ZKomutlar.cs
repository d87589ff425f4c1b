using System.Collections.Generic;
using System.ComponentModel;
using CoreControls.Controls.MenuItem;

namespace CoreControls.Controls.Comm
{
    /// <summary>
    /// A set of commands (a form's general or special commands, a grid's commands) that can be
    /// turned into toolbar items.
    /// </summary>
    [DesignTimeVisible(false)]
    public class ZKomutlar : Component
    {
        List<ZCommand> komutlar = new List<ZCommand>();
        string name;

        public ZKomutlar()
        {
        }

        public ZKomutlar(IContainer container)
        {
            if (container != null)
                container.Add(this);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<ZCommand> Komutlar
        {
            get { return komutlar; }
        }

        /// <summary>The command of the set with the given name; null when there is none.</summary>
        public ZCommand this[string name]
        {
            get
            {
                foreach (ZCommand komut in komutlar)
                    if (komut.Name == name)
                        return komut;
                return null;
            }
        }

        public string Name
        {
            get
            {
                if (name == null && Site != null)
                    name = Site.Name;
                return name;
            }
            set { name = value; }
        }

        /// <summary>
        /// One item per command that has a toolbar item (see ZCommand.CreateToolbarMenuItem), with a
        /// separator before each command that asks for one.
        /// </summary>
        public List<IZToolBarItem> CreateToolBarItems()
        {
            List<IZToolBarItem> items = new List<IZToolBarItem>();
            foreach (ZCommand komut in komutlar)
            {
                IZToolBarItem item = komut.CreateToolbarMenuItem();
                if (item == null)
                    continue;
                if (komut.BeforeSeparator)
                    items.Add(new ZToolBarSeparator());
                items.Add(item);
            }
            return items;
        }
    }
}
