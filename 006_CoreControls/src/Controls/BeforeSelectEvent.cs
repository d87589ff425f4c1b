/*
 * Event data with a Cancel flag, a SelectParameter that starts as a new instance and is hidden
 * from the property browser, and a read-only Current view of the public current field.
 */
using System;
using Core.Model;

namespace CoreControls.Controls
{
	public class BeforeSelectEvent : EventArgs
	{
		private bool cancel;
		private SelectParameter selectParameter = new SelectParameter();
		public Core.Model.BaseEntity current;

		public bool Cancel
		{
			get { return cancel; }
			set { cancel = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public SelectParameter SelectParameter
		{
			get { return selectParameter; }
			set { selectParameter = value; }
		}

		public Core.Model.BaseEntity Current
		{
			get { return current; }
		}
	}
}
