/*
 * Entity that holds a single whole number, kept in a private field behind Number.
 */
using Core.Model;

namespace CoreControls
{
    public class ControlNumber : BaseEntity
    {
        private int number;

        public int Number
        {
            get { return number; }
            set { number = value; }
        }
    }
}
