/*
 * Event data holding a selected entity and a Cancel flag that a handler can set; both are plain
 * read-write properties with no checks.
 */
using System;

namespace CoreControls.Controls
{
    public class AfterSelectEvent : EventArgs
    {
        private Core.Model.Entity selectedEntity;
        private bool cancel;

        public Core.Model.Entity SelectedEntity
        {
            get { return selectedEntity; }
            set { selectedEntity = value; }
        }
        public bool Cancel
        {
            get { return cancel; }
            set { cancel = value; }
        }
    }
}
