namespace CoreControls.Forms.ReportViewer
{
    /// <summary>A report parameter's name and value, as the report forms hand them to ZReportViewer.</summary>
    public class RaporParametresi
    {
        string parameterName;
        object parameterValue;

        public RaporParametresi(string parameterName, object parameterValue)
        {
            this.parameterName = parameterName;
            this.parameterValue = parameterValue;
        }

        public string ParameterName
        {
            get { return parameterName; }
            set { parameterName = value; }
        }

        public object ParameterValue
        {
            get { return parameterValue; }
            set { parameterValue = value; }
        }
    }
}
