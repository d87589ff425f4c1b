using System;
using System.ComponentModel;
using System.Windows.Forms;
using Core.Model;

namespace CoreControls.Controls
{
    /// <summary>
    /// Base of the form layer's user controls: a main inner control, read-only and required
    /// states, a ReSize that lays out the inner controls, and PrepariedControl, which the form runs
    /// when it is first shown.
    /// </summary>
    [DesignTimeVisible(false)]
    public class ZBaseControl : UserControl, IBaseControl
    {
        bool readOnly;
        bool zorunlu;
        bool laidOut;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Tool Tool
        {
            get { return Tools.Tool; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Service Service
        {
            get { return Utility.Service; }
        }

        /// <summary>The inner control that takes the input; the control itself by default.</summary>
        protected virtual Control MainControl
        {
            get { return this; }
        }

        [DefaultValue(false), Category("Proce")]
        public virtual bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; }
        }

        /// <summary>Required: drawn with a red border by the bound controls.</summary>
        [DefaultValue(false), Category("Proce")]
        public virtual bool Zorunlu
        {
            get { return zorunlu; }
            set
            {
                zorunlu = value;
                Invalidate();
            }
        }

        public virtual bool IsNull()
        {
            return false;
        }

        public virtual void PrepariedControl()
        {
        }

        /// <summary>Lays out the inner controls for the current size.</summary>
        protected virtual void ReSize()
        {
        }

        protected override void InitLayout()
        {
            base.InitLayout();
            laidOut = true;
            ReSize();
        }

        /// <summary>Inner controls are laid out only once the control is placed, not while it is being built.</summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (laidOut)
                ReSize();
        }
    }
}
