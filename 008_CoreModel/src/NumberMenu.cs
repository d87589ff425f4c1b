/*
 * An entity holding a single int Number; its setter writes the field directly and records no
 * change.
 */
namespace Core.Model
{
    public class NumberMenu : BaseEntity
    {
        #region Variables...
        private int number;
        #endregion

        #region Properties...
        public int Number
        {
            get { return number; }
            set { number = value; }
        }
        #endregion

        #region Methods...
        #endregion

        #region Functions...
        #endregion
    }
 }
