/*
 * Base for validators used as attributes. Subclasses implement Validate and store a message key
 * and its arguments in _error, which GetMessageWithParams returns.
 */
using System;


namespace Fenromex.DBLayer.Validators
{
    public abstract class ValueValidator : System.Attribute, IValueValidator
    {
        #region Variables

        /// <summary>
        /// Null until a subclass records a failure.
        /// </summary>
        protected Tuple<string, Object[]> _error;

        #endregion Variables  
        #region Public Abstract Methods

        public abstract bool Validate(Object value);

        #endregion Public Abstract Methods

        #region Public Methods

        public Tuple<string, Object[]> GetMessageWithParams()
        {
            return _error;
        }

        #endregion Public Methods
    }
    
}
