/*
 * Row entity whose Selected flag is mirrored into an optional ReferansList: each set passes
 * SelValue, cast to Entity, to Ekle when true or Sil when false.
 */
using Core.Model;


namespace CoreControls.Controls.Grid
{
	internal class GridRecord:Entity
	{
		private bool selected;
		
		public bool Selected
		{
			set
			{
				selected=value;
				// There is no check against the old value, so setting true twice calls Ekle twice.
				if(value)
				{
					if(ReferansList!=null)
						ReferansList.Ekle((Entity)SelValue);
				}
				else
				{
					if(ReferansList != null)
						ReferansList.Sil((Entity)SelValue);
				}
			}
			get
			{
				return selected;
			}
		}

		private object selValue;
		public object SelValue
		{
			set
			{
				selValue=value;
			}
			get
			{
				return selValue;
			}
		}
		
		private IEntityList referansList;
		public IEntityList ReferansList
		{
			set
			{
				referansList=value;
			}
			get
			{
				return referansList;
			}
		}
	}
}
