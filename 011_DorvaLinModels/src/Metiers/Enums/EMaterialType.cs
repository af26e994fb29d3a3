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
        END,
        Start,
        End,
        Begun,
        Finished,
        on_mission_start,
        on_mission_end
    }

    public enum EMissionType
    {
        START,
        LOAD,
        UNLOAD,
        END,
        RELAY,
        POINT,
        DOCK,
        Affretement,
        BreakTime,
        Charg,
        Chargement,
        CHG,
        COLLECTING,
        Decharg,
        Delegation,
        Delivery,
        DELIVERY_MISSION,
        FTL_Loading,
        FTL_Unloading,
        LIV,
        Loading,
        OUVR,
        Pickup,
        Standard,
        StArr,
        StDep,
        Unknown,
        unknown,
        Unloading,
        Waiting
    }

    /// <summary>
    /// Numbered by position: None 0, Permitted 1, Mandatory 2, NotNull 3.
    /// </summary>
    public enum EMobileEventRequirement
    {
        None,
        Permitted,
        Mandatory,
        NotNull,
        Required,
        Optional,
        Conditional,
        Ignored,
        NEEDED,
        NOT_NEEDED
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
        Ecmr,
        Bool,
        CompositeObject,
        DateTime,
        DOUBLE,
        DynamAbstract,
        DynamHeader,
        DynamLabel,
        DynamProgress,
        Email,
        Hide,
        IMG,
        Integer,
        Label,
        NUMERIC,
        Photo,
        SIGN,
        STRINGAREA,
        TEXT,
        UploadDoc,
        Barcode
    }
}
