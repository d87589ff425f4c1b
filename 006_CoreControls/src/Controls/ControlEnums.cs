namespace CoreControls.Controls
{
    /// <summary>What a ZGroupEditForm is doing with its record.</summary>
    public enum EntityState
    {
        View,
        Insert,
        Update
    }

    /// <summary>The step of a ZDay's time scale (its callers name no values yet).</summary>
    public enum SpinType
    {
    }

    /// <summary>The kind of an appointment shown in a ZDay (its callers name no values yet).</summary>
    public enum RandevuTipi
    {
    }
}
