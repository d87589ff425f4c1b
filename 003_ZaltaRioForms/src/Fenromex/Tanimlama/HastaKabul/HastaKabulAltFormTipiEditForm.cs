/*
 * Edit form for a HastaKabulAltFormTipi record with Kodu and Adi fields bound in the designer;
 * CurrentEntity is retyped by casting to and from the BaseEntity held by EditForm, and the caption
 * is the record's Adi.
 */
#region Using Directives

using static ZaltaRio.FenromexTools;
using NordeZa.Entity.Fenromex;
using NordeZa.Entity;

using Microsoft.Reporting.WinForms;

using CoreControls.Forms;
using Core.Model;

#endregion

namespace ZaltaRio.Forms.Fenromex.Tanimlama.HastaKabul
{
    #region HastaKabulAltFormTipiEditForm

    public partial class HastaKabulAltFormTipiEditForm : EditForm
	{
        #region Constructors

		/// <summary>
		/// HastaKabulAltFormTipiEditForm
		/// </summary>
		public HastaKabulAltFormTipiEditForm()
		{
			InitializeComponent();
		}

		#endregion

        #region Properties

		/// <summary>
		/// CurrentEntity
		/// </summary>
        public new NordeZa.Entity.Fenromex.HastaKabulAltFormTipi CurrentEntity
		{
            // The cast assumes the base holds a HastaKabulAltFormTipi; any other entity type
            // throws InvalidCastException.
            get { return (NordeZa.Entity.Fenromex.HastaKabulAltFormTipi)base.CurrentEntity; }
            set 
            { 
                base.CurrentEntity = (BaseEntity)value;
            }
		}

        /// <summary>
        /// Caption
        /// </summary> 
        protected override string Caption
        {
            get
            {
                return this.CurrentEntity.Adi;
            }
        }

        #endregion
    }
    #endregion
}
