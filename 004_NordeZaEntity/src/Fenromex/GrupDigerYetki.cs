/*
 * Maps the table named in ClassSetting to two columns, a group id and a boolean; each FieldSetting
 * names the column its property is paired with.
 */
using System;
using NordeZa;
using Core.Model;
using static Core.Model.Utility;

namespace NordeZa.Entity.Fenromex
{
    [Core.Model.ClassSetting(false, "GRUP_DIGER_YETKI", true, true)]
    public class GrupDigerYetki : Core.Model.EntityCustom
    {
        public System.Int64 grupId;
        public Boolean digerKasalariGorsun;

        /// <summary>
        /// GRUP_ID is the only column here whose last FieldSetting flag is true.
        /// </summary>
        [Core.Model.FieldSetting( true, true, "", "GRUP_ID",true)]
        public System.Int64 GrupId
        {
            get { return grupId; }
            set  { Setting().NotifyPropertyChanged("GrupId", value, false);}
        }
        
        [Core.Model.FieldSetting( true, true, "", "DIGER_KASALARI_GORSUN",false)]
        public Boolean DigerKasalariGorsun
        {
            get { return digerKasalariGorsun; }
            set  { Setting().NotifyPropertyChanged("DigerKasalariGorsun", value, false);}
        }

        
   }
}
