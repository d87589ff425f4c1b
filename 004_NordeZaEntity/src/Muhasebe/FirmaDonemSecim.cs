/*
 * Holds the chosen accounting firm and period for a selection, and fills both from stored data
 * when first used. The constructor reads the period links of Firma and makes the active period the
 * current Donem. Reading Firma loads every firm once and picks the first when none is chosen.
 * Donemler re-reads the periods of the current Firma on every access. IsOk reports whether both
 * choices hold a real entity.
 */
using Core.Model;

namespace NordeZa.Entity.Muhasebe
{
    [ClassSetting(true,"",true,true)]
    public class FirmaDonemSecim : BaseEntity
    {
        MuhasebeFirma firma;
        MuhasebeDonem donem;
        EntityList<MuhasebeFirma> firmalar;
        EntityList<MuhasebeDonem> donemler = new EntityList<MuhasebeDonem>(0);

        /// <summary>
        /// Ctor'da Firmanın aktif donemini secer
        /// </summary>
        public FirmaDonemSecim()
        {
            // Reading Firma here triggers the firm load. With no firms, Firma stays null and the
            // filter is built with a null value.
            Filtre filter = new Filtre("Firma", FiltreTipleri.Esit, Firma);
            
            EntityList<MuhasebeFirmaDonemi> donemList = Core.Model.Utility.Service.ReadCollection<MuhasebeFirmaDonemi>(filter, true, false);
            // If several periods are active, the last one read wins. With none active, Donem stays
            // null and IsOk returns false.
            foreach (MuhasebeFirmaDonemi firmaDonemi in donemList)
            {
                if (firmaDonemi.Aktif)
                {
                    Donem = firmaDonemi.Donem;
                }
            }
        }

        public MuhasebeFirma Firma
        {
            get
            {
                // Falls back to the first firm while none is set, so setting Firma to null is
                // undone on the next read whenever firms exist.
                if (firma == null && Firmalar.Count>0)
                {
                    firma = Firmalar.GetEntity<MuhasebeFirma>(0);
                }
                return firma; 
            }
            set
            {
                firma = value;
                NotifyPropertyChanged("Firma");
            }
        }
        public MuhasebeDonem Donem
        {
            get { return donem; }
            set { donem = value;
            NotifyPropertyChanged("Donem");
            }
        }

        public EntityList<MuhasebeFirma> Firmalar
        {
            get
            {
                if (firmalar == null)
                {
                    // Loaded once and cached, so firms added later are not seen by this instance.
                    firmalar = Core.Model.Utility.Service.ReadCollection<MuhasebeFirma>( true, false);
                }
                return firmalar;
            }
        }
        public EntityList<MuhasebeDonem> Donemler
        {
            get
            {
                Filtre filter = new Filtre("Firma", FiltreTipleri.Esit, Firma);

                EntityList<MuhasebeFirmaDonemi> donemList = Core.Model.Utility.Service.ReadCollection<MuhasebeFirmaDonemi>(filter, true, false);
                // The same list instance is cleared and refilled on each read, so a caller holding
                // an earlier result sees its contents change.
                donemler.Clear();
                foreach (MuhasebeFirmaDonemi firmaDonemi in donemList)
                {
                    donemler.Add(firmaDonemi.Donem);
                }

                return donemler;
            }
        }

        public bool IsOk
        {
            get 
            {
                // A missing value is treated the same as a null entity.
                if (Firma == null || Firma.IsNull || Donem == null || Donem.IsNull)
                {
                    return false;
                }
                return true; 
            }
        }
    }
}
