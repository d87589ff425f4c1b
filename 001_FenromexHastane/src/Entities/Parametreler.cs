/*
 * Maps the PARAMETRELER table's GSS_USER_NAME and GSS_USER_PASSWORD columns onto two required
 * strings. By default, Required rejects null, empty and whitespace-only values.
 */
namespace Fenromex.Hastane.Entities
{
    using Fenromex.DBLayer.Attributes;
    using System.ComponentModel.DataAnnotations;
    
    [DataTableName("PARAMETRELER")]
    public class Parametreler: BaseEntity
    {
        private string _gssusername;		
        private string _gssuserpassword;		

        /// <summary>
        /// Varchar2 max length = 50
        /// </summary>
        [Required]
        [DataField("GSS_USER_NAME")]
        
        public string GSSUserName
        { 
            get { return _gssusername;}
            // Unlike the other entities, these setters call RaisePropertyChange on every
            // assignment, even when the value is unchanged.
            set { _gssusername = value; RaisePropertyChange("GSSUserName", value); }
        }


        /// <summary>
        /// Varchar2 max length = 50
        /// </summary>
        [DataField("GSS_USER_PASSWORD")]
        
        [Required]
        public string GSSPassword
        { 
            get { return _gssuserpassword;}
            set { _gssuserpassword = value; RaisePropertyChange("GSSPassword", value); }
        }

    }
}
