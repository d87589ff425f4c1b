/*
 * An entity deriving from BaseEntity that holds one integer Number in a plain backing field.
 */
using Core.Model;

namespace CoreControls
{
    public class FormNumber:BaseEntity
    {

        private int number;

        public int Number
        {
            get { return number; }
            set { number = value; }
        }
    }
}
