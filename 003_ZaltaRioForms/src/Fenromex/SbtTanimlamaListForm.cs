/*
 * Lists the records of the lookup table named by an SbtTanimlama and opens them in
 * SbtTanimlamaEditForm. Tanimlama is set by the caller before the form is shown; the title, the
 * entity type listed and each edit form's configuration are all read from it.
 */
#region Using Directives

using NordeZa.Entity.Fenromex;

using CoreControls.Forms;
using Core.Model;

#endregion

namespace ZaltaRio.Forms.Fenromex
{
    #region SbtTanimlamaListForm

    public partial class SbtTanimlamaListForm : ListForm
    {
        SbtTanimlama tanimlama;
        #region Constructors

		/// <summary>
		/// SbtTanimlamaListForm
		/// </summary>
		public SbtTanimlamaListForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Tanimlama
        /// </summary>
        public SbtTanimlama Tanimlama
        {
            get
            {
                return tanimlama;
            }
            set
            {
                tanimlama = value;
            }
        }
        
        #endregion

        #region Public Methods

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            // The window title comes from the definition, since the designer leaves Text empty.
            this.Text = tanimlama.Adi;
        }
		/// <summary>
		/// Edit Form
		/// </summary>
		public override CoreControls.Forms.EditForm EditForm
		{
			get 
            {
                SbtTanimlamaEditForm form = new SbtTanimlamaEditForm();
                // A new editor is built on each get and given the same definition, so its Skrs
                // picker and caption match this list.
                form.Tanimlama = this.Tanimlama;
                return form;
            }
		}

        /// <summary>
        /// EntityFullName
        /// </summary>
        public override string EntityFullName
        {
            get
            {
                return this.Tanimlama.EntityFullName;
            }
        }

        #endregion
    }
    #endregion
}
