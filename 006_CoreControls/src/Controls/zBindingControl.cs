/*
 * Base for input controls that wrap one inner MainControl and bind it to a field of a
 * ZEntitySource. BindField ties a subclass-chosen property of this control to FieldName on the
 * source. It can also tie MainControl's property to that same property of this control, so each
 * value passes through the wrapper in both directions. The source's AlanDegisti event makes both
 * bindings re-read when code changes the field, and BindFormated and BindParser let outside code
 * convert values on the way in and out. The control also draws its own border, red when Zorunlu is
 * set, tints itself while focused, and moves focus between sibling controls on Down, Return and
 * Up.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Core.Model;

namespace CoreControls.Controls
{
    [DesignTimeVisible(false)]
    public class zBindingControl : ZBaseControl
    {
        /// <summary>
        /// The control that passed focus here with Down or Return. Up sends focus back to it.
        /// </summary>
        Control backControl;
        ZEntitySource dataSource;
        string fieldName;
        private ConvertEventHandler formatHandler;
        private ConvertEventHandler parseHandler;
        /// <summary>
        /// Set by BindField. PrepariedControl checks it before it reads fieldName and dataSource.
        /// </summary>
        bool isBinded = false;
        private CoreControls.Forms.BaseForm form;

        protected override void InitLayout()
        {
            base.InitLayout();
            // Paint is hooked before the design-mode check, so the border also shows in the
            // designer. Focus tinting is wired only at run time.
            this.Paint += new PaintEventHandler(zBindingControl_Paint);
            if (this.DesignMode) { return; }
            // MainControl comes from the subclass and must be non-null by the time layout starts.
            this.MainControl.Enter += new EventHandler(zBindingControl_Enter);
            this.MainControl.Leave += new EventHandler(zBindingControl_Leave);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Down is matched on the full key data and Return on the key code alone. So
            // Shift+Return also moves on, while Shift+Down does not.
            if (e.KeyData == Keys.Down || e.KeyCode == Keys.Return)
            {
                // Read-only controls, and subclasses whose IsNextControl returns false, return
                // before the base handler, so KeyDown is not raised for these keys.
                if (!IsNextControl() || this.ReadOnly)
                    return;

                zBindingControl control = this.GetNextControl(this);
                control.MainControl.Focus();
                // The target remembers this control so that Up can bring focus back here.
                control.BackControl = this;
            }
            else if (e.KeyData == Keys.Up)
            {
                if (!IsNextControl() || this.ReadOnly)
                    return;
                if (this.BackControl != null)
                {
                    // Focus goes to the stored control itself, not to its MainControl.
                    this.BackControl.Focus();
                }
            }


            base.OnKeyDown(e);
        }
        private zBindingControl GetNextControl(Control control)
        {
            // Walks the parent's tab order forward. It skips controls that are not zBindingControl
            // and any that are read-only or hidden.
            Control control2 = this.Parent.GetNextControl(control, true);
            if (control2 is zBindingControl)
            {
                if (((zBindingControl)control2).ReadOnly || !control2.Visible)
                    return GetNextControl(control2);
                else
                    return (zBindingControl)control2;
            }
            return GetNextControl(control2);
        }

        /// <summary>
        /// Subclasses override this to opt out of keyboard navigation. The base always allows it.
        /// </summary>
        internal virtual bool IsNextControl()
        {
            return true;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(null)]
        public Control BackControl
        {
            set
            {
                this.backControl = value;
            }
            get
            {
                return this.backControl;
            }
        }

        private Control EnUstControl(Control control)
        {
            // Climbs the parent chain and returns the topmost control, the one with no parent.
            if (control.Parent == null)
                return control;
            else
                return EnUstControl(control.Parent);
        }

        void zBindingControl_Leave(object sender, EventArgs e)
        {
            // Leaving resets both the inner control and the frame to white, undoing SetBackGround.
            this.MainControl.BackColor = Color.White;
            this.BackColor = Color.White;
        }
        void zBindingControl_Enter(object sender, EventArgs e)
        {
            SetBackGround();
        }
        /// <summary>
        /// Virtual so that subclasses can choose their own focus colours.
        /// </summary>
        internal virtual void SetBackGround()
        {
            this.MainControl.BackColor = Color.WhiteSmoke;
            this.BackColor = Color.WhiteSmoke;
        }

        [Browsable(false)]
        protected virtual string MainControlBindPropertyName
        {
            get
            {
                // An empty name makes BindField bind only this control and leave MainControl
                // unbound.
                return "";
            }
        }

        void zBindingControl_Paint(object sender, PaintEventArgs e)
        {
            Color color = Color.Gray;
            if (Zorunlu)
                color = Color.Red;

            Rectangle rectangle1 = default(Rectangle);
            Rectangle rectangle = this.ClientRectangle;
            // The rectangle is one pixel smaller in width and height so the right and bottom lines
            // fall inside the client area. For example, a 150×19 control gets a 149×18 rectangle
            // at 0,0.
            rectangle1 = new Rectangle(rectangle.X, this.ClientRectangle.Y, this.ClientRectangle.Width - 1, this.ClientRectangle.Height - 1);
            e.Graphics.DrawRectangle(new Pen(new SolidBrush(color)), rectangle1);
        }

        [Category("Norvik"), DefaultValue(null)]
        public virtual ZEntitySource DataSource
        {
            get
            {
                return dataSource;
            }
            set
            {
                dataSource = value;
            }
        }
        [Category("Norvik"), DefaultValue(null)]
        public virtual string FieldName
        {
            get
            {
                return fieldName;
            }
            set
            {
                fieldName = value;
            }
        }
        protected virtual string BindPropertyName
        {
            get
            {
                // Subclasses return the property of theirs that the source binds to. The base
                // value names no property of this control, so DataBindings.Add would reject it.
                return "Override Etmelisiniz";
            }
        }

        public event ConvertEventHandler BindFormated
        {
            add
            {
                ConvertEventHandler formated;
                ConvertEventHandler comparand = this.formatHandler;
                // Compare-and-swap loop: the combined delegate is stored only if the field still
                // holds the delegate it was built from. Otherwise the loop retries with the newer
                // value, so concurrent subscribers are not lost.
                do
                {
                    formated = comparand;
                    ConvertEventHandler value2 = (ConvertEventHandler)Delegate.Combine(formated, value);
                    comparand = System.Threading.Interlocked.CompareExchange<ConvertEventHandler>(ref this.formatHandler, value2, formated);
                }
                while ((object)comparand != (object)formated);
            }
            remove
            {
                ConvertEventHandler formated;
                ConvertEventHandler comparand = this.formatHandler;
                do
                {
                    formated = comparand;
                    ConvertEventHandler value2 = (ConvertEventHandler)Delegate.Remove(formated, value);
                    comparand = System.Threading.Interlocked.CompareExchange<ConvertEventHandler>(ref this.formatHandler, value2, formated);
                }
                while ((object)comparand != (object)formated);
            }
        }
        public event ConvertEventHandler BindParser
        {
            // Uses the same compare-and-swap pattern as BindFormated, applied to the parse
            // handler.
            add
            {
                ConvertEventHandler convertEventHandler;
                ConvertEventHandler comparand = this.parseHandler;
                do
                {
                    convertEventHandler = comparand;
                    ConvertEventHandler value2 = (ConvertEventHandler)Delegate.Combine(convertEventHandler, value);
                    comparand = System.Threading.Interlocked.CompareExchange<ConvertEventHandler>(ref this.parseHandler, value2, convertEventHandler);
                }
                while ((object)comparand != (object)convertEventHandler);
            }
            remove
            {
                ConvertEventHandler convertEventHandler;
                ConvertEventHandler comparand = this.parseHandler;
                do
                {
                    convertEventHandler = comparand;
                    ConvertEventHandler value2 = (ConvertEventHandler)Delegate.Remove(convertEventHandler, value);
                    comparand = System.Threading.Interlocked.CompareExchange<ConvertEventHandler>(ref this.parseHandler, value2, convertEventHandler);
                }
                while ((object)comparand != (object)convertEventHandler);
            }
        }

        /// <summary>
        /// Does nothing without a DataSource and FieldName, or in design mode. Existing bindings
        /// are cleared first so repeated calls do not stack bindings. Values flow from the source
        /// to this control, then to MainControl when MainControlBindPropertyName is set. MainControl
        /// writes back to this control as it changes, this control to the source on validation
        /// (which validates this control before the MainControl inside it).
        /// </summary>
        public virtual void BindField()
        {
            if (DataSource == null || String.IsNullOrEmpty(FieldName) || this.DesignMode)
                return;
            

            this.DataBindings.Clear();
            // A deeper path (DoktorTani.Teshis.Adi) binds through the source's own related
            // sources, which Mono's binding context asks ZEntitySource for.
            Binding dta=this.DataBindings.Add(BindPropertyName, DataSource, FieldName, true, DataSourceUpdateMode.OnValidation);
            // Format runs as the source value comes into this control, and Parse as the control's
            // value goes back. Both forward to the BindFormated and BindParser subscribers, with
            // this control as sender.
            dta.Parse += new ConvertEventHandler(bind_Parse);
            dta.Format += new ConvertEventHandler(bind_Format);
            // Removing before adding keeps exactly one subscription per control across repeated
            // BindField calls.
            DataSource.AlanDegisti -= DataSource_AlanDegisti;
            DataSource.AlanDegisti += DataSource_AlanDegisti;
            
            if (!String.IsNullOrEmpty(MainControlBindPropertyName))
            {
                this.MainControl.DataBindings.Clear();
                // The true flag turns on formatting, so values are converted between the two
                // property types, for example an int into the inner box's text.
                this.MainControl.DataBindings.Add(MainControlBindPropertyName, this, BindPropertyName, true, DataSourceUpdateMode.OnPropertyChanged);
            }
            // Only after a bind does PrepariedControl inspect the field.
            isBinded = true;
        }
        /// <summary>The bound property was changed by code: this box shows the new value.</summary>
        void DataSource_AlanDegisti(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Changes to other fields are ignored, and so is any call made before BindField has
            // added a binding.
            if (e.PropertyName != FieldName || DataBindings.Count == 0)
                return;
            // The outer binding is re-read first so that the inner binding then picks up the
            // updated value from this control. Index 0 is the single binding BindField left after
            // clearing.
            DataBindings[0].ReadValue();
            if (!String.IsNullOrEmpty(MainControlBindPropertyName) && MainControl.DataBindings.Count > 0)
                MainControl.DataBindings[0].ReadValue();
        }

        public override void PrepariedControl()
        {
            base.PrepariedControl();
            if (isBinded)
            {
                // Only a plain field name is checked, because the setting is looked up directly on
                // the current entity.
                if (!fieldName.Contains(".")) // Direk propertyden geliyorsa bak
                {
                    // The cast requires the source's current item to derive from BaseEntity.
                    BaseEntity entity = (BaseEntity)dataSource.Current;
                    if (entity != null)
                    {
                       
                        // When the field's setting reports IsNull as false, Zorunlu is set and the
                        // border paints red.
                        if (!entity.Setting().GetProperty(this.fieldName).IsNull)
                        {
                            Zorunlu = true;
                        }
                    }
                }
            }
        }
        void bind_Format(object sender, ConvertEventArgs e)
        {
            // With no subscribers, the binding's own conversion is used unchanged.
            if (formatHandler != null)
                formatHandler(this,e);
        }

        void bind_Parse(object sender, ConvertEventArgs e)
        {
            
            if (parseHandler != null)
                parseHandler(this,e);
        }


        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual CoreControls.Forms.BaseForm Form
        {
            set
            {
                form = value;
            }
            get
            {
                return form;
            }
        }
    }
}
