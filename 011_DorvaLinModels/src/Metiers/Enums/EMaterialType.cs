namespace DorvaLin.Models.Metiers.Enums
{
    /// <summary>
    /// No explicit values, so each member's number follows declaration order; inserting or
    /// reordering members shifts stored numbers.
    /// </summary>
    public enum EMaterialsType
    {
        Truck,
        Trailer,
        Carrier
    }

    public enum EMissionEventStateType
    {
        START,
        END
    }

    public enum EMissionType
    {
        START,
        LOAD,
        UNLOAD,
        END,
        RELAY,
        POINT,
        DOCK
    }

    /// <summary>
    /// Numbered by position: None 0, Permitted 1, Mandatory 2, NotNull 3.
    /// </summary>
    public enum EMobileEventRequirement
    {
        None,
        Permitted,
        Mandatory,
        NotNull
    }

    public enum ETypeField
    {
        Numeric,
        Alpha,
        Boolean,
        Date,
        Picker,
        Display,
        Hidden,
        Picture,
        Signature,
        Ecmr
    }
}
