using System;

namespace CoreControls.Forms
{
    public enum State {New,Edit,Delete,Display,Copy,ToAlter,Confirmed,None, DueDateNew,InvoiceNew,DueDatePartialNew,
        // The names the edit forms and their callers use: Insert for a new record, Update for a
        // change, View for a look without change.
        Insert = New, Update = Edit, View = Display,
        Yeni = New, NEW = New, INSERT = New, Ekle = New, Add = New, ADD = New,
        Degistir = Edit, EditMode = Edit,
        VIEW = Display, INCELE = Display, ReadOnly = Display, READONLY = Display,
        Select, Query, Yield }
    /// <summary>
    /// Event data naming which edit form changed and the state it changed to.
    /// </summary>
    public class ChangeFormState :EventArgs
    {
        /// <summary>
        /// Leaves Form null and FormState at its default, New, until the setters are used.
        /// </summary>
        public ChangeFormState()
        {

        }

        public ChangeFormState(EditForm form, State formState)
        {
            this.form = form;
            this.formState = formState;
        }

        private EditForm form;

        public EditForm Form
        {
            get { return form; }
            set { form = value; }
        }
        private State formState;

        public State FormState
        {
            get { return formState; }
            set { formState = value; }
        }
    }
}
