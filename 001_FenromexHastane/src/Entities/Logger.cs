/*
 * Maps one row of the LOGGER table to an object through the DataTableName, Id and DataField
 * attributes, which name the table and each column. Each property reads and writes its own private
 * field. A setter stores a value and calls the inherited RaisePropertyChange with the property
 * name and the new value, but only when the value differs from the stored one.
 */
using Fenromex.DBLayer.Attributes;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("LOGGER")]
    public class Logger : BaseEntity
    {
        private int _id;
        private string _functionname;
        private string _variables;
        private DateTime _inserttime;
        private string _innerexception;
        private string _message;
        private string _source;
        private string _stacktrace;
        [Id("ID")]
        [Required]
        public int Id
        {
            get { return _id; }
            // Assigning the value already held does nothing, so no notification fires. The name is
            // passed as a literal, so renaming the property also means changing this string.
            set { if (_id != value) { _id = value; RaisePropertyChange("Id", value); } }
        }
        [DataField("FunctionName")]
        public string FunctionName
        {
            get { return _functionname; }
            // String != compares contents, so assigning an equal string from another instance, or
            // null over null, raises nothing.
            set { if (_functionname != value) { _functionname = value; RaisePropertyChange("FunctionName", value); } }
        }
        [DataField("Variables")]
        public string Variables
        {
            get { return _variables; }
            set { if (_variables != value) { _variables = value; RaisePropertyChange("Variables", value); } }
        }
        [DataField("InsertTime")]
        [Required]
        public DateTime InsertTime
        {
            get { return _inserttime; }
            // DateTime != compares ticks only. A value with the same ticks but a different Kind is
            // treated as unchanged, and the old Kind is kept.
            set { if (_inserttime != value) { _inserttime = value; RaisePropertyChange("InsertTime", value); } }
        }
        [DataField("InnerException")]
        public string InnerException
        {
            get { return _innerexception; }
            set { if (_innerexception != value) { _innerexception = value; RaisePropertyChange("InnerException", value); } }
        }
        [DataField("Message")]
        public string Message
        {
            get { return _message; }
            set { if (_message != value) { _message = value; RaisePropertyChange("Message", value); } }
        }
        [DataField("Source")]
        public string Source
        {
            get { return _source; }
            set { if (_source != value) { _source = value; RaisePropertyChange("Source", value); } }
        }
        [DataField("StackTrace")]
        public string StackTrace
        {
            get { return _stacktrace; }
            set { if (_stacktrace != value) { _stacktrace = value; RaisePropertyChange("StackTrace", value); } }
        }
    }
}
