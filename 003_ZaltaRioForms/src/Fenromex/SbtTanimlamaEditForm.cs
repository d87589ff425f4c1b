/*
 * Edits one record of whichever lookup table an SbtTanimlama describes, with fields for Adi, Kodu
 * and a Skrs link. The entity type is not fixed, so CurrentEntity stays a BaseEntity and the
 * caption reads Adi by property name. Tanimlama must be set before use, because its setter
 * configures the Skrs picker and Caption reads its Adi.
 */
#region Using Directives

using static ZaltaRio.FenromexTools;
using NordeZa.Entity.Fenromex;

using Microsoft.Reporting.WinForms;

using CoreControls.Forms;
using Core.Model;


using ZaltaRio.Forms;

#endregion

namespace ZaltaRio.Forms.Fenromex
{
    #region SbtTanimlamaEditForm

    public partial class SbtTanimlamaEditForm : EditForm
	{
        #region Fields

		/// <summary>
        /// tanimlama
        /// </summary>
        SbtTanimlama tanimlama;

        #endregion

        #region Constructors

		/// <summary>
		/// SbtTanimlamaEditForm
		/// </summary>
		public SbtTanimlamaEditForm()
		{
			InitializeComponent();
		}

		#endregion

        #region Properties

        /// <summary>
        /// CurrentEntity
        /// </summary>
        public new BaseEntity CurrentEntity
        {
            get { return base.CurrentEntity; }
            set 
            { 
                base.CurrentEntity = value;
            }
        }

        /// <summary>
        /// Caption
        /// </summary> 
        protected override string Caption
        {
            get
            {
                // Example: a definition named "Aşılar" and a record whose Adi is X give "Aşılar (
                // X ) ".
                return this.Tanimlama.Adi + " ( " + Service.GetPropertyValue(
                    CurrentEntity, "Adi").ToString() + " ) ";
            }
        }
        /// <summary>
        ///  Tanimlama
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
                // Points the Skrs picker at the definition's selection form, so choices come from
                // the matching Skrs list.
                zSelectedTextBox1.SelectedListForm = tanimlama.SkrsSelectFormFullName;
            }
        }

        #endregion
    }
    #endregion
}
