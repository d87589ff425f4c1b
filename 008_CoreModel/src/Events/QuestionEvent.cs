/*
 * Event data carrying a message and a Devam flag; the flag starts false and can be written back by
 * whoever handles the event.
 */
using System;

namespace Core.Model.Events
{
    public class QuestionEvent : EventArgs
    {
        bool devam;

        public bool Devam
        {
            get { return devam; }
            set { devam = value; }
        }
        private string mesaj;


        public QuestionEvent(string mesaj)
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
