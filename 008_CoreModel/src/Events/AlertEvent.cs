/*
 * Event data carrying one message text, given at construction and replaceable through Mesaj.
 */
using System;

namespace Core.Model.Events
{
    public class AlertEvent : EventArgs
    {
        private string mesaj;

        public AlertEvent(string mesaj)
        {
            this.mesaj = mesaj;
        }

        public string Mesaj
        {
            get { return mesaj; }
            set { mesaj = value; }
        }
    }
}
