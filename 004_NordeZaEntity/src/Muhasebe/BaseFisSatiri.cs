/*
 * Holds the fields shared by voucher lines (amount, due date, description, bank and reference
 * number) for subclasses to build on. Each public property returns its lowercase backing field,
 * but no setter writes that field itself: every setter passes the property name and new value to
 * Setting().NotifyPropertyChanged. The bank is resolved lazily from banka_ID on first read and
 * then kept. A new instance starts with the service's current time as its due date.
 */
using System;
using Core.Model;
using static Core.Model.Utility;
using Core.Model.Exceptions;

namespace NordeZa.Entity.Muhasebe
{
    [ClassSetting(false, "", false, false)]  
    public class BaseFisSatiri: Core.Model.Entity
    {
        public decimal tutar;
 
        public DateTime vadeTarihi;
        
        public string aciklama;
        
        /// <summary>
        /// Cached bank object; it stays null until the Banka getter resolves it from banka_ID.
        /// </summary>
        public Banka banka;
        public Int64 banka_ID;
        
        public string referansNo;
        public override void SetDefaultValues()
        {
            base.SetDefaultValues();
            // This runs after the base defaults, so the due date ends up as the service's current
            // time whatever the base assigned.
            VadeTarihi = Core.Model.Service.CurrentDateTime;
        }
        
        /// <summary>
        /// BaseFisSatiri Sınıfından türetilmiş alt sıniflar fiş detayında gösterilecek bilgi için bu 
        /// alanı override ederler
        /// </summary>
        public virtual string Bilgi
        {
            // The base version returns an empty string, so a subclass that does not override it
            // shows no extra detail.
            get
            {
                return "";
            }
        }
        
        #region Public Properties
        
        [FieldSetting(true, false, "Tutar 0 dan Büyük Olmalı", "", false)] 
		public  decimal Tutar
		{
     		get
     		{
     			return tutar;
    		}        
			set
			{
                // The setter never assigns tutar directly; the change goes only through
                // NotifyPropertyChanged with the literal "Tutar", so that string must stay in step
                // with the property name.
                Setting().NotifyPropertyChanged("Tutar",value,false);
			}			
		}
        
        [FieldSetting(true, false, "Vade Tarihini Boş Geçemezsiniz", "", false)] 
		public  DateTime VadeTarihi
		{
     		get
     		{
     			return vadeTarihi;
    		}        
			set
			{
                Setting().NotifyPropertyChanged("VadeTarihi",value,false);
			}			
		}

        [FieldSetting(true, true, "", "", false)] 
		public  string Aciklama
		{
     		get
     		{
     			return aciklama;
    		}        
			set
			{
                Setting().NotifyPropertyChanged("Aciklama",value,false);
			}			
		}
		
		[FieldSetting(true, true, "", default(JoinType), "", false, false)] 
		public  Banka Banka
		{
     		get
     		{
                if (banka == null)
                {
                    // Read once by banka_ID, using the definition-mode flag and current session
                    // from Setting(), then kept in banka; later reads skip the lookup while it is
                    // non-null.
                    banka = Core.Model.Utility.Service.ReadEntity<Banka>(banka_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                }
     			return banka;
    		}        
			set
			{
                Setting().NotifyPropertyChanged("Banka",value,true);
			}			
		}
		        
        [FieldSetting(true, true, "", "", false)] 
		public  string ReferansNo
		{
     		get
     		{
     			return referansNo;
    		}        
			set
			{
                Setting().NotifyPropertyChanged("ReferansNo",value,false);
			}			
		}
        #endregion
    }
}
