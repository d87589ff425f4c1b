/*
 * Event arguments carrying a single RandevuItem, which stays null until someone sets it.
 */
using System;

namespace CoreControls.Controls
{
    public class RandevuEvent: EventArgs
    {
        RandevuItem randevuItem = null;
        public RandevuItem RandevuItem
        {
            get { return this.randevuItem; }
            set { this.randevuItem = value; }
        }
    }
}
