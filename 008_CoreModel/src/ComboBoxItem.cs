/*
 * A display item for list controls that pairs a shown text with an integer key and, optionally, an
 * attached object such as an enum value. ToString returns the text, so controls that display items
 * by ToString show Text.
 */
namespace Core.Model
{
	public class ComboBoxItem   
	{
		private	string text;
        private int keyValue;
        private object value;

        /// <summary>
        /// Value stays null with this constructor.
        /// </summary>
        public ComboBoxItem(string textValue, int value)
		{
			text = textValue;
			keyValue = value;
		}

        public ComboBoxItem(string textValue, int value, object enumValue)
        {
            this.text = textValue;
            this.keyValue = value;
            this.value = enumValue;
        }

		public string Text
		{
			set
			{
				text = value;
			}
			get
			{
				return text;
			}
		}

        public int KeyValue
		{
			set
			{
				keyValue = value;
			}
			get
			{
				return keyValue;
			}
		}
        
        public object Value
        {
            set
            {
                this.value = value;
            }
            get
            {
                return this.value;
            }
        }

		public override string ToString()
		{
			return text;
		}
	}
}
